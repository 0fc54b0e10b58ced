using System;
using System.Windows.Forms;

namespace Hough
{
    /// <summary>
    /// Asks for the video configuration file, or for working without the camera. OK hands the path
    /// on in strVideoConfFilePath.
    /// </summary>
    public partial class frmSelectvideoConfFile : Form
    {
        public string strVideoConfFilePath = "";

        public frmSelectvideoConfFile()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = txtVideoConfFile.Text;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtVideoConfFile.Text = openFileDialog1.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strVideoConfFilePath = txtVideoConfFile.Text;
        }
    }
}
