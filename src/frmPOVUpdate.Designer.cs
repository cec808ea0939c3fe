namespace ExcelAddIn1
{
    partial class frmPOVUpdate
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
            this.lblDimension = new System.Windows.Forms.Label();
            this.cboDimension = new System.Windows.Forms.ComboBox();
            this.lblMember = new System.Windows.Forms.Label();
            this.txtMember = new System.Windows.Forms.TextBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDimension
            // 
            this.lblDimension.Location = new System.Drawing.Point(12, 15);
            this.lblDimension.Name = "lblDimension";
            this.lblDimension.Size = new System.Drawing.Size(110, 13);
            this.lblDimension.TabIndex = 0;
            this.lblDimension.Text = "Dimension";
            // 
            // cboDimension
            // 
            this.cboDimension.Location = new System.Drawing.Point(130, 12);
            this.cboDimension.Name = "cboDimension";
            this.cboDimension.Size = new System.Drawing.Size(182, 21);
            this.cboDimension.TabIndex = 1;
            this.cboDimension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblMember
            // 
            this.lblMember.Location = new System.Drawing.Point(12, 44);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(110, 13);
            this.lblMember.TabIndex = 2;
            this.lblMember.Text = "Member";
            // 
            // txtMember
            // 
            this.txtMember.Location = new System.Drawing.Point(130, 41);
            this.txtMember.Name = "txtMember";
            this.txtMember.Size = new System.Drawing.Size(182, 20);
            this.txtMember.TabIndex = 3;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(212, 70);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 23);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // frmPOVUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 101);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtMember);
            this.Controls.Add(this.lblMember);
            this.Controls.Add(this.cboDimension);
            this.Controls.Add(this.lblDimension);
            this.Name = "frmPOVUpdate";
            this.Text = "Update POV";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblDimension;
        private System.Windows.Forms.ComboBox cboDimension;
        private System.Windows.Forms.Label lblMember;
        private System.Windows.Forms.TextBox txtMember;
        private System.Windows.Forms.Button btnUpdate;
    }
}
