namespace Velviro.ActiveDirectoryImport
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The value's text, or defaultValue when the value is null.
        /// </summary>
        public static string ToStringOrDefault(this object value, string defaultValue)
        {
            return value?.ToString() ?? defaultValue;
        }
    }
}
