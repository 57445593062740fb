namespace Note {
    partial class frmTasks {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.mnuNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.ckDone = new System.Windows.Forms.CheckBox();
            this.tmrRemind = new System.Windows.Forms.Timer(this.components);
            this.mnuNote.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.ContextMenuStrip = this.mnuNote;
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(0, 0);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtContent.Size = new System.Drawing.Size(200, 163);
            this.txtContent.TabIndex = 0;
            // 
            // mnuNote
            // 
            this.mnuNote.BackColor = System.Drawing.Color.White;
            this.mnuNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetting});
            this.mnuNote.Name = "mnuNote";
            this.mnuNote.ShowImageMargin = false;
            this.mnuNote.Size = new System.Drawing.Size(145, 26);
            // 
            // mnuSetting
            // 
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Size = new System.Drawing.Size(144, 22);
            this.mnuSetting.Text = "Setting and Reminder";
            this.mnuSetting.Click += new System.EventHandler(this.mnuSetting_Click);
            // 
            // ckDone
            // 
            this.ckDone.ContextMenuStrip = this.mnuNote;
            this.ckDone.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ckDone.Location = new System.Drawing.Point(0, 163);
            this.ckDone.Name = "ckDone";
            this.ckDone.Size = new System.Drawing.Size(200, 20);
            this.ckDone.TabIndex = 1;
            this.ckDone.Text = "Done";
            this.ckDone.UseVisualStyleBackColor = true;
            this.ckDone.Click += new System.EventHandler(this.ckDone_Click);
            // 
            // tmrRemind
            // 
            this.tmrRemind.Enabled = true;
            this.tmrRemind.Interval = 1000;
            this.tmrRemind.Tick += new System.EventHandler(this.tmrRemind_Tick);
            // 
            // frmTasks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 183);
            this.ContextMenuStrip = this.mnuNote;
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.ckDone);
            this.Name = "frmTasks";
            this.ShowIcon = false;
            this.Text = "Note";
            this.Activated += new System.EventHandler(this.frmTasks_Activated);
            this.Shown += new System.EventHandler(this.frmTasks_Shown);
            this.mnuNote.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.ContextMenuStrip mnuNote;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.CheckBox ckDone;
        private System.Windows.Forms.Timer tmrRemind;
    }
}
