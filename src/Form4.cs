using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Runtime.InteropServices;

namespace WindowsApplication1
{
    public partial class Form4 : Form
    {
        // The DN of the group whose members are listed, handed on by Form1.cmdShowMembers_Click.
        internal string sGroupDN = "";

        public Form4()
        {
            InitializeComponent();
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            // The group is found through the same global catalog search as
            // Form1.CheckGroupExistance. A group no longer in the directory, or a directory that
            // cannot be reached, lists no members.
            try
            {
                DirectoryEntry tryObjRoot = new DirectoryEntry("GC://rootdse");
                string dnsHostName = tryObjRoot.Invoke("Get", new object[] { "dnshostname" }).ToString();
                DirectorySearcher srch = new DirectorySearcher(new DirectoryEntry("GC://" + dnsHostName));
                srch.Filter = "(&(objectCategory=group)(distinguishedName=" + Form1.EscapeLdapFilterValue(sGroupDN) + "))";
                SearchResult sr = srch.FindOne();
                if (sr != null)
                {
                    ResultPropertyValueCollection members = sr.Properties["member"];
                    for (int i = 0; i < members.Count; i++)
                    {
                        // Each member is looked up by its DN for its name, address and type, the
                        // last value of its objectClass (user, contact or group).
                        srch.Filter = "(distinguishedName=" + Form1.EscapeLdapFilterValue(members[i].ToString()) + ")";
                        SearchResult srMember = srch.FindOne();
                        if (srMember != null)
                        {
                            ListViewItem lvItem = listView1.Items.Add(srMember.Properties["name"][0].ToString());
                            lvItem.SubItems.Add(srMember.Properties["mail"].Count > 0 ? srMember.Properties["mail"][0].ToString() : "");
                            ResultPropertyValueCollection objectClass = srMember.Properties["objectClass"];
                            lvItem.SubItems.Add(objectClass[objectClass.Count - 1].ToString());
                        }
                    }
                }
            }
            catch (COMException)
            {
            }
        }
    }
}
