namespace Match.ManagementApplication.Forms
{
    partial class frmResultList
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
            this.buttonShow = new System.Windows.Forms.Button();
            this.listViewResults = new System.Windows.Forms.ListView();
            this.columnHeaderPosition = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderClub = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // labelRace
            // 
            this.labelRace.AutoSize = true;
            this.labelRace.Location = new System.Drawing.Point(12, 50);
            this.labelRace.Name = "labelRace";
            this.labelRace.Size = new System.Drawing.Size(46, 13);
            this.labelRace.Text = "Wettkampf:";
            // 
            // comboBoxRace
            // 
            this.comboBoxRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRace.Location = new System.Drawing.Point(80, 47);
            this.comboBoxRace.Name = "comboBoxRace";
            this.comboBoxRace.Size = new System.Drawing.Size(200, 21);
            this.comboBoxRace.TabIndex = 0;
            // 
            // labelStartClass
            // 
            this.labelStartClass.AutoSize = true;
            this.labelStartClass.Location = new System.Drawing.Point(295, 50);
            this.labelStartClass.Name = "labelStartClass";
            this.labelStartClass.Size = new System.Drawing.Size(62, 13);
            this.labelStartClass.Text = "Startklasse:";
            // 
            // comboBoxStartClass
            // 
            this.comboBoxStartClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartClass.Location = new System.Drawing.Point(365, 47);
            this.comboBoxStartClass.Name = "comboBoxStartClass";
            this.comboBoxStartClass.Size = new System.Drawing.Size(160, 21);
            this.comboBoxStartClass.TabIndex = 1;
            // 
            // labelGender
            // 
            this.labelGender.AutoSize = true;
            this.labelGender.Location = new System.Drawing.Point(540, 50);
            this.labelGender.Name = "labelGender";
            this.labelGender.Size = new System.Drawing.Size(64, 13);
            this.labelGender.Text = "Geschlecht:";
            // 
            // comboBoxGender
            // 
            this.comboBoxGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGender.Location = new System.Drawing.Point(610, 47);
            this.comboBoxGender.Name = "comboBoxGender";
            this.comboBoxGender.Size = new System.Drawing.Size(138, 21);
            this.comboBoxGender.TabIndex = 2;
            // 
            // buttonShow
            // 
            this.buttonShow.Location = new System.Drawing.Point(12, 76);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(100, 23);
            this.buttonShow.TabIndex = 3;
            this.buttonShow.Text = "Anzeigen";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // listViewResults
            // 
            this.listViewResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPosition,
            this.columnHeaderStartNumber,
            this.columnHeaderName,
            this.columnHeaderClub,
            this.columnHeaderTime});
            this.listViewResults.FullRowSelect = true;
            this.listViewResults.GridLines = true;
            this.listViewResults.Location = new System.Drawing.Point(12, 106);
            this.listViewResults.Name = "listViewResults";
            this.listViewResults.Size = new System.Drawing.Size(736, 342);
            this.listViewResults.TabIndex = 4;
            this.listViewResults.UseCompatibleStateImageBehavior = false;
            this.listViewResults.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderPosition
            // 
            this.columnHeaderPosition.Text = "Platz";
            this.columnHeaderPosition.Width = 50;
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 90;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 220;
            // 
            // columnHeaderClub
            // 
            this.columnHeaderClub.Text = "Verein";
            this.columnHeaderClub.Width = 220;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Zeit";
            this.columnHeaderTime.Width = 100;
            // 
            // frmResultList
            // 
            this.AcceptButton = this.buttonShow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.listViewResults);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.comboBoxGender);
            this.Controls.Add(this.labelGender);
            this.Controls.Add(this.comboBoxStartClass);
            this.Controls.Add(this.labelStartClass);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.labelRace);
            this.Name = "frmResultList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Label labelStartClass;
        private System.Windows.Forms.ComboBox comboBoxStartClass;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.ComboBox comboBoxGender;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.ListView listViewResults;
        private System.Windows.Forms.ColumnHeader columnHeaderPosition;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderClub;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
    }
}
