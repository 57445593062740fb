/*
 * Borderless, always-on-top popup that lists notes as rows, one per GUID, and reports clicks on
 * them through three events. AddTask names each row by its GUID, so the update methods find a row
 * by that key, and SizeToRows keeps the height matched to the row count. ShowTaskList shows and
 * focuses the popup; losing focus hides it but keeps its rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Note {
    public partial class TaskList : Form {
        public delegate void TaskClickedHandler(string GUID);
        public delegate void TaskDoneHandler(string GUID, bool Done);
        public delegate void DeleteTaskHandler(string GUID);
        public event TaskClickedHandler TaskClicked;
        public event TaskDoneHandler TaskDone;
        public event DeleteTaskHandler DeleteTask;
        /// <summary>
        /// Height of each row and the width of its box and delete button.
        /// </summary>
        const int RowHeight = 22;

        public TaskList() {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a row under the others: the done box, the header text and a delete button. Each
        /// raises its event on the user's click only, so setting a row from a note raises none.
        /// </summary>
        public void AddTask(string GUID, string header, bool done) {
            Panel row = new Panel();
            row.Name = GUID;
            row.Dock = DockStyle.Top;
            row.Height = RowHeight;

            Label lblHeader = new Label();
            lblHeader.Name = "lblHeader";
            lblHeader.Text = header;
            lblHeader.Dock = DockStyle.Fill;
            lblHeader.AutoEllipsis = true;
            lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            lblHeader.Cursor = Cursors.Hand;
            lblHeader.Click += delegate {
                if (TaskClicked != null)
                    TaskClicked(GUID);
            };

            Button btnDelete = new Button();
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "x";
            btnDelete.Dock = DockStyle.Right;
            btnDelete.Width = RowHeight;
            btnDelete.FlatStyle = FlatStyle.Flat;
            btnDelete.FlatAppearance.BorderSize = 0;
            btnDelete.ForeColor = Color.DarkRed;
            btnDelete.Click += delegate {
                // The row is gone and the height shrunk before DeleteTask runs, so handlers see
                // the list without it.
                Controls.Remove(row);
                SizeToRows();
                if (DeleteTask != null)
                    DeleteTask(GUID);
            };

            CheckBox ckDone = new CheckBox();
            ckDone.Name = "ckDone";
            ckDone.Checked = done;
            ckDone.Dock = DockStyle.Left;
            ckDone.Width = RowHeight;
            ckDone.Click += delegate {
                if (TaskDone != null)
                    TaskDone(GUID, ckDone.Checked);
            };

            // The Fill label is added first, so it sits at the front of the z-order, is docked
            // last and takes the width left between the box and the button.
            row.Controls.Add(lblHeader);
            row.Controls.Add(btnDelete);
            row.Controls.Add(ckDone);
            Controls.Add(row);
            // Docking runs from the back of the z-order, so bringing the new row to the front
            // docks it last, below the others; without this it would appear at the top.
            row.BringToFront();
            SizeToRows();
        }

        public void TaskContentChanged(string header, string GUID) {
            // The GUID must name a row made by AddTask; here the header comes before the GUID,
            // unlike the other methods.
            Controls[GUID].Controls["lblHeader"].Text = header;
        }

        public void TaskDoneChanged(string GUID, bool Done) {
            ((CheckBox)Controls[GUID].Controls["ckDone"]).Checked = Done;
        }

        public void ShowTaskList() {
            Show();
            // Activating makes the popup the active window, so a click elsewhere raises Deactivate
            // and hides it.
            Activate();
        }

        private void SizeToRows() {
            // Every child of the form is a row, so three rows give 66 pixels; with none the height
            // stays at one row.
            ClientSize = new Size(ClientSize.Width, Math.Max(Controls.Count, 1) * RowHeight);
        }

        private void TaskList_Deactivate(object sender, EventArgs e) {
            Hide();
        }
    }
}
