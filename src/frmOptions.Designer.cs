namespace ExcelAddIn1
{
    partial class frmOptions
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

        private void InitializeComponent()
        {
            this.chkContextChanging = new System.Windows.Forms.CheckBox();
            this.chkHideHelp = new System.Windows.Forms.CheckBox();
            this.chkHideRetention = new System.Windows.Forms.CheckBox();
            this.chkHideZoom = new System.Windows.Forms.CheckBox();
            this.chkHideActions = new System.Windows.Forms.CheckBox();
            this.lblShowConnection = new System.Windows.Forms.Label();
            this.cboShowConnection = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkContextChanging
            // 
            this.chkContextChanging.Location = new System.Drawing.Point(12, 12);
            this.chkContextChanging.Name = "chkContextChanging";
            this.chkContextChanging.Size = new System.Drawing.Size(300, 17);
            this.chkContextChanging.TabIndex = 0;
            this.chkContextChanging.Text = "Refresh the suppression options on changing sheets";
            // 
            // chkHideHelp
            // 
            this.chkHideHelp.Location = new System.Drawing.Point(12, 35);
            this.chkHideHelp.Name = "chkHideHelp";
            this.chkHideHelp.Size = new System.Drawing.Size(300, 17);
            this.chkHideHelp.TabIndex = 1;
            this.chkHideHelp.Text = "Hide the Help group";
            // 
            // chkHideRetention
            // 
            this.chkHideRetention.Location = new System.Drawing.Point(12, 58);
            this.chkHideRetention.Name = "chkHideRetention";
            this.chkHideRetention.Size = new System.Drawing.Size(300, 17);
            this.chkHideRetention.TabIndex = 2;
            this.chkHideRetention.Text = "Hide the Retention Options group";
            // 
            // chkHideZoom
            // 
            this.chkHideZoom.Location = new System.Drawing.Point(12, 81);
            this.chkHideZoom.Name = "chkHideZoom";
            this.chkHideZoom.Size = new System.Drawing.Size(300, 17);
            this.chkHideZoom.TabIndex = 3;
            this.chkHideZoom.Text = "Hide the Zoom Options group";
            // 
            // chkHideActions
            // 
            this.chkHideActions.Location = new System.Drawing.Point(12, 104);
            this.chkHideActions.Name = "chkHideActions";
            this.chkHideActions.Size = new System.Drawing.Size(300, 17);
            this.chkHideActions.TabIndex = 4;
            this.chkHideActions.Text = "Hide the Actions group";
            // 
            // lblShowConnection
            // 
            this.lblShowConnection.Location = new System.Drawing.Point(12, 133);
            this.lblShowConnection.Name = "lblShowConnection";
            this.lblShowConnection.Size = new System.Drawing.Size(110, 13);
            this.lblShowConnection.TabIndex = 5;
            this.lblShowConnection.Text = "Show Connection";
            // 
            // cboShowConnection
            // 
            this.cboShowConnection.Location = new System.Drawing.Point(130, 130);
            this.cboShowConnection.Name = "cboShowConnection";
            this.cboShowConnection.Size = new System.Drawing.Size(182, 21);
            this.cboShowConnection.TabIndex = 6;
            this.cboShowConnection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShowConnection.Items.AddRange(new object[] { "Connection Name Only", "Connection Name And Details" });
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(106, 166);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(212, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 201);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cboShowConnection);
            this.Controls.Add(this.lblShowConnection);
            this.Controls.Add(this.chkHideActions);
            this.Controls.Add(this.chkHideZoom);
            this.Controls.Add(this.chkHideRetention);
            this.Controls.Add(this.chkHideHelp);
            this.Controls.Add(this.chkContextChanging);
            this.Name = "frmOptions";
            this.Text = "Power Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox chkContextChanging;
        private System.Windows.Forms.CheckBox chkHideHelp;
        private System.Windows.Forms.CheckBox chkHideRetention;
        private System.Windows.Forms.CheckBox chkHideZoom;
        private System.Windows.Forms.CheckBox chkHideActions;
        private System.Windows.Forms.Label lblShowConnection;
        private System.Windows.Forms.ComboBox cboShowConnection;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
