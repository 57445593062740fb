namespace Note
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.lblNote = new System.Windows.Forms.Label();
            this.mnuMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMini = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCaption = new System.Windows.Forms.Label();
            this.QCNoteSystemTray = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            this.lblNote.BackColor = System.Drawing.Color.White;
            this.lblNote.ContextMenuStrip = this.mnuMenu;
            this.lblNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNote.Font = new System.Drawing.Font("Tahoma", 30F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
                | System.Drawing.FontStyle.Strikeout))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNote.Location = new System.Drawing.Point(0, 0);
            this.lblNote.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(56, 43);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "N";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNote.DoubleClick += new System.EventHandler(this.lblNote_DoubleClick);
            this.lblNote.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMouseMove);
            this.lblNote.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMouseDown);
            this.lblNote.MouseHover += new System.EventHandler(this.lblNote_MouseHover);
            this.lblNote.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMouseUp);
            // 
            // mnuMenu
            // 
            this.mnuMenu.BackColor = System.Drawing.Color.White;
            this.mnuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.toolStripSeparator1,
            this.mnuMini,
            this.mnuShowAll,
            this.toolStripSeparator3,
            this.mnuSetting,
            this.toolStripSeparator2,
            this.mnuAbout,
            this.toolStripSeparator4,
            this.mnuExit});
            this.mnuMenu.Name = "mnuMenu";
            this.mnuMenu.ShowImageMargin = false;
            this.mnuMenu.Size = new System.Drawing.Size(145, 160);
            this.mnuMenu.Opening += new System.ComponentModel.CancelEventHandler(this.mnuMenu_Opening);
            // 
            // mnuNew
            // 
            this.mnuNew.AutoToolTip = true;
            this.mnuNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuNew.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Size = new System.Drawing.Size(144, 22);
            this.mnuNew.Text = "New Note";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuMini
            // 
            this.mnuMini.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuMini.Name = "mnuMini";
            this.mnuMini.Size = new System.Drawing.Size(144, 22);
            this.mnuMini.Text = "Minimize All Notes";
            this.mnuMini.Click += new System.EventHandler(this.mnuMini_Click);
            // 
            // mnuShowAll
            // 
            this.mnuShowAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuShowAll.Name = "mnuShowAll";
            this.mnuShowAll.Size = new System.Drawing.Size(144, 22);
            this.mnuShowAll.Text = "Show All Notes";
            this.mnuShowAll.Click += new System.EventHandler(this.mnuShowAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Size = new System.Drawing.Size(144, 22);
            this.mnuSetting.Text = "Setting";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuAbout
            // 
            this.mnuAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(144, 22);
            this.mnuAbout.Text = "About";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(141, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(144, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = System.Drawing.Color.White;
            this.lblCaption.ContextMenuStrip = this.mnuMenu;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCaption.Location = new System.Drawing.Point(0, 43);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(56, 16);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Note";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCaption.DoubleClick += new System.EventHandler(this.lblNote_DoubleClick);
            this.lblCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMouseMove);
            this.lblCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMouseDown);
            this.lblCaption.MouseHover += new System.EventHandler(this.lblNote_MouseHover);
            this.lblCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMouseUp);
            // 
            // QCNoteSystemTray
            // 
            this.QCNoteSystemTray.ContextMenuStrip = this.mnuMenu;
            this.QCNoteSystemTray.Icon = ((System.Drawing.Icon)(resources.GetObject("QCNoteSystemTray.Icon")));
            this.QCNoteSystemTray.Text = "VELBEVEL Note";
            this.QCNoteSystemTray.Visible = true;
            this.QCNoteSystemTray.MouseClick += new System.Windows.Forms.MouseEventHandler(this.QCNoteSystemTray_MouseClick);
            this.QCNoteSystemTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.QCNoteSystemTray_MouseDoubleClick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(22F, 48F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(56, 59);
            this.ControlBox = false;
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblNote);
            this.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(12);
            this.Name = "Main";
            this.Opacity = 0.9D;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Main_Load);
            this.MouseHover += new System.EventHandler(this.Main_MouseHover);
            this.mnuMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.ContextMenuStrip mnuMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuMini;
        private System.Windows.Forms.ToolStripMenuItem mnuShowAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.NotifyIcon QCNoteSystemTray;
    }
}
