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
            this.labelStartNumber = new System.Windows.Forms.Label();
            this.textBoxStartNumber = new System.Windows.Forms.TextBox();
            this.buttonShow = new System.Windows.Forms.Button();
            this.labelParticipant = new System.Windows.Forms.Label();
            this.listViewRounds = new System.Windows.Forms.ListView();
            this.columnHeaderRound = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSpeed = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // labelStartNumber
            // 
            this.labelStartNumber.AutoSize = true;
            this.labelStartNumber.Location = new System.Drawing.Point(12, 50);
            this.labelStartNumber.Name = "labelStartNumber";
            this.labelStartNumber.Size = new System.Drawing.Size(70, 13);
            this.labelStartNumber.Text = "Startnummer:";
            // 
            // textBoxStartNumber
            // 
            this.textBoxStartNumber.Location = new System.Drawing.Point(95, 47);
            this.textBoxStartNumber.Name = "textBoxStartNumber";
            this.textBoxStartNumber.Size = new System.Drawing.Size(100, 20);
            this.textBoxStartNumber.TabIndex = 0;
            // 
            // buttonShow
            // 
            this.buttonShow.Location = new System.Drawing.Point(205, 45);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(100, 23);
            this.buttonShow.TabIndex = 1;
            this.buttonShow.Text = "Anzeigen";
            this.buttonShow.UseVisualStyleBackColor = true;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // labelParticipant
            // 
            this.labelParticipant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelParticipant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelParticipant.Location = new System.Drawing.Point(12, 78);
            this.labelParticipant.Name = "labelParticipant";
            this.labelParticipant.Size = new System.Drawing.Size(736, 20);
            // 
            // listViewRounds
            // 
            this.listViewRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRounds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderRound,
            this.columnHeaderTime,
            this.columnHeaderDistance,
            this.columnHeaderSpeed});
            this.listViewRounds.FullRowSelect = true;
            this.listViewRounds.GridLines = true;
            this.listViewRounds.Location = new System.Drawing.Point(12, 104);
            this.listViewRounds.Name = "listViewRounds";
            this.listViewRounds.Size = new System.Drawing.Size(736, 344);
            this.listViewRounds.TabIndex = 2;
            this.listViewRounds.UseCompatibleStateImageBehavior = false;
            this.listViewRounds.View = System.Windows.Forms.View.Details;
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
            // frmParticipantAnalysisResult
            // 
            this.AcceptButton = this.buttonShow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.listViewRounds);
            this.Controls.Add(this.labelParticipant);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.textBoxStartNumber);
            this.Controls.Add(this.labelStartNumber);
            this.Name = "frmParticipantAnalysisResult";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelStartNumber;
        private System.Windows.Forms.TextBox textBoxStartNumber;
        private System.Windows.Forms.Button buttonShow;
        private System.Windows.Forms.Label labelParticipant;
        private System.Windows.Forms.ListView listViewRounds;
        private System.Windows.Forms.ColumnHeader columnHeaderRound;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
        private System.Windows.Forms.ColumnHeader columnHeaderDistance;
        private System.Windows.Forms.ColumnHeader columnHeaderSpeed;
    }
}
