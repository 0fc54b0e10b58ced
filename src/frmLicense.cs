using System;
using System.Windows.Forms;

namespace Hough
{
    /// <summary>
    /// Asks the user to accept the licence of the software. Accept returns OK; decline and closing
    /// the window return Cancel.
    /// </summary>
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
        }
    }
}
