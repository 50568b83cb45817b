namespace Match.ManagementApplication.Forms
{
    partial class frmParticipantList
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
            this.labelRace = new System.Windows.Forms.Label();
            this.comboBoxRace = new System.Windows.Forms.ComboBox();
            this.labelStartClass = new System.Windows.Forms.Label();
            this.comboBoxStartClass = new System.Windows.Forms.ComboBox();
            this.labelGender = new System.Windows.Forms.Label();
            this.comboBoxGender = new System.Windows.Forms.ComboBox();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.listViewParticipants = new System.Windows.Forms.ListView();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFirstName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLastName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirthday = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGender = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClub = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartClass = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRace = new System.Windows.Forms.ColumnHeader();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // labelRace
            // 
            this.labelRace.Location = new System.Drawing.Point(8, 48);
            this.labelRace.Name = "labelRace";
            this.labelRace.Size = new System.Drawing.Size(70, 15);
            this.labelRace.TabIndex = 0;
            this.labelRace.Text = "Wettkampf:";
            // 
            // comboBoxRace
            // 
            this.comboBoxRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRace.Location = new System.Drawing.Point(75, 45);
            this.comboBoxRace.Name = "comboBoxRace";
            this.comboBoxRace.Size = new System.Drawing.Size(140, 21);
            this.comboBoxRace.TabIndex = 1;
            // 
            // labelStartClass
            // 
            this.labelStartClass.Location = new System.Drawing.Point(225, 48);
            this.labelStartClass.Name = "labelStartClass";
            this.labelStartClass.Size = new System.Drawing.Size(70, 15);
            this.labelStartClass.TabIndex = 2;
            this.labelStartClass.Text = "Startklasse:";
            // 
            // comboBoxStartClass
            // 
            this.comboBoxStartClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartClass.Location = new System.Drawing.Point(295, 45);
            this.comboBoxStartClass.Name = "comboBoxStartClass";
            this.comboBoxStartClass.Size = new System.Drawing.Size(140, 21);
            this.comboBoxStartClass.TabIndex = 3;
            // 
            // labelGender
            // 
            this.labelGender.Location = new System.Drawing.Point(445, 48);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(70, 15);
            this.labelGender.TabIndex = 4;
            this.labelGender.Text = "Geschlecht:";
            // 
            // comboBoxGender
            // 
            this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGender.Location = new System.Drawing.Point(515, 45);
            this.comboBoxGender.Name = "comboBoxGender";
            this.comboBoxGender.Size = new System.Drawing.Size(85, 21);
            this.comboBoxGender.TabIndex = 5;
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(608, 43);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(78, 25);
            this.buttonPreview.TabIndex = 6;
            this.buttonPreview.Text = "Vorschau";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(692, 43);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(80, 25);
            this.buttonPrint.TabIndex = 7;
            this.buttonPrint.Text = "Drucken";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // listViewParticipants
            // 
            this.listViewParticipants.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewParticipants.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartNumber,
            this.columnHeaderFirstName,
            this.columnHeaderLastName,
            this.columnHeaderBirthday,
            this.columnHeaderGender,
            this.columnHeaderClub,
            this.columnHeaderStartClass,
            this.columnHeaderRace});
            this.listViewParticipants.FullRowSelect = true;
            this.listViewParticipants.GridLines = true;
            this.listViewParticipants.Location = new System.Drawing.Point(8, 76);
            this.listViewParticipants.Name = "listViewParticipants";
            this.listViewParticipants.Size = new System.Drawing.Size(764, 376);
            this.listViewParticipants.TabIndex = 8;
            this.listViewParticipants.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 85;
            // 
            // columnHeaderFirstName
            // 
            this.columnHeaderFirstName.Text = "Vorname";
            this.columnHeaderFirstName.Width = 95;
            // 
            // columnHeaderLastName
            // 
            this.columnHeaderLastName.Text = "Nachname";
            this.columnHeaderLastName.Width = 100;
            // 
            // columnHeaderBirthday
            // 
            this.columnHeaderBirthday.Text = "Geburtstag";
            this.columnHeaderBirthday.Width = 80;
            // 
            // columnHeaderGender
            // 
            this.columnHeaderGender.Text = "Geschlecht";
            this.columnHeaderGender.Width = 75;
            // 
            // columnHeaderClub
            // 
            this.columnHeaderClub.Text = "Verein";
            this.columnHeaderClub.Width = 100;
            // 
            // columnHeaderStartClass
            // 
            this.columnHeaderStartClass.Text = "Startklasse";
            this.columnHeaderStartClass.Width = 95;
            // 
            // columnHeaderRace
            // 
            this.columnHeaderRace.Text = "Wettkampf";
            this.columnHeaderRace.Width = 100;
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "Starterliste";
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(600, 700);
            this.printPreviewDialog.Text = "Starterliste";
            // 
            // frmParticipantList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 460);
            this.Controls.Add(this.labelRace);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.labelStartClass);
            this.Controls.Add(this.comboBoxStartClass);
            this.Controls.Add(this.labelGender);
            this.Controls.Add(this.comboBoxGender);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.listViewParticipants);
            this.Name = "frmParticipantList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Label labelStartClass;
        private System.Windows.Forms.ComboBox comboBoxStartClass;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.ComboBox comboBoxGender;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.ListView listViewParticipants;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderFirstName;
        private System.Windows.Forms.ColumnHeader columnHeaderLastName;
        private System.Windows.Forms.ColumnHeader columnHeaderBirthday;
        private System.Windows.Forms.ColumnHeader columnHeaderGender;
        private System.Windows.Forms.ColumnHeader columnHeaderClub;
        private System.Windows.Forms.ColumnHeader columnHeaderStartClass;
        private System.Windows.Forms.ColumnHeader columnHeaderRace;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
    }
}
