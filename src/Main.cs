using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace Note
{
    public partial class Main : Form
    {
        private Hashtable htNotes = new Hashtable();
        private XmlDocument xNotes = new XmlDocument();
        private Point mouseOffset;
        private bool isMouseDown = false;
        private TaskList taskslist = new TaskList();
        private XmlNode resetSettings = null;
        
        public Main()
        {
            InitializeComponent();
        }

        #region NoteClickCode
        private void FormMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int xOffset = -e.X - SystemInformation.FrameBorderSize.Width;
                int yOffset = -e.Y - SystemInformation.CaptionHeight -
                    SystemInformation.FrameBorderSize.Height;
                mouseOffset = new Point(xOffset, yOffset);
                isMouseDown = true;
            }
        }

        private void FormMouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseOffset.X, mouseOffset.Y + 21);
                Location = mousePos;
            }
        }

        private void FormMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        private void lblNote_DoubleClick(object sender, EventArgs e)
        {
            XmlNode notesNode = xNotes.SelectSingleNode("descendant::notes");
            if (notesNode != null)
            {
                XmlElement noteElem = xNotes.CreateElement("note");
                XmlElement contentElem = xNotes.CreateElement("content");
                contentElem.InnerText = DateTime.Now.ToString("MMM-dd HH:mm") + Environment.NewLine;
                noteElem.AppendChild(contentElem);
                XmlElement guidElem = xNotes.CreateElement("noteID");
                guidElem.InnerText = Guid.NewGuid().ToString();
                noteElem.AppendChild(guidElem);
                XmlElement doneElem = xNotes.CreateElement("done");
                doneElem.InnerText = "false";
                noteElem.AppendChild(doneElem);

                notesNode.AppendChild(noteElem);
                xNotes.Save(AppDomain.CurrentDomain.BaseDirectory + "notes.set");

                XmlNodeList nodelist = xNotes.SelectNodes("descendant::note");
                taskslist.AddTask(guidElem.InnerText, "", false);
                frmTasks newNote = new frmTasks(nodelist[nodelist.Count -1]);
                newNote.Show();
                newNote.Tag = guidElem.InnerText;
                newNote.ResetSettings(resetSettings);
                newNote.FormClosed += new FormClosedEventHandler(task_FormClosed);
                newNote.TaskContentChanged += new frmTasks.TaskContentChangedHandler(task_TaskContentChanged);
                newNote.TaskDoneChanged += new frmTasks.TaskDoneChangedHandler(task_TaskDoneChanged);
                htNotes.Add(guidElem.InnerText, newNote);
            }
        }

        void task_TaskDoneChanged(bool Done, string GUID)
        {
            taskslist.TaskDoneChanged(GUID, Done);
        }

        void task_TaskContentChanged(string NewContent, string GUID)
        {
            string newString = "";
            if (NewContent.Length > 35)
            {
                newString = NewContent.Substring(0, 35) + "...";
            }
            else
            {
                newString = NewContent;
            }
            taskslist.TaskContentChanged(newString, GUID);
        }
        #endregion

        #region MainOnLoadEvent
        private void Main_Load(object sender, EventArgs e)
        {
            About a = new About();
            a.Show();
            Point pPos = new Point(
                    SystemInformation.FrameBorderSize.Width + 1180,
                    SystemInformation.FrameBorderSize.Height + 850);
            this.Location = pPos;
            taskslist.TaskClicked += new TaskList.TaskClickedHandler(taskslist_TaskClicked);
            taskslist.TaskDone += new TaskList.TaskDoneHandler(taskslist_TaskDone);
            taskslist.DeleteTask += new TaskList.DeleteTaskHandler(taskslist_DeleteTask);

            if(File.Exists(AppDomain.CurrentDomain.BaseDirectory + "AllSettings.set"))
            {
                XmlDocument xSettings = new XmlDocument();
                xSettings.Load(AppDomain.CurrentDomain.BaseDirectory + "AllSettings.set");
                resetSettings = xSettings.SelectSingleNode("descendant::settings");
            }

            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "notes.set"))
            {
                xNotes.Load(AppDomain.CurrentDomain.BaseDirectory + "notes.set");
                XmlNodeList nodelist = xNotes.SelectNodes("descendant::note");
                if (nodelist != null)
                {
                    foreach (XmlNode item in nodelist)
                    {
                        string taskHeader = "";
                        XmlNode contentNode = item.SelectSingleNode("descendant::content");
                        if (contentNode != null)
                        {
                            if (contentNode.InnerText.Length > 35)
                            {
                                taskHeader = contentNode.InnerText.Substring(0, 35) + "...";
                            }
                            else
                            {
                                taskHeader = contentNode.InnerText;
                            }
                        }
                        string guid = "";
                        XmlNode noteId = item.SelectSingleNode("descendant::noteID");
                        if (noteId != null)
                        {
                            guid = noteId.InnerText;
                        }

                        bool doneState = false;
                        XmlNode doneNode = item.SelectSingleNode("descendant::done");
                        if (doneNode != null)
                        {
                            doneState = Boolean.Parse(doneNode.InnerText);
                        }

                        taskslist.AddTask(guid, taskHeader, doneState);
                        
                        if (doneState == false)
                        {
                            frmTasks newNote = new frmTasks(item);
                            newNote.Show();
                            newNote.Tag = noteId.InnerText;
                            newNote.FormClosed += new FormClosedEventHandler(task_FormClosed);
                            newNote.TaskDoneChanged += new frmTasks.TaskDoneChangedHandler(task_TaskDoneChanged);
                            newNote.TaskContentChanged += new frmTasks.TaskContentChangedHandler(task_TaskContentChanged);
                            htNotes.Add(noteId.InnerText, newNote);
                        }
                    }
                }
            }
            else
            {
                XmlElement notesElem = xNotes.CreateElement("notes");
                xNotes.AppendChild(notesElem);
            }
        }

        void taskslist_DeleteTask(string GUID)
        {
            XmlNodeList nodelist = xNotes.SelectNodes("descendant::note");
            if (nodelist != null)
            {
                foreach (XmlNode item in nodelist)
                {
                    XmlNode idNode = item.SelectSingleNode("descendant::noteID");
                    if (idNode.InnerText == GUID)
                    {
                        xNotes.ChildNodes[0].RemoveChild(item);
                        item.OwnerDocument.Save(AppDomain.CurrentDomain.BaseDirectory + "notes.set");
                        if (htNotes.Contains(idNode.InnerText))
                        {
                            frmTasks theTarget = htNotes[idNode.InnerText] as frmTasks;
                            theTarget.Close();
                        }
                    }
                }
            }
        }

        void taskslist_TaskDone(string GUID, bool Done)
        {
            XmlNodeList nodelist = xNotes.SelectNodes("descendant::note");
            if (nodelist != null)
            {
                foreach (XmlNode item in nodelist)
                {
                    XmlNode idNode = item.SelectSingleNode("descendant::noteID");
                    if (idNode.InnerText == GUID)
                    {
                        XmlNode doneNode = item.SelectSingleNode("descendant::done");
                        if (doneNode != null)
                        {
                            doneNode.InnerText = Done.ToString();
                        }
                        item.OwnerDocument.Save(AppDomain.CurrentDomain.BaseDirectory + "notes.set");
                        if (htNotes.Contains(idNode.InnerText))
                        {
                            frmTasks theTarget = htNotes[idNode.InnerText] as frmTasks;
                            theTarget.Activate();
                            theTarget.TaskDone = Done;
                            theTarget.Show();
                            break;
                        }
                        else
                        {
                            frmTasks newNote = new frmTasks(item);
                            newNote.FormClosed += new FormClosedEventHandler(task_FormClosed);
                            newNote.TaskDoneChanged += new frmTasks.TaskDoneChangedHandler(task_TaskDoneChanged);
                            newNote.TaskContentChanged += new frmTasks.TaskContentChangedHandler(task_TaskContentChanged);
                            newNote.Tag = idNode.InnerText;
                            newNote.Show();
                            htNotes.Add(idNode.InnerText, newNote);
                        }
                        break;
                    }
                }
            }
        }

        void taskslist_TaskClicked(string GUID)
        {
            XmlNodeList nodelist = xNotes.SelectNodes("descendant::note");
            if (nodelist != null)
            {
                foreach (XmlNode item in nodelist)
                {
                    XmlNode idNode = item.SelectSingleNode("descendant::noteID");
                    if (idNode.InnerText == GUID)
                    {
                        if (htNotes.Contains(idNode.InnerText))
                        {
                            frmTasks theTarget = htNotes[idNode.InnerText] as frmTasks;
                            theTarget.Activate();
                            theTarget.Show();
                            break;
                        }
                        else
                        {
                            frmTasks newNote = new frmTasks(item);
                            newNote.Show();
                            newNote.Tag = idNode.InnerText;
                            newNote.FormClosed += new FormClosedEventHandler(task_FormClosed);
                            newNote.TaskDoneChanged += new frmTasks.TaskDoneChangedHandler(task_TaskDoneChanged);
                            newNote.TaskContentChanged += new frmTasks.TaskContentChangedHandler(task_TaskContentChanged);
                            htNotes.Add(idNode.InnerText, newNote);
                        }
                        break;
                    }
                }
            }
        }

        void task_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (htNotes.Contains((sender as frmTasks).Tag as string))
            {
                htNotes.Remove((sender as frmTasks).Tag as string); 
            }
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            foreach (string item in htNotes.Keys)
            {
                frmTasks theForm = htNotes[item] as frmTasks;
                theForm.FormClosed -= new FormClosedEventHandler(task_FormClosed);
                theForm.Close();
            }
            this.Close();
        }

        private void mnuShowAll_Click(object sender, EventArgs e)
        {
            foreach (string item in htNotes.Keys)
            {
                frmTasks theForm = htNotes[item] as frmTasks;
                theForm.Activate();
            }
        }

        private void mnuMini_Click(object sender, EventArgs e)
        {
            foreach (string item in htNotes.Keys)
            {
                frmTasks theForm = htNotes[item] as frmTasks;
                theForm.MinimizeForm();
            }
        }

        private void Main_MouseHover(object sender, EventArgs e)
        {
            if (this.Top < taskslist.Height + 50)
            {
                taskslist.Top = this.Top + this.Height;
            }
            else
            {
                taskslist.Top = this.Top - taskslist.Height;
            }
            if (this.Left < taskslist.Width + 50)
            {
                taskslist.Left = this.Left + this.Width - 115;
            }
            else
            {
                taskslist.Left = this.Left - taskslist.Width + 115;
            }

            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            if (taskslist.Left + taskslist.Width > screenWidth)
            {
                taskslist.Left = screenWidth - taskslist.Width;
            }
            else if (taskslist.Left < 0)
            {
                taskslist.Left = 0;
            }

            lblNote_MouseHover(sender, e);
        }
        
        private void lblNote_MouseHover(object sender, EventArgs e)
        {
            taskslist.ShowTaskList();
            if (this.Top < taskslist.Height + 50)
            {
                taskslist.Top = this.Top + this.Height;
            }
            else
            {
                taskslist.Top = this.Top - taskslist.Height;
            }
            if (this.Left < taskslist.Width + 50)
            {
                taskslist.Left = this.Left + this.Width - 115;
            }
            else
            {
                taskslist.Left = this.Left - taskslist.Width + 115;
            }

            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            if (taskslist.Left + taskslist.Width > screenWidth)
            {
                taskslist.Left = screenWidth - taskslist.Width;
            }
            else if (taskslist.Left < 0 )
            {
                taskslist.Left = 0;
            }
        }
        #endregion

        #region Menu Click Events
        private void mnuAbout_Click(object sender, EventArgs e)
        {
            About a = new About();
            a.ShowDialog(this);
        }

        private void mnuNew_Click(object sender, EventArgs e)
        {
             lblNote_DoubleClick(sender, e);
        }

        private void mnuMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
            frmTime settingForm = new frmTime(true);
            Font f = null;
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "AllSettings.set"))
            {
                XmlDocument xSettings = new XmlDocument();
                xSettings.Load(AppDomain.CurrentDomain.BaseDirectory + "AllSettings.set");

                XmlNode backColorNode = xSettings.SelectSingleNode("descendant::backColor");
                if (backColorNode != null)
                {
                    settingForm.NoteBackColor = Color.FromArgb(Int32.Parse(backColorNode.InnerText));
                }

                XmlNode fontColorNode = xSettings.SelectSingleNode("descendant::fontColor");
                if (fontColorNode != null)
                {
                    settingForm.FontColor = Color.FromArgb(Int32.Parse(fontColorNode.InnerText));
                }

                string fontName = "";
                float fontSize = 8;
                FontStyle fontstyle = new FontStyle();
                XmlNode fontNameNode = xSettings.SelectSingleNode("descendant::fontName");
                if (fontNameNode != null)
                {
                    fontName = fontNameNode.InnerText;
                }
                XmlNode fontSizeNode = xSettings.SelectSingleNode("descendant::fontSize");
                if (fontSizeNode != null)
                {
                    fontSize = Single.Parse(fontSizeNode.InnerText);
                }
                XmlNode fontStyleNode = xSettings.SelectSingleNode("descendant::fontStyle");
                if (fontStyleNode != null)
                {
                    fontstyle = (FontStyle)FontStyle.Parse(typeof(FontStyle), fontStyleNode.InnerText, false);
                }
                f = new Font(fontName, fontSize, fontstyle);
                settingForm.NoteFont = f;

                XmlNode tranNode = xSettings.SelectSingleNode("descendant::trans");
                if (tranNode != null)
                {
                    settingForm.Transparecy = Double.Parse(tranNode.InnerText);
                }
            }
            settingForm.StartPosition = FormStartPosition.CenterScreen;
            if (settingForm.ShowDialog(this) == DialogResult.OK)
            {
                XmlDocument xSettings = new XmlDocument();
                XmlElement settingsElem = xSettings.CreateElement("settings");
                XmlElement backColorElem = xSettings.CreateElement("backColor");
                backColorElem.InnerText = settingForm.NoteBackColor.ToArgb().ToString();
                settingsElem.AppendChild(backColorElem);
                XmlElement fontColorElem = xSettings.CreateElement("fontColor");
                fontColorElem.InnerText = settingForm.FontColor.ToArgb().ToString();
                settingsElem.AppendChild(fontColorElem);
                XmlElement fontNameElem = xSettings.CreateElement("fontName");
                fontNameElem.InnerText = settingForm.NoteFont.Name;
                settingsElem.AppendChild(fontNameElem);
                XmlElement fontSizeElem = xSettings.CreateElement("fontSize");
                fontSizeElem.InnerText = settingForm.NoteFont.Size.ToString();
                settingsElem.AppendChild(fontSizeElem);
                XmlElement fontStyleElem = xSettings.CreateElement("fontStyle");
                fontStyleElem.InnerText = settingForm.NoteFont.Style.ToString();
                settingsElem.AppendChild(fontStyleElem);
                XmlElement transElem = xSettings.CreateElement("trans");
                transElem.InnerText = settingForm.Transparecy.ToString();
                settingsElem.AppendChild(transElem);
                xSettings.AppendChild(settingsElem);
                xSettings.Save(AppDomain.CurrentDomain.BaseDirectory + "AllSettings.set");

                resetSettings = xSettings.SelectSingleNode("descendant::settings");
                DialogResult applyAll = MessageBox.Show(this,"Apply to open notes also.","Settings",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
                if (applyAll == DialogResult.Yes)
                {
                    foreach (string item in htNotes.Keys)
                    {
                        frmTasks theForm = htNotes[item] as frmTasks;
                        theForm.ResetSettings(resetSettings);
                    }
                }
            }
            settingForm.Dispose();
            if (f != null)
                f.Dispose();
        }

        private void QCNoteSystemTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            lblNote_DoubleClick(sender, e);
        }

        private void QCNoteSystemTray_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

                taskslist.ShowTaskList();
                taskslist.Left = screenWidth - taskslist.Width - 100;
                taskslist.Top = screenHeight - taskslist.Height;
            }
        }
        #endregion
    }
}
