namespace Match.ManagementApplication.Forms
{
    partial class frmFastestRound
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
            this.btnShow = new System.Windows.Forms.Button();
            this.lvRounds = new System.Windows.Forms.ListView();
            this.colRound = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colSpeed = new System.Windows.Forms.ColumnHeader();
            this.colStartNumber = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colClub = new System.Windows.Forms.ColumnHeader();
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
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(290, 46);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Anzeigen";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lvRounds
            // 
            this.lvRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRounds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRound,
            this.colTime,
            this.colSpeed,
            this.colStartNumber,
            this.colName,
            this.colClub});
            this.lvRounds.FullRowSelect = true;
            this.lvRounds.GridLines = true;
            this.lvRounds.Location = new System.Drawing.Point(12, 78);
            this.lvRounds.Name = "lvRounds";
            this.lvRounds.Size = new System.Drawing.Size(736, 370);
            this.lvRounds.TabIndex = 2;
            this.lvRounds.UseCompatibleStateImageBehavior = false;
            this.lvRounds.View = System.Windows.Forms.View.Details;
            // 
            // colRound
            // 
            this.colRound.Text = "Runde";
            this.colRound.Width = 60;
            // 
            // colTime
            // 
            this.colTime.Text = "Rundenzeit";
            this.colTime.Width = 110;
            // 
            // colSpeed
            // 
            this.colSpeed.Text = "Geschwindigkeit (km/h)";
            this.colSpeed.Width = 140;
            // 
            // colStartNumber
            // 
            this.colStartNumber.Text = "Startnummer";
            this.colStartNumber.Width = 90;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 160;
            // 
            // colClub
            // 
            this.colClub.Text = "Verein";
            this.colClub.Width = 160;
            // 
            // frmFastestRound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lvRounds);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cmbRace);
            this.Controls.Add(this.lblRace);
            this.Name = "frmFastestRound";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRace;
        private System.Windows.Forms.ComboBox cmbRace;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ListView lvRounds;
        private System.Windows.Forms.ColumnHeader colRound;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colSpeed;
        private System.Windows.Forms.ColumnHeader colStartNumber;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colClub;
    }
}
