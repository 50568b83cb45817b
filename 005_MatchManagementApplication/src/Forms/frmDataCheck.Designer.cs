namespace Match.ManagementApplication.Forms
{
    partial class frmDataCheck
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
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.lblMissing = new System.Windows.Forms.Label();
            this.lvMissing = new System.Windows.Forms.ListView();
            this.colMissingStartNumber = new System.Windows.Forms.ColumnHeader();
            this.colMissingTime = new System.Windows.Forms.ColumnHeader();
            this.lblDeleted = new System.Windows.Forms.Label();
            this.lvDeleted = new System.Windows.Forms.ListView();
            this.colDeletedStartNumber = new System.Windows.Forms.ColumnHeader();
            this.colDeletedTime = new System.Windows.Forms.ColumnHeader();
            this.btnApply = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 50);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(62, 13);
            this.lblFile.Text = "Archivdatei:";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(85, 47);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(520, 20);
            this.txtFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(610, 45);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 23);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(648, 45);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(100, 23);
            this.btnCheck.TabIndex = 2;
            this.btnCheck.Text = "Prüfen";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // lblMissing
            // 
            this.lblMissing.AutoSize = true;
            this.lblMissing.Location = new System.Drawing.Point(12, 78);
            this.lblMissing.Name = "lblMissing";
            this.lblMissing.Size = new System.Drawing.Size(300, 13);
            this.lblMissing.Text = "In der Datenbank fehlende Zeiten (werden eingetragen):";
            // 
            // lvMissing
            // 
            this.lvMissing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMissingStartNumber,
            this.colMissingTime});
            this.lvMissing.FullRowSelect = true;
            this.lvMissing.GridLines = true;
            this.lvMissing.Location = new System.Drawing.Point(12, 95);
            this.lvMissing.Name = "lvMissing";
            this.lvMissing.Size = new System.Drawing.Size(736, 150);
            this.lvMissing.TabIndex = 3;
            this.lvMissing.UseCompatibleStateImageBehavior = false;
            this.lvMissing.View = System.Windows.Forms.View.Details;
            // 
            // colMissingStartNumber
            // 
            this.colMissingStartNumber.Text = "Startnummer";
            this.colMissingStartNumber.Width = 100;
            // 
            // colMissingTime
            // 
            this.colMissingTime.Text = "Zeit";
            this.colMissingTime.Width = 200;
            // 
            // lblDeleted
            // 
            this.lblDeleted.AutoSize = true;
            this.lblDeleted.Location = new System.Drawing.Point(12, 253);
            this.lblDeleted.Name = "lblDeleted";
            this.lblDeleted.Size = new System.Drawing.Size(400, 13);
            this.lblDeleted.Text = "An der Zeitstation gelöschte, in der Datenbank noch vorhandene Zeiten (werden gelöscht):";
            // 
            // lvDeleted
            // 
            this.lvDeleted.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeletedStartNumber,
            this.colDeletedTime});
            this.lvDeleted.FullRowSelect = true;
            this.lvDeleted.GridLines = true;
            this.lvDeleted.Location = new System.Drawing.Point(12, 270);
            this.lvDeleted.Name = "lvDeleted";
            this.lvDeleted.Size = new System.Drawing.Size(736, 150);
            this.lvDeleted.TabIndex = 4;
            this.lvDeleted.UseCompatibleStateImageBehavior = false;
            this.lvDeleted.View = System.Windows.Forms.View.Details;
            // 
            // colDeletedStartNumber
            // 
            this.colDeletedStartNumber.Text = "Startnummer";
            this.colDeletedStartNumber.Width = 100;
            // 
            // colDeletedTime
            // 
            this.colDeletedTime.Text = "Zeit";
            this.colDeletedTime.Width = 200;
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(12, 428);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(150, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Abgleich durchführen";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "RegistredParticipantTimes.csv";
            this.openFileDialog.Filter = "CSV-Dateien (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
            // 
            // frmDataCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.lvDeleted);
            this.Controls.Add(this.lblDeleted);
            this.Controls.Add(this.lvMissing);
            this.Controls.Add(this.lblMissing);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lblFile);
            this.Name = "frmDataCheck";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblMissing;
        private System.Windows.Forms.ListView lvMissing;
        private System.Windows.Forms.ColumnHeader colMissingStartNumber;
        private System.Windows.Forms.ColumnHeader colMissingTime;
        private System.Windows.Forms.Label lblDeleted;
        private System.Windows.Forms.ListView lvDeleted;
        private System.Windows.Forms.ColumnHeader colDeletedStartNumber;
        private System.Windows.Forms.ColumnHeader colDeletedTime;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
