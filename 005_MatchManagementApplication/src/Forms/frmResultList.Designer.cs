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
            this.lblRace = new System.Windows.Forms.Label();
            this.cmbRace = new System.Windows.Forms.ComboBox();
            this.lblStartClass = new System.Windows.Forms.Label();
            this.cmbStartClass = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.lvResults = new System.Windows.Forms.ListView();
            this.colPosition = new System.Windows.Forms.ColumnHeader();
            this.colStartNumber = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colClub = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblRace
            // 
            this.lblRace.AutoSize = true;
            this.lblRace.Location = new System.Drawing.Point(12, 50);
            this.lblRace.Name = "lblRace";
            this.lblRace.Size = new System.Drawing.Size(46, 13);
            this.lblRace.Text = "Rennen:";
            // 
            // cmbRace
            // 
            this.cmbRace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRace.Location = new System.Drawing.Point(80, 47);
            this.cmbRace.Name = "cmbRace";
            this.cmbRace.Size = new System.Drawing.Size(200, 21);
            this.cmbRace.TabIndex = 0;
            // 
            // lblStartClass
            // 
            this.lblStartClass.AutoSize = true;
            this.lblStartClass.Location = new System.Drawing.Point(295, 50);
            this.lblStartClass.Name = "lblStartClass";
            this.lblStartClass.Size = new System.Drawing.Size(62, 13);
            this.lblStartClass.Text = "Startklasse:";
            // 
            // cmbStartClass
            // 
            this.cmbStartClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartClass.Location = new System.Drawing.Point(365, 47);
            this.cmbStartClass.Name = "cmbStartClass";
            this.cmbStartClass.Size = new System.Drawing.Size(160, 21);
            this.cmbStartClass.TabIndex = 1;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(540, 50);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(64, 13);
            this.lblGender.Text = "Geschlecht:";
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Location = new System.Drawing.Point(610, 47);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(138, 21);
            this.cmbGender.TabIndex = 2;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(12, 76);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "Anzeigen";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lvResults
            // 
            this.lvResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPosition,
            this.colStartNumber,
            this.colName,
            this.colClub,
            this.colTime});
            this.lvResults.FullRowSelect = true;
            this.lvResults.GridLines = true;
            this.lvResults.Location = new System.Drawing.Point(12, 106);
            this.lvResults.Name = "lvResults";
            this.lvResults.Size = new System.Drawing.Size(736, 342);
            this.lvResults.TabIndex = 4;
            this.lvResults.UseCompatibleStateImageBehavior = false;
            this.lvResults.View = System.Windows.Forms.View.Details;
            // 
            // colPosition
            // 
            this.colPosition.Text = "Platz";
            this.colPosition.Width = 50;
            // 
            // colStartNumber
            // 
            this.colStartNumber.Text = "Startnummer";
            this.colStartNumber.Width = 90;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 220;
            // 
            // colClub
            // 
            this.colClub.Text = "Verein";
            this.colClub.Width = 220;
            // 
            // colTime
            // 
            this.colTime.Text = "Zeit";
            this.colTime.Width = 100;
            // 
            // frmResultList
            // 
            this.AcceptButton = this.btnShow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lvResults);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cmbGender);
            this.Controls.Add(this.lblGender);
            this.Controls.Add(this.cmbStartClass);
            this.Controls.Add(this.lblStartClass);
            this.Controls.Add(this.cmbRace);
            this.Controls.Add(this.lblRace);
            this.Name = "frmResultList";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.ComboBox cmbRace;
        private System.Windows.Forms.Label lblStartClass;
        private System.Windows.Forms.ComboBox cmbStartClass;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.ColumnHeader colPosition;
        private System.Windows.Forms.ColumnHeader colStartNumber;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colClub;
        private System.Windows.Forms.ColumnHeader colTime;
    }
}
