namespace Match.TimingApplication.Forms {
    partial class frmRaceStart {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxRaces = new System.Windows.Forms.GroupBox();
            this.listViewRaces = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStarterCount = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderState = new System.Windows.Forms.ColumnHeader();
            this.buttonStartRace = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxRaces.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRaces
            // 
            this.groupBoxRaces.Controls.Add(this.listViewRaces);
            this.groupBoxRaces.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxRaces.Location = new System.Drawing.Point(12, 12);
            this.groupBoxRaces.Name = "groupBoxRaces";
            this.groupBoxRaces.Size = new System.Drawing.Size(440, 220);
            this.groupBoxRaces.TabIndex = 0;
            this.groupBoxRaces.TabStop = false;
            this.groupBoxRaces.Text = "Wettkämpfe";
            // 
            // listViewRaces
            // 
            this.listViewRaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderStarterCount,
            this.columnHeaderState});
            this.listViewRaces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewRaces.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewRaces.FullRowSelect = true;
            this.listViewRaces.HideSelection = false;
            this.listViewRaces.Location = new System.Drawing.Point(3, 16);
            this.listViewRaces.MultiSelect = false;
            this.listViewRaces.Name = "listViewRaces";
            this.listViewRaces.Size = new System.Drawing.Size(434, 201);
            this.listViewRaces.TabIndex = 0;
            this.listViewRaces.UseCompatibleStateImageBehavior = false;
            this.listViewRaces.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Wettkampf";
            this.columnHeaderName.Width = 220;
            // 
            // columnHeaderStarterCount
            // 
            this.columnHeaderStarterCount.Text = "Starter";
            this.columnHeaderStarterCount.Width = 70;
            // 
            // columnHeaderState
            // 
            this.columnHeaderState.Text = "Status";
            this.columnHeaderState.Width = 120;
            // 
            // buttonStartRace
            // 
            this.buttonStartRace.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStartRace.Location = new System.Drawing.Point(12, 238);
            this.buttonStartRace.Name = "buttonStartRace";
            this.buttonStartRace.Size = new System.Drawing.Size(160, 26);
            this.buttonStartRace.TabIndex = 1;
            this.buttonStartRace.Text = "Wettkampf starten";
            this.buttonStartRace.UseVisualStyleBackColor = true;
            this.buttonStartRace.Click += new System.EventHandler(this.buttonStartRace_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(362, 238);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(90, 26);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmRaceStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(464, 276);
            this.Controls.Add(this.groupBoxRaces);
            this.Controls.Add(this.buttonStartRace);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRaceStart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wettkampfstart";
            this.groupBoxRaces.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRaces;
        private System.Windows.Forms.ListView listViewRaces;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderStarterCount;
        private System.Windows.Forms.ColumnHeader columnHeaderState;
        private System.Windows.Forms.Button buttonStartRace;
        private System.Windows.Forms.Button buttonClose;
    }
}
