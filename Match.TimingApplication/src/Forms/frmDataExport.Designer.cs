namespace Match.TimingApplication.Forms {
    partial class frmDataExport {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.labelArchivePath = new System.Windows.Forms.Label();
            this.labelArchivePathValue = new System.Windows.Forms.Label();
            this.labelTargetFile = new System.Windows.Forms.Label();
            this.textBoxTargetFile = new System.Windows.Forms.TextBox();
            this.buttonBrowseTarget = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // labelArchivePath
            // 
            this.labelArchivePath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArchivePath.Location = new System.Drawing.Point(12, 15);
            this.labelArchivePath.Name = "labelArchivePath";
            this.labelArchivePath.Size = new System.Drawing.Size(110, 15);
            this.labelArchivePath.TabIndex = 0;
            this.labelArchivePath.Text = "Zeitenarchiv:";
            // 
            // labelArchivePathValue
            // 
            this.labelArchivePathValue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelArchivePathValue.Location = new System.Drawing.Point(128, 15);
            this.labelArchivePathValue.Name = "labelArchivePathValue";
            this.labelArchivePathValue.Size = new System.Drawing.Size(326, 30);
            this.labelArchivePathValue.TabIndex = 1;
            // 
            // labelTargetFile
            // 
            this.labelTargetFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTargetFile.Location = new System.Drawing.Point(12, 54);
            this.labelTargetFile.Name = "labelTargetFile";
            this.labelTargetFile.Size = new System.Drawing.Size(110, 15);
            this.labelTargetFile.TabIndex = 2;
            this.labelTargetFile.Text = "Zieldatei:";
            // 
            // textBoxTargetFile
            // 
            this.textBoxTargetFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTargetFile.Location = new System.Drawing.Point(128, 51);
            this.textBoxTargetFile.Name = "textBoxTargetFile";
            this.textBoxTargetFile.Size = new System.Drawing.Size(290, 21);
            this.textBoxTargetFile.TabIndex = 3;
            // 
            // buttonBrowseTarget
            // 
            this.buttonBrowseTarget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowseTarget.Location = new System.Drawing.Point(424, 50);
            this.buttonBrowseTarget.Name = "buttonBrowseTarget";
            this.buttonBrowseTarget.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseTarget.TabIndex = 4;
            this.buttonBrowseTarget.Text = "...";
            this.buttonBrowseTarget.UseVisualStyleBackColor = true;
            this.buttonBrowseTarget.Click += new System.EventHandler(this.buttonBrowseTarget_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExport.Location = new System.Drawing.Point(268, 88);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(90, 24);
            this.buttonExport.TabIndex = 5;
            this.buttonExport.Text = "Exportieren";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(364, 88);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 24);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.DefaultExt = "csv";
            this.saveFileDialogExport.FileName = "RegistredParticipantTimes.csv";
            this.saveFileDialogExport.Filter = "CSV-Dateien (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
            this.saveFileDialogExport.Title = "Zeiten exportieren nach";
            // 
            // frmDataExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(466, 124);
            this.Controls.Add(this.labelArchivePath);
            this.Controls.Add(this.labelArchivePathValue);
            this.Controls.Add(this.labelTargetFile);
            this.Controls.Add(this.textBoxTargetFile);
            this.Controls.Add(this.buttonBrowseTarget);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datenexport";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelArchivePath;
        private System.Windows.Forms.Label labelArchivePathValue;
        private System.Windows.Forms.Label labelTargetFile;
        private System.Windows.Forms.TextBox textBoxTargetFile;
        private System.Windows.Forms.Button buttonBrowseTarget;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
    }
}
