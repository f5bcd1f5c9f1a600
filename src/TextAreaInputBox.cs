using System.Drawing;
using System.Windows.Forms;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// A dialog with a multi-line text area for editing a long value, such as a select statement.
    /// </summary>
    public static class TextAreaInputBox
    {
        /// <summary>
        /// OK writes the edited text back to value; Cancel leaves it as it was.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string title, string prompt, ref string value)
        {
            using (var form = new Form())
            {
                var label = new Label { Text = prompt, Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(0, 0, 0, 6) };
                // Enter and Tab go into the text instead of pressing a button or moving focus.
                // Lines do not wrap, so long lines scroll sideways.
                var textBox = new TextBox
                {
                    Text = value,
                    Multiline = true,
                    AcceptsReturn = true,
                    AcceptsTab = true,
                    ScrollBars = ScrollBars.Both,
                    WordWrap = false,
                    Dock = DockStyle.Fill
                };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
                buttons.Controls.AddRange(new Control[] { cancel, ok });

                form.Text = title;
                form.ClientSize = new Size(640, 400);
                form.Padding = new Padding(8);
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.Controls.AddRange(new Control[] { textBox, label, buttons });
                // There is no accept button, since Enter must start a new line; OK takes a click
                // and Escape cancels.
                form.CancelButton = cancel;

                DialogResult result = form.ShowDialog(owner);
                // Closing from the title bar also counts as Cancel and leaves value unchanged.
                if (result == DialogResult.OK)
                    value = textBox.Text;
                return result;
            }
        }
    }
}
