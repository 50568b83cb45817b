namespace Match.ManagementApplication.Forms
{
    partial class frmStartNumberHandout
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
            this.labelSearch = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.listViewParticipants = new System.Windows.Forms.ListView();
            this.columnHeaderFirstName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLastName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirthday = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCity = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClub = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClass = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRace = new System.Windows.Forms.ColumnHeader();
            this.labelStartNumber = new System.Windows.Forms.Label();
            this.textBoxStartNumber = new System.Windows.Forms.TextBox();
            this.labelRace = new System.Windows.Forms.Label();
            this.comboBoxRace = new System.Windows.Forms.ComboBox();
            this.buttonRelease = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSearch
            // 
            this.labelSearch.Location = new System.Drawing.Point(8, 47);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new System.Drawing.Size(90, 15);
            this.labelSearch.TabIndex = 0;
            this.labelSearch.Text = "Suche:";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(100, 44);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(380, 20);
            this.textBoxSearch.TabIndex = 1;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(490, 42);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 25);
            this.buttonSearch.TabIndex = 2;
            this.buttonSearch.Text = "Suchen";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // listViewParticipants
            // 
            this.listViewParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFirstName,
            this.columnHeaderLastName,
            this.columnHeaderBirthday,
            this.columnHeaderCity,
            this.columnHeaderClub,
            this.columnHeaderStartClass,
            this.columnHeaderRace});
            this.listViewParticipants.FullRowSelect = true;
            this.listViewParticipants.GridLines = true;
            this.listViewParticipants.HideSelection = false;
            this.listViewParticipants.Location = new System.Drawing.Point(8, 74);
            this.listViewParticipants.MultiSelect = false;
            this.listViewParticipants.Name = "listViewParticipants";
            this.listViewParticipants.Size = new System.Drawing.Size(584, 220);
            this.listViewParticipants.TabIndex = 3;
            this.listViewParticipants.View = System.Windows.Forms.View.Details;
            this.listViewParticipants.SelectedIndexChanged += new System.EventHandler(this.listViewParticipants_SelectedIndexChanged);
            // 
            // columnHeaderFirstName
            // 
            this.columnHeaderFirstName.Text = "Vorname";
            this.columnHeaderFirstName.Width = 90;
            // 
            // columnHeaderLastName
            // 
            this.columnHeaderLastName.Text = "Nachname";
            this.columnHeaderLastName.Width = 90;
            // 
            // columnHeaderBirthday
            // 
            this.columnHeaderBirthday.Text = "Geburtstag";
            this.columnHeaderBirthday.Width = 75;
            // 
            // columnHeaderCity
            // 
            this.columnHeaderCity.Text = "Ort";
            this.columnHeaderCity.Width = 80;
            // 
            // columnHeaderClub
            // 
            this.columnHeaderClub.Text = "Verein";
            this.columnHeaderClub.Width = 90;
            // 
            // columnHeaderStartClass
            // 
            this.columnHeaderStartClass.Text = "Startklasse";
            this.columnHeaderStartClass.Width = 75;
            // 
            // columnHeaderRace
            // 
            this.columnHeaderRace.Text = "Wettkampf";
            this.columnHeaderRace.Width = 80;
            // 
            // labelStartNumber
            // 
            this.labelStartNumber.Location = new System.Drawing.Point(8, 309);
            this.labelStartNumber.Name = "labelStartNumber";
            this.labelStartNumber.Size = new System.Drawing.Size(90, 15);
            this.labelStartNumber.TabIndex = 4;
            this.labelStartNumber.Text = "Startnummer:";
            // 
            // textBoxStartNumber
            // 
            this.textBoxStartNumber.Location = new System.Drawing.Point(100, 306);
            this.textBoxStartNumber.Name = "textBoxStartNumber";
            this.textBoxStartNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxStartNumber.TabIndex = 5;
            // 
            // labelRace
            // 
            this.labelRace.Location = new System.Drawing.Point(215, 309);
            this.labelRace.Name = "labelRace";
            this.labelRace.Size = new System.Drawing.Size(75, 15);
            this.labelRace.TabIndex = 6;
            this.labelRace.Text = "Wettkampf:";
            // 
            // comboBoxRace
            // 
            this.comboBoxRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRace.Location = new System.Drawing.Point(292, 306);
            this.comboBoxRace.Name = "comboBoxRace";
            this.comboBoxRace.Size = new System.Drawing.Size(188, 21);
            this.comboBoxRace.TabIndex = 7;
            // 
            // buttonRelease
            // 
            this.buttonRelease.Location = new System.Drawing.Point(490, 304);
            this.buttonRelease.Name = "buttonRelease";
            this.buttonRelease.Size = new System.Drawing.Size(100, 25);
            this.buttonRelease.TabIndex = 8;
            this.buttonRelease.Text = "Freigeben";
            this.buttonRelease.UseVisualStyleBackColor = true;
            this.buttonRelease.Click += new System.EventHandler(this.buttonRelease_Click);
            // 
            // frmStartNumberHandout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 340);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.listViewParticipants);
            this.Controls.Add(this.labelStartNumber);
            this.Controls.Add(this.textBoxStartNumber);
            this.Controls.Add(this.labelRace);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.buttonRelease);
            this.Name = "frmStartNumberHandout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSearch;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ListView listViewParticipants;
        private System.Windows.Forms.ColumnHeader columnHeaderFirstName;
        private System.Windows.Forms.ColumnHeader columnHeaderLastName;
        private System.Windows.Forms.ColumnHeader columnHeaderBirthday;
        private System.Windows.Forms.ColumnHeader columnHeaderCity;
        private System.Windows.Forms.ColumnHeader columnHeaderClub;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClass;
        private System.Windows.Forms.ColumnHeader columnHeaderRace;
        private System.Windows.Forms.Label labelStartNumber;
        private System.Windows.Forms.TextBox textBoxStartNumber;
        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Button buttonRelease;
    }
}
