/*
 * Tests of a note's settings dialog and reminder, each starting with one note: OK must apply and
 * save the look and Always On Top and keep them when the note is reopened from the list, Cancel
 * must change nothing, and a due reminder must restore a minimized note only once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Note.Tests {
    public class ReminderTests : NoteTest {

        frmTasks StartOneNote(string more = "") {
            Start("<notes>" + Note(Id, "x", false, more) + "</notes>");
            return Open<frmTasks>().Single();
        }

        void OpenSetting(frmTasks note, Action<Form> act) {
            // Registered before the click, since PerformClick blocks in ShowDialog until the
            // callback closes the dialog.
            WhenShown(f => f is frmTime, act);
            note.ContextMenuStrip.Items["mnuSetting"].PerformClick();
        }

        [Fact]
        public void OkKeepsLookAndAlwaysOnTopInTheNoteAndItsElement() {
            // The note starts with a saved font, so the checks after OK show it survives the Font
            // dialog.
            frmTasks note = StartOneNote("<fontName>DejaVu Serif</fontName><fontSize>14</fontSize><fontStyle>Bold</fontStyle><fontColor>-65536</fontColor>");
            OpenSetting(note, dialog => {
                Assert.EndsWith("Set Reminder", dialog.Text);
                WhenShown(f => f.Text == "Font", f => f.AcceptButton.PerformClick());
                Find<Button>(dialog, "btnFont").PerformClick();
                Find<Button>(dialog, "btnBackColor").BackColor = Color.LightBlue;
                // A track value of 8 must become Opacity 0.8.
                Find<TrackBar>(dialog, "trackTrans").Value = 8;
                Find<CheckBox>(dialog, "ckTop").Checked = true;
                Find<Button>(dialog, "btnOk").PerformClick();
            });

            Assert.True(note.TopMost);
            Assert.Equal(0.8, note.Opacity, 2);
            Assert.Equal(Color.LightBlue.ToArgb(), note.BackColor.ToArgb());
            Assert.Equal("True", SavedNote(Id)["top"].InnerText);
            Assert.Equal(Color.LightBlue.ToArgb().ToString(), SavedNote(Id)["backColor"].InnerText);
            // remindMe is saved as False although the reminder was not touched, because OK writes
            // every field.
            Assert.Equal("False", SavedNote(Id)["remindMe"].InnerText);
            Assert.Equal("14", SavedNote(Id)["fontSize"].InnerText);
            Assert.Equal("Bold", SavedNote(Id)["fontStyle"].InnerText);
            Assert.Equal("-65536", SavedNote(Id)["fontColor"].InnerText);

            note.Close();
            // Clicking the header in the list reopens the closed note from its saved element.
            Raise(List().Controls[Id].Controls["lblHeader"], "OnClick", EventArgs.Empty);
            frmTasks again = Open<frmTasks>().Single();
            Assert.True(again.TopMost);
            Assert.Equal(Color.LightBlue.ToArgb(), again.BackColor.ToArgb());
        }

        [Fact]
        public void CancelChangesNothing() {
            frmTasks note = StartOneNote();
            OpenSetting(note, dialog => {
                Find<CheckBox>(dialog, "ckTop").Checked = true;
                Find<Button>(dialog, "btnCancel").PerformClick();
            });

            Assert.False(note.TopMost);
            // Cancel must leave no top element at all.
            Assert.Null(SavedNote(Id)["top"]);
        }

        [Fact]
        public void ReminderBringsTheMinimizedNoteUpOnce() {
            DateTime at = DateTime.Now.AddSeconds(3);
            // The same instant serves as date and time; the tick takes the date of one and the
            // time of day of the other.
            frmTasks note = StartOneNote("<remindMe>True</remindMe><remindDate>" + at.ToString("s")
                + "</remindDate><remindTime>" + at.ToString("s") + "</remindTime>");
            note.MinimizeForm();
            Assert.True(WaitFor(() => note.WindowState == FormWindowState.Minimized));

            Assert.True(WaitFor(() => note.WindowState == FormWindowState.Normal));
            // The stored time drops milliseconds, so 12.345 seconds past a minute is due at 12
            // seconds.
            Assert.True(DateTime.Now >= at.AddMilliseconds(-at.Millisecond));
            Assert.Equal("False", SavedNote(Id)["remindMe"].InnerText);

            // Minimized again for more than one tick, the note must stay down because the reminder
            // was cleared.
            note.MinimizeForm();
            Pump(1500);
            Assert.Equal(FormWindowState.Minimized, note.WindowState);
        }
    }
}
