/*
 * Dialog that shows the assembly's product name and version; its OK button, which Enter and Esc
 * also press, closes it.
 */
using System;
using System.Windows.Forms;

namespace Note {
    public partial class About : Form {
        public About() {
            InitializeComponent();
            lblName.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        /// <summary>
        /// Closing here also ends ShowDialog, whose result is OK from the button's DialogResult.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
