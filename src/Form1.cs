/*
 * Keeps a list of directory groups, and the address each group's mail is BCCed to, in five
 * parallel registry values. Each value holds one "\n"-separated entry per group and is read and
 * written through Program.ReadReg and Program.WriteReg. The list view is only a working copy: each
 * change edits its rows, then SaveSettings writes all five values and RestoreSettings rebuilds
 * every row from the registry. The rebuild clears the selection, so handlers re-select the row by
 * index before calling btnEnable, which sets the buttons from the current selection. Form2 picks
 * groups to add, Form3 takes the BCC address for Add and Edit, and Form4 shows a group's members
 * from its distinguished name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WindowsApplication1
{
    public partial class Form1 : Form
    {
        #region Standard

        /// <summary>
        /// Sets the title from the shared application name with " setup" and " (DEMO)" appended,
        /// and shows the assembly's product version in the status bar.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            this.Text = Program.sAppName + " setup";
            this.Text += " (DEMO)";

            toolStripStatusLabel3.Text = "Version " + Application.ProductVersion;
        }

        /// <summary>
        /// Fills the list from the registry once the form loads, so the first view matches what was
        /// saved.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            RestoreSettings();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Ends the message loop for the whole application, not just this form.
            Application.Exit();
        }

        private void ToolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Opens the address held in the status label's Tag with the browser executable named
            // here; the Tag, not the visible Text, is what gets opened.
            System.Diagnostics.Process.Start("IEXPLORE.EXE", ToolStripStatusLabel2.Tag.ToString());
        }

        #endregion

        #region Event Handeling

        /// <summary>
        /// Each row selected in Form2 is checked against the list and, if not yet present, gets its
        /// own Form3 prompt for the BCC address, so several selections mean several prompts in
        /// turn.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            Form2 frmAD = new Form2();
            DialogResult dr = frmAD.ShowDialog();
            if (dr == DialogResult.OK)
            {
                ListViewItem lvSourceItem = null;
                ListViewItem lvItem = null;

                int iPos = 0;
                int k = 0;
                for (int i = 0; i < frmAD.listView2.SelectedItems.Count; i++)
                {
                    lvSourceItem = frmAD.listView2.SelectedItems[i];
                    // A row counts as a duplicate only when both the name and the second column
                    // match, ignoring case; rows with fewer than two columns never match.
                    for (iPos = 0; iPos < listView1.Items.Count; iPos++)
                    {
                        if (listView1.Items[iPos].Text.Equals(lvSourceItem.Text, StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (listView1.Items[iPos].SubItems.Count > 1 && lvSourceItem.SubItems.Count > 1)
                            {
                                if (listView1.Items[iPos].SubItems[1].Text.Equals(lvSourceItem.SubItems[1].Text, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    break;
                                }
                            }
                        }
                    }
                    // The search loop runs past the last row only when no break happened, so this
                    // branch means the group is new.
                    if (iPos > listView1.Items.Count - 1)
                    {
                        Form3 frmSA = new Form3();

                        // Form3 shows source columns 0 to 3 as read-only labels and starts with an
                        // empty BCC box.
                        frmSA.label5.Text = lvSourceItem.Text;
                        frmSA.label6.Text = lvSourceItem.SubItems[1].Text;
                        frmSA.label7.Text = lvSourceItem.SubItems[2].Text;
                        frmSA.label8.Text = lvSourceItem.SubItems[3].Text;
                        frmSA.textBoxSA.Text = "";
                        dr = frmSA.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            lvItem = listView1.Items.Add(lvSourceItem.Text);
                            // Copies source columns 1 up to the second-to-last; for a four-column
                            // source that is columns 1 and 2, leaving iPos at 3.
                            for (iPos = 1; iPos < lvSourceItem.SubItems.Count - 1; iPos++)
                            {
                                lvItem.SubItems.Add(lvSourceItem.SubItems[iPos].Text);
                            }
                            lvItem.SubItems.Add(frmSA.textBoxSA.Text);
                            // iPos now equals the source's last index, so its last column lands
                            // after the BCC address; this gives the list's order of name, address,
                            // type, BCC to and distinguished name.
                            lvItem.SubItems.Add(lvSourceItem.SubItems[iPos].Text);
                            SaveSettings();
                            RestoreSettings();

                            // SaveSettings keeps row order and the new row was appended, so after
                            // the reload it is the last row.
                            k = listView1.Items.Count - 1;
                            try
                            {
                                listView1.Items[k].Selected = true;
                                listView1.Items[k].EnsureVisible();
                            }
                            catch { }
                            // RestoreSettings called btnEnable before the row was re-selected.
                            btnEnable();

                        }
                        frmSA.Dispose();
                    }
                }
            }
            frmAD.Dispose();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem lvSourceItem = listView1.SelectedItems[0];
                // The index is kept because RestoreSettings replaces every ListViewItem, so
                // lvSourceItem no longer belongs to the list after the reload.
                int k = lvSourceItem.Index;

                Form3 frmSA = new Form3();

                frmSA.label5.Text = lvSourceItem.Text;
                frmSA.label6.Text = lvSourceItem.SubItems[1].Text;
                frmSA.label7.Text = lvSourceItem.SubItems[2].Text;
                frmSA.textBoxSA.Text = lvSourceItem.SubItems[3].Text;
                frmSA.label8.Text = lvSourceItem.SubItems[4].Text;
                DialogResult dr = frmSA.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Only the BCC column (3) can be changed here; the other columns stay as they
                    // were when the group was added.
                    lvSourceItem.SubItems[3].Text = frmSA.textBoxSA.Text;
                    SaveSettings();
                    RestoreSettings();

                    try
                    {
                        listView1.Items[k].Selected = true;
                        listView1.Items[k].EnsureVisible();
                    }
                    catch { }
                    btnEnable();

                }
                frmSA.Dispose();
            }
        }

        private void cmdRefreshRules_Click(object sender, EventArgs e)
        {
            RestoreSettings();
        }

        /// <summary>
        /// Reads all five registry values and rebuilds every row in order. If "Groups" is empty,
        /// the list stays empty and only the buttons are updated.
        /// </summary>
        private void RestoreSettings()
        {
            listView1.Items.Clear();

            string sArray = Program.ReadReg("Groups");
            if (sArray != "")
            {
                // The registry values hold one entry per group, separated by "\n". SaveSettings
                // writes the same separator. All five lists are indexed by the same i, so they must
                // keep the same length and order as "Groups".
                string[] sMyGroups = sArray.Split('\n');

                sArray = Program.ReadReg("GroupsAddr");
                string[] sMyGroupsAddr = sArray.Split('\n');

                sArray = Program.ReadReg("GroupsType");
                string[] sMyGroupsType = sArray.Split('\n');

                sArray = Program.ReadReg("BCCto");
                string[] sBCCTo = sArray.Split('\n');

                sArray = Program.ReadReg("GroupsDN");
                string[] sMyGroupsDN = sArray.Split('\n');

                // The notice is hidden first and shown again only if at least one row's group is
                // not found, so it never outlives a deleted row.
                label3.Visible = false;
                for (int i = 0; i <= sMyGroups.GetUpperBound(0); i++)
                {
                    ListViewItem lvItem = new ListViewItem(sMyGroups[i]);
                    //check if group DN is available, if not show accordingly
                    if (!CheckGroupExistance(sMyGroupsDN[i]))
                    {
                        // Rows whose group is missing keep UseItemStyleForSubItems at its default,
                        // so the struck-out item font covers every column and the bold blue BCC
                        // styling below is not applied to them.
                        lvItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Strikeout);
                        label3.Visible = true;
                    }
                    else
                    {
                        // Lets the BCC column's own font and back color show on rows whose group
                        // was found.
                        lvItem.UseItemStyleForSubItems = false;
                    }
                    lvItem.ImageKey = "group";
                    lvItem.SubItems.Add(sMyGroupsAddr[i]);
                    lvItem.SubItems.Add(sMyGroupsType[i]);
                    ListViewItem.ListViewSubItem lvsi = lvItem.SubItems.Add(sBCCTo[i]);
                    lvsi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
                    lvsi.BackColor = Color.LightBlue;
                    lvItem.SubItems.Add(sMyGroupsDN[i]);
                    listView1.Items.Add(lvItem);
                }
            }

            btnEnable();
        }

        private bool CheckGroupExistance(string sDGDN)
        {
            bool blnRes = false;
            // The global catalog root is bound to read the host name of a global catalog server.
            // The search below then covers groups from every domain it holds. This runs one
            // directory query per row on each reload. A directory that cannot be reached finds no
            // group, so the row is struck out instead of the error stopping the program.
            try
            {
                DirectoryEntry tryObjRoot = new DirectoryEntry("GC://rootdse");
                if (tryObjRoot != null)
                {
                    // Reads the dnshostname attribute through the ADSI Get method on the rootDSE
                    // object.
                    string dnsHostName = tryObjRoot.Invoke("Get", new object[] { "dnshostname" }).ToString();
                    string strADSUrl = "GC://" + dnsHostName;
                    DirectoryEntry domainObj = new DirectoryEntry(strADSUrl);
                    if (domainObj != null)
                    { 
                        DirectorySearcher srch = new DirectorySearcher(domainObj);
                        if (srch != null)
                        {
                            // The distinguished name is escaped before being put in the filter, so
                            // a name such as CN=A(1),DC=x becomes CN=A\281\29,DC=x and its
                            // parentheses cannot close the filter early.
                            srch.Filter = "(&(objectCategory=group)(distinguishedName=" + EscapeLdapFilterValue(sDGDN) + "))";
                            SearchResult sr = srch.FindOne();
                            if (sr != null)
                            {
                                blnRes = true;
                            }
                            srch.Dispose();
                        }               
                        domainObj.Dispose();
                    }
                    tryObjRoot.Dispose();
                }
            }
            catch (COMException)
            {
            }
            return blnRes;
        }

        /// <summary>
        /// Replaces the five characters that have meaning in an LDAP filter value with a backslash
        /// and their two hex digits, so "a*b" becomes "a\2ab". Null and empty input come back
        /// unchanged.
        /// </summary>
        internal static string EscapeLdapFilterValue(string sValue)
        {
            if (string.IsNullOrEmpty(sValue))
                return sValue;

            StringBuilder sb = new StringBuilder();
            foreach (char ch in sValue)
            {
                switch (ch)
                {
                    // The backslash itself is escaped, so escape sequences already inside a
                    // distinguished name, like "\,", reach the filter as "\5c,".
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(ch); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Joins each column across all rows with "\n" and puts no separator after the last row.
        /// Each string is then split back into an array for WriteReg, so the five arrays always
        /// have the same length and row order. With no rows, each array holds a single empty
        /// string.
        /// </summary>
        private void SaveSettings()
        {
            string sGroups = "";
            string sGroupsAddr = "";
            string sGroupsType = "";
            string sGroupsDN = "";
            string sBCCto = "";
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                sGroups += listView1.Items[i].Text;
                sGroupsAddr += listView1.Items[i].SubItems[1].Text;
                sGroupsType += listView1.Items[i].SubItems[2].Text;
                sBCCto += listView1.Items[i].SubItems[3].Text;
                sGroupsDN += listView1.Items[i].SubItems[4].Text;

                if (i < listView1.Items.Count - 1)
                {
                    sGroups += "\n";
                    sGroupsAddr += "\n";
                    sGroupsType += "\n";
                    sBCCto += "\n";
                    sGroupsDN += "\n";
                }
            }
            string[] sArray = sGroups.Split('\n');
            Program.WriteReg("Groups", sArray);

            sArray = sGroupsAddr.Split('\n');
            Program.WriteReg("GroupsAddr", sArray);

            sArray = sGroupsType.Split('\n');
            Program.WriteReg("GroupsType", sArray);

            sArray = sGroupsDN.Split('\n');
            Program.WriteReg("GroupsDN", sArray);

            sArray = sBCCto.Split('\n');
            Program.WriteReg("BCCto", sArray);
        }

        private void cmdMoveUp_Click(object sender, EventArgs e)
        {
            MoveListViewItem(true);
        }

        private void cmdMoveDown_Click(object sender, EventArgs e)
        {
            MoveListViewItem(false);
        }

        private void MoveListViewItem(bool moveUp)
        {
            // Relies on a selected row; btnEnable keeps both move buttons disabled when nothing is
            // selected.
            int nSourceIndex = listView1.SelectedItems[0].Index;
            int nDestIndex = -1;

            // nDestIndex stays at -1 when moving up from the first row or down from the last, so
            // nothing is swapped.
            if (moveUp)
            {
                if (nSourceIndex != 0)
                    nDestIndex = nSourceIndex - 1;
            }
            else
            {
                if (nSourceIndex != listView1.Items.Count - 1)
                    nDestIndex = nSourceIndex + 1;
            }

            if (nDestIndex > -1)
            {
                // Swaps the text of every column between the two rows instead of moving the items,
                // then saves and reloads so the registry order matches.
                for (int i = 0; i < listView1.Items[nSourceIndex].SubItems.Count; i++)
                {
                    string sTMP = listView1.Items[nDestIndex].SubItems[i].Text;
                    listView1.Items[nDestIndex].SubItems[i].Text = listView1.Items[nSourceIndex].SubItems[i].Text;
                    listView1.Items[nSourceIndex].SubItems[i].Text = sTMP;
                }
                SaveSettings();
                RestoreSettings();

                try
                {
                    listView1.Items[nDestIndex].Selected = true;
                    listView1.Items[nDestIndex].EnsureVisible();
                }
                catch { }

            }
            listView1.Refresh();
            listView1.Focus();

            btnEnable();
        }

        /// <summary>
        /// Derives the button states from the selection and row count. For example, with three rows
        /// and index 2 selected, Move Up is enabled (2 &gt; 0) and Move Down is disabled (2 &lt; 2
        /// is false). Exceptions are swallowed, which leaves the buttons as they were.
        /// </summary>
        private void btnEnable()
        {
            long lItemIndex = 0;
            long lSelectedItems = 0;
            try
            {
                lSelectedItems = listView1.SelectedItems.Count;
                cmdDeleteAll.Enabled = (listView1.Items.Count > 0);

                if (lSelectedItems > 0)
                {
                    lItemIndex = listView1.SelectedItems[0].Index;
                    cmdDelete.Enabled = true;
                    cmdEdit.Enabled = true;
                    cmdShowMembers.Enabled = true;
                    cmdMoveUp.Enabled = (lItemIndex > 0);
                    cmdMoveDown.Enabled = (lItemIndex < listView1.Items.Count - 1);
                }
                else
                {
                    lItemIndex = -1;
                    cmdDelete.Enabled = false;
                    cmdEdit.Enabled = false;
                    cmdShowMembers.Enabled = false;
                    cmdMoveUp.Enabled = false;
                    cmdMoveDown.Enabled = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The list is single-select with one-click activation, so each click refreshes the buttons
        /// for the new selection.
        /// </summary>
        private void listView1_Click(object sender, EventArgs e)
        {
            btnEnable();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                DialogResult dr = MessageBox.Show("Are you sure you want to delete selection?", Program.sAppName + " setup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // After the reload no row is selected, so btnEnable disables the buttons that
                    // need a selection.
                    listView1.SelectedItems[0].Remove();
                    SaveSettings();
                    RestoreSettings();
                }
            }
        }

        private void cmdDeleteAll_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to delete all items in the list?", Program.sAppName + " setup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // Saving an empty list writes each of the five values as a single empty entry.
                listView1.Items.Clear();
                SaveSettings();
                RestoreSettings();
            }
        }

        private void cmdShowMembers_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem lvSourceItem = listView1.SelectedItems[0];
                Form4 frm4 = new Form4();
                frm4.Text = Program.sAppName + " setup - Group: " + lvSourceItem.Text ;
                // Passes column 4, the distinguished name, so Form4 looks up members by DN rather
                // than by display name.
                frm4.sGroupDN = lvSourceItem.SubItems[4].Text;
                frm4.ShowDialog();
                frm4.Dispose();
            }
        }


        #endregion

    }
}
