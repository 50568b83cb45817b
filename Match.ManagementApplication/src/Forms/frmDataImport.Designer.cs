namespace Match.ManagementApplication.Forms
{
    partial class frmDataImport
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
            this.labelRace = new System.Windows.Forms.Label();
            this.comboBoxRace = new System.Windows.Forms.ComboBox();
            this.buttonImport = new System.Windows.Forms.Button();
            this.labelResult = new System.Windows.Forms.Label();
            this.listBoxErrors = new System.Windows.Forms.ListBox();
            this.openFileDialogCsv = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.Location = new System.Drawing.Point(8, 48);
            this.labelFile.Name = "labelFile";
            this.labelFile.Size = new System.Drawing.Size(85, 15);
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "CSV-Datei:";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(100, 45);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(440, 20);
            this.textBoxFile.TabIndex = 1;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(548, 43);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(40, 25);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelRace
            // 
            this.labelRace.Location = new System.Drawing.Point(8, 78);
            this.labelRace.Name = "labelRace";
            this.labelRace.Size = new System.Drawing.Size(85, 15);
            this.labelRace.TabIndex = 3;
            this.labelRace.Text = "Wettkampf:";
            // 
            // comboBoxRace
            // 
            this.comboBoxRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRace.Location = new System.Drawing.Point(100, 75);
            this.comboBoxRace.Name = "comboBoxRace";
            this.comboBoxRace.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRace.TabIndex = 4;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(488, 73);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(100, 25);
            this.buttonImport.TabIndex = 5;
            this.buttonImport.Text = "Importieren";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // labelResult
            // 
            this.labelResult.Location = new System.Drawing.Point(8, 108);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(580, 15);
            this.labelResult.TabIndex = 6;
            this.labelResult.Text = "";
            // 
            // listBoxErrors
            // 
            this.listBoxErrors.HorizontalScrollbar = true;
            this.listBoxErrors.Location = new System.Drawing.Point(8, 128);
            this.listBoxErrors.Name = "listBoxErrors";
            this.listBoxErrors.Size = new System.Drawing.Size(580, 220);
            this.listBoxErrors.TabIndex = 7;
            // 
            // openFileDialogCsv
            // 
            this.openFileDialogCsv.Filter = "CSV-Dateien (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
            this.openFileDialogCsv.Title = "CSV-Datei auswählen";
            // 
            // frmDataImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 360);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.labelRace);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.listBoxErrors);
            this.Name = "frmDataImport";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.ListBox listBoxErrors;
        private System.Windows.Forms.OpenFileDialog openFileDialogCsv;
    }
}
