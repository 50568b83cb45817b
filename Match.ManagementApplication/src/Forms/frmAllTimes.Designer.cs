namespace Match.ManagementApplication.Forms
{
    partial class frmAllTimes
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
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.listViewTimes = new System.Windows.Forms.ListView();
            this.columnHeaderStartNumber = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTime = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(12, 44);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(100, 23);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Aktualisieren";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // listViewTimes
            // 
            this.listViewTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewTimes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderStartNumber,
            this.columnHeaderTime});
            this.listViewTimes.FullRowSelect = true;
            this.listViewTimes.GridLines = true;
            this.listViewTimes.Location = new System.Drawing.Point(12, 74);
            this.listViewTimes.Name = "listViewTimes";
            this.listViewTimes.Size = new System.Drawing.Size(416, 374);
            this.listViewTimes.TabIndex = 1;
            this.listViewTimes.UseCompatibleStateImageBehavior = false;
            this.listViewTimes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderStartNumber
            // 
            this.columnHeaderStartNumber.Text = "Startnummer";
            this.columnHeaderStartNumber.Width = 100;
            // 
            // columnHeaderTime
            // 
            this.columnHeaderTime.Text = "Zeit";
            this.columnHeaderTime.Width = 200;
            // 
            // frmAllTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.listViewTimes);
            this.Controls.Add(this.buttonRefresh);
            this.Name = "frmAllTimes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ListView listViewTimes;
        private System.Windows.Forms.ColumnHeader columnHeaderStartNumber;
        private System.Windows.Forms.ColumnHeader columnHeaderTime;
    }
}
