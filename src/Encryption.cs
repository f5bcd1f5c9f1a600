using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Reversible symmetric encryption.
    /// </summary>
    /// <remarks>
    /// Allows encrypting/decrypting with a user-supplied key 
    /// that overrides the boot key.
    /// </remarks>
    public static class Encryption
    {
        /// <summary>
        /// Default key used when no key is supplied.
        /// </summary>
        private const string BootKey = "BOOT_KEY_PLACEHOLDER";
        /// <summary>
        /// Changing this count, KeySize or InitVector changes the derived key or vector, so values
        /// already encrypted would no longer decrypt.
        /// </summary>
        private const int PasswordIterations = 2;
        /// <summary>
        /// Note must be 16 ASCII chars in length
        /// </summary>
        private const string InitVector = "MN&%65^fOeDhSq9F";
        private const int KeySize = 256;

        /// <summary>
        /// Reversible encryption
        /// </summary>
        /// <param name="plainText">
        /// string to encrypt
        /// </param>
        /// <param name="encryptionKey">
        /// our password - no salt length restriction
        /// </param>
        /// <returns>
        /// base 64 encoded string
        /// </returns>
        public static string Encrypt(string plainText, string encryptionKey)
        {
            // The same key must be given to Decrypt, and both derivation methods must stay
            // unchanged, or stored values can no longer be read back.
            return getEncrypted(plainText, GetComputedPassPhrase(encryptionKey), GetComputedSaltValue(encryptionKey));
        }

        /// <summary>
        /// Reverses any encryption done by the associated Encrypt function
        /// </summary>
        /// <param name="encryptedText">
        /// base 64 encoded encryped string
        /// </param>
        /// <param name="encryptionKey">
        /// key used to encrypt this string - and decrypts it too
        /// </param>
        /// <returns></returns>
        public static string Decrypt(string encryptedText, string encryptionKey)
        {
            return getPlainText(encryptedText, GetComputedPassPhrase(encryptionKey), GetComputedSaltValue(encryptionKey));
        }

        /// <summary>
        /// Reversible encryption using boot key
        /// </summary>
        /// <param name="plainText">
        /// string to encrypt
        /// </param>        
        /// <returns>
        /// base 64 encoded string
        /// </returns>
        public static string Encrypt(string plainText)
        {
            return Encrypt(plainText, BootKey);
        }

        /// <summary>
        /// Reverses any encryption done by the associated Encrypt function using boot key
        /// </summary>
        /// <param name="encryptedText">
        /// base 64 encoded encryped string
        /// </param>        
        public static string Decrypt(string encryptedText)
        {
            return Decrypt(encryptedText, BootKey);
        }

        private static string getEncrypted(string plainText, string passPhrase, string saltValue)
        {
            var initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            // Non-ASCII characters in the key become '?', so keys that differ only in such
            // characters give the same salt.
            var saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);

            var key = new Rfc2898DeriveBytes(passPhrase, saltValueBytes, PasswordIterations);
            // 256 / 8 = 32 bytes, the key length for 256-bit Rijndael.
            var keyBytes = key.GetBytes(KeySize / 8);
            using var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
            using var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            using var memoryStream = new MemoryStream();
            using var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block; without it the last block is missing from the stream
            // when ToArray is called.
            cryptoStream.FlushFinalBlock();
            var cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return System.Convert.ToBase64String(cipherTextBytes);
        }

        private static string getPlainText(string cipherText, string passPhrase, string saltValue)
        {
            var initVectorBytes = Encoding.ASCII.GetBytes(InitVector);
            var saltValueBytes = Encoding.ASCII.GetBytes(saltValue);
            // Throws FormatException on text that is not valid base 64.
            var cipherTextBytes = System.Convert.FromBase64String(cipherText);

            var key = new Rfc2898DeriveBytes(passPhrase, saltValueBytes, PasswordIterations);
            var keyBytes = key.GetBytes(KeySize / 8);
            using var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC };
            using var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            using var memoryStream = new MemoryStream(cipherTextBytes);
            using var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // With padding, the plaintext is never longer than the ciphertext, so this buffer
            // always holds it.
            var plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = 0, read;
            // A read may return fewer bytes than asked for; reading goes on until the stream ends.
            while ((read = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                decryptedByteCount += read;
            memoryStream.Close();
            cryptoStream.Close();
            // Only the bytes actually read are decoded; the unused tail of the buffer is ignored.
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }

        /// <summary>
        /// Derives the passphrase from the supplied encryption key.
        /// </summary>
        /// <returns>
        /// Passphrase based on supplied encryption key (max 16 chars)
        /// </returns>
        private static string GetComputedPassPhrase(string encryptionKey)
        {
            // For keys over 16 chars, the passphrase is the first 16 and the salt the last 16. For
            // a 20-char key, chars 0–15 and 4–19 are used, and the middle 12 appear in both.
            return encryptionKey.Length > 16 ? encryptionKey.Substring(0, 16) : encryptionKey;
        }

        private static string GetComputedSaltValue(string encryptionKey)
        {
            // The key derivation needs a salt of at least eight bytes, so a shorter key is padded.
            return encryptionKey.Length > 16 ? encryptionKey.Substring(encryptionKey.Length - 16) : encryptionKey.PadRight(8);
        }
    }
}
