/*
 * Carries one progress update. It holds either a batch of import results, which refreshes both the
 * status bar and the progress bar, or a status message with flags that choose what to refresh.
 * HasResults tells the two kinds apart.
 */
namespace Velviro.ActiveDirectoryImport
{
    public class ProgressState
    {
        public ImportBatchResult ImportResults;
        public string StatusMessage;
        public bool UpdateStatusBar;
        public bool UpdateProgressBar;

        public bool HasResults => (ImportResults != null);

        public ProgressState(ImportBatchResult results)
        {
            this.ImportResults = results;
            this.StatusMessage = string.Empty;
            this.UpdateProgressBar = true;
            this.UpdateStatusBar = true;
        }

        public ProgressState(string message, bool updateProgress, bool updateStatus)
        {
            this.StatusMessage = message;
            this.UpdateProgressBar = updateProgress;
            this.UpdateStatusBar = updateStatus;
            this.ImportResults = null;
        }
    }
}
