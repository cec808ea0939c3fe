namespace ExcelAddIn1
{
    partial class frmAccountInformation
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
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblStatusCaption = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblLastValidatedCaption = new System.Windows.Forms.Label();
            this.lblLastValidated = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 15);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(110, 13);
            this.lblEmail.TabIndex = 0;
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(130, 12);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(182, 20);
            this.txtEmail.TabIndex = 1;
            // 
            // lblStatusCaption
            // 
            this.lblStatusCaption.Location = new System.Drawing.Point(12, 41);
            this.lblStatusCaption.Name = "lblStatusCaption";
            this.lblStatusCaption.Size = new System.Drawing.Size(110, 13);
            this.lblStatusCaption.TabIndex = 2;
            this.lblStatusCaption.Text = "Subscription";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(130, 41);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(182, 13);
            this.lblStatus.TabIndex = 3;
            // 
            // lblLastValidatedCaption
            // 
            this.lblLastValidatedCaption.Location = new System.Drawing.Point(12, 64);
            this.lblLastValidatedCaption.Name = "lblLastValidatedCaption";
            this.lblLastValidatedCaption.Size = new System.Drawing.Size(110, 13);
            this.lblLastValidatedCaption.TabIndex = 4;
            this.lblLastValidatedCaption.Text = "Last Validated";
            // 
            // lblLastValidated
            // 
            this.lblLastValidated.Location = new System.Drawing.Point(130, 64);
            this.lblLastValidated.Name = "lblLastValidated";
            this.lblLastValidated.Size = new System.Drawing.Size(182, 13);
            this.lblLastValidated.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(212, 96);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmAccountInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 131);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblLastValidated);
            this.Controls.Add(this.lblLastValidatedCaption);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblStatusCaption);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Name = "frmAccountInformation";
            this.Text = "Account Information";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblStatusCaption;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblLastValidatedCaption;
        private System.Windows.Forms.Label lblLastValidated;
        private System.Windows.Forms.Button btnSave;
    }
}
