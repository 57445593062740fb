using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Note.Tests {
    public class TaskListTests : NoteTest {
        const string Open1 = "11111111-1111-1111-1111-111111111111";
        const string Done2 = "22222222-2222-2222-2222-222222222222";

        [Fact]
        public void ClickOnRowTextOpensTheNoteAlsoOneThatIsDone() {
            Start("<notes>" + Note(Done2, "Done note", true) + "</notes>");
            Assert.Empty(Open<frmTasks>());

            Raise(List().Controls[Done2].Controls["lblHeader"], "OnClick", EventArgs.Empty);

            frmTasks note = Open<frmTasks>().Single();
            Assert.Equal(Done2, note.Tag);
            Assert.True(note.TaskDone);
            Assert.Equal("Done note", Find<TextBox>(note, "txtContent").Text);
        }

        [Fact]
        public void TickOnRowBoxSavesDoneAndTheNoteShowsIt() {
            Start("<notes>" + Note(Open1, "Open note", false) + Note(Done2, "Done note", true) + "</notes>");
            TaskList list = List();

            Raise(list.Controls[Open1].Controls["ckDone"], "OnClick", EventArgs.Empty);
            Raise(list.Controls[Done2].Controls["ckDone"], "OnClick", EventArgs.Empty);

            Assert.Equal("True", SavedNote(Open1)["done"].InnerText);
            Assert.Equal("False", SavedNote(Done2)["done"].InnerText);
            frmTasks[] notes = Open<frmTasks>();
            Assert.True(notes.Single(n => (string)n.Tag == Open1).TaskDone);
            Assert.False(notes.Single(n => (string)n.Tag == Done2).TaskDone);
        }

        [Fact]
        public void DeleteRemovesTheNoteFromFileListAndScreen() {
            Start("<notes>" + Note(Open1, "Open note", false) + Note(Done2, "Done note", true) + "</notes>");
            TaskList list = List();

            Find<Button>(list.Controls[Open1], "btnDelete").PerformClick();

            Assert.Null(SavedNote(Open1));
            Assert.NotNull(SavedNote(Done2));
            Assert.Null(list.Controls[Open1]);
            Assert.Single(list.Controls);
            Assert.Empty(Open<frmTasks>());
        }
    }
}
