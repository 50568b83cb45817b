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
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonCheck = new System.Windows.Forms.Button();
            this.labelMissing = new System.Windows.Forms.Label();
            this.listViewMissing = new System.Windows.Forms.ListView();
            this.columnHeaderMissingStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMissingTime = new System.Windows.Forms.ColumnHeader();
            this.labelDeleted = new System.Windows.Forms.Label();
            this.listViewDeleted = new System.Windows.Forms.ListView();
            this.columnHeaderDeletedStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDeletedTime = new System.Windows.Forms.ColumnHeader();
            this.buttonApply = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 50);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(62, 13);
            this.labelFile.Text = "Archivdatei:";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(85, 47);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(520, 20);
            this.textBoxFile.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(610, 45);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonCheck
            // 
            this.buttonCheck.Location = new System.Drawing.Point(648, 45);
            this.buttonCheck.Name = "buttonCheck";
            this.buttonCheck.Size = new System.Drawing.Size(100, 23);
            this.buttonCheck.TabIndex = 2;
            this.buttonCheck.Text = "Prüfen";
            this.buttonCheck.UseVisualStyleBackColor = true;
            this.buttonCheck.Click += new System.EventHandler(this.buttonCheck_Click);
            // 
            // labelMissing
            // 
            this.labelMissing.AutoSize = true;
            this.labelMissing.Location = new System.Drawing.Point(12, 78);
            this.labelMissing.Name = "labelMissing";
            this.labelMissing.Size = new System.Drawing.Size(300, 13);
            this.labelMissing.Text = "In der Datenbank fehlende Zeiten (werden eingetragen):";
            // 
            // listViewMissing
            // 
            this.listViewMissing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderMissingStartNumber,
            this.columnHeaderMissingTime});
            this.listViewMissing.FullRowSelect = true;
            this.listViewMissing.GridLines = true;
            this.listViewMissing.Location = new System.Drawing.Point(12, 95);
            this.listViewMissing.Name = "listViewMissing";
            this.listViewMissing.Size = new System.Drawing.Size(736, 150);
            this.listViewMissing.TabIndex = 3;
            this.listViewMissing.UseCompatibleStateImageBehavior = false;
            this.listViewMissing.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderMissingStartNumber
            // 
            this.columnHeaderMissingStartNumber.Text = "Startnummer";
            this.columnHeaderMissingStartNumber.Width = 100;
            // 
            // columnHeaderMissingTime
            // 
            this.columnHeaderMissingTime.Text = "Zeit";
            this.columnHeaderMissingTime.Width = 200;
            // 
            // labelDeleted
            // 
            this.labelDeleted.AutoSize = true;
            this.labelDeleted.Location = new System.Drawing.Point(12, 253);
            this.labelDeleted.Name = "labelDeleted";
            this.labelDeleted.Size = new System.Drawing.Size(400, 13);
            this.labelDeleted.Text = "An der Zeitstation gelöschte, in der Datenbank noch vorhandene Zeiten (werden gelöscht):";
            // 
            // listViewDeleted
            // 
            this.listViewDeleted.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDeletedStartNumber,
            this.columnHeaderDeletedTime});
            this.listViewDeleted.FullRowSelect = true;
            this.listViewDeleted.GridLines = true;
            this.listViewDeleted.Location = new System.Drawing.Point(12, 270);
            this.listViewDeleted.Name = "listViewDeleted";
            this.listViewDeleted.Size = new System.Drawing.Size(736, 150);
            this.listViewDeleted.TabIndex = 4;
            this.listViewDeleted.UseCompatibleStateImageBehavior = false;
            this.listViewDeleted.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDeletedStartNumber
            // 
            this.columnHeaderDeletedStartNumber.Text = "Startnummer";
            this.columnHeaderDeletedStartNumber.Width = 100;
            // 
            // columnHeaderDeletedTime
            // 
            this.columnHeaderDeletedTime.Text = "Zeit";
            this.columnHeaderDeletedTime.Width = 200;
            // 
            // buttonApply
            // 
            this.buttonApply.Enabled = false;
            this.buttonApply.Location = new System.Drawing.Point(12, 428);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(150, 23);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Abgleich durchführen";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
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
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.listViewDeleted);
            this.Controls.Add(this.labelDeleted);
            this.Controls.Add(this.listViewMissing);
            this.Controls.Add(this.labelMissing);
            this.Controls.Add(this.buttonCheck);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelFile);
            this.Name = "frmDataCheck";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonCheck;
        private System.Windows.Forms.Label labelMissing;
        private System.Windows.Forms.ListView listViewMissing;
        private System.Windows.Forms.ColumnHeader columnHeaderMissingStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderMissingTime;
        private System.Windows.Forms.Label labelDeleted;
        private System.Windows.Forms.ListView listViewDeleted;
        private System.Windows.Forms.ColumnHeader columnHeaderDeletedStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderDeletedTime;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
