/*
 * A settings dialog for a note: the caller sets its properties, Load copies them into the
 * controls, and the Ok click copies the controls back into the fields that the same properties
 * then return. Between those two points, chosen colours live in lblFontColor.ForeColor and
 * btnBackColor.BackColor, and the font lives in fontDialog. When built with SetToAll true, the
 * reminder group and the on-top box are hidden and the remaining groups and buttons move up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Note {
    public partial class frmTime : Form {
        bool blnSetToAll;
        Color cFontColor;
        Color cBackColor;
        bool blnRemindMe;
        Font selectedfont;
        bool blnTop;
        DateTime dtDate = DateTime.Now;
        DateTime dtTime = DateTime.Now;
        /// <summary>
        /// Kept on the trackbar's scale, so 10 here reads back as 1.0 through Transparecy.
        /// </summary>
        double dblTransparecy = 10;
        public frmTime(bool SetToAll) {
            InitializeComponent();
            blnSetToAll = SetToAll;
        }

        /// <summary>
        /// The designer gives btnOk DialogResult.OK, so the form closes after this handler. Cancel
        /// skips it, so the properties keep the values the caller set.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            cFontColor = lblFontColor.ForeColor;
            selectedfont = fontDialog.Font;
            dblTransparecy = trackTrans.Value;
            dtDate = dtpDate.Value;
            dtTime = dtpTime.Value;
            cBackColor = btnBackColor.BackColor;
            blnTop = ckTop.Checked;
            blnRemindMe = ckRemindMe.Checked;

            // With no reminder, both values become DateTime.MinValue, which callers can test for.
            if (!blnRemindMe) {
                dtDate = DateTime.MinValue;
                dtTime = DateTime.MinValue;
            }
        }

        private void btnBackColor_Click(object sender, EventArgs e) {
            if (colorDialog.ShowDialog() == DialogResult.OK) {
                // The button's own colour holds the choice until Ok reads it.
                btnBackColor.BackColor = colorDialog.Color;
            }
        }
        private void btnFont_Click(object sender, EventArgs e) {

            if (fontDialog.ShowDialog() == DialogResult.OK) {
                lblFontColor.ForeColor = fontDialog.Color;
                lblFontName.Text = fontDialog.Font.Name;
                lblSize.Text = fontDialog.Font.Size.ToString();
                lblStyle.Text = fontDialog.Font.Style.ToString();
            }
        }

        public Color FontColor {
            get { return cFontColor; }
            set { cFontColor = value; }
        }

        public Color NoteBackColor {
            get { return cBackColor; }
            set { cBackColor = value; }
        }

        public DateTime RemindDate {
            get { return dtDate; }
            set { dtDate = value; }
        }

        public bool RemindMe {
            get { return blnRemindMe; }
            set { blnRemindMe = value; }
        }

        public DateTime RemindTime {
            get { return dtTime; }
            set { dtTime = value; }
        }
        public Font NoteFont {
            get { return selectedfont; }
            set { selectedfont = value; }
        }

        /// <summary>
        /// Converts between the 0–1 scale and trackbar steps: setting 0.5 stores 5, the trackbar
        /// shows 5, and the getter returns 0.5.
        /// </summary>
        public double Transparecy {
            get { return dblTransparecy / 10; }
            set { dblTransparecy = value * 10; }
        }

        public bool AlwaysOnTop {
            get { return blnTop; }
            set { blnTop = value; }
        }

        private void frmTime_Load(object sender, EventArgs e) {
            // The stored value must be a whole number within the trackbar's range (minimum 4), or
            // the parse or the assignment fails.
            trackTrans.Value = int.Parse(dblTransparecy.ToString());
            ckTop.Checked = blnTop;
            // The pickers are only filled when a reminder exists; setting Checked here also
            // enables them through ckRemindMe_CheckedChanged.
            if (blnRemindMe) {
                ckRemindMe.Checked = blnRemindMe;
                dtpDate.Value = dtDate;
                dtpTime.Value = dtTime;
            }
            btnBackColor.BackColor = cBackColor;
            lblFontColor.ForeColor = cFontColor;
            // Falls back to the dialog's own font when the caller gave none.
            if (selectedfont == null)
                selectedfont = this.Font;
            // Ok takes the font dialog's font, and Select Font its colour, so it starts from the caller's.
            fontDialog.Font = selectedfont;
            fontDialog.Color = cFontColor;
            lblFontName.Text = selectedfont.Name;
            lblSize.Text = selectedfont.Size.ToString();
            lblStyle.Text = selectedfont.Style.ToString();
            // Each moved control is placed relative to the one above it.
            if (blnSetToAll) {
                gbxReminder.Visible = false;
                gbxAppereance.Top = gbxReminder.Location.Y;
                gbxFont.Top = gbxAppereance.Top + 171;
                ckTop.Visible = false;
                btnOk.Top = gbxFont.Location.Y + 92;
                btnCancel.Top = btnOk.Location.Y;
                this.Text = "Setting";
            }
        }

        /// <summary>
        /// The date and time pickers can only be edited while the box is checked.
        /// </summary>
        private void ckRemindMe_CheckedChanged(object sender, EventArgs e) {
            if (ckRemindMe.Checked) {
                dtpDate.Enabled = true;
                dtpTime.Enabled = true;
            }
            else {
                dtpDate.Enabled = false;
                dtpTime.Enabled = false;
            }
        }
    }
}
