/*
 * Drives the main UserImport window and UserDataSourceForm through their real controls. Each test
 * writes source configs and the XML settings file into the program's folder, opens a window, then
 * reads or sets private controls reached by reflection and clicks buttons. Get and Call find
 * non-public members by name, ClickEnabled raises a grid cell's content click, and
 * AnswerNextMessageBox starts a timer that presses a button in the next AutoClosingMessageBox.
 * That timer must be started before the click that opens the box, because the click blocks. Every
 * opened form goes into the forms list so Dispose can close it before removing the settings file
 * and config folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Velviro.ActiveDirectoryImport.Tests
{
    /// <summary>
    /// The main window's setup jobs, run on the form itself as a user drives it: shown, its
    /// controls set and its buttons clicked.
    /// </summary>
    [Collection("Program folder")]
    public class UserImportFormTests : IDisposable
    {
        /// <summary>
        /// The main settings file, which the window reads when it starts and btnSave writes.
        /// </summary>
        private static readonly string SettingsFile = Path.Combine(Application.StartupPath, "ActiveDirectoryImport.XML");
        private static readonly string ConfigDir = Path.Combine(Application.StartupPath, "config");
        /// <summary>
        /// Forms opened by the current test. In the constructor the list is still empty, so that
        /// call only clears files.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();

        public UserImportFormTests()
        {
            Dispose();
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            // File.Delete does not throw for a missing file, unlike Directory.Delete, which is why
            // only the folder is checked first.
            File.Delete(SettingsFile);
            if (Directory.Exists(ConfigDir))
                Directory.Delete(ConfigDir, true);
        }

        private static T Get<T>(object target, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var type = target.GetType();
            var field = type.GetField(name, flags);
            // Looks for a field first, then a property. A name that is neither makes GetProperty
            // return null and the GetValue call throw, which fails the test.
            return (T)(field != null ? field.GetValue(target) : type.GetProperty(name, flags).GetValue(target));
        }

        private static object Call(object target, string name, params object[] args)
        {
            // Only non-public instance methods are searched. A wrong name makes GetMethod return
            // null, so Invoke throws.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private UserImport OpenMainWindow()
        {
            var form = new UserImport();
            forms.Add(form);
            form.Show();
            var tabs = Get<TabControl>(form, "tabControl1");
            // Switching to the setup tab and pumping messages lets its grid and settings boxes be
            // shown before a test reads them.
            tabs.SelectedTab = Get<TabPage>(form, "tpSetup");
            Application.DoEvents();
            return form;
        }

        private static void SaveSource(string name)
        {
            var config = new UserSourceConfig { ConfigName = name, UserSourceType = DataSourceType.Database };
            UserDataSourceFactory.SaveConfigFile(Application.StartupPath, config);
        }

        private static List<string> ImportOrder(UserImport form)
        {
            // The sources the window itself picks for an import, reduced to their names in the
            // order it would run them.
            return ((List<UserSourceConfig>)Call(form, "GetSourceConfigsForImport")).Select(c => c.ConfigName).ToList();
        }

        /// <summary>Ticks the Enabled box of a grid row the way a mouse click on it does.</summary>
        private static void ClickEnabled(UserImport form, int row)
        {
            var grid = Get<DataGridView>(form, "dgUserSourceConfig");
            var cell = grid.Rows[row].Cells["IsEnabledColumn"];
            // A mouse click sets the current cell before the content click is raised, so this
            // happens first here too.
            grid.CurrentCell = cell;
            // OnContentClick is protected, so it is called by reflection. This runs the grid's own
            // checkbox handling instead of writing the cell value.
            cell.GetType().GetMethod("OnContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(cell, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, row) });
        }

        /// <summary>Answers the next message box that opens by clicking the named button.</summary>
        private static void AnswerNextMessageBox(string button)
        {
            // A Windows Forms timer ticks through the UI thread's message loop, which keeps
            // running inside the modal box, so the tick fires while PerformClick is still blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.OfType<AutoClosingMessageBox>().FirstOrDefault();
                // Until a box is open, each tick just returns, so the timer polls every 200 ms.
                if (box == null)
                    return;
                // The timer is disposed before the click so no later tick answers a second box.
                timer.Dispose();
                FindButton(box, button).PerformClick();
            };
            timer.Start();
        }

        private static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Searches child controls depth-first and returns the first button whose text
                // matches exactly.
                if (c is Button b && b.Text == text)
                    return b;
                var inner = FindButton(c, text);
                if (inner != null)
                    return inner;
            }
            // Returns null when no button matches, and the PerformClick in the tick handler would
            // then throw.
            return null;
        }

        [Fact]
        public void MainWindowListsWhatMustBeResolved()
        {
            // With no settings file and no saved sources, the start-up log names the missing
            // sources as the problem.
            var log = Get<TextBox>(OpenMainWindow(), "txtImportLog");
            Assert.Contains("No User Data sources have been configured", log.Text);

            SaveSource("Staff");
            // The settings name an enabled saved source but give no access ID, so the reported
            // problem moves on to that setting.
            File.WriteAllText(SettingsFile, "<Settings><Misc><Text>Target</Text><Value>remote</Value></Misc>" +
                "<SourceConfigs><Name>Staff</Name><Type>Database</Type><IsEnabled>True</IsEnabled></SourceConfigs></Settings>");
            // A new window is opened because the checks run when a window starts.
            log = Get<TextBox>(OpenMainWindow(), "txtImportLog");
            Assert.Contains("The 'User Web Service Access ID' must be set", log.Text);
        }

        [Fact]
        public void SaveSettingsIsReloadedByTheNextStart()
        {
            SaveSource("Staff");
            SaveSource("Contractors");
            var form = OpenMainWindow();
            Get<TextBox>(form, "txtAdminEmail").Text = "admin@example.test";
            Get<TextBox>(form, "txtWebServiceURL").Text = "http://127.0.0.1:1/UserImport.asmx";
            Get<TextBox>(form, "txtWebServiceAccessID").Text = "access-id";
            // This choice is saved as SummaryPlusErrorAndWarning, as checked below.
            Get<RadioButton>(form, "rblLevelErrors").Checked = true;
            var sources = Get<DataTable>(form, "UserSourceSettings");
            Assert.Equal(2, sources.Rows.Count);
            // Enables only the second grid row.
            ClickEnabled(form, 1);
            Get<Button>(form, "btnSave").PerformClick();

            var saved = new DataSet();
            saved.ReadXml(SettingsFile);
            // Misc settings are Text/Value rows, turned here into a dictionary keyed by Text. A
            // repeated Text would make ToDictionary throw.
            var misc = saved.Tables["Misc"].Rows.Cast<DataRow>().ToDictionary(r => (string)r["Text"], r => (string)r["Value"]);
            Assert.Equal("admin@example.test", misc["AdminEmail"]);
            Assert.Equal("SummaryPlusErrorAndWarning", misc["NotificationLevel"]);

            // The second window has only the saved file to rebuild its controls from.
            var reopened = OpenMainWindow();
            Assert.Equal("http://127.0.0.1:1/UserImport.asmx", Get<TextBox>(reopened, "txtWebServiceURL").Text);
            Assert.Equal("access-id", Get<TextBox>(reopened, "txtWebServiceAccessID").Text);
            Assert.True(Get<RadioButton>(reopened, "rblLevelErrors").Checked);
            // The name is read from the table instead of being assumed, so the test does not rely
            // on which saved source ended up in row 1.
            var enabledName = (string)sources.Rows[1]["Name"];
            Assert.Equal(new[] { enabledName }, ImportOrder(reopened));
        }

        [Fact]
        public void ImportRunsEnabledSourcesInGridOrder()
        {
            SaveSource("First");
            SaveSource("Second");
            SaveSource("Third");
            // The settings list the sources as Third, First, Second. That list sets the grid
            // order, and the import follows it while skipping the disabled Second.
            File.WriteAllText(SettingsFile, "<Settings><Misc><Text>Target</Text><Value>remote</Value></Misc>" +
                "<SourceConfigs><Name>Third</Name><Type>Database</Type><IsEnabled>True</IsEnabled></SourceConfigs>" +
                "<SourceConfigs><Name>First</Name><Type>Database</Type><IsEnabled>True</IsEnabled></SourceConfigs>" +
                "<SourceConfigs><Name>Second</Name><Type>Database</Type><IsEnabled>False</IsEnabled></SourceConfigs></Settings>");
            var form = OpenMainWindow();
            Assert.Equal(new[] { "Third", "First" }, ImportOrder(form));

            // Dragging the last row to the top and saving makes it run first once enabled.
            Call(form, "MoveUserSourceRow", 2, 0);
            // Row 0 now holds Second after the move, so this click enables it.
            ClickEnabled(form, 0);
            Get<Button>(form, "btnSave").PerformClick();
            // The order saved by btnSave is the order a fresh window imports in.
            Assert.Equal(new[] { "Second", "Third", "First" }, ImportOrder(OpenMainWindow()));
        }

        [Fact]
        public void DeleteRemovesTheSelectedSourceOnlyWhenConfirmed()
        {
            SaveSource("Keep");
            SaveSource("Drop");
            var form = OpenMainWindow();
            var grid = Get<DataGridView>(form, "dgUserSourceConfig");
            var deleteButton = Get<Button>(form, "btnDeleteSourceConfig");
            // The row is found by its name in the first cell, so no grid order is assumed.
            int dropRow = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "Drop").Index;

            grid.ClearSelection();
            grid.Rows[dropRow].Selected = true;
            // Started before the click, because PerformClick does not return until the box is
            // answered.
            AnswerNextMessageBox("Cancel");
            deleteButton.PerformClick();
            // Cancel leaves the config file in place.
            Assert.True(File.Exists(Path.Combine(ConfigDir, "Drop_data.pcfg")));

            grid.ClearSelection();
            grid.Rows[dropRow].Selected = true;
            AnswerNextMessageBox("OK");
            deleteButton.PerformClick();
            Assert.False(File.Exists(Path.Combine(ConfigDir, "Drop_data.pcfg")));
            // A confirmed delete removes the grid row as well as the file.
            Assert.Equal(new[] { "Keep" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
        }
        [Fact]
        public void FieldHelpShowsTheLabelsTextAndClosesByItself()
        {
            var form = new UserDataSourceForm();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            // The help text the click should show is held in this label's Tag.
            var label = Get<Label>(form, "lblAssistants");
            string shown = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.OfType<AutoClosingMessageBox>().FirstOrDefault();
                if (box == null)
                    return;
                timer.Dispose();
                // Joins the text of every label inside the box's first child control.
                shown = string.Join("|", box.Controls[0].Controls.OfType<Label>().Select(l => l.Text));
            };
            timer.Start();
            var started = DateTime.Now;
            // OnClick is protected, so it is raised by reflection. It returns only after the help
            // box has closed by itself.
            label.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { EventArgs.Empty });
            Assert.Equal(label.Tag, shown);
            // The box stayed open between 4 and 10 seconds, so it closed on its own timing, since
            // the test timer only reads it.
            Assert.InRange((DateTime.Now - started).TotalSeconds, 4, 10);
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running alongside others, since its tests
    /// share the program folder's files.
    /// </summary>
    [CollectionDefinition("Program folder", DisableParallelization = true)]
    public class ProgramFolderCollection
    {
    }
}
