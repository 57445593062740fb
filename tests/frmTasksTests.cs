/*
 * Tests the note window and the main menu against the saved note and settings files. A new note
 * gets the stored style and is saved and listed, edits to its text or done box reach the file and
 * its list row, minimize-all and show-all round-trip the window state, and the settings dialog
 * either restyles open notes or only new ones, or leaves the file untouched when cancelled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Note.Tests {
    public class frmTasksTests : NoteTest {
        /// <summary>
        /// The back colour -256 is Color.Yellow's ARGB value, as the new-note test checks, and
        /// trans 0.7 becomes the window opacity.
        /// </summary>
        const string Yellow = "<settings><backColor>-256</backColor><fontColor>-16776961</fontColor><fontName>Tahoma</fontName>"
            + "<fontSize>12</fontSize><fontStyle>Bold</fontStyle><trans>0.7</trans></settings>";

        [Fact]
        public void NewNoteIsSavedOpenedAndListed() {
            Start(null, Yellow);

            Menu("mnuNew");

            XmlDocument doc = new XmlDocument();
            doc.Load(Dir + "notes.set");
            XmlNode saved = doc.SelectSingleNode("notes/note");
            // A new note's content starts as a three-letter word, a dash, two digits, a space, a
            // two-digit hour and minute, and a newline.
            Assert.Matches(new Regex(@"^\w{3}-\d\d \d\d:\d\d" + Environment.NewLine + "$"), saved["content"].InnerText);
            Assert.Equal("false", saved["done"].InnerText);
            string id = saved["noteID"].InnerText;
            frmTasks note = Open<frmTasks>().Single();
            Assert.Equal(id, note.Tag);
            Assert.Equal(Color.Yellow.ToArgb(), note.BackColor.ToArgb());
            Assert.Equal(0.7, note.Opacity, 2);
            // The row header stays empty even though the content holds the stamp.
            Assert.Equal("", List().Controls[id].Controls["lblHeader"].Text);
        }

        [Fact]
        public void TypingSavesContentAndTheRowShowsItCut() {
            Start("<notes>" + Note(Id, "x", false) + "</notes>");
            TextBox text = Find<TextBox>(Open<frmTasks>().Single(), "txtContent");

            text.Text = "Short";
            // Text this short appears in the row whole.
            Assert.Equal("Short", List().Controls[Id].Controls["lblHeader"].Text);
            // This is 37 characters; the header keeps the first 35 (30 a's plus "bcdef") and adds
            // "...".
            text.Text = new string('a', 30) + "bcdefgh";

            Assert.Equal(text.Text, SavedNote(Id)["content"].InnerText);
            Assert.Equal(new string('a', 30) + "bcdef...", List().Controls[Id].Controls["lblHeader"].Text);
        }

        [Fact]
        public void DoneOnTheNoteIsSavedAndTheRowFollows() {
            Start("<notes>" + Note(Id, "x", false) + "</notes>");

            Raise(Find<CheckBox>(Open<frmTasks>().Single(), "ckDone"), "OnClick", EventArgs.Empty);

            Assert.Equal("True", SavedNote(Id)["done"].InnerText);
            Assert.True(((CheckBox)List().Controls[Id].Controls["ckDone"]).Checked);
        }

        [Fact]
        public void MinimizeAllThenShowAllBringsTheNotesBack() {
            Start("<notes>" + Note(Id, "x", false) + Note(Guid.NewGuid().ToString(), "y", false) + "</notes>");
            frmTasks[] notes = Open<frmTasks>();

            Menu("mnuMini");
            // The state is checked through WaitFor rather than asserted at once, so the change
            // need not be immediate.
            Assert.True(WaitFor(() => notes.All(n => n.WindowState == FormWindowState.Minimized)));
            Menu("mnuShowAll");
            Assert.True(WaitFor(() => notes.All(n => n.WindowState == FormWindowState.Normal)));
        }

        /// <summary>Opens Setting, picks a yellow back colour and answers the question.</summary>
        void ChangeSetting(string answer) {
            // Both handlers are set up before the menu item is used, since the dialog and the
            // question appear during that call.
            WhenShown(f => f is frmTime, dialog => {
                Find<Button>(dialog, "btnBackColor").BackColor = Color.Yellow;
                // Track value 6 is expected to become opacity 0.6 on the notes and "0.6" in the
                // saved note.
                Find<TrackBar>(dialog, "trackTrans").Value = 6;
                Find<Button>(dialog, "btnOk").PerformClick();
            });
            // The question is found by its "Settings" title and answered by the button whose text
            // matches.
            WhenShown(f => f.Text == "Settings", question => question.Controls.OfType<Button>().Single(b => b.Text == answer).PerformClick());
            Menu("mnuSetting");
        }

        [Fact]
        public void SettingAppliedToOpenNotesIsSavedAndKept() {
            Start("<notes>" + Note(Id, "x", false) + "</notes>");
            frmTasks note = Open<frmTasks>().Single();

            ChangeSetting("Yes");

            XmlDocument settings = new XmlDocument();
            settings.Load(Dir + "AllSettings.set");
            Assert.Equal(Color.Yellow.ToArgb().ToString(), settings.SelectSingleNode("settings/backColor").InnerText);
            Assert.Equal(Color.Yellow.ToArgb(), note.BackColor.ToArgb());
            Assert.Equal(0.6, note.Opacity, 2);
            Assert.Equal("0.6", SavedNote(Id)["trans"].InnerText);

            // Closing and reopening builds a new window, which must read the style stored for the
            // note.
            note.Close();
            Raise(List().Controls[Id].Controls["lblHeader"], "OnClick", EventArgs.Empty);
            frmTasks again = Open<frmTasks>().Single();
            Assert.NotSame(note, again);
            Assert.Equal(Color.Yellow.ToArgb(), again.BackColor.ToArgb());
            Assert.Equal(0.6, again.Opacity, 2);
        }

        [Fact]
        public void SettingNotAppliedLeavesOpenNotesButStylesNewOnes() {
            Start("<notes>" + Note(Id, "x", false) + "</notes>");
            frmTasks note = Open<frmTasks>().Single();
            Color before = note.BackColor;

            ChangeSetting("No");
            Menu("mnuNew");

            // Answering "No" leaves the open note's colour as it was and writes no backColor into
            // its saved entry.
            Assert.Equal(before, note.BackColor);
            Assert.Null(SavedNote(Id)["backColor"]);
            frmTasks added = Open<frmTasks>().Single(n => n != note);
            // The note created afterwards still takes the new yellow setting.
            Assert.Equal(Color.Yellow.ToArgb(), added.BackColor.ToArgb());
        }

        [Fact]
        public void SettingCancelledChangesNothing() {
            Start("<notes>" + Note(Id, "x", false) + "</notes>", Yellow);
            WhenShown(f => f is frmTime, dialog => {
                // The dialog opens filled with the current settings.
                Assert.Equal(Color.Yellow.ToArgb(), Find<Button>(dialog, "btnBackColor").BackColor.ToArgb());
                Find<Button>(dialog, "btnBackColor").BackColor = Color.Red;
                Find<Button>(dialog, "btnCancel").PerformClick();
            });

            Menu("mnuSetting");

            // Cancelling keeps the file's text exactly as written, even though the colour button
            // was changed to red.
            Assert.Equal(Yellow, File.ReadAllText(Dir + "AllSettings.set"));
        }
    }
}
