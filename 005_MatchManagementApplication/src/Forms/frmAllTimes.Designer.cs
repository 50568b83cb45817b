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
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lvTimes = new System.Windows.Forms.ListView();
            this.colStartNumber = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(12, 44);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Aktualisieren";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lvTimes
            // 
            this.lvTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvTimes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStartNumber,
            this.colTime});
            this.lvTimes.FullRowSelect = true;
            this.lvTimes.GridLines = true;
            this.lvTimes.Location = new System.Drawing.Point(12, 74);
            this.lvTimes.Name = "lvTimes";
            this.lvTimes.Size = new System.Drawing.Size(416, 374);
            this.lvTimes.TabIndex = 1;
            this.lvTimes.UseCompatibleStateImageBehavior = false;
            this.lvTimes.View = System.Windows.Forms.View.Details;
            // 
            // colStartNumber
            // 
            this.colStartNumber.Text = "Startnummer";
            this.colStartNumber.Width = 100;
            // 
            // colTime
            // 
            this.colTime.Text = "Zeit";
            this.colTime.Width = 200;
            // 
            // frmAllTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.lvTimes);
            this.Controls.Add(this.btnRefresh);
            this.Name = "frmAllTimes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ListView lvTimes;
        private System.Windows.Forms.ColumnHeader colStartNumber;
        private System.Windows.Forms.ColumnHeader colTime;
    }
}
