/*
 * Shows a modal box with a label and one button per MessageBoxButtons choice. It returns either
 * the clicked button's result or, once a Windows Forms timer fires, the caller's timeout result.
 * The timer starts only when the box is first shown and is disposed when it closes. Show reads the
 * timedOut flag set by the tick before the box is disposed, and that flag is how a timeout is told
 * apart from a click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// A message box that closes itself after the given time and then answers the given default
    /// result; otherwise it answers the button the user clicked.
    /// </summary>
    public class AutoClosingMessageBox : Form
    {
        private readonly Timer closeTimer = new Timer();
        private readonly DialogResult timeoutResult;
        /// <summary>
        /// Only the timer tick sets this. A plain Close makes ShowDialog report Cancel, so this
        /// flag is what lets Show return timeoutResult instead.
        /// </summary>
        private bool timedOut;

        private AutoClosingMessageBox(string text, string caption, int timeout, MessageBoxButtons buttons, DialogResult timeoutResult)
        {
            this.timeoutResult = timeoutResult;
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            // The text wraps at 500 pixels wide and the label grows in height to fit it.
            layout.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(500, 0), Margin = new Padding(0, 0, 0, 12) });
            var buttonPanel = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            foreach (DialogResult result in ButtonResults(buttons))
            {
                // The caption is the enum member's name, such as "Yes" or "Retry".
                var button = new Button { Text = result.ToString(), DialogResult = result };
                buttonPanel.Controls.Add(button);
                // Enter answers with the first button and Escape with the last, because
                // CancelButton is overwritten on each pass. YesNoCancel gives Yes and Cancel, and
                // a lone OK serves as both.
                if (AcceptButton == null)
                    AcceptButton = button;
                CancelButton = button;
            }
            layout.Controls.Add(buttonPanel);
            Controls.Add(layout);

            // The interval is in milliseconds, and the Windows Forms timer throws for values below
            // 1.
            closeTimer.Interval = timeout;
            closeTimer.Tick += (sender, e) =>
            {
                // The timer is stopped first so that the tick runs only once.
                closeTimer.Stop();
                timedOut = true;
                Close();
            };
        }

        private static DialogResult[] ButtonResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore:
                    return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel:
                    return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo:
                    return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel:
                    return new[] { DialogResult.Retry, DialogResult.Cancel };
                // OK and any value not listed above get a single OK button.
                default:
                    return new[] { DialogResult.OK };
            }
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // Counting starts when the box becomes visible, not when it is built.
            closeTimer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            closeTimer.Dispose();
            base.OnFormClosed(e);
        }

        public static DialogResult Show(string text, string caption, int timeout, MessageBoxButtons buttons, DialogResult timeoutResult)
        {
            return Show(null, text, caption, timeout, buttons, timeoutResult);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, int timeout, MessageBoxButtons buttons, DialogResult timeoutResult)
        {
            using (var box = new AutoClosingMessageBox(text, caption, timeout, buttons, timeoutResult))
            {
                DialogResult clicked = box.ShowDialog(owner);
                return box.timedOut ? box.timeoutResult : clicked;
            }
        }
    }
}
