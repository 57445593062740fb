namespace Note {
    partial class frmTime {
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
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.gbxReminder = new System.Windows.Forms.GroupBox();
            this.ckRemindMe = new System.Windows.Forms.CheckBox();
            this.gbxAppereance = new System.Windows.Forms.GroupBox();
            this.trackTrans = new System.Windows.Forms.TrackBar();
            this.lblTransLevel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBackColor = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.gbxFont = new System.Windows.Forms.GroupBox();
            this.lblFontColor = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblFontName = new System.Windows.Forms.Label();
            this.ckTop = new System.Windows.Forms.CheckBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.gbxReminder.SuspendLayout();
            this.gbxAppereance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTrans)).BeginInit();
            this.gbxFont.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpDate
            // 
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(25, 19);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(93, 20);
            this.dtpDate.TabIndex = 1;
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "hh:mm:tt";
            this.dtpTime.Enabled = false;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(124, 19);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(90, 20);
            this.dtpTime.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(176, 304);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 304);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // fontDialog
            // 
            this.fontDialog.ShowColor = true;
            // 
            // gbxReminder
            // 
            this.gbxReminder.Controls.Add(this.ckRemindMe);
            this.gbxReminder.Controls.Add(this.dtpTime);
            this.gbxReminder.Controls.Add(this.dtpDate);
            this.gbxReminder.Location = new System.Drawing.Point(12, 6);
            this.gbxReminder.Name = "gbxReminder";
            this.gbxReminder.Size = new System.Drawing.Size(239, 54);
            this.gbxReminder.TabIndex = 5;
            this.gbxReminder.TabStop = false;
            this.gbxReminder.Text = "Remind me";
            // 
            // ckRemindMe
            // 
            this.ckRemindMe.AutoSize = true;
            this.ckRemindMe.Location = new System.Drawing.Point(6, 0);
            this.ckRemindMe.Name = "ckRemindMe";
            this.ckRemindMe.Size = new System.Drawing.Size(79, 17);
            this.ckRemindMe.TabIndex = 3;
            this.ckRemindMe.Text = "Remind me";
            this.ckRemindMe.UseVisualStyleBackColor = true;
            this.ckRemindMe.CheckedChanged += new System.EventHandler(this.ckRemindMe_CheckedChanged);
            // 
            // gbxAppereance
            // 
            this.gbxAppereance.Controls.Add(this.trackTrans);
            this.gbxAppereance.Controls.Add(this.lblTransLevel);
            this.gbxAppereance.Controls.Add(this.label1);
            this.gbxAppereance.Controls.Add(this.btnBackColor);
            this.gbxAppereance.Location = new System.Drawing.Point(12, 63);
            this.gbxAppereance.Name = "gbxAppereance";
            this.gbxAppereance.Size = new System.Drawing.Size(239, 114);
            this.gbxAppereance.TabIndex = 6;
            this.gbxAppereance.TabStop = false;
            this.gbxAppereance.Text = "Appereance";
            // 
            // trackTrans
            // 
            this.trackTrans.LargeChange = 1;
            this.trackTrans.Location = new System.Drawing.Point(17, 65);
            this.trackTrans.Minimum = 4;
            this.trackTrans.Name = "trackTrans";
            this.trackTrans.Size = new System.Drawing.Size(200, 42);
            this.trackTrans.TabIndex = 3;
            this.trackTrans.Value = 9;
            // 
            // lblTransLevel
            // 
            this.lblTransLevel.Location = new System.Drawing.Point(82, 49);
            this.lblTransLevel.Name = "lblTransLevel";
            this.lblTransLevel.Size = new System.Drawing.Size(151, 13);
            this.lblTransLevel.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Transparecy:";
            // 
            // btnBackColor
            // 
            this.btnBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBackColor.Location = new System.Drawing.Point(49, 19);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(140, 23);
            this.btnBackColor.TabIndex = 0;
            this.btnBackColor.Text = "Background Color";
            this.btnBackColor.UseVisualStyleBackColor = true;
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // btnFont
            // 
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFont.Location = new System.Drawing.Point(124, 56);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(109, 23);
            this.btnFont.TabIndex = 7;
            this.btnFont.Text = "Select Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // gbxFont
            // 
            this.gbxFont.Controls.Add(this.lblFontColor);
            this.gbxFont.Controls.Add(this.btnFont);
            this.gbxFont.Controls.Add(this.lblStyle);
            this.gbxFont.Controls.Add(this.lblSize);
            this.gbxFont.Controls.Add(this.lblFontName);
            this.gbxFont.Location = new System.Drawing.Point(12, 180);
            this.gbxFont.Name = "gbxFont";
            this.gbxFont.Size = new System.Drawing.Size(239, 85);
            this.gbxFont.TabIndex = 8;
            this.gbxFont.TabStop = false;
            this.gbxFont.Text = "Font";
            // 
            // lblFontColor
            // 
            this.lblFontColor.Location = new System.Drawing.Point(82, 56);
            this.lblFontColor.Name = "lblFontColor";
            this.lblFontColor.Size = new System.Drawing.Size(33, 19);
            this.lblFontColor.TabIndex = 3;
            this.lblFontColor.Text = "Color";
            // 
            // lblStyle
            // 
            this.lblStyle.Location = new System.Drawing.Point(10, 37);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(223, 19);
            this.lblStyle.TabIndex = 2;
            this.lblStyle.Text = "Style";
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(10, 56);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(66, 19);
            this.lblSize.TabIndex = 1;
            this.lblSize.Text = "Size";
            // 
            // lblFontName
            // 
            this.lblFontName.Location = new System.Drawing.Point(10, 18);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new System.Drawing.Size(223, 19);
            this.lblFontName.TabIndex = 0;
            this.lblFontName.Text = "Font Name";
            // 
            // ckTop
            // 
            this.ckTop.AutoSize = true;
            this.ckTop.Location = new System.Drawing.Point(25, 272);
            this.ckTop.Name = "ckTop";
            this.ckTop.Size = new System.Drawing.Size(98, 17);
            this.ckTop.TabIndex = 9;
            this.ckTop.Text = "Always On Top";
            this.ckTop.UseVisualStyleBackColor = true;
            // 
            // frmTime
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(266, 339);
            this.Controls.Add(this.ckTop);
            this.Controls.Add(this.gbxFont);
            this.Controls.Add(this.gbxAppereance);
            this.Controls.Add(this.gbxReminder);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VELBEVEL Note - Set Reminder";
            this.Load += new System.EventHandler(this.frmTime_Load);
            this.gbxReminder.ResumeLayout(false);
            this.gbxReminder.PerformLayout();
            this.gbxAppereance.ResumeLayout(false);
            this.gbxAppereance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTrans)).EndInit();
            this.gbxFont.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.GroupBox gbxReminder;
        private System.Windows.Forms.GroupBox gbxAppereance;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBackColor;
        private System.Windows.Forms.TrackBar trackTrans;
        private System.Windows.Forms.Label lblTransLevel;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.GroupBox gbxFont;
        private System.Windows.Forms.Label lblFontName;
        private System.Windows.Forms.Label lblFontColor;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.CheckBox ckTop;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.CheckBox ckRemindMe;
    }
}
