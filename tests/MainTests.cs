/*
 * Tests of startup, the widget's menu and dragging, run against the real forms through NoteTest's
 * helpers: startup must show About, open only notes not done and list every note; About must be
 * modal; Exit must close every note and the program and leave notes.set holding the notes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Note.Tests {
    public class MainTests : NoteTest {

        [Fact]
        public void StartShowsAboutOpensNotesNotDoneAndListsAll() {
            Start("<notes>" + Note(Id, "Open note", false) + Note(Id2, "Done note", true) + "</notes>");

            Assert.Single(Open<About>());
            Assert.True(main.Visible);
            // An open note must carry its id in Tag.
            Assert.Equal(Id, Open<frmTasks>().Single().Tag);
            TaskList list = List();
            Assert.Equal(2, list.Controls.Count);
            Assert.Equal("Done note", list.Controls[Id2].Controls["lblHeader"].Text);
            Assert.True(((CheckBox)list.Controls[Id2].Controls["ckDone"]).Checked);
            Assert.False(((CheckBox)list.Controls[Id].Controls["ckDone"]).Checked);
        }

        [Fact]
        public void AboutFromMenuIsModal() {
            Start("<notes/>");
            bool modal = false;
            // The callback only runs while the dialog is modal and pumping, so reaching it shows
            // modality; pressing OK ends that loop so Menu returns.
            WhenShown(f => f is About, about => {
                modal = true;
                Find<Button>(about, "btnOk").PerformClick();
            });

            Menu("mnuAbout");

            Assert.True(modal);
            Assert.Single(Open<About>());
        }

        [Fact]
        public void ExitClosesEveryNoteThenTheProgram() {
            Start("<notes>" + Note(Id, "One", false) + Note(Id2, "Two", false) + "</notes>");
            Assert.Equal(2, Open<frmTasks>().Length);

            Menu("mnuExit");
            Pump(100);

            Assert.Empty(Open<frmTasks>());
            Assert.True(main.IsDisposed);
            Assert.NotNull(SavedNote(Id));
        }

        [Fact]
        public void WidgetFollowsTheMouseWhileTheLeftButtonIsDown() {
            Start("<notes/>");
            Control label = main.Controls["lblNote"];
            Point start = main.Location;

            Cursor.Position = new Point(400, 300);
            // A right-button press must not start a drag.
            Raise(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Raise(label, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Equal(start, main.Location);

            Raise(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Cursor.Position = new Point(500, 400);
            Raise(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 5, 0));
            // With a 4-pixel frame border the expected x is 500 - 5 - 4 = 491.
            Point moved = new Point(500 - 5 - SystemInformation.FrameBorderSize.Width,
                400 - 5 - SystemInformation.CaptionHeight - SystemInformation.FrameBorderSize.Height + 21);
            Assert.Equal(moved, main.Location);

            // After release, moving the mouse must leave the widget in place.
            Raise(label, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Cursor.Position = new Point(600, 500);
            Raise(label, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            Assert.Equal(moved, main.Location);
        }
    }
}
