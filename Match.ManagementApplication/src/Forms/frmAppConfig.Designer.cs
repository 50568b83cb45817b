namespace Match.ManagementApplication.Forms
{
    partial class frmAppConfig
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
            this.labelDatabasePath = new System.Windows.Forms.Label();
            this.textBoxDatabasePath = new System.Windows.Forms.TextBox();
            this.buttonBrowseDatabase = new System.Windows.Forms.Button();
            this.labelLogLevel = new System.Windows.Forms.Label();
            this.comboBoxLogLevel = new System.Windows.Forms.ComboBox();
            this.labelAutoStartClassSelection = new System.Windows.Forms.Label();
            this.comboBoxAutoStartClassSelection = new System.Windows.Forms.ComboBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.openFileDialogDatabase = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelDatabasePath
            // 
            this.labelDatabasePath.Location = new System.Drawing.Point(12, 55);
            this.labelDatabasePath.Name = "labelDatabasePath";
            this.labelDatabasePath.Size = new System.Drawing.Size(150, 15);
            this.labelDatabasePath.TabIndex = 0;
            this.labelDatabasePath.Text = "Datenbankdatei:";
            // 
            // textBoxDatabasePath
            // 
            this.textBoxDatabasePath.Location = new System.Drawing.Point(168, 52);
            this.textBoxDatabasePath.Name = "textBoxDatabasePath";
            this.textBoxDatabasePath.Size = new System.Drawing.Size(290, 20);
            this.textBoxDatabasePath.TabIndex = 1;
            // 
            // buttonBrowseDatabase
            // 
            this.buttonBrowseDatabase.Location = new System.Drawing.Point(464, 51);
            this.buttonBrowseDatabase.Name = "buttonBrowseDatabase";
            this.buttonBrowseDatabase.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseDatabase.TabIndex = 2;
            this.buttonBrowseDatabase.Text = "...";
            this.buttonBrowseDatabase.UseVisualStyleBackColor = true;
            this.buttonBrowseDatabase.Click += new System.EventHandler(this.buttonBrowseDatabase_Click);
            // 
            // labelLogLevel
            // 
            this.labelLogLevel.Location = new System.Drawing.Point(12, 86);
            this.labelLogLevel.Name = "labelLogLevel";
            this.labelLogLevel.Size = new System.Drawing.Size(150, 15);
            this.labelLogLevel.TabIndex = 3;
            this.labelLogLevel.Text = "Protokollstufe:";
            // 
            // comboBoxLogLevel
            // 
            this.comboBoxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLogLevel.Location = new System.Drawing.Point(168, 83);
            this.comboBoxLogLevel.Name = "comboBoxLogLevel";
            this.comboBoxLogLevel.Size = new System.Drawing.Size(140, 21);
            this.comboBoxLogLevel.TabIndex = 4;
            // 
            // labelAutoStartClassSelection
            // 
            this.labelAutoStartClassSelection.Location = new System.Drawing.Point(12, 117);
            this.labelAutoStartClassSelection.Name = "labelAutoStartClassSelection";
            this.labelAutoStartClassSelection.Size = new System.Drawing.Size(150, 15);
            this.labelAutoStartClassSelection.TabIndex = 5;
            this.labelAutoStartClassSelection.Text = "Startklassenzuordnung:";
            // 
            // comboBoxAutoStartClassSelection
            // 
            this.comboBoxAutoStartClassSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoStartClassSelection.Location = new System.Drawing.Point(168, 114);
            this.comboBoxAutoStartClassSelection.Name = "comboBoxAutoStartClassSelection";
            this.comboBoxAutoStartClassSelection.Size = new System.Drawing.Size(140, 21);
            this.comboBoxAutoStartClassSelection.TabIndex = 6;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(384, 150);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(110, 25);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Speichern";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // openFileDialogDatabase
            // 
            this.openFileDialogDatabase.Filter = "Datenbank (*.mdb)|*.mdb|Alle Dateien (*.*)|*.*";
            this.openFileDialogDatabase.Title = "Datenbankdatei auswählen";
            // 
            // frmAppConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 190);
            this.Controls.Add(this.labelDatabasePath);
            this.Controls.Add(this.textBoxDatabasePath);
            this.Controls.Add(this.buttonBrowseDatabase);
            this.Controls.Add(this.labelLogLevel);
            this.Controls.Add(this.comboBoxLogLevel);
            this.Controls.Add(this.labelAutoStartClassSelection);
            this.Controls.Add(this.comboBoxAutoStartClassSelection);
            this.Controls.Add(this.buttonSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmAppConfig";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDatabasePath;
        private System.Windows.Forms.TextBox textBoxDatabasePath;
        private System.Windows.Forms.Button buttonBrowseDatabase;
        private System.Windows.Forms.Label labelLogLevel;
        private System.Windows.Forms.ComboBox comboBoxLogLevel;
        private System.Windows.Forms.Label labelAutoStartClassSelection;
        private System.Windows.Forms.ComboBox comboBoxAutoStartClassSelection;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.OpenFileDialog openFileDialogDatabase;
    }
}
