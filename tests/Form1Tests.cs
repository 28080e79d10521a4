/*
 * Drives Form1 through its buttons and list as a user would, and checks the rows stored in the
 * registry under SOFTWARE\GarnoVo. Store and Stored convert rows of name, address, type, BCC To
 * and DN to the five multi-string values and back. Get and Select reach Form1's private fields and
 * click handler by reflection, and Press answers each dialog a click opens from a timer. Tests run
 * one at a time because they share environment variables, the registry and the open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    // Drives Form1 as a user would, against the sample directory of stubs/ActiveDirectory and a
    // registry kept in a temporary folder.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Gone's DN is expected to be missing from the sample directory, so its row shows struck
        /// out.
        /// </summary>
        static readonly string[] Sales = { "Sales", "sales@example.local", "Security Group", "audit@example.local", "CN=Sales,OU=Groups,DC=example,DC=local" };
        static readonly string[] Support = { "Support", "support@example.local", "Distribution Group", "help@example.local", "CN=Support,OU=Groups,DC=example,DC=local" };
        static readonly string[] Gone = { "Old", "", "Distribution Group", "arch@example.local", "CN=Old,OU=Groups,DC=example,DC=local" };
        /// <summary>
        /// Registry value names, in the order of a row's columns.
        /// </summary>
        static readonly string[] Values = { "Groups", "GroupsAddr", "GroupsType", "BCCto", "GroupsDN" };

        Form1 form = new Form1();

        static Form1Tests()
        {
            // Sends registry reads and writes to a fresh temporary folder for this run.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "groupbcc-tests-" + Guid.NewGuid()));
        }

        public Form1Tests()
        {
            // Each test gets a new instance, so each starts with no stored settings.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\GarnoVo", false);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        static void Store(params string[][] rows)
        {
            // Column c of every row becomes value Values[c].
            for (int c = 0; c < Values.Length; c++)
                Program.WriteReg(Values[c], rows.Select(r => r[c]).ToArray());
        }

        // The stored rows, each as name, address, type, BCC To, DN.
        static string[][] Stored()
        {
            // Each value is split on newline and the columns are transposed into rows, whose count
            // is taken from Groups; an empty registry gives one row of five empty strings.
            string[][] columns = Values.Select(v => Program.ReadReg(v).Split('\n')).ToArray();
            return Enumerable.Range(0, columns[0].Length).Select(i => columns.Select(c => c[i]).ToArray()).ToArray();
        }

        T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        ListView List { get { return Get<ListView>("listView1"); } }

        void Select(int index)
        {
            List.Items[index].Selected = true;
            // Setting Selected in code raises no Click, so Form1's click handler is called here as
            // a user's click would call it.
            typeof(Form1).GetMethod("listView1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { List, EventArgs.Empty });
        }

        // Presses the button while a timer answers each dialog it opens; returns the dialogs' types.
        List<string> Press(string button, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            Form last = form;
            // This timer ticks on the UI thread, so it fires only while a dialog's modal loop
            // pumps messages inside the click.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A visible newest form that differs from the last one handled is a new dialog;
                // last starts at Form1 so the main form is skipped.
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (top != last && top.Visible)
                {
                    last = top;
                    shown.Add(top.GetType().Name);
                    // answer may be null only for buttons that open no dialog.
                    answer(top);
                }
            };
            timer.Start();
            // Returns only after the click handler and all its dialogs have finished.
            Get<Button>(button).PerformClick();
            timer.Dispose();
            return shown;
        }

        static void Yes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
        }

        [Fact]
        public void Start_ListsStoredRowsAndStrikesOutGroupsNotInDirectory()
        {
            Store(Sales, Gone);
            form.Show();

            Assert.Equal("Group BCC setup (DEMO)", form.Text);
            Assert.Equal(new[] { "Sales", "Old" }, List.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(Gone, List.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // Only the row whose group is missing is struck out, and label3 is expected to be
            // visible while any row is struck out.
            Assert.False(List.Items[0].Font.Strikeout);
            Assert.True(List.Items[1].Font.Strikeout);
            Assert.True(Get<Label>("label3").Visible);
        }

        [Fact]
        public void Start_FindsGroupWhoseDNHoldsFilterCharacters()
        {
            // The DN holds LDAP filter characters such as ( ) * and a backslash; the group is
            // found only if the search escapes them.
            Store(new[] { "R&D (EU) *, lab", "", "Security Group", "rd@example.local", @"CN=R&D (EU) *\, lab,OU=Groups,DC=example,DC=local" });
            form.Show();

            Assert.False(List.Items[0].Font.Strikeout);
            Assert.False(Get<Label>("label3").Visible);
        }

        [Fact]
        public void Start_AddAndMembers_OpenWhenTheDirectoryCannotBeReached()
        {
            Store(Sales);
            // Naming a file that is expected not to exist makes the directory unreachable; finally
            // clears the variable for later tests.
            Environment.SetEnvironmentVariable("ACTIVEDIRECTORY_LDIF", Path.Combine(Path.GetTempPath(), "groupbcc-no-directory.ldif"));
            try
            {
                form.Show();
                Assert.True(List.Items[0].Font.Strikeout);
                Assert.True(Get<Label>("label3").Visible);

                Select(0);
                Assert.Equal(new[] { "Form2" }, Press("cmdAdd", dialog => dialog.Close()));
                Assert.Equal(new[] { "Form4" }, Press("cmdShowMembers", dialog => dialog.Close()));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ACTIVEDIRECTORY_LDIF", null);
            }
        }
   
        [Fact]
        public void Add_StoresEachSelectedGroupWithTheBccAddressAsked()
        {
            form.Show();
            List<string> shown = Press("cmdAdd", dialog =>
            {
                Form2 groups = dialog as Form2;
                Form3 bcc = dialog as Form3;
                if (groups != null)
                {
                    // Sales and Support are expected to be the first two groups listed.
                    groups.listView2.Items[0].Selected = true;
                    groups.listView2.Items[1].Selected = true;
                }
                else
                    bcc.textBoxSA.Text = bcc.label5.Text == "Sales" ? Sales[3] : Support[3];
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "Form2", "Form3", "Form3" }, shown);
            Assert.Equal(new[] { Sales, Support }, Stored());
            Assert.True(List.Items[1].Selected);
        }

        [Fact]
        public void Add_SkipsGroupAlreadyListedWithoutAsking()
        {
            // Has Sales's DN but different casing of name and address; adding Sales again asks
            // nothing and keeps this row as stored.
            string[] listed = { "SALES", "Sales@Example.local", "Security Group", "audit@example.local", Sales[4] };
            Store(listed);
            form.Show();
            List<string> shown = Press("cmdAdd", dialog =>
            {
                ((Form2)dialog).listView2.Items[0].Selected = true;
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(new[] { "Form2" }, shown);
            Assert.Equal(new[] { listed }, Stored());
        }

        [Fact]
        public void Edit_WritesBackTheNewBccAddress()
        {
            Store(Sales, Support);
            form.Show();
            Select(1);
            string shownAddress = null;
            Press("cmdEdit", dialog =>
            {
                shownAddress = ((Form3)dialog).textBoxSA.Text;
                ((Form3)dialog).textBoxSA.Text = "new@example.local";
                dialog.DialogResult = DialogResult.OK;
            });

            Assert.Equal(Support[3], shownAddress);
            Assert.Equal(new[] { Sales, Support.Take(3).Concat(new[] { "new@example.local", Support[4] }).ToArray() }, Stored());
        }

        [Fact]
        public void Delete_AndDeleteAll_RemoveRowsOnlyWhenAnsweredYes()
        {
            Store(Sales, Support, Gone);
            form.Show();
            Select(1);
            // Yes answers the confirmation the delete buttons ask for.
            Press("cmdDelete", Yes);
            Assert.Equal(new[] { Sales, Gone }, Stored());

            Press("cmdDeleteAll", dialog => dialog.DialogResult = DialogResult.No);
            Assert.Equal(2, List.Items.Count);

            Press("cmdDeleteAll", Yes);
            Assert.Equal("", Program.ReadReg("Groups"));
            Assert.Empty(List.Items);
        }

        [Fact]
        public void Move_SwapsTheSelectedRowWithItsNeighbourAndStoresTheOrder()
        {
            Store(Sales, Support, Gone);
            form.Show();
            Select(1);
            // Moving Support to the top disables Move Up.
            Press("cmdMoveUp");
            Assert.Equal(new[] { Support, Sales, Gone }, Stored());
            Assert.False(Get<Button>("cmdMoveUp").Enabled);

            // Support moves down twice, giving [Sales, Gone, Support]; Gone's strikeout follows it
            // to index 1, and Move Down is disabled on the last row.
            Press("cmdMoveDown");
            Press("cmdMoveDown");
            Assert.Equal(new[] { Sales, Gone, Support }, Stored());
            Assert.True(List.Items[1].Font.Strikeout);
            Assert.False(Get<Button>("cmdMoveDown").Enabled);
        }

        [Fact]
        public void Members_ListsTheGroupsMembersFromTheDirectory()
        {
            Store(Support);
            form.Show();
            Select(0);
            string title = null;
            string[][] members = null;
            Press("cmdShowMembers", dialog =>
            {
                title = dialog.Text;
                members = ((Form4)dialog).listView1.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                dialog.Close();
            });

            // Each member's type is expected to be the last value of its objectClass.
            Assert.Equal("Group BCC setup - Group: Support", title);
            Assert.Equal(new[] { new[] { "Bob Roe", "bob.roe@example.local", "user" }, new[] { "Carl Poe", "carl.poe@partner.example", "contact" } }, members);
        }

        [Fact]
        public void Refresh_ReloadsTheStoredRows()
        {
            Store(Sales);
            form.Show();
            // Changed after loading, so the second row appears only once Refresh rereads the
            // registry.
            Store(Sales, Gone);
            Press("cmdRefreshRules");

            Assert.Equal(2, List.Items.Count);
            Assert.True(Get<Label>("label3").Visible);
        }

        [Fact]
        public void Link_OpensTheSiteWithIexplore_AndExitCloses()
        {
            string folder = Path.Combine(Path.GetTempPath(), "groupbcc-browser-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            // A shell script named IEXPLORE.EXE, first on PATH, writes the argument it was started
            // with to IEXPLORE.EXE.url.
            File.WriteAllText(Path.Combine(folder, "IEXPLORE.EXE"), "#!/bin/sh\necho \"$1\" > \"$0.url\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "IEXPLORE.EXE")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
            form.Show();
            form.ToolStripStatusLabel2.PerformClick();
            string url = Path.Combine(folder, "IEXPLORE.EXE.url");
            // The script runs as a separate process, so the file is polled up to 100 times at 100
            // ms each.
            for (int i = 0; i < 100 && !File.Exists(url); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Equal("http://www.garnovo.example", File.ReadAllText(url).Trim());

            Press("btnExit");
            Assert.False(form.Visible);
            // Application.Exit also posts a quit message; it is taken here so that it cannot end the next test's dialog.
            Application.DoEvents();
        }
    }
}
