/*
 * Holds the outcome of importing one item: its ID, import type, status, message and any warnings.
 * Status can come in as an int or as an ImportResultStatus. The three-argument constructors set
 * warnings to null and the import type to UserAccount. Warnings build up through AddWarning, and
 * HasWarnings and HasErrors read this state back.
 */
using System;
using System.Globalization;

namespace Velviro.ActiveDirectoryImport
{
    public struct ImportItemResult
    {
        public static readonly Type StatusType = typeof(ImportResultStatus);
        public object ID;
        public ImportType ImportType;
        public ImportResultStatus Status;
        public string Message;
        public string WarningMessage;

        public bool HasWarnings => !string.IsNullOrEmpty(WarningMessage);
        public bool HasErrors => (Status == ImportResultStatus.Error);

        public ImportItemResult(object id, int status, string message)
            : this(id, status, message, null, ImportType.UserAccount)
        {
        }

        public ImportItemResult(object id, ImportResultStatus status, string message)
            : this(id, status, message, null, ImportType.UserAccount)
        {
        }

        public ImportItemResult(object id, int status, string message, string warnings, ImportType importType = ImportType.UserAccount)
        {
            this.ID = id;
            this.ImportType = importType;
            try
            {
                // The int is written out with the invariant culture so that Enum.Parse receives a
                // plain numeric string; if the parse throws, the status falls back to Unknown.
                this.Status = (ImportResultStatus)Enum.Parse(StatusType, status.ToString(CultureInfo.InvariantCulture));
            }
            catch
            {
                this.Status = ImportResultStatus.Unknown;
            }
            this.Message = message;
            this.WarningMessage = warnings;
        }

        private ImportItemResult(object id, ImportResultStatus status, string message, string warnings, ImportType importType = ImportType.UserAccount)
        {
            this.ID = id;
            this.ImportType = importType;
            this.Status = status;
            this.Message = message;
            this.WarningMessage = warnings;
        }

        public void AddWarning(string warning)
        {
            // Warnings are joined with a newline, so adding "A" and then "B" gives "A", a newline,
            // then "B". The first warning gets no leading newline, and an empty or null warning
            // leaves the text unchanged.
            this.WarningMessage += (string.IsNullOrEmpty(warning) ? string.Empty : (string.IsNullOrEmpty(this.WarningMessage) ? string.Empty : System.Environment.NewLine) + warning);
        }
    }
}
