/*
 * Dialog pairing a group's detail labels with a BCC To text box.
 */
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
