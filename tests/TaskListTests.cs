/*
 * Tests the task list rows, raising their events by name through the shared NoteTest helpers.
 * Clicking a row's header opens its note window, ticking a row's box flips the saved done state
 * and the open windows, and the delete button removes the note from the file, the list and the
 * screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Note.Tests {
    public class TaskListTests : NoteTest {

        [Fact]
        public void ClickOnRowTextOpensTheNoteAlsoOneThatIsDone() {
            Start("<notes>" + Note(Id2, "Done note", true) + "</notes>");
            Assert.Empty(Open<frmTasks>());

            // OnClick is protected on a WinForms control, so the click is raised by name rather
            // than called.
            Raise(List().Controls[Id2].Controls["lblHeader"], "OnClick", EventArgs.Empty);

            frmTasks note = Open<frmTasks>().Single();
            Assert.Equal(Id2, note.Tag);
            // A note marked done still opens, carrying its done state into the window.
            Assert.True(note.TaskDone);
            Assert.Equal("Done note", Find<TextBox>(note, "txtContent").Text);
        }

        [Fact]
        public void TickOnRowBoxSavesDoneAndTheNoteShowsIt() {
            Start("<notes>" + Note(Id, "Open note", false) + Note(Id2, "Done note", true) + "</notes>");
            TaskList list = List();

            Raise(list.Controls[Id].Controls["ckDone"], "OnClick", EventArgs.Empty);
            Raise(list.Controls[Id2].Controls["ckDone"], "OnClick", EventArgs.Empty);

            // Each tick flips the stored state: the open note becomes "True" and the done one
            // "False", both written capitalised.
            Assert.Equal("True", SavedNote(Id)["done"].InnerText);
            Assert.Equal("False", SavedNote(Id2)["done"].InnerText);
            // Both notes are expected among the open windows, each showing the state its row now
            // has.
            frmTasks[] notes = Open<frmTasks>();
            Assert.True(notes.Single(n => (string)n.Tag == Id).TaskDone);
            Assert.False(notes.Single(n => (string)n.Tag == Id2).TaskDone);
        }

        [Fact]
        public void DeleteRemovesTheNoteFromFileListAndScreen() {
            Start("<notes>" + Note(Id, "Open note", false) + Note(Id2, "Done note", true) + "</notes>");
            TaskList list = List();

            Find<Button>(list.Controls[Id], "btnDelete").PerformClick();

            Assert.Null(SavedNote(Id));
            Assert.NotNull(SavedNote(Id2));
            Assert.Null(list.Controls[Id]);
            // Only the other note's row is left in the list.
            Assert.Single(list.Controls);
            Assert.Empty(Open<frmTasks>());
        }
    }
}
