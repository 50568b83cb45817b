namespace Match.ManagementApplication.Forms
{
    partial class frmParticipantManagement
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
            this.listViewParticipants = new System.Windows.Forms.ListView();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFirstName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLastName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStreet = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCity = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClass = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRace = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderState = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAccountBalance = new System.Windows.Forms.ColumnHeader();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.labelStreet = new System.Windows.Forms.Label();
            this.textBoxStreet = new System.Windows.Forms.TextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxZip = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelBirthday = new System.Windows.Forms.Label();
            this.dateTimePickerBirthday = new System.Windows.Forms.DateTimePicker();
            this.labelGender = new System.Windows.Forms.Label();
            this.comboBoxGender = new System.Windows.Forms.ComboBox();
            this.labelClub = new System.Windows.Forms.Label();
            this.textBoxClub = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelTelefon = new System.Windows.Forms.Label();
            this.textBoxTelefon = new System.Windows.Forms.TextBox();
            this.labelLicenseNumber = new System.Windows.Forms.Label();
            this.textBoxLicenseNumber = new System.Windows.Forms.TextBox();
            this.labelRegistrationKey = new System.Windows.Forms.Label();
            this.textBoxRegistrationKey = new System.Windows.Forms.TextBox();
            this.labelStartNumber = new System.Windows.Forms.Label();
            this.textBoxStartNumber = new System.Windows.Forms.TextBox();
            this.labelRace = new System.Windows.Forms.Label();
            this.comboBoxRace = new System.Windows.Forms.ComboBox();
            this.labelStartClass = new System.Windows.Forms.Label();
            this.comboBoxStartClass = new System.Windows.Forms.ComboBox();
            this.labelState = new System.Windows.Forms.Label();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.labelAccountBalance = new System.Windows.Forms.Label();
            this.numericUpDownAccountBalance = new System.Windows.Forms.NumericUpDown();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccountBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewParticipants
            // 
            this.listViewParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartNumber,
            this.columnHeaderFirstName,
            this.columnHeaderLastName,
            this.columnHeaderStreet,
            this.columnHeaderCity,
            this.columnHeaderStartClass,
            this.columnHeaderRace,
            this.columnHeaderState,
            this.columnHeaderAccountBalance});
            this.listViewParticipants.FullRowSelect = true;
            this.listViewParticipants.GridLines = true;
            this.listViewParticipants.HideSelection = false;
            this.listViewParticipants.Location = new System.Drawing.Point(8, 42);
            this.listViewParticipants.MultiSelect = false;
            this.listViewParticipants.Name = "listViewParticipants";
            this.listViewParticipants.Size = new System.Drawing.Size(754, 170);
            this.listViewParticipants.TabIndex = 0;
            this.listViewParticipants.View = System.Windows.Forms.View.Details;
            this.listViewParticipants.DoubleClick += new System.EventHandler(this.listViewParticipants_DoubleClick);
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 85;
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
            // columnHeaderStreet
            // 
            this.columnHeaderStreet.Text = "Straße";
            this.columnHeaderStreet.Width = 90;
            // 
            // columnHeaderCity
            // 
            this.columnHeaderCity.Text = "Ort";
            this.columnHeaderCity.Width = 80;
            // 
            // columnHeaderStartClass
            // 
            this.columnHeaderStartClass.Text = "Startklasse";
            this.columnHeaderStartClass.Width = 80;
            // 
            // columnHeaderRace
            // 
            this.columnHeaderRace.Text = "Wettkampf";
            this.columnHeaderRace.Width = 80;
            // 
            // columnHeaderState
            // 
            this.columnHeaderState.Text = "Status";
            this.columnHeaderState.Width = 80;
            // 
            // columnHeaderAccountBalance
            // 
            this.columnHeaderAccountBalance.Text = "Kontostand";
            this.columnHeaderAccountBalance.Width = 80;
            // 
            // labelFirstName
            // 
            this.labelFirstName.Location = new System.Drawing.Point(8, 225);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new System.Drawing.Size(85, 15);
            this.labelFirstName.TabIndex = 1;
            this.labelFirstName.Text = "Vorname:";
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Location = new System.Drawing.Point(96, 222);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(150, 20);
            this.textBoxFirstName.TabIndex = 2;
            // 
            // labelLastName
            // 
            this.labelLastName.Location = new System.Drawing.Point(8, 252);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new System.Drawing.Size(85, 15);
            this.labelLastName.TabIndex = 3;
            this.labelLastName.Text = "Nachname:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Location = new System.Drawing.Point(96, 249);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(150, 20);
            this.textBoxLastName.TabIndex = 4;
            // 
            // labelStreet
            // 
            this.labelStreet.Location = new System.Drawing.Point(8, 279);
            this.labelStreet.Name = "labelStreet";
            this.labelStreet.Size = new System.Drawing.Size(85, 15);
            this.labelStreet.TabIndex = 5;
            this.labelStreet.Text = "Straße:";
            // 
            // textBoxStreet
            // 
            this.textBoxStreet.Location = new System.Drawing.Point(96, 276);
            this.textBoxStreet.Name = "textBoxStreet";
            this.textBoxStreet.Size = new System.Drawing.Size(150, 20);
            this.textBoxStreet.TabIndex = 6;
            // 
            // labelZip
            // 
            this.labelZip.Location = new System.Drawing.Point(8, 306);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(85, 15);
            this.labelZip.TabIndex = 7;
            this.labelZip.Text = "PLZ:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.Location = new System.Drawing.Point(96, 303);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(150, 20);
            this.textBoxZip.TabIndex = 8;
            // 
            // labelCity
            // 
            this.labelCity.Location = new System.Drawing.Point(8, 333);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(85, 15);
            this.labelCity.TabIndex = 9;
            this.labelCity.Text = "Ort:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.Location = new System.Drawing.Point(96, 330);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(150, 20);
            this.textBoxCity.TabIndex = 10;
            // 
            // labelBirthday
            // 
            this.labelBirthday.Location = new System.Drawing.Point(8, 360);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(85, 15);
            this.labelBirthday.TabIndex = 11;
            this.labelBirthday.Text = "Geburtstag:";
            // 
            // dateTimePickerBirthday
            // 
            this.dateTimePickerBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerBirthday.Location = new System.Drawing.Point(96, 357);
            this.dateTimePickerBirthday.Name = "dateTimePickerBirthday";
            this.dateTimePickerBirthday.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerBirthday.TabIndex = 12;
            this.dateTimePickerBirthday.ValueChanged += new System.EventHandler(this.dateTimePickerBirthday_ValueChanged);
            // 
            // labelGender
            // 
            this.labelGender.Location = new System.Drawing.Point(262, 225);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(85, 15);
            this.labelGender.TabIndex = 13;
            this.labelGender.Text = "Geschlecht:";
            // 
            // comboBoxGender
            // 
            this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGender.Location = new System.Drawing.Point(350, 222);
            this.comboBoxGender.Name = "comboBoxGender";
            this.comboBoxGender.Size = new System.Drawing.Size(150, 20);
            this.comboBoxGender.TabIndex = 14;
            // 
            // labelClub
            // 
            this.labelClub.Location = new System.Drawing.Point(262, 252);
            this.labelClub.Name = "labelClub";
            this.labelClub.Size = new System.Drawing.Size(85, 15);
            this.labelClub.TabIndex = 15;
            this.labelClub.Text = "Verein:";
            // 
            // textBoxClub
            // 
            this.textBoxClub.Location = new System.Drawing.Point(350, 249);
            this.textBoxClub.Name = "textBoxClub";
            this.textBoxClub.Size = new System.Drawing.Size(150, 20);
            this.textBoxClub.TabIndex = 16;
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(262, 279);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(85, 15);
            this.labelEmail.TabIndex = 17;
            this.labelEmail.Text = "E-Mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(350, 276);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(150, 20);
            this.textBoxEmail.TabIndex = 18;
            // 
            // labelTelefon
            // 
            this.labelTelefon.Location = new System.Drawing.Point(262, 306);
            this.labelTelefon.Name = "labelTelefon";
            this.labelTelefon.Size = new System.Drawing.Size(85, 15);
            this.labelTelefon.TabIndex = 19;
            this.labelTelefon.Text = "Telefon:";
            // 
            // textBoxTelefon
            // 
            this.textBoxTelefon.Location = new System.Drawing.Point(350, 303);
            this.textBoxTelefon.Name = "textBoxTelefon";
            this.textBoxTelefon.Size = new System.Drawing.Size(150, 20);
            this.textBoxTelefon.TabIndex = 20;
            // 
            // labelLicenseNumber
            // 
            this.labelLicenseNumber.Location = new System.Drawing.Point(262, 333);
            this.labelLicenseNumber.Name = "labelLicenseNumber";
            this.labelLicenseNumber.Size = new System.Drawing.Size(85, 15);
            this.labelLicenseNumber.TabIndex = 21;
            this.labelLicenseNumber.Text = "Lizenznr.:";
            // 
            // textBoxLicenseNumber
            // 
            this.textBoxLicenseNumber.Location = new System.Drawing.Point(350, 330);
            this.textBoxLicenseNumber.Name = "textBoxLicenseNumber";
            this.textBoxLicenseNumber.Size = new System.Drawing.Size(150, 20);
            this.textBoxLicenseNumber.TabIndex = 22;
            // 
            // labelRegistrationKey
            // 
            this.labelRegistrationKey.Location = new System.Drawing.Point(262, 360);
            this.labelRegistrationKey.Name = "labelRegistrationKey";
            this.labelRegistrationKey.Size = new System.Drawing.Size(85, 15);
            this.labelRegistrationKey.TabIndex = 23;
            this.labelRegistrationKey.Text = "Anm.-Schlüssel:";
            // 
            // textBoxRegistrationKey
            // 
            this.textBoxRegistrationKey.Location = new System.Drawing.Point(350, 357);
            this.textBoxRegistrationKey.Name = "textBoxRegistrationKey";
            this.textBoxRegistrationKey.Size = new System.Drawing.Size(150, 20);
            this.textBoxRegistrationKey.TabIndex = 24;
            // 
            // labelStartNumber
            // 
            this.labelStartNumber.Location = new System.Drawing.Point(516, 225);
            this.labelStartNumber.Name = "labelStartNumber";
            this.labelStartNumber.Size = new System.Drawing.Size(85, 15);
            this.labelStartNumber.TabIndex = 25;
            this.labelStartNumber.Text = "Startnummer:";
            // 
            // textBoxStartNumber
            // 
            this.textBoxStartNumber.Location = new System.Drawing.Point(604, 222);
            this.textBoxStartNumber.Name = "textBoxStartNumber";
            this.textBoxStartNumber.Size = new System.Drawing.Size(158, 20);
            this.textBoxStartNumber.TabIndex = 26;
            // 
            // labelRace
            // 
            this.labelRace.Location = new System.Drawing.Point(516, 252);
            this.labelRace.Name = "labelRace";
            this.labelRace.Size = new System.Drawing.Size(85, 15);
            this.labelRace.TabIndex = 27;
            this.labelRace.Text = "Wettkampf:";
            // 
            // comboBoxRace
            // 
            this.comboBoxRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRace.Location = new System.Drawing.Point(604, 249);
            this.comboBoxRace.Name = "comboBoxRace";
            this.comboBoxRace.Size = new System.Drawing.Size(158, 20);
            this.comboBoxRace.TabIndex = 28;
            // 
            // labelStartClass
            // 
            this.labelStartClass.Location = new System.Drawing.Point(516, 279);
            this.labelStartClass.Name = "labelStartClass";
            this.labelStartClass.Size = new System.Drawing.Size(85, 15);
            this.labelStartClass.TabIndex = 29;
            this.labelStartClass.Text = "Startklasse:";
            // 
            // comboBoxStartClass
            // 
            this.comboBoxStartClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartClass.Location = new System.Drawing.Point(604, 276);
            this.comboBoxStartClass.Name = "comboBoxStartClass";
            this.comboBoxStartClass.Size = new System.Drawing.Size(158, 20);
            this.comboBoxStartClass.TabIndex = 30;
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(516, 306);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(85, 15);
            this.labelState.TabIndex = 31;
            this.labelState.Text = "Status:";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.Location = new System.Drawing.Point(604, 303);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(158, 20);
            this.comboBoxState.TabIndex = 32;
            // 
            // labelAccountBalance
            // 
            this.labelAccountBalance.Location = new System.Drawing.Point(516, 333);
            this.labelAccountBalance.Name = "labelAccountBalance";
            this.labelAccountBalance.Size = new System.Drawing.Size(85, 15);
            this.labelAccountBalance.TabIndex = 33;
            this.labelAccountBalance.Text = "Kontostand:";
            // 
            // numericUpDownAccountBalance
            // 
            this.numericUpDownAccountBalance.DecimalPlaces = 2;
            this.numericUpDownAccountBalance.Location = new System.Drawing.Point(604, 330);
            this.numericUpDownAccountBalance.Maximum = new decimal(new int[] {100000, 0, 0, 0});
            this.numericUpDownAccountBalance.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
            this.numericUpDownAccountBalance.Name = "numericUpDownAccountBalance";
            this.numericUpDownAccountBalance.Size = new System.Drawing.Size(158, 20);
            this.numericUpDownAccountBalance.TabIndex = 34;
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(426, 396);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(100, 25);
            this.buttonNew.TabIndex = 35;
            this.buttonNew.Text = "Neu";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(538, 396);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 25);
            this.buttonSave.TabIndex = 36;
            this.buttonSave.Text = "Speichern";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(650, 396);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(100, 25);
            this.buttonDelete.TabIndex = 37;
            this.buttonDelete.Text = "Löschen";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // frmParticipantManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 433);
            this.Controls.Add(this.listViewParticipants);
            this.Controls.Add(this.labelFirstName);
            this.Controls.Add(this.textBoxFirstName);
            this.Controls.Add(this.labelLastName);
            this.Controls.Add(this.textBoxLastName);
            this.Controls.Add(this.labelStreet);
            this.Controls.Add(this.textBoxStreet);
            this.Controls.Add(this.labelZip);
            this.Controls.Add(this.textBoxZip);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.textBoxCity);
            this.Controls.Add(this.labelBirthday);
            this.Controls.Add(this.dateTimePickerBirthday);
            this.Controls.Add(this.labelGender);
            this.Controls.Add(this.comboBoxGender);
            this.Controls.Add(this.labelClub);
            this.Controls.Add(this.textBoxClub);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelTelefon);
            this.Controls.Add(this.textBoxTelefon);
            this.Controls.Add(this.labelLicenseNumber);
            this.Controls.Add(this.textBoxLicenseNumber);
            this.Controls.Add(this.labelRegistrationKey);
            this.Controls.Add(this.textBoxRegistrationKey);
            this.Controls.Add(this.labelStartNumber);
            this.Controls.Add(this.textBoxStartNumber);
            this.Controls.Add(this.labelRace);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.labelStartClass);
            this.Controls.Add(this.comboBoxStartClass);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.comboBoxState);
            this.Controls.Add(this.labelAccountBalance);
            this.Controls.Add(this.numericUpDownAccountBalance);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Name = "frmParticipantManagement";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccountBalance)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewParticipants;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderFirstName;
        private System.Windows.Forms.ColumnHeader columnHeaderLastName;
        private System.Windows.Forms.ColumnHeader columnHeaderStreet;
        private System.Windows.Forms.ColumnHeader columnHeaderCity;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClass;
        private System.Windows.Forms.ColumnHeader columnHeaderRace;
        private System.Windows.Forms.ColumnHeader columnHeaderState;
        private System.Windows.Forms.ColumnHeader columnHeaderAccountBalance;
        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelStreet;
        private System.Windows.Forms.TextBox textBoxStreet;
        private System.Windows.Forms.Label labelZip;
        private System.Windows.Forms.TextBox textBoxZip;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelBirthday;
        private System.Windows.Forms.DateTimePicker dateTimePickerBirthday;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.ComboBox comboBoxGender;
        private System.Windows.Forms.Label labelClub;
        private System.Windows.Forms.TextBox textBoxClub;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelTelefon;
        private System.Windows.Forms.TextBox textBoxTelefon;
        private System.Windows.Forms.Label labelLicenseNumber;
        private System.Windows.Forms.TextBox textBoxLicenseNumber;
        private System.Windows.Forms.Label labelRegistrationKey;
        private System.Windows.Forms.TextBox textBoxRegistrationKey;
        private System.Windows.Forms.Label labelStartNumber;
        private System.Windows.Forms.TextBox textBoxStartNumber;
        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Label labelStartClass;
        private System.Windows.Forms.ComboBox comboBoxStartClass;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.ComboBox comboBoxState;
        private System.Windows.Forms.Label labelAccountBalance;
        private System.Windows.Forms.NumericUpDown numericUpDownAccountBalance;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonDelete;
    }
}
