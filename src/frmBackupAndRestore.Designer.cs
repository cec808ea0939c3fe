namespace ExcelAddIn1
{
    partial class frmBackupAndRestore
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
            this.txtConnections = new System.Windows.Forms.TextBox();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // txtConnections
            // 
            this.txtConnections.Location = new System.Drawing.Point(24, 39);
            this.txtConnections.Multiline = true;
            this.txtConnections.Name = "txtConnections";
            this.txtConnections.Size = new System.Drawing.Size(536, 347);
            this.txtConnections.TabIndex = 0;
            this.txtConnections.Text = "export with  or without encrypted password\r\nimport with or without encrypted password\r\nOverwrite same connections\r\nReplace all connections";
            // 
            // btnLoadFile
            // 
            this.btnLoadFile.Location = new System.Drawing.Point(589, 39);
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.Size = new System.Drawing.Size(131, 23);
            this.btnLoadFile.TabIndex = 1;
            this.btnLoadFile.Text = "Load File";
            this.btnLoadFile.UseVisualStyleBackColor = true;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(589, 83);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(131, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "Export To File";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(24, 405);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(131, 23);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import Connections";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "csv";
            this.openFileDialog.Filter = "Comma Delimited|*.csv|Text Files|*.txt|All Files|*.*";
            this.openFileDialog.Title = "Select A File";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Comma Delimited|*.csv|Text Files|*.txt|All Files|*.*";
            this.saveFileDialog.Title = "Export Power Connections";
            // 
            // frmBackupAndRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnLoadFile);
            this.Controls.Add(this.txtConnections);
            this.Name = "frmBackupAndRestore";
            this.Text = "frmBackupAndRestore";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtConnections;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
