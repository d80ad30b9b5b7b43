namespace WindowsFormsApplication1
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.BSLGroupBox = new System.Windows.Forms.GroupBox();
            this.meerInformatieBSLButton = new System.Windows.Forms.Button();
            this.updateBSLButton = new System.Windows.Forms.Button();
            this.BSLLabel = new System.Windows.Forms.Label();
            this.SpotnetGroupBox = new System.Windows.Forms.GroupBox();
            this.downloadSpotnetButton = new System.Windows.Forms.Button();
            this.meerInformatieSpotnetButton = new System.Windows.Forms.Button();
            this.updateSpotnetButton = new System.Windows.Forms.Button();
            this.spotnetLabel = new System.Windows.Forms.Label();
            this.localiseerSpotnetButton = new System.Windows.Forms.Button();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.helpButton = new System.Windows.Forms.Button();
            this.bezoekElmetixButton = new System.Windows.Forms.Button();
            this.startSpotnetButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.BSLGroupBox.SuspendLayout();
            this.SpotnetGroupBox.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BSLGroupBox
            // 
            this.BSLGroupBox.Controls.Add(this.meerInformatieBSLButton);
            this.BSLGroupBox.Controls.Add(this.updateBSLButton);
            this.BSLGroupBox.Controls.Add(this.BSLLabel);
            this.BSLGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BSLGroupBox.Location = new System.Drawing.Point(3, 100);
            this.BSLGroupBox.Name = "BSLGroupBox";
            this.BSLGroupBox.Size = new System.Drawing.Size(308, 89);
            this.BSLGroupBox.TabIndex = 1;
            this.BSLGroupBox.TabStop = false;
            this.BSLGroupBox.Text = "Spotnet Launcher";
            // 
            // meerInformatieBSLButton
            // 
            this.meerInformatieBSLButton.Location = new System.Drawing.Point(9, 49);
            this.meerInformatieBSLButton.Name = "meerInformatieBSLButton";
            this.meerInformatieBSLButton.Size = new System.Drawing.Size(94, 23);
            this.meerInformatieBSLButton.TabIndex = 5;
            this.meerInformatieBSLButton.Text = "Meer informatie";
            this.meerInformatieBSLButton.UseVisualStyleBackColor = true;
            this.meerInformatieBSLButton.Click += new System.EventHandler(this.meerInformatieBSLButton_Click);
            // 
            // updateBSLButton
            // 
            this.updateBSLButton.Location = new System.Drawing.Point(9, 49);
            this.updateBSLButton.Name = "updateBSLButton";
            this.updateBSLButton.Size = new System.Drawing.Size(75, 23);
            this.updateBSLButton.TabIndex = 4;
            this.updateBSLButton.Text = "Update nu";
            this.updateBSLButton.UseVisualStyleBackColor = true;
            this.updateBSLButton.Click += new System.EventHandler(this.updateBSLButton_Click);
            // 
            // BSLLabel
            // 
            this.BSLLabel.AutoSize = true;
            this.BSLLabel.Location = new System.Drawing.Point(9, 33);
            this.BSLLabel.Name = "BSLLabel";
            this.BSLLabel.Size = new System.Drawing.Size(46, 13);
            this.BSLLabel.TabIndex = 3;
            this.BSLLabel.Text = "Laden...";
            // 
            // SpotnetGroupBox
            // 
            this.SpotnetGroupBox.Controls.Add(this.downloadSpotnetButton);
            this.SpotnetGroupBox.Controls.Add(this.meerInformatieSpotnetButton);
            this.SpotnetGroupBox.Controls.Add(this.updateSpotnetButton);
            this.SpotnetGroupBox.Controls.Add(this.spotnetLabel);
            this.SpotnetGroupBox.Controls.Add(this.localiseerSpotnetButton);
            this.SpotnetGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpotnetGroupBox.Location = new System.Drawing.Point(3, 3);
            this.SpotnetGroupBox.Name = "SpotnetGroupBox";
            this.SpotnetGroupBox.Size = new System.Drawing.Size(308, 91);
            this.SpotnetGroupBox.TabIndex = 2;
            this.SpotnetGroupBox.TabStop = false;
            this.SpotnetGroupBox.Text = "Spotnet";
            // 
            // downloadSpotnetButton
            // 
            this.downloadSpotnetButton.Location = new System.Drawing.Point(9, 46);
            this.downloadSpotnetButton.Name = "downloadSpotnetButton";
            this.downloadSpotnetButton.Size = new System.Drawing.Size(103, 23);
            this.downloadSpotnetButton.TabIndex = 7;
            this.downloadSpotnetButton.Text = "Download Spotnet";
            this.downloadSpotnetButton.UseVisualStyleBackColor = true;
            this.downloadSpotnetButton.Visible = false;
            this.downloadSpotnetButton.Click += new System.EventHandler(this.downloadSpotnetButton_Click);
            // 
            // meerInformatieSpotnetButton
            // 
            this.meerInformatieSpotnetButton.Location = new System.Drawing.Point(9, 46);
            this.meerInformatieSpotnetButton.Name = "meerInformatieSpotnetButton";
            this.meerInformatieSpotnetButton.Size = new System.Drawing.Size(94, 23);
            this.meerInformatieSpotnetButton.TabIndex = 6;
            this.meerInformatieSpotnetButton.Text = "Meer informatie";
            this.meerInformatieSpotnetButton.UseVisualStyleBackColor = true;
            this.meerInformatieSpotnetButton.Visible = false;
            this.meerInformatieSpotnetButton.Click += new System.EventHandler(this.meerInformatieSpotnetButton_Click);
            // 
            // updateSpotnetButton
            // 
            this.updateSpotnetButton.Location = new System.Drawing.Point(9, 46);
            this.updateSpotnetButton.Name = "updateSpotnetButton";
            this.updateSpotnetButton.Size = new System.Drawing.Size(75, 23);
            this.updateSpotnetButton.TabIndex = 2;
            this.updateSpotnetButton.Text = "Update nu";
            this.updateSpotnetButton.UseVisualStyleBackColor = true;
            this.updateSpotnetButton.Visible = false;
            this.updateSpotnetButton.Click += new System.EventHandler(this.updateSpotnetButton_Click);
            // 
            // spotnetLabel
            // 
            this.spotnetLabel.AutoSize = true;
            this.spotnetLabel.Location = new System.Drawing.Point(9, 30);
            this.spotnetLabel.Name = "spotnetLabel";
            this.spotnetLabel.Size = new System.Drawing.Size(46, 13);
            this.spotnetLabel.TabIndex = 1;
            this.spotnetLabel.Text = "Laden...";
            // 
            // localiseerSpotnetButton
            // 
            this.localiseerSpotnetButton.Location = new System.Drawing.Point(121, 46);
            this.localiseerSpotnetButton.Name = "localiseerSpotnetButton";
            this.localiseerSpotnetButton.Size = new System.Drawing.Size(130, 23);
            this.localiseerSpotnetButton.TabIndex = 0;
            this.localiseerSpotnetButton.Text = "Lokaliseer Spotnet.exe";
            this.localiseerSpotnetButton.UseVisualStyleBackColor = true;
            this.localiseerSpotnetButton.Visible = false;
            this.localiseerSpotnetButton.Click += new System.EventHandler(this.localiseerSpotnetButton_Click);
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.BSLGroupBox, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.SpotnetGroupBox, 0, 0);
            this.TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 3;
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.52083F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.47917F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel1.Size = new System.Drawing.Size(314, 228);
            this.TableLayoutPanel1.TabIndex = 1;
            // 
            // TableLayoutPanel2
            // 
            this.TableLayoutPanel2.AutoSize = true;
            this.TableLayoutPanel2.ColumnCount = 3;
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel2.Controls.Add(this.bezoekElmetixButton, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.startSpotnetButton, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.helpButton, 2, 0);
            this.TableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel2.Location = new System.Drawing.Point(3, 195);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 1;
            this.TableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel2.Size = new System.Drawing.Size(308, 30);
            this.TableLayoutPanel2.TabIndex = 0;
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(222, 3);
            this.helpButton.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(76, 23);
            this.helpButton.TabIndex = 2;
            this.helpButton.Text = "Help";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // bezoekElmetixButton
            // 
            this.bezoekElmetixButton.Location = new System.Drawing.Point(96, 3);
            this.bezoekElmetixButton.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.bezoekElmetixButton.Name = "bezoekElmetixButton";
            this.bezoekElmetixButton.Size = new System.Drawing.Size(117, 23);
            this.bezoekElmetixButton.TabIndex = 1;
            this.bezoekElmetixButton.Text = "Bezoek Elmetix";
            this.bezoekElmetixButton.UseVisualStyleBackColor = true;
            this.bezoekElmetixButton.Click += new System.EventHandler(this.bezoekElmetixButton_Click);
            // 
            // startSpotnetButton
            // 
            this.startSpotnetButton.Enabled = false;
            this.startSpotnetButton.Location = new System.Drawing.Point(3, 3);
            this.startSpotnetButton.Name = "startSpotnetButton";
            this.startSpotnetButton.Size = new System.Drawing.Size(84, 23);
            this.startSpotnetButton.TabIndex = 0;
            this.startSpotnetButton.Text = "Start Spotnet";
            this.startSpotnetButton.UseVisualStyleBackColor = true;
            this.startSpotnetButton.Click += new System.EventHandler(this.startSpotnetButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Spotnet.exe | Spotnet.exe";
            this.openFileDialog.Title = "Localiseer Spotnet.exe";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 228);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Spotnet Launcher";
            this.BSLGroupBox.ResumeLayout(false);
            this.BSLGroupBox.PerformLayout();
            this.SpotnetGroupBox.ResumeLayout(false);
            this.SpotnetGroupBox.PerformLayout();
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.GroupBox BSLGroupBox;
        internal System.Windows.Forms.GroupBox SpotnetGroupBox;
        internal System.Windows.Forms.Button localiseerSpotnetButton;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private System.Windows.Forms.Label spotnetLabel;
        private System.Windows.Forms.Button updateSpotnetButton;
        private System.Windows.Forms.Button updateBSLButton;
        private System.Windows.Forms.Label BSLLabel;
        private System.Windows.Forms.Button meerInformatieBSLButton;
        private System.Windows.Forms.Button downloadSpotnetButton;
        private System.Windows.Forms.Button meerInformatieSpotnetButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        internal System.Windows.Forms.Button helpButton;
        internal System.Windows.Forms.Button startSpotnetButton;
        internal System.Windows.Forms.Button bezoekElmetixButton;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel2;
    }
}
