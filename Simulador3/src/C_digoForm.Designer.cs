namespace Simulador3
{
    partial class CódigoForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CódigoForm));
            this.OKBtn = new System.Windows.Forms.Button();
            this.competitionRd = new System.Windows.Forms.RadioButton();
            this.trainingRd = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.AmateurRd = new System.Windows.Forms.RadioButton();
            this.resultadoTestLabel = new System.Windows.Forms.Label();
            this.placeLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.titleLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.PlaceTextBox = new System.Windows.Forms.TextBox();
            this.titleComboBox = new System.Windows.Forms.ComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.exhibitionRd = new System.Windows.Forms.RadioButton();
            this.hostTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.testRd = new System.Windows.Forms.RadioButton();
            this.officialRd = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.competitionGB = new System.Windows.Forms.GroupBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.competitorTabPage = new System.Windows.Forms.TabPage();
            this.idCompetitorTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.serverTabPage = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.competitionGB.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.competitorTabPage.SuspendLayout();
            this.serverTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(557, 328);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(94, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // competitionRd
            // 
            this.competitionRd.AutoSize = true;
            this.competitionRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.competitionRd.Location = new System.Drawing.Point(6, 88);
            this.competitionRd.Name = "competitionRd";
            this.competitionRd.Size = new System.Drawing.Size(155, 29);
            this.competitionRd.TabIndex = 4;
            this.competitionRd.Text = "Competition";
            this.competitionRd.UseVisualStyleBackColor = true;
            this.competitionRd.CheckedChanged += new System.EventHandler(this.competitionRd_CheckedChanged);
            // 
            // trainingRd
            // 
            this.trainingRd.AutoSize = true;
            this.trainingRd.Enabled = false;
            this.trainingRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.trainingRd.Location = new System.Drawing.Point(6, 19);
            this.trainingRd.Name = "trainingRd";
            this.trainingRd.Size = new System.Drawing.Size(116, 29);
            this.trainingRd.TabIndex = 2;
            this.trainingRd.Text = "Training";
            this.trainingRd.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Simulador3.Properties.Resources.NewLogo1;
            this.pictureBox1.Location = new System.Drawing.Point(26, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 114);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // AmateurRd
            // 
            this.AmateurRd.AutoSize = true;
            this.AmateurRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.AmateurRd.Location = new System.Drawing.Point(6, 54);
            this.AmateurRd.Name = "AmateurRd";
            this.AmateurRd.Size = new System.Drawing.Size(219, 29);
            this.AmateurRd.TabIndex = 3;
            this.AmateurRd.Text = "Groups && Schools";
            this.AmateurRd.UseVisualStyleBackColor = true;
            // 
            // resultadoTestLabel
            // 
            this.resultadoTestLabel.AutoSize = true;
            this.resultadoTestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.resultadoTestLabel.ForeColor = System.Drawing.Color.White;
            this.resultadoTestLabel.Location = new System.Drawing.Point(12, 225);
            this.resultadoTestLabel.Name = "resultadoTestLabel";
            this.resultadoTestLabel.Size = new System.Drawing.Size(38, 55);
            this.resultadoTestLabel.TabIndex = 83;
            this.resultadoTestLabel.Text = " ";
            // 
            // placeLabel
            // 
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.placeLabel.Location = new System.Drawing.Point(121, 11);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Size = new System.Drawing.Size(47, 20);
            this.placeLabel.TabIndex = 84;
            this.placeLabel.Text = "Seat";
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(187, 11);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(43, 20);
            this.titleLabel.TabIndex = 85;
            this.titleLabel.Text = "Title";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(295, 11);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(55, 20);
            this.nameLabel.TabIndex = 86;
            this.nameLabel.Text = "Name";
            // 
            // PlaceTextBox
            // 
            this.PlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.PlaceTextBox.Location = new System.Drawing.Point(124, 34);
            this.PlaceTextBox.MaxLength = 4;
            this.PlaceTextBox.Name = "PlaceTextBox";
            this.PlaceTextBox.Size = new System.Drawing.Size(60, 31);
            this.PlaceTextBox.TabIndex = 6;
            // 
            // titleComboBox
            // 
            this.titleComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleComboBox.FormattingEnabled = true;
            this.titleComboBox.Items.AddRange(new object[] {
            "",
            "M",
            "IM",
            "GM",
            "GSM",
            "GGM",
            "GDM",
            "W. C."});
            this.titleComboBox.Location = new System.Drawing.Point(190, 34);
            this.titleComboBox.Name = "titleComboBox";
            this.titleComboBox.Size = new System.Drawing.Size(102, 32);
            this.titleComboBox.TabIndex = 7;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.nameTextBox.Location = new System.Drawing.Point(298, 34);
            this.nameTextBox.MaxLength = 16;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(206, 31);
            this.nameTextBox.TabIndex = 8;
            // 
            // exhibitionRd
            // 
            this.exhibitionRd.AutoSize = true;
            this.exhibitionRd.Enabled = false;
            this.exhibitionRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.exhibitionRd.Location = new System.Drawing.Point(6, 89);
            this.exhibitionRd.Name = "exhibitionRd";
            this.exhibitionRd.Size = new System.Drawing.Size(134, 29);
            this.exhibitionRd.TabIndex = 87;
            this.exhibitionRd.Text = "Exhibition";
            this.exhibitionRd.UseVisualStyleBackColor = true;
            this.exhibitionRd.CheckedChanged += new System.EventHandler(this.exhibitionRd_CheckedChanged);
            // 
            // hostTextBox
            // 
            this.hostTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.hostTextBox.Location = new System.Drawing.Point(70, 20);
            this.hostTextBox.MaxLength = 16;
            this.hostTextBox.Name = "hostTextBox";
            this.hostTextBox.Size = new System.Drawing.Size(206, 26);
            this.hostTextBox.TabIndex = 88;
            this.hostTextBox.Text = "localhost";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 20);
            this.label1.TabIndex = 89;
            this.label1.Text = "Server";
            // 
            // testRd
            // 
            this.testRd.AutoSize = true;
            this.testRd.Enabled = false;
            this.testRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.testRd.Location = new System.Drawing.Point(6, 54);
            this.testRd.Name = "testRd";
            this.testRd.Size = new System.Drawing.Size(76, 29);
            this.testRd.TabIndex = 91;
            this.testRd.Text = "Test";
            this.testRd.UseVisualStyleBackColor = true;
            // 
            // officialRd
            // 
            this.officialRd.AutoSize = true;
            this.officialRd.Checked = true;
            this.officialRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.officialRd.Location = new System.Drawing.Point(6, 19);
            this.officialRd.Name = "officialRd";
            this.officialRd.Size = new System.Drawing.Size(236, 29);
            this.officialRd.TabIndex = 92;
            this.officialRd.TabStop = true;
            this.officialRd.Text = "Official Competition";
            this.officialRd.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trainingRd);
            this.groupBox1.Controls.Add(this.competitionRd);
            this.groupBox1.Controls.Add(this.testRd);
            this.groupBox1.Location = new System.Drawing.Point(223, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 118);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            // 
            // competitionGB
            // 
            this.competitionGB.Controls.Add(this.officialRd);
            this.competitionGB.Controls.Add(this.AmateurRd);
            this.competitionGB.Controls.Add(this.exhibitionRd);
            this.competitionGB.Location = new System.Drawing.Point(259, 120);
            this.competitionGB.Name = "competitionGB";
            this.competitionGB.Size = new System.Drawing.Size(309, 119);
            this.competitionGB.TabIndex = 94;
            this.competitionGB.TabStop = false;
            this.competitionGB.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.competitorTabPage);
            this.tabControl.Controls.Add(this.serverTabPage);
            this.tabControl.Location = new System.Drawing.Point(22, 251);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(517, 100);
            this.tabControl.TabIndex = 95;
            this.tabControl.Visible = false;
            // 
            // competitorTabPage
            // 
            this.competitorTabPage.Controls.Add(this.idCompetitorTextBox);
            this.competitorTabPage.Controls.Add(this.label2);
            this.competitorTabPage.Controls.Add(this.placeLabel);
            this.competitorTabPage.Controls.Add(this.titleLabel);
            this.competitorTabPage.Controls.Add(this.nameLabel);
            this.competitorTabPage.Controls.Add(this.PlaceTextBox);
            this.competitorTabPage.Controls.Add(this.titleComboBox);
            this.competitorTabPage.Controls.Add(this.nameTextBox);
            this.competitorTabPage.Location = new System.Drawing.Point(4, 22);
            this.competitorTabPage.Name = "competitorTabPage";
            this.competitorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.competitorTabPage.Size = new System.Drawing.Size(509, 74);
            this.competitorTabPage.TabIndex = 0;
            this.competitorTabPage.Text = "Competitor";
            this.competitorTabPage.UseVisualStyleBackColor = true;
            // 
            // idCompetitorTextBox
            // 
            this.idCompetitorTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.idCompetitorTextBox.Location = new System.Drawing.Point(20, 35);
            this.idCompetitorTextBox.MaxLength = 4;
            this.idCompetitorTextBox.Name = "idCompetitorTextBox";
            this.idCompetitorTextBox.Size = new System.Drawing.Size(99, 31);
            this.idCompetitorTextBox.TabIndex = 88;
            this.idCompetitorTextBox.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 20);
            this.label2.TabIndex = 87;
            this.label2.Text = "Id.";
            this.label2.Visible = false;
            // 
            // serverTabPage
            // 
            this.serverTabPage.Controls.Add(this.label1);
            this.serverTabPage.Controls.Add(this.hostTextBox);
            this.serverTabPage.Location = new System.Drawing.Point(4, 22);
            this.serverTabPage.Name = "serverTabPage";
            this.serverTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverTabPage.Size = new System.Drawing.Size(509, 74);
            this.serverTabPage.TabIndex = 1;
            this.serverTabPage.Text = "Server";
            this.serverTabPage.UseVisualStyleBackColor = true;
            // 
            // CódigoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 373);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.competitionGB);
            this.Controls.Add(this.resultadoTestLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.OKBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CódigoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speed-Memory Simulator 3.0";
            this.Load += new System.EventHandler(this.CódigoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.competitionGB.ResumeLayout(false);
            this.competitionGB.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.competitorTabPage.ResumeLayout(false);
            this.competitorTabPage.PerformLayout();
            this.serverTabPage.ResumeLayout(false);
            this.serverTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.RadioButton competitionRd;
        private System.Windows.Forms.RadioButton trainingRd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton AmateurRd;
        private System.Windows.Forms.Label resultadoTestLabel;
        private System.Windows.Forms.Label placeLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox PlaceTextBox;
        private System.Windows.Forms.ComboBox titleComboBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.RadioButton exhibitionRd;
        private System.Windows.Forms.TextBox hostTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton testRd;
        private System.Windows.Forms.RadioButton officialRd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox competitionGB;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage competitorTabPage;
        private System.Windows.Forms.TabPage serverTabPage;
        private System.Windows.Forms.TextBox idCompetitorTextBox;
        private System.Windows.Forms.Label label2;
    }
}
