namespace Simulador3 {
    partial class StartForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.OKBtn = new System.Windows.Forms.Button();
            this.trainingRd = new System.Windows.Forms.RadioButton();
            this.resultadoTestLabel = new System.Windows.Forms.Label();
            this.placeLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nameLabel = new System.Windows.Forms.Label();
            this.PlaceTextBox = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.hostTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.officialRd = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.testRd = new System.Windows.Forms.RadioButton();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.competitorTabPage = new System.Windows.Forms.TabPage();
            this.serverTabPage = new System.Windows.Forms.TabPage();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.progressLabel = new System.Windows.Forms.Label();
            this.progressPictureBox = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.exhibitionRd = new System.Windows.Forms.RadioButton();
            this.AmateurRd = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.competitorTabPage.SuspendLayout();
            this.serverTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(259, 175);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(94, 23);
            this.OKBtn.TabIndex = 1;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // trainingRd
            // 
            this.trainingRd.AutoSize = true;
            this.trainingRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trainingRd.Location = new System.Drawing.Point(11, 10);
            this.trainingRd.Name = "trainingRd";
            this.trainingRd.Size = new System.Drawing.Size(97, 28);
            this.trainingRd.TabIndex = 2;
            this.trainingRd.Text = "Training";
            this.trainingRd.UseVisualStyleBackColor = true;
            // 
            // resultadoTestLabel
            // 
            this.resultadoTestLabel.AutoSize = true;
            this.resultadoTestLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultadoTestLabel.ForeColor = System.Drawing.Color.White;
            this.resultadoTestLabel.Location = new System.Drawing.Point(12, 127);
            this.resultadoTestLabel.Name = "resultadoTestLabel";
            this.resultadoTestLabel.Size = new System.Drawing.Size(13, 20);
            this.resultadoTestLabel.TabIndex = 83;
            this.resultadoTestLabel.Text = " ";
            // 
            // placeLabel
            // 
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.placeLabel.Location = new System.Drawing.Point(3, 11);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Size = new System.Drawing.Size(43, 20);
            this.placeLabel.TabIndex = 84;
            this.placeLabel.Text = "Seat";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(81, 11);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(109, 20);
            this.nameLabel.TabIndex = 86;
            this.nameLabel.Text = "Access Token";
            // 
            // PlaceTextBox
            // 
            this.PlaceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlaceTextBox.Location = new System.Drawing.Point(6, 34);
            this.PlaceTextBox.MaxLength = 4;
            this.PlaceTextBox.Name = "PlaceTextBox";
            this.PlaceTextBox.Size = new System.Drawing.Size(60, 26);
            this.PlaceTextBox.TabIndex = 6;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTextBox.Location = new System.Drawing.Point(84, 34);
            this.nameTextBox.MaxLength = 16;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(233, 26);
            this.nameTextBox.TabIndex = 8;
            this.nameTextBox.UseSystemPasswordChar = true;
            // 
            // hostTextBox
            // 
            this.hostTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hostTextBox.Location = new System.Drawing.Point(6, 34);
            this.hostTextBox.Name = "hostTextBox";
            this.hostTextBox.Size = new System.Drawing.Size(206, 26);
            this.hostTextBox.TabIndex = 88;
            this.hostTextBox.Text = "203.0.113.10:8081";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 89;
            this.label1.Text = "Server";
            // 
            // officialRd
            // 
            this.officialRd.AutoSize = true;
            this.officialRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.officialRd.Location = new System.Drawing.Point(11, 122);
            this.officialRd.Name = "officialRd";
            this.officialRd.Size = new System.Drawing.Size(188, 28);
            this.officialRd.TabIndex = 92;
            this.officialRd.Text = "Official Competition";
            this.officialRd.UseVisualStyleBackColor = true;
            this.officialRd.CheckedChanged += new System.EventHandler(this.officialRd_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AmateurRd);
            this.groupBox1.Controls.Add(this.exhibitionRd);
            this.groupBox1.Controls.Add(this.testRd);
            this.groupBox1.Controls.Add(this.officialRd);
            this.groupBox1.Controls.Add(this.trainingRd);
            this.groupBox1.Location = new System.Drawing.Point(100, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 158);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            // 
            // testRd
            // 
            this.testRd.AutoSize = true;
            this.testRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testRd.Location = new System.Drawing.Point(11, 38);
            this.testRd.Name = "testRd";
            this.testRd.Size = new System.Drawing.Size(64, 28);
            this.testRd.TabIndex = 93;
            this.testRd.Text = "Test";
            this.testRd.UseVisualStyleBackColor = true;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.competitorTabPage);
            this.tabControl.Controls.Add(this.serverTabPage);
            this.tabControl.Location = new System.Drawing.Point(16, 215);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(337, 100);
            this.tabControl.TabIndex = 95;
            this.tabControl.Visible = false;
            // 
            // competitorTabPage
            // 
            this.competitorTabPage.Controls.Add(this.placeLabel);
            this.competitorTabPage.Controls.Add(this.nameLabel);
            this.competitorTabPage.Controls.Add(this.PlaceTextBox);
            this.competitorTabPage.Controls.Add(this.nameTextBox);
            this.competitorTabPage.Location = new System.Drawing.Point(4, 22);
            this.competitorTabPage.Name = "competitorTabPage";
            this.competitorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.competitorTabPage.Size = new System.Drawing.Size(329, 74);
            this.competitorTabPage.TabIndex = 0;
            this.competitorTabPage.Text = "Competitor";
            this.competitorTabPage.UseVisualStyleBackColor = true;
            // 
            // serverTabPage
            // 
            this.serverTabPage.Controls.Add(this.label1);
            this.serverTabPage.Controls.Add(this.hostTextBox);
            this.serverTabPage.Location = new System.Drawing.Point(4, 22);
            this.serverTabPage.Name = "serverTabPage";
            this.serverTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverTabPage.Size = new System.Drawing.Size(329, 74);
            this.serverTabPage.TabIndex = 1;
            this.serverTabPage.Text = "Server";
            this.serverTabPage.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(94, 177);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(70, 13);
            this.progressLabel.TabIndex = 97;
            this.progressLabel.Text = "Connecting...";
            // 
            // progressPictureBox
            // 
            this.progressPictureBox.Image = global::Simulador3.Properties.Resources.WaitAnimatedImage;
            this.progressPictureBox.Location = new System.Drawing.Point(97, 164);
            this.progressPictureBox.Name = "progressPictureBox";
            this.progressPictureBox.Size = new System.Drawing.Size(256, 10);
            this.progressPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.progressPictureBox.TabIndex = 96;
            this.progressPictureBox.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Simulador3.Properties.Resources.NewLogo;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 114);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // exhibitionRd
            // 
            this.exhibitionRd.AutoSize = true;
            this.exhibitionRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exhibitionRd.Location = new System.Drawing.Point(11, 94);
            this.exhibitionRd.Name = "exhibitionRd";
            this.exhibitionRd.Size = new System.Drawing.Size(111, 28);
            this.exhibitionRd.TabIndex = 94;
            this.exhibitionRd.Text = "Exhibition";
            this.exhibitionRd.UseVisualStyleBackColor = true;
            this.exhibitionRd.CheckedChanged += new System.EventHandler(this.exhibitionRd_CheckedChanged);
            // 
            // AmateurRd
            // 
            this.AmateurRd.AutoSize = true;
            this.AmateurRd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AmateurRd.Location = new System.Drawing.Point(11, 66);
            this.AmateurRd.Name = "AmateurRd";
            this.AmateurRd.Size = new System.Drawing.Size(188, 28);
            this.AmateurRd.TabIndex = 95;
            this.AmateurRd.Text = "School and groups";
            this.AmateurRd.UseVisualStyleBackColor = true;
            // 
            // StartForm
            // 
            this.AcceptButton = this.OKBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 320);
            this.Controls.Add(this.progressLabel);
            this.Controls.Add(this.progressPictureBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.resultadoTestLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.OKBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speed-Memory Simulator";
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.competitorTabPage.ResumeLayout(false);
            this.competitorTabPage.PerformLayout();
            this.serverTabPage.ResumeLayout(false);
            this.serverTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.RadioButton trainingRd;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label resultadoTestLabel;
        private System.Windows.Forms.Label placeLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox PlaceTextBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.TextBox hostTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton officialRd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage competitorTabPage;
        private System.Windows.Forms.TabPage serverTabPage;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.PictureBox progressPictureBox;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.RadioButton testRd;
        private System.Windows.Forms.RadioButton exhibitionRd;
        private System.Windows.Forms.RadioButton AmateurRd;
    }
}
