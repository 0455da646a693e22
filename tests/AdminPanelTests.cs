/*
 * Tests the admin contact panel end to end. The constructor rebuilds the database file from the
 * SQL script and adds two contacts, so every test starts with contacts whose first names, in ID
 * order, are Jane, Bob and Cara, and then shows a new panel. Tests press buttons through Click,
 * which answers message boxes and reaches other forms from a timer. Results are checked through
 * the panel's text boxes with Box and by querying the table directly with Sql. Dispose disposes
 * every open form, including extra panels a test creates, so no window outlives its test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ChildInternetLockingSystem;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    // Drives the real admin panel, shown under Xvfb, on a fresh Database1.mdb made from
    // Database1.sql with two more contacts, and reads the database back with SQLite.
    public class AdminPanelTests : IDisposable
    {
        /// <summary>
        /// An absolute path under the test output directory, so File.Delete and Sql reach the same
        /// file whatever the current directory is.
        /// </summary>
        static readonly string Database = AppDomain.CurrentDomain.BaseDirectory + "Database1.mdb";
        readonly adminPanel panel;

        public AdminPanelTests()
        {
            // Deleting first makes the script run against a new file, so rows or tables left by an
            // earlier test cannot survive; File.Delete does nothing when the file is missing.
            File.Delete(Database);
            // Creates the schema and seed rows before the two extra contacts are inserted, so
            // those two get the highest IDs.
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database1.sql")));
            Sql("INSERT INTO tblContacts (FirstName, SurName) VALUES (@p0, @p1)", "Bob", "Second");
            Sql("INSERT INTO tblContacts (FirstName, SurName) VALUES (@p0, @p1)", "Cara", "Third");
            // The panel is created only after all rows exist, which is why it opens on the first
            // contact.
            panel = new adminPanel();
            panel.Show();
        }

        public void Dispose()
        {
            // ToArray takes a snapshot, because disposing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
        }

        /// <summary>
        /// Opens a new connection for each call and returns every result row as an object array; a
        /// statement that returns no rows gives an empty list.
        /// </summary>
        static List<object[]> Sql(string sql, params object[] values)
        {
            using (var con = new SqliteConnection("Data Source=" + Database))
            using (var cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                // Parameters are named by position, so Sql("... @p0", "Dan") binds "Dan" to @p0.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var rows = new List<object[]>();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        // GetValues fills the array in column order, so row[0] is the first
                        // selected column.
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                return rows;
            }
        }

        static string[] FirstNames()
        {
            // Ordering by ID gives insertion order: the seeded contacts come first and rows added
            // by the panel come last.
            return Sql("SELECT FirstName FROM tblContacts ORDER BY ID").Select(row => (string)row[0]).ToArray();
        }

        string Box(string name)
        {
            // Looks the control up by Name among the panel's direct children; an unknown name
            // returns null, and reading Text on it throws.
            return panel.Controls[name].Text;
        }

        // Clicks a button and answers each message box it shows with the given answer; other
        // forms that open meanwhile are handed to onForm. Returns the message boxes' texts.
        static List<string> Click(Form form, string button, DialogResult answer = DialogResult.OK, Action<Form> onForm = null)
        {
            // Texts are kept in the order the boxes appeared, and tests compare them as whole
            // arrays.
            var said = new List<string>();
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop a
            // message box runs, so the handler can reach the box while PerformClick is still
            // waiting on it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form[] open = Application.OpenForms.Cast<Form>().ToArray();
                    // The box is found by its type name, and its text is read by reflection from
                    // the non-public field msgbox_text.
                    Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        // Setting DialogResult before Close makes the pending MessageBox.Show
                        // return the answer, for example Yes to confirm a delete; every box shown
                        // during one click gets the same answer.
                        box.DialogResult = answer;
                        box.Close();
                    }
                    else if (onForm != null)
                        foreach (Form other in open)
                            onForm(other);
                };
                // The timer has to run before the click, because PerformClick returns only after
                // the handler and any modal box it opens have finished; the using block then
                // disposes the timer so it never acts on later clicks.
                timer.Start();
                ((Button)form.Controls[button]).PerformClick();
            }
            return said;
        }

        [Fact]
        public void OpensOnTheFirstContactAndExitCloses()
        {
            Assert.Equal("Jane", Box("FirstName"));
            Assert.Equal("jane.doe@example.org", Box("Email"));
            Assert.Equal("01234 567890", Box("PhoneNumber"));
            Click(panel, "closeWindow");
            Assert.True(panel.IsDisposed);
        }

        [Fact]
        public void ButtonsStepThroughTheContacts()
        {
            // The panel opens on the first contact, so Previous only reports that.
            Assert.Equal(new[] { "First Record" }, Click(panel, "btnPrevious"));
            Click(panel, "btnNext");
            Assert.Equal("Bob", Box("FirstName"));
            Click(panel, "btnNext");
            Assert.Equal("Cara", Box("FirstName"));
            Assert.Equal(new[] { "No More Rows" }, Click(panel, "btnNext"));
            Click(panel, "btnFirst");
            Assert.Equal("Jane", Box("FirstName"));
            Click(panel, "btnLast");
            Assert.Equal("Cara", Box("FirstName"));
            Click(panel, "btnPrevious");
            // Previous from Cara lands on Bob, whose surname is "Second".
            Assert.Equal("Second", Box("Surname"));
        }

        [Fact]
        public void AddNewContactAndCommitStoresTheRow()
        {
            Click(panel, "btnAddNew");
            Assert.Equal("", Box("FirstName"));
            panel.Controls["FirstName"].Text = "Dan";
            panel.Controls["Surname"].Text = "Fourth";
            panel.Controls["Postcode"].Text = "ZZ9 9ZZ";
            // The text boxes are filled directly before Commit reads them; the query then finds
            // the stored row by its new first name.
            Assert.Equal(new[] { "New Record added to the Database" }, Click(panel, "btnCommit"));
            var row = Sql("SELECT SurName, Postcode FROM tblContacts WHERE FirstName = @p0", "Dan").Single();
            Assert.Equal(new object[] { "Fourth", "ZZ9 9ZZ" }, row);

            // The committed contact stays the one on screen for Update and Delete.
            panel.Controls["FirstName"].Text = "Danny";
            Assert.Equal(new[] { "Data updated" }, Click(panel, "btnUpdate"));
            Assert.Equal(new[] { "Jane", "Bob", "Cara", "Danny" }, FirstNames());
            // Answering Yes confirms the prompt, and the remaining rows show that Danny was the
            // one removed.
            Click(panel, "btnDelete", DialogResult.Yes);
            Assert.Equal(new[] { "Jane", "Bob", "Cara" }, FirstNames());
        }

        [Fact]
        public void DeletingTheLastContactOrOpeningOnNoneLeavesThePanelReadyToAdd()
        {
            // Only Jane is left, so deleting the shown contact empties the table.
            Sql("DELETE FROM tblContacts WHERE FirstName <> @p0", "Jane");
            var single = new adminPanel();
            single.Show();
            Click(single, "btnDelete", DialogResult.Yes);
            Assert.Empty(FirstNames());
            Assert.Equal("", single.Controls["FirstName"].Text);
            Assert.False(single.Controls["btnDelete"].Enabled);

            // This panel opens on an empty table; Clear and Last there must not stop a later
            // Commit from adding Eve as the only row.
            var empty = new adminPanel();
            empty.Show();
            Click(empty, "btnClear");
            Click(empty, "btnLast");
            empty.Controls["FirstName"].Text = "Eve";
            Assert.Equal(new[] { "New Record added to the Database" }, Click(empty, "btnCommit"));
            Assert.Equal(new[] { "Eve" }, FirstNames());
        }

        [Fact]
        public void CancelRestoresTheButtonsAndTheFirstContact()
        {
            Click(panel, "btnNext");
            Click(panel, "btnAddNew");
            // While a new contact is being added, Update is disabled, and Clear acts as a cancel.
            Assert.False(panel.Controls["btnUpdate"].Enabled);
            Click(panel, "btnClear");
            Assert.Equal("Jane", Box("FirstName"));
            Assert.False(panel.Controls["btnCommit"].Enabled);
            Assert.True(panel.Controls["btnUpdate"].Enabled);
            Assert.True(panel.Controls["btnDelete"].Enabled);
            // The cancelled add wrote nothing, so the table still has three rows.
            Assert.Equal(3, FirstNames().Length);
        }

        [Fact]
        public void UpdateRightAfterOpeningChangesTheFirstContact()
        {
            panel.Controls["FirstName"].Text = "Janet";
            Assert.Equal(new[] { "Data updated" }, Click(panel, "btnUpdate"));
            Assert.Equal(new[] { "Janet", "Bob", "Cara" }, FirstNames());
        }

        [Fact]
        public void DeleteAsksAndRemovesTheShownContactOnlyOnYes()
        {
            Click(panel, "btnNext");
            // Answering No brings up a second box, so both texts come back and no row is deleted.
            Assert.Equal(new[] { "Do you really want to Delete this Record?", "Operation Cancelled" }, Click(panel, "btnDelete", DialogResult.No));
            Assert.Equal(new[] { "Jane", "Bob", "Cara" }, FirstNames());
            Assert.Equal(new[] { "Do you really want to Delete this Record?" }, Click(panel, "btnDelete", DialogResult.Yes));
            Assert.Equal(new[] { "Jane", "Cara" }, FirstNames());
            // After Bob is deleted, the panel shows Jane.
            Assert.Equal("Jane", Box("FirstName"));
        }

        [Fact]
        public void InstructionsHereOpensTheInstructions()
        {
            Click(panel, "Instructions");
            // Click has already returned, so the instructions form is looked for among the forms
            // that are still open and visible.
            Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is Instructions && form.Visible);
        }

        [Fact]
        public void AdminPasswordIsStoredAndAnEmptyOneRefused()
        {
            // The empty password comes first to check the refusal. The queue is shared by both
            // clicks, so the second visit types "second".
            var typed = new Queue<string>(new[] { "", "first", "second" });
            Action<Form> save = form =>
            {
                // Each visit types the next password and presses Save once its message is answered.
                if (form is adminPasswords && form.Visible && typed.Count > 0)
                {
                    form.Controls["AdminPassword"].Text = typed.Dequeue();
                    // Posting the click lets this Tick handler return before Save shows its
                    // message box, so later ticks can answer that box.
                    form.BeginInvoke((Action)((Button)form.Controls["btnSave"]).PerformClick);
                }
            };
            Assert.Equal(new[] { "Please enter a password", "Password changed" }, Click(panel, "adminPasswordChange", onForm: save));
            // Single requires tblAdmin to hold exactly one row, and the second change overwrites
            // it.
            Assert.Equal("first", Sql("SELECT AdminPassword FROM tblAdmin").Single()[0]);
            Assert.Equal(new[] { "Password changed" }, Click(panel, "adminPasswordChange", onForm: save));
            Assert.Equal("second", Sql("SELECT AdminPassword FROM tblAdmin").Single()[0]);
        }
    }
}
