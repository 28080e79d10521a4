using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Runtime.InteropServices;

namespace WindowsApplication1
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The same global catalog search as Form1.CheckGroupExistance lists every group. Each
            // row is laid out as name, address, type, DN, the layout Form1.cmdAdd_Click reads.
            // A directory that cannot be reached lists no groups.
            try
            {
                DirectoryEntry tryObjRoot = new DirectoryEntry("GC://rootdse");
                string dnsHostName = tryObjRoot.Invoke("Get", new object[] { "dnshostname" }).ToString();
                DirectorySearcher srch = new DirectorySearcher(new DirectoryEntry("GC://" + dnsHostName));
                srch.Filter = "(objectCategory=group)";
                foreach (SearchResult sr in srch.FindAll())
                {
                    ListViewItem lvItem = listView2.Items.Add(sr.Properties["name"][0].ToString());
                    lvItem.SubItems.Add(sr.Properties["mail"].Count > 0 ? sr.Properties["mail"][0].ToString() : "");
                    // Security groups have the 0x80000000 bit of groupType set.
                    lvItem.SubItems.Add((Convert.ToInt32(sr.Properties["groupType"][0]) & 0x80000000) != 0 ? "Security Group" : "Distribution Group");
                    lvItem.SubItems.Add(sr.Properties["distinguishedName"][0].ToString());
                }
            }
            catch (COMException)
            {
            }
        }
    }
}
