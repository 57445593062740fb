/*
 * Window for one note element of an XML document: it loads text, done state, look and reminder
 * from the element's children, and each edit is written back into the element and the whole
 * document saved to notes.set. GetValue reads a child as null when missing, SetValue creates
 * missing children, and ApplySettings turns the stored strings into colors, font, opacity, Always
 * On Top and reminder fields. Edits by the user are raised as events carrying the note's noteID,
 * and a one-second timer watches the reminder.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Note {
    public partial class frmTasks : Form {
        public delegate void TaskContentChangedHandler(string NewContent, string GUID);
        public delegate void TaskDoneChangedHandler(bool Done, string GUID);
        public event TaskContentChangedHandler TaskContentChanged;
        public event TaskDoneChangedHandler TaskDoneChanged;
        XmlNode xNote;
        bool blnRemindMe;
        /// <summary>
        /// These start at now so the settings dialog has values to show when there is no reminder;
        /// ApplySettings replaces them only when remindMe is True.
        /// </summary>
        DateTime dtDate = DateTime.Now;
        DateTime dtTime = DateTime.Now;

        /// <summary>
        /// Shows a note element of notes.set with the look, Always On Top and reminder it keeps.
        /// </summary>
        public frmTasks(XmlNode note) {
            InitializeComponent();
            xNote = note;
            txtContent.Text = GetValue("content");
            // Convert.ToBoolean gives false for a null string, so a missing done element opens
            // unchecked; the same holds for top and remindMe.
            ckDone.Checked = Convert.ToBoolean(GetValue("done"));
            ApplySettings();
            // Hooked only after the text is loaded, so filling the box neither saves nor raises
            // TaskContentChanged.
            txtContent.TextChanged += new EventHandler(txtContent_TextChanged);
        }

        /// <summary>
        /// Setting the state raises no TaskDoneChanged, so the list and the note never set each
        /// other in a loop.
        /// </summary>
        public bool TaskDone {
            get { return ckDone.Checked; }
            set { ckDone.Checked = value; }
        }

        public void MinimizeForm() {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Copies the look of AllSettings.set into the note element and shows it; null, when there
        /// is no AllSettings.set, changes nothing.
        /// </summary>
        public void ResetSettings(XmlNode settings) {
            if (settings == null)
                return;
            foreach (XmlNode item in settings.ChildNodes) {
                // Each child's text replaces the note's element of the same name, which is added
                // when missing.
                SetValue(item.Name, item.InnerText);
            }
            Save();
            ApplySettings();
        }

        private void ApplySettings() {
            string value = GetValue("backColor");
            if (value != null) {
                // Colors are stored as the integer from Color.ToArgb.
                this.BackColor = Color.FromArgb(Int32.Parse(value));
                txtContent.BackColor = this.BackColor;
            }
            value = GetValue("fontColor");
            if (value != null)
                txtContent.ForeColor = Color.FromArgb(Int32.Parse(value));
            value = GetValue("fontName");
            if (value != null) {
                // fontStyle and fontSize are parsed without a null check, so a note with fontName
                // needs both; mnuSetting_Click writes the three together. Enum.Parse also reads
                // combined names such as "Bold, Italic".
                FontStyle fontstyle = (FontStyle)Enum.Parse(typeof(FontStyle), GetValue("fontStyle"), false);
                txtContent.Font = new Font(value, Single.Parse(GetValue("fontSize")), fontstyle);
            }
            value = GetValue("trans");
            // Numbers are parsed with the current culture, as ToString wrote them.
            if (value != null)
                this.Opacity = Double.Parse(value);
            this.TopMost = Convert.ToBoolean(GetValue("top"));
            blnRemindMe = Convert.ToBoolean(GetValue("remindMe"));
            if (blnRemindMe) {
                dtDate = DateTime.Parse(GetValue("remindDate"));
                dtTime = DateTime.Parse(GetValue("remindTime"));
            }
        }

        private string GetValue(string name) {
            // Matches the first element of that name at any depth under the note, not only a
            // direct child.
            XmlNode node = xNote.SelectSingleNode("descendant::" + name);
            return node == null ? null : node.InnerText;
        }

        private void SetValue(string name, string value) {
            XmlNode node = xNote.SelectSingleNode("descendant::" + name);
            if (node == null)
                node = xNote.AppendChild(xNote.OwnerDocument.CreateElement(name));
            node.InnerText = value;
        }

        private void Save() {
            // The whole document, with every note in it, is written beside the program.
            xNote.OwnerDocument.Save(AppDomain.CurrentDomain.BaseDirectory + "notes.set");
        }

        private void txtContent_TextChanged(object sender, EventArgs e) {
            // This runs on each change to the text, so the file is rewritten on every keystroke.
            SetValue("content", txtContent.Text);
            Save();
            if (TaskContentChanged != null)
                TaskContentChanged(txtContent.Text, GetValue("noteID"));
        }

        private void ckDone_Click(object sender, EventArgs e) {
            // At Click the box has already toggled, so Checked holds the new state.
            SetValue("done", ckDone.Checked.ToString());
            Save();
            if (TaskDoneChanged != null)
                TaskDoneChanged(ckDone.Checked, GetValue("noteID"));
        }

        /// <summary>
        /// The caret goes after the text, so typing adds to the note instead of replacing it.
        /// </summary>
        private void frmTasks_Shown(object sender, EventArgs e) {
            txtContent.Select(txtContent.TextLength, 0);
        }

        private void frmTasks_Activated(object sender, EventArgs e) {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Normal;
        }

        private void mnuSetting_Click(object sender, EventArgs e) {
            // The dialog starts from the note's current state, so OK writes back unchanged values
            // for fields the user left alone.
            frmTime settingForm = new frmTime(false);
            settingForm.NoteBackColor = txtContent.BackColor;
            settingForm.FontColor = txtContent.ForeColor;
            settingForm.NoteFont = txtContent.Font;
            settingForm.Transparecy = this.Opacity;
            settingForm.AlwaysOnTop = this.TopMost;
            settingForm.RemindMe = blnRemindMe;
            settingForm.RemindDate = dtDate;
            settingForm.RemindTime = dtTime;
            // Only OK writes: every field is saved and then re-applied, which always leaves
            // fontName, fontSize and fontStyle together.
            if (settingForm.ShowDialog(this) == DialogResult.OK) {
                SetValue("backColor", settingForm.NoteBackColor.ToArgb().ToString());
                SetValue("fontColor", settingForm.FontColor.ToArgb().ToString());
                SetValue("fontName", settingForm.NoteFont.Name);
                SetValue("fontSize", settingForm.NoteFont.Size.ToString());
                SetValue("fontStyle", settingForm.NoteFont.Style.ToString());
                SetValue("trans", settingForm.Transparecy.ToString());
                SetValue("top", settingForm.AlwaysOnTop.ToString());
                SetValue("remindMe", settingForm.RemindMe.ToString());
                // The "s" format keeps whole seconds and drops milliseconds.
                SetValue("remindDate", settingForm.RemindDate.ToString("s"));
                SetValue("remindTime", settingForm.RemindTime.ToString("s"));
                Save();
                ApplySettings();
            }
            // A form shown with ShowDialog is not disposed when it closes.
            settingForm.Dispose();
        }

        /// <summary>
        /// Once the reminder's date, at the time of day of RemindTime, is reached, the note comes
        /// up and the reminder is cleared, so it comes once.
        /// </summary>
        private void tmrRemind_Tick(object sender, EventArgs e) {
            // The timer ticks every 1000 ms, so the note comes up within about a second of the due
            // time.
            if (blnRemindMe && DateTime.Now >= dtDate.Date + dtTime.TimeOfDay) {
                // Cleared and saved first, so neither the next tick nor a later load of notes.set
                // fires it again.
                blnRemindMe = false;
                SetValue("remindMe", blnRemindMe.ToString());
                Save();
                // Show covers a hidden note, Normal a minimized one, and Activate brings it to the
                // front.
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
        }
    }
}
