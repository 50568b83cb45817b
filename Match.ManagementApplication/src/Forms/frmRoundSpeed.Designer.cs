namespace Match.ManagementApplication.Forms
{
    partial class frmRoundSpeed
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
            this.buttonShow = new System.Windows.Forms.Button();
            this.listViewRounds = new System.Windows.Forms.ListView();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRound = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSpeed = new System.Windows.Forms.ColumnHeader();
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
            // buttonShow
            // 
            this.buttonShow.Location = new System.Drawing.Point(290, 46);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(100, 23);
            this.buttonShow.TabIndex = 1;
            this.buttonShow.Text = "Anzeigen";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // listViewRounds
            // 
            this.listViewRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRounds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartNumber,
            this.columnHeaderName,
            this.columnHeaderRound,
            this.columnHeaderTime,
            this.columnHeaderDistance,
            this.columnHeaderSpeed});
            this.listViewRounds.FullRowSelect = true;
            this.listViewRounds.GridLines = true;
            this.listViewRounds.Location = new System.Drawing.Point(12, 78);
            this.listViewRounds.Name = "listViewRounds";
            this.listViewRounds.Size = new System.Drawing.Size(736, 370);
            this.listViewRounds.TabIndex = 2;
            this.listViewRounds.UseCompatibleStateImageBehavior = false;
            this.listViewRounds.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 90;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 200;
            // 
            // columnHeaderRound
            // 
            this.columnHeaderRound.Text = "Runde";
            this.columnHeaderRound.Width = 60;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Rundenzeit";
            this.columnHeaderTime.Width = 110;
            // 
            // columnHeaderDistance
            // 
            this.columnHeaderDistance.Text = "Distanz (km)";
            this.columnHeaderDistance.Width = 100;
            // 
            // columnHeaderSpeed
            // 
            this.columnHeaderSpeed.Text = "Geschwindigkeit (km/h)";
            this.columnHeaderSpeed.Width = 140;
            // 
            // frmRoundSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.listViewRounds);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.comboBoxRace);
            this.Controls.Add(this.labelRace);
            this.Name = "frmRoundSpeed";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelRace;
        private System.Windows.Forms.ComboBox comboBoxRace;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.ListView listViewRounds;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderRound;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderDistance;
        private System.Windows.Forms.ColumnHeader columnHeaderSpeed;
    }
}
