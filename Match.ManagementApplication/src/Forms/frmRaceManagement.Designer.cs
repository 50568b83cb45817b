namespace Match.ManagementApplication.Forms
{
    partial class frmRaceManagement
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
            this.listViewRaces = new System.Windows.Forms.ListView();
            this.columnHeaderRaceName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRaceRounds = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRaceLenght = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRaceState = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRaceStartTime = new System.Windows.Forms.ColumnHeader();
            this.groupBoxRace = new System.Windows.Forms.GroupBox();
            this.labelRaceName = new System.Windows.Forms.Label();
            this.textBoxRaceName = new System.Windows.Forms.TextBox();
            this.labelRaceState = new System.Windows.Forms.Label();
            this.comboBoxRaceState = new System.Windows.Forms.ComboBox();
            this.buttonRaceNew = new System.Windows.Forms.Button();
            this.buttonRaceSave = new System.Windows.Forms.Button();
            this.buttonRaceDelete = new System.Windows.Forms.Button();
            this.listViewRounds = new System.Windows.Forms.ListView();
            this.columnHeaderRoundNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRoundName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRoundDistance = new System.Windows.Forms.ColumnHeader();
            this.groupBoxRound = new System.Windows.Forms.GroupBox();
            this.labelRoundNumber = new System.Windows.Forms.Label();
            this.numericUpDownRoundNumber = new System.Windows.Forms.NumericUpDown();
            this.labelRoundDistance = new System.Windows.Forms.Label();
            this.numericUpDownRoundDistance = new System.Windows.Forms.NumericUpDown();
            this.labelRoundName = new System.Windows.Forms.Label();
            this.textBoxRoundName = new System.Windows.Forms.TextBox();
            this.buttonRoundNew = new System.Windows.Forms.Button();
            this.buttonRoundSave = new System.Windows.Forms.Button();
            this.buttonRoundDelete = new System.Windows.Forms.Button();
            this.listViewStartClasses = new System.Windows.Forms.ListView();
            this.columnHeaderStartClassName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClassStartAge = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClassYear = new System.Windows.Forms.ColumnHeader();
            this.groupBoxStartClass = new System.Windows.Forms.GroupBox();
            this.labelStartClassName = new System.Windows.Forms.Label();
            this.textBoxStartClassName = new System.Windows.Forms.TextBox();
            this.labelStartAge = new System.Windows.Forms.Label();
            this.numericUpDownStartAge = new System.Windows.Forms.NumericUpDown();
            this.buttonStartClassNew = new System.Windows.Forms.Button();
            this.buttonStartClassSave = new System.Windows.Forms.Button();
            this.buttonStartClassDelete = new System.Windows.Forms.Button();
            this.groupBoxRace.SuspendLayout();
            this.groupBoxRound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundDistance)).BeginInit();
            this.groupBoxStartClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartAge)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewRaces
            // 
            this.listViewRaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRaceName,
            this.columnHeaderRaceRounds,
            this.columnHeaderRaceLenght,
            this.columnHeaderRaceState,
            this.columnHeaderRaceStartTime});
            this.listViewRaces.FullRowSelect = true;
            this.listViewRaces.GridLines = true;
            this.listViewRaces.HideSelection = false;
            this.listViewRaces.Location = new System.Drawing.Point(8, 42);
            this.listViewRaces.MultiSelect = false;
            this.listViewRaces.Name = "listViewRaces";
            this.listViewRaces.Size = new System.Drawing.Size(377, 150);
            this.listViewRaces.TabIndex = 0;
            this.listViewRaces.View = System.Windows.Forms.View.Details;
            this.listViewRaces.DoubleClick += new System.EventHandler(this.listViewRaces_DoubleClick);
            // 
            // columnHeaderRaceName
            // 
            this.columnHeaderRaceName.Text = "Name";
            this.columnHeaderRaceName.Width = 110;
            // 
            // columnHeaderRaceRounds
            // 
            this.columnHeaderRaceRounds.Text = "Runden";
            this.columnHeaderRaceRounds.Width = 55;
            // 
            // columnHeaderRaceLenght
            // 
            this.columnHeaderRaceLenght.Text = "Länge";
            this.columnHeaderRaceLenght.Width = 55;
            // 
            // columnHeaderRaceState
            // 
            this.columnHeaderRaceState.Text = "Status";
            this.columnHeaderRaceState.Width = 70;
            // 
            // columnHeaderRaceStartTime
            // 
            this.columnHeaderRaceStartTime.Text = "Startzeit";
            this.columnHeaderRaceStartTime.Width = 80;
            // 
            // groupBoxRace
            // 
            this.groupBoxRace.Controls.Add(this.labelRaceName);
            this.groupBoxRace.Controls.Add(this.textBoxRaceName);
            this.groupBoxRace.Controls.Add(this.labelRaceState);
            this.groupBoxRace.Controls.Add(this.comboBoxRaceState);
            this.groupBoxRace.Controls.Add(this.buttonRaceNew);
            this.groupBoxRace.Controls.Add(this.buttonRaceSave);
            this.groupBoxRace.Controls.Add(this.buttonRaceDelete);
            this.groupBoxRace.Location = new System.Drawing.Point(8, 198);
            this.groupBoxRace.Name = "groupBoxRace";
            this.groupBoxRace.Size = new System.Drawing.Size(377, 96);
            this.groupBoxRace.TabIndex = 1;
            this.groupBoxRace.Text = "Wettkampfstrecke";
            // 
            // labelRaceName
            // 
            this.labelRaceName.Location = new System.Drawing.Point(8, 19);
            this.labelRaceName.Name = "labelRaceName";
            this.labelRaceName.Size = new System.Drawing.Size(70, 15);
            this.labelRaceName.TabIndex = 0;
            this.labelRaceName.Text = "Name:";
            // 
            // textBoxRaceName
            // 
            this.textBoxRaceName.Location = new System.Drawing.Point(80, 16);
            this.textBoxRaceName.Name = "textBoxRaceName";
            this.textBoxRaceName.Size = new System.Drawing.Size(289, 20);
            this.textBoxRaceName.TabIndex = 1;
            // 
            // labelRaceState
            // 
            this.labelRaceState.Location = new System.Drawing.Point(8, 43);
            this.labelRaceState.Name = "labelRaceState";
            this.labelRaceState.Size = new System.Drawing.Size(70, 15);
            this.labelRaceState.TabIndex = 2;
            this.labelRaceState.Text = "Status:";
            // 
            // comboBoxRaceState
            // 
            this.comboBoxRaceState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRaceState.Location = new System.Drawing.Point(80, 40);
            this.comboBoxRaceState.Name = "comboBoxRaceState";
            this.comboBoxRaceState.Size = new System.Drawing.Size(150, 21);
            this.comboBoxRaceState.TabIndex = 3;
            // 
            // buttonRaceNew
            // 
            this.buttonRaceNew.Location = new System.Drawing.Point(134, 64);
            this.buttonRaceNew.Name = "buttonRaceNew";
            this.buttonRaceNew.Size = new System.Drawing.Size(75, 25);
            this.buttonRaceNew.TabIndex = 4;
            this.buttonRaceNew.Text = "Neu";
            this.buttonRaceNew.UseVisualStyleBackColor = true;
            this.buttonRaceNew.Click += new System.EventHandler(this.buttonRaceNew_Click);
            // 
            // buttonRaceSave
            // 
            this.buttonRaceSave.Location = new System.Drawing.Point(214, 64);
            this.buttonRaceSave.Name = "buttonRaceSave";
            this.buttonRaceSave.Size = new System.Drawing.Size(75, 25);
            this.buttonRaceSave.TabIndex = 5;
            this.buttonRaceSave.Text = "Speichern";
            this.buttonRaceSave.UseVisualStyleBackColor = true;
            this.buttonRaceSave.Click += new System.EventHandler(this.buttonRaceSave_Click);
            // 
            // buttonRaceDelete
            // 
            this.buttonRaceDelete.Location = new System.Drawing.Point(294, 64);
            this.buttonRaceDelete.Name = "buttonRaceDelete";
            this.buttonRaceDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonRaceDelete.TabIndex = 6;
            this.buttonRaceDelete.Text = "Löschen";
            this.buttonRaceDelete.UseVisualStyleBackColor = true;
            this.buttonRaceDelete.Click += new System.EventHandler(this.buttonRaceDelete_Click);
            // 
            // listViewRounds
            // 
            this.listViewRounds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRoundNumber,
            this.columnHeaderRoundName,
            this.columnHeaderRoundDistance});
            this.listViewRounds.FullRowSelect = true;
            this.listViewRounds.GridLines = true;
            this.listViewRounds.HideSelection = false;
            this.listViewRounds.Location = new System.Drawing.Point(395, 42);
            this.listViewRounds.MultiSelect = false;
            this.listViewRounds.Name = "listViewRounds";
            this.listViewRounds.Size = new System.Drawing.Size(377, 150);
            this.listViewRounds.TabIndex = 2;
            this.listViewRounds.View = System.Windows.Forms.View.Details;
            this.listViewRounds.DoubleClick += new System.EventHandler(this.listViewRounds_DoubleClick);
            // 
            // columnHeaderRoundNumber
            // 
            this.columnHeaderRoundNumber.Text = "Nummer";
            this.columnHeaderRoundNumber.Width = 60;
            // 
            // columnHeaderRoundName
            // 
            this.columnHeaderRoundName.Text = "Name";
            this.columnHeaderRoundName.Width = 200;
            // 
            // columnHeaderRoundDistance
            // 
            this.columnHeaderRoundDistance.Text = "Distanz";
            this.columnHeaderRoundDistance.Width = 80;
            // 
            // groupBoxRound
            // 
            this.groupBoxRound.Controls.Add(this.labelRoundNumber);
            this.groupBoxRound.Controls.Add(this.numericUpDownRoundNumber);
            this.groupBoxRound.Controls.Add(this.labelRoundDistance);
            this.groupBoxRound.Controls.Add(this.numericUpDownRoundDistance);
            this.groupBoxRound.Controls.Add(this.labelRoundName);
            this.groupBoxRound.Controls.Add(this.textBoxRoundName);
            this.groupBoxRound.Controls.Add(this.buttonRoundNew);
            this.groupBoxRound.Controls.Add(this.buttonRoundSave);
            this.groupBoxRound.Controls.Add(this.buttonRoundDelete);
            this.groupBoxRound.Location = new System.Drawing.Point(395, 198);
            this.groupBoxRound.Name = "groupBoxRound";
            this.groupBoxRound.Size = new System.Drawing.Size(377, 96);
            this.groupBoxRound.TabIndex = 3;
            this.groupBoxRound.Text = "Runde";
            // 
            // labelRoundNumber
            // 
            this.labelRoundNumber.Location = new System.Drawing.Point(8, 19);
            this.labelRoundNumber.Name = "labelRoundNumber";
            this.labelRoundNumber.Size = new System.Drawing.Size(70, 15);
            this.labelRoundNumber.TabIndex = 0;
            this.labelRoundNumber.Text = "Nummer:";
            // 
            // numericUpDownRoundNumber
            // 
            this.numericUpDownRoundNumber.Location = new System.Drawing.Point(80, 16);
            this.numericUpDownRoundNumber.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numericUpDownRoundNumber.Name = "numericUpDownRoundNumber";
            this.numericUpDownRoundNumber.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownRoundNumber.TabIndex = 1;
            // 
            // labelRoundDistance
            // 
            this.labelRoundDistance.Location = new System.Drawing.Point(170, 19);
            this.labelRoundDistance.Name = "labelRoundDistance";
            this.labelRoundDistance.Size = new System.Drawing.Size(85, 15);
            this.labelRoundDistance.TabIndex = 2;
            this.labelRoundDistance.Text = "Distanz (km):";
            // 
            // numericUpDownRoundDistance
            // 
            this.numericUpDownRoundDistance.DecimalPlaces = 3;
            this.numericUpDownRoundDistance.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.numericUpDownRoundDistance.Location = new System.Drawing.Point(259, 16);
            this.numericUpDownRoundDistance.Maximum = new decimal(new int[] {1000, 0, 0, 0});
            this.numericUpDownRoundDistance.Name = "numericUpDownRoundDistance";
            this.numericUpDownRoundDistance.Size = new System.Drawing.Size(110, 20);
            this.numericUpDownRoundDistance.TabIndex = 3;
            // 
            // labelRoundName
            // 
            this.labelRoundName.Location = new System.Drawing.Point(8, 43);
            this.labelRoundName.Name = "labelRoundName";
            this.labelRoundName.Size = new System.Drawing.Size(70, 15);
            this.labelRoundName.TabIndex = 4;
            this.labelRoundName.Text = "Name:";
            // 
            // textBoxRoundName
            // 
            this.textBoxRoundName.Location = new System.Drawing.Point(80, 40);
            this.textBoxRoundName.Name = "textBoxRoundName";
            this.textBoxRoundName.Size = new System.Drawing.Size(289, 20);
            this.textBoxRoundName.TabIndex = 5;
            // 
            // buttonRoundNew
            // 
            this.buttonRoundNew.Location = new System.Drawing.Point(134, 64);
            this.buttonRoundNew.Name = "buttonRoundNew";
            this.buttonRoundNew.Size = new System.Drawing.Size(75, 25);
            this.buttonRoundNew.TabIndex = 6;
            this.buttonRoundNew.Text = "Neu";
            this.buttonRoundNew.UseVisualStyleBackColor = true;
            this.buttonRoundNew.Click += new System.EventHandler(this.buttonRoundNew_Click);
            // 
            // buttonRoundSave
            // 
            this.buttonRoundSave.Location = new System.Drawing.Point(214, 64);
            this.buttonRoundSave.Name = "buttonRoundSave";
            this.buttonRoundSave.Size = new System.Drawing.Size(75, 25);
            this.buttonRoundSave.TabIndex = 7;
            this.buttonRoundSave.Text = "Speichern";
            this.buttonRoundSave.UseVisualStyleBackColor = true;
            this.buttonRoundSave.Click += new System.EventHandler(this.buttonRoundSave_Click);
            // 
            // buttonRoundDelete
            // 
            this.buttonRoundDelete.Location = new System.Drawing.Point(294, 64);
            this.buttonRoundDelete.Name = "buttonRoundDelete";
            this.buttonRoundDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonRoundDelete.TabIndex = 8;
            this.buttonRoundDelete.Text = "Löschen";
            this.buttonRoundDelete.UseVisualStyleBackColor = true;
            this.buttonRoundDelete.Click += new System.EventHandler(this.buttonRoundDelete_Click);
            // 
            // listViewStartClasses
            // 
            this.listViewStartClasses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartClassName,
            this.columnHeaderStartClassStartAge,
            this.columnHeaderStartClassYear});
            this.listViewStartClasses.FullRowSelect = true;
            this.listViewStartClasses.GridLines = true;
            this.listViewStartClasses.HideSelection = false;
            this.listViewStartClasses.Location = new System.Drawing.Point(8, 300);
            this.listViewStartClasses.MultiSelect = false;
            this.listViewStartClasses.Name = "listViewStartClasses";
            this.listViewStartClasses.Size = new System.Drawing.Size(377, 150);
            this.listViewStartClasses.TabIndex = 4;
            this.listViewStartClasses.View = System.Windows.Forms.View.Details;
            this.listViewStartClasses.DoubleClick += new System.EventHandler(this.listViewStartClasses_DoubleClick);
            // 
            // columnHeaderStartClassName
            // 
            this.columnHeaderStartClassName.Text = "Name";
            this.columnHeaderStartClassName.Width = 170;
            // 
            // columnHeaderStartClassStartAge
            // 
            this.columnHeaderStartClassStartAge.Text = "Startalter";
            this.columnHeaderStartClassStartAge.Width = 80;
            // 
            // columnHeaderStartClassYear
            // 
            this.columnHeaderStartClassYear.Text = "Jahrgang";
            this.columnHeaderStartClassYear.Width = 80;
            // 
            // groupBoxStartClass
            // 
            this.groupBoxStartClass.Controls.Add(this.labelStartClassName);
            this.groupBoxStartClass.Controls.Add(this.textBoxStartClassName);
            this.groupBoxStartClass.Controls.Add(this.labelStartAge);
            this.groupBoxStartClass.Controls.Add(this.numericUpDownStartAge);
            this.groupBoxStartClass.Controls.Add(this.buttonStartClassNew);
            this.groupBoxStartClass.Controls.Add(this.buttonStartClassSave);
            this.groupBoxStartClass.Controls.Add(this.buttonStartClassDelete);
            this.groupBoxStartClass.Location = new System.Drawing.Point(395, 300);
            this.groupBoxStartClass.Name = "groupBoxStartClass";
            this.groupBoxStartClass.Size = new System.Drawing.Size(377, 96);
            this.groupBoxStartClass.TabIndex = 5;
            this.groupBoxStartClass.Text = "Startklasse";
            // 
            // labelStartClassName
            // 
            this.labelStartClassName.Location = new System.Drawing.Point(8, 19);
            this.labelStartClassName.Name = "labelStartClassName";
            this.labelStartClassName.Size = new System.Drawing.Size(70, 15);
            this.labelStartClassName.TabIndex = 0;
            this.labelStartClassName.Text = "Name:";
            // 
            // textBoxStartClassName
            // 
            this.textBoxStartClassName.Location = new System.Drawing.Point(80, 16);
            this.textBoxStartClassName.Name = "textBoxStartClassName";
            this.textBoxStartClassName.Size = new System.Drawing.Size(289, 20);
            this.textBoxStartClassName.TabIndex = 1;
            // 
            // labelStartAge
            // 
            this.labelStartAge.Location = new System.Drawing.Point(8, 43);
            this.labelStartAge.Name = "labelStartAge";
            this.labelStartAge.Size = new System.Drawing.Size(70, 15);
            this.labelStartAge.TabIndex = 2;
            this.labelStartAge.Text = "Startalter:";
            // 
            // numericUpDownStartAge
            // 
            this.numericUpDownStartAge.Location = new System.Drawing.Point(80, 40);
            this.numericUpDownStartAge.Maximum = new decimal(new int[] {120, 0, 0, 0});
            this.numericUpDownStartAge.Name = "numericUpDownStartAge";
            this.numericUpDownStartAge.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownStartAge.TabIndex = 3;
            // 
            // buttonStartClassNew
            // 
            this.buttonStartClassNew.Location = new System.Drawing.Point(134, 64);
            this.buttonStartClassNew.Name = "buttonStartClassNew";
            this.buttonStartClassNew.Size = new System.Drawing.Size(75, 25);
            this.buttonStartClassNew.TabIndex = 4;
            this.buttonStartClassNew.Text = "Neu";
            this.buttonStartClassNew.UseVisualStyleBackColor = true;
            this.buttonStartClassNew.Click += new System.EventHandler(this.buttonStartClassNew_Click);
            // 
            // buttonStartClassSave
            // 
            this.buttonStartClassSave.Location = new System.Drawing.Point(214, 64);
            this.buttonStartClassSave.Name = "buttonStartClassSave";
            this.buttonStartClassSave.Size = new System.Drawing.Size(75, 25);
            this.buttonStartClassSave.TabIndex = 5;
            this.buttonStartClassSave.Text = "Speichern";
            this.buttonStartClassSave.UseVisualStyleBackColor = true;
            this.buttonStartClassSave.Click += new System.EventHandler(this.buttonStartClassSave_Click);
            // 
            // buttonStartClassDelete
            // 
            this.buttonStartClassDelete.Location = new System.Drawing.Point(294, 64);
            this.buttonStartClassDelete.Name = "buttonStartClassDelete";
            this.buttonStartClassDelete.Size = new System.Drawing.Size(75, 25);
            this.buttonStartClassDelete.TabIndex = 6;
            this.buttonStartClassDelete.Text = "Löschen";
            this.buttonStartClassDelete.UseVisualStyleBackColor = true;
            this.buttonStartClassDelete.Click += new System.EventHandler(this.buttonStartClassDelete_Click);
            // 
            // frmRaceManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 458);
            this.Controls.Add(this.listViewRaces);
            this.Controls.Add(this.groupBoxRace);
            this.Controls.Add(this.listViewRounds);
            this.Controls.Add(this.groupBoxRound);
            this.Controls.Add(this.listViewStartClasses);
            this.Controls.Add(this.groupBoxStartClass);
            this.Name = "frmRaceManagement";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRoundDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartAge)).EndInit();
            this.groupBoxRace.ResumeLayout(false);
            this.groupBoxRace.PerformLayout();
            this.groupBoxRound.ResumeLayout(false);
            this.groupBoxRound.PerformLayout();
            this.groupBoxStartClass.ResumeLayout(false);
            this.groupBoxStartClass.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewRaces;
        private System.Windows.Forms.ColumnHeader columnHeaderRaceName;
        private System.Windows.Forms.ColumnHeader columnHeaderRaceRounds;
        private System.Windows.Forms.ColumnHeader columnHeaderRaceLenght;
        private System.Windows.Forms.ColumnHeader columnHeaderRaceState;
        private System.Windows.Forms.ColumnHeader columnHeaderRaceStartTime;
        private System.Windows.Forms.GroupBox groupBoxRace;
        private System.Windows.Forms.Label labelRaceName;
        private System.Windows.Forms.TextBox textBoxRaceName;
        private System.Windows.Forms.Label labelRaceState;
        private System.Windows.Forms.ComboBox comboBoxRaceState;
        private System.Windows.Forms.Button buttonRaceNew;
        private System.Windows.Forms.Button buttonRaceSave;
        private System.Windows.Forms.Button buttonRaceDelete;
        private System.Windows.Forms.ListView listViewRounds;
        private System.Windows.Forms.ColumnHeader columnHeaderRoundNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderRoundName;
        private System.Windows.Forms.ColumnHeader columnHeaderRoundDistance;
        private System.Windows.Forms.GroupBox groupBoxRound;
        private System.Windows.Forms.Label labelRoundNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownRoundNumber;
        private System.Windows.Forms.Label labelRoundDistance;
        private System.Windows.Forms.NumericUpDown numericUpDownRoundDistance;
        private System.Windows.Forms.Label labelRoundName;
        private System.Windows.Forms.TextBox textBoxRoundName;
        private System.Windows.Forms.Button buttonRoundNew;
        private System.Windows.Forms.Button buttonRoundSave;
        private System.Windows.Forms.Button buttonRoundDelete;
        private System.Windows.Forms.ListView listViewStartClasses;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClassName;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClassStartAge;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClassYear;
        private System.Windows.Forms.GroupBox groupBoxStartClass;
        private System.Windows.Forms.Label labelStartClassName;
        private System.Windows.Forms.TextBox textBoxStartClassName;
        private System.Windows.Forms.Label labelStartAge;
        private System.Windows.Forms.NumericUpDown numericUpDownStartAge;
        private System.Windows.Forms.Button buttonStartClassNew;
        private System.Windows.Forms.Button buttonStartClassSave;
        private System.Windows.Forms.Button buttonStartClassDelete;
    }
}
