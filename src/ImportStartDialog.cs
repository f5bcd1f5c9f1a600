/*
 * Lists the enabled sources in a modal window. When Start is pressed, the window closes itself and
 * calls StartImport on its owner, so it must be shown with a UserImport window as owner.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velviro.ActiveDirectoryImport
{
    /// <summary>
    /// Shown by the Start button: lists the enabled sources in the order they will run; Start
    /// begins the import on the owning UserImport window, Cancel starts nothing.
    /// </summary>
    public class ImportStartDialog : Form
    {
        public ImportStartDialog(List<UserSourceConfig> sourceConfigs)
        {
            var sources = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            // Numbering is counted after the filter, so enabled sources A and C around a disabled
            // B show as 1 and 2.
            sources.Items.AddRange(sourceConfigs.Where(config => config.IsEnabled)
                .Select((config, index) => (object)string.Format("{0}. {1} ({2})", index + 1, config.ConfigName,
                    EnumHelper.GetDescription(config.UserSourceType)))
                .ToArray());

            var start = new Button { Text = "&Start" };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            start.Click += (sender, e) =>
            {
                // Start has no DialogResult of its own, so the result is set here before
                // StartImport is called from this handler.
                DialogResult = DialogResult.OK;
                Close();
                ((UserImport)Owner).StartImport();
            };
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { cancel, start });

            Text = "Start User Import";
            ClientSize = new Size(420, 260);
            Padding = new Padding(8);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            // Docking is laid out from the last control added, so the buttons take the bottom, the
            // label the top, and the list fills what is left.
            Controls.AddRange(new Control[]
            {
                sources,
                new Label { Text = "The following sources will be imported, in this order:", Dock = DockStyle.Top, AutoSize = true },
                buttons
            });
            AcceptButton = start;
            CancelButton = cancel;
        }
    }
}
