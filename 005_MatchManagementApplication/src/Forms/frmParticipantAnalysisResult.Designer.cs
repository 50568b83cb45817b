namespace Match.ManagementApplication.Forms
{
    partial class frmParticipantAnalysisResult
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
            this.lblStartNumber = new System.Windows.Forms.Label();
            this.txtStartNumber = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblParticipant = new System.Windows.Forms.Label();
            this.lvRounds = new System.Windows.Forms.ListView();
            this.colRound = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colDistance = new System.Windows.Forms.ColumnHeader();
            this.colSpeed = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.AutoSize = true;
            this.lblStartNumber.Location = new System.Drawing.Point(12, 50);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.Size = new System.Drawing.Size(70, 13);
            this.lblStartNumber.Text = "Startnummer:";
            // 
            // txtStartNumber
            // 
            this.txtStartNumber.Location = new System.Drawing.Point(95, 47);
            this.txtStartNumber.Name = "txtStartNumber";
            this.txtStartNumber.Size = new System.Drawing.Size(100, 20);
            this.txtStartNumber.TabIndex = 0;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(205, 45);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.TabIndex = 1;
            this.btnShow.Text = "Anzeigen";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblParticipant
            // 
            this.lblParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParticipant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblParticipant.Location = new System.Drawing.Point(12, 78);
            this.lblParticipant.Name = "lblParticipant";
            this.lblParticipant.Size = new System.Drawing.Size(736, 20);
            // 
            // lvRounds
            // 
            this.lvRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvRounds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRound,
            this.colTime,
            this.colDistance,
            this.colSpeed});
            this.lvRounds.FullRowSelect = true;
            this.lvRounds.GridLines = true;
            this.lvRounds.Location = new System.Drawing.Point(12, 104);
            this.lvRounds.Name = "lvRounds";
            this.lvRounds.Size = new System.Drawing.Size(736, 344);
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
            // colDistance
            // 
            this.colDistance.Text = "Distanz (km)";
            this.colDistance.Width = 100;
            // 
            // colSpeed
            // 
            this.colSpeed.Text = "Geschwindigkeit (km/h)";
            this.colSpeed.Width = 140;
            // 
            // frmParticipantAnalysisResult
            // 
            this.AcceptButton = this.btnShow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.lvRounds);
            this.Controls.Add(this.lblParticipant);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtStartNumber);
            this.Controls.Add(this.lblStartNumber);
            this.Name = "frmParticipantAnalysisResult";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStartNumber;
        private System.Windows.Forms.TextBox txtStartNumber;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblParticipant;
        private System.Windows.Forms.ListView lvRounds;
        private System.Windows.Forms.ColumnHeader colRound;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colDistance;
        private System.Windows.Forms.ColumnHeader colSpeed;
    }
}
