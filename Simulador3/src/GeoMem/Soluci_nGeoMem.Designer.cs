using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace Simulador3.GeoMem
{
    partial class SoluciónGeoMem : UserControl
    {

        //UserControl reemplaza a Dispose para limpiar la lista de componentes.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Requerido por el Diseñador de Windows Forms
        private IContainer components;


        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblnf15 = new System.Windows.Forms.Label();
            this.lblnf14 = new System.Windows.Forms.Label();
            this.lblnf13 = new System.Windows.Forms.Label();
            this.lblnf12 = new System.Windows.Forms.Label();
            this.lblnf11 = new System.Windows.Forms.Label();
            this.lblnf10 = new System.Windows.Forms.Label();
            this.lblnf9 = new System.Windows.Forms.Label();
            this.lblnf8 = new System.Windows.Forms.Label();
            this.lblnf7 = new System.Windows.Forms.Label();
            this.lblnf6 = new System.Windows.Forms.Label();
            this.lblnf5 = new System.Windows.Forms.Label();
            this.lblnf4 = new System.Windows.Forms.Label();
            this.lblnf2 = new System.Windows.Forms.Label();
            this.lblnf1 = new System.Windows.Forms.Label();
            this.lblTotalPuntos = new System.Windows.Forms.Label();
            this.checkBtn = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.CronoLbl = new System.Windows.Forms.Label();
            this.correctasLbl = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.puntosLbl = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.placeLabel = new System.Windows.Forms.Label();
            this.siguienteBtn = new System.Windows.Forms.Button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.PictureBox3 = new System.Windows.Forms.PictureBox();
            this.PictureBox4 = new System.Windows.Forms.PictureBox();
            this.PictureBox5 = new System.Windows.Forms.PictureBox();
            this.PictureBox10 = new System.Windows.Forms.PictureBox();
            this.PictureBox9 = new System.Windows.Forms.PictureBox();
            this.PictureBox8 = new System.Windows.Forms.PictureBox();
            this.PictureBox15 = new System.Windows.Forms.PictureBox();
            this.PictureBox7 = new System.Windows.Forms.PictureBox();
            this.PictureBox14 = new System.Windows.Forms.PictureBox();
            this.PictureBox6 = new System.Windows.Forms.PictureBox();
            this.PictureBox13 = new System.Windows.Forms.PictureBox();
            this.PictureBox12 = new System.Windows.Forms.PictureBox();
            this.lblnf3 = new System.Windows.Forms.Label();
            this.PictureBox11 = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.BackColor = Color.Black;
            this.Label2.BorderStyle = BorderStyle.FixedSingle;
            this.Label2.Location = new Point(0, 337);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(1000, 3);
            this.Label2.TabIndex = 80;
            // 
            // Label1
            // 
            this.Label1.BackColor = Color.Black;
            this.Label1.BorderStyle = BorderStyle.FixedSingle;
            this.Label1.Location = new Point(0, 172);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(1000, 3);
            this.Label1.TabIndex = 79;
            // 
            // lblnf15
            // 
            this.lblnf15.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf15.Location = new Point(837, 341);
            this.lblnf15.Name = "lblnf15";
            this.lblnf15.Size = new Size(110, 20);
            this.lblnf15.TabIndex = 78;
            this.lblnf15.Text = "15";
            this.lblnf15.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf14
            // 
            this.lblnf14.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf14.Location = new Point(641, 341);
            this.lblnf14.Name = "lblnf14";
            this.lblnf14.Size = new Size(110, 20);
            this.lblnf14.TabIndex = 77;
            this.lblnf14.Text = "14";
            this.lblnf14.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf13
            // 
            this.lblnf13.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf13.Location = new Point(445, 341);
            this.lblnf13.Name = "lblnf13";
            this.lblnf13.Size = new Size(110, 20);
            this.lblnf13.TabIndex = 76;
            this.lblnf13.Text = "13";
            this.lblnf13.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf12
            // 
            this.lblnf12.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf12.Location = new Point(249, 341);
            this.lblnf12.Name = "lblnf12";
            this.lblnf12.Size = new Size(110, 20);
            this.lblnf12.TabIndex = 75;
            this.lblnf12.Text = "12";
            this.lblnf12.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf11
            // 
            this.lblnf11.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf11.Location = new Point(53, 341);
            this.lblnf11.Name = "lblnf11";
            this.lblnf11.Size = new Size(110, 20);
            this.lblnf11.TabIndex = 74;
            this.lblnf11.Text = "11";
            this.lblnf11.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf10
            // 
            this.lblnf10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf10.Location = new Point(837, 176);
            this.lblnf10.Name = "lblnf10";
            this.lblnf10.Size = new Size(110, 20);
            this.lblnf10.TabIndex = 68;
            this.lblnf10.Text = "10";
            this.lblnf10.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf9
            // 
            this.lblnf9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf9.Location = new Point(641, 176);
            this.lblnf9.Name = "lblnf9";
            this.lblnf9.Size = new Size(110, 20);
            this.lblnf9.TabIndex = 67;
            this.lblnf9.Text = "9";
            this.lblnf9.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf8
            // 
            this.lblnf8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf8.Location = new Point(445, 176);
            this.lblnf8.Name = "lblnf8";
            this.lblnf8.Size = new Size(110, 20);
            this.lblnf8.TabIndex = 66;
            this.lblnf8.Text = "8";
            this.lblnf8.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf7
            // 
            this.lblnf7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf7.Location = new Point(249, 176);
            this.lblnf7.Name = "lblnf7";
            this.lblnf7.Size = new Size(110, 20);
            this.lblnf7.TabIndex = 65;
            this.lblnf7.Text = "7";
            this.lblnf7.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf6
            // 
            this.lblnf6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf6.Location = new Point(53, 176);
            this.lblnf6.Name = "lblnf6";
            this.lblnf6.Size = new Size(108, 20);
            this.lblnf6.TabIndex = 64;
            this.lblnf6.Text = "6";
            this.lblnf6.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf5
            // 
            this.lblnf5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf5.Location = new Point(837, 11);
            this.lblnf5.Name = "lblnf5";
            this.lblnf5.Size = new Size(110, 20);
            this.lblnf5.TabIndex = 63;
            this.lblnf5.Text = "5";
            this.lblnf5.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf4
            // 
            this.lblnf4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf4.Location = new Point(641, 11);
            this.lblnf4.Name = "lblnf4";
            this.lblnf4.Size = new Size(110, 20);
            this.lblnf4.TabIndex = 62;
            this.lblnf4.Text = "4";
            this.lblnf4.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf2
            // 
            this.lblnf2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf2.Location = new Point(249, 11);
            this.lblnf2.Name = "lblnf2";
            this.lblnf2.Size = new Size(110, 20);
            this.lblnf2.TabIndex = 60;
            this.lblnf2.Text = "2";
            this.lblnf2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblnf1
            // 
            this.lblnf1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf1.Location = new Point(53, 11);
            this.lblnf1.Name = "lblnf1";
            this.lblnf1.Size = new Size(112, 20);
            this.lblnf1.TabIndex = 59;
            this.lblnf1.Text = "1";
            this.lblnf1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblTotalPuntos
            // 
            this.lblTotalPuntos.AutoSize = true;
            this.lblTotalPuntos.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            this.lblTotalPuntos.ForeColor = Color.White;
            this.lblTotalPuntos.Location = new Point(517, 2);
            this.lblTotalPuntos.Name = "lblTotalPuntos";
            this.lblTotalPuntos.Size = new Size(0, 55);
            this.lblTotalPuntos.TabIndex = 82;
            // 
            // checkBtn
            // 
            this.checkBtn.Location = new Point(286, 41);
            this.checkBtn.Name = "checkBtn";
            this.checkBtn.Size = new Size(59, 23);
            this.checkBtn.TabIndex = 83;
            this.checkBtn.Text = "&Check";
            this.checkBtn.UseVisualStyleBackColor = true;
            this.checkBtn.Click += new System.EventHandler(this.checkBtn_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CronoLbl
            // 
            this.CronoLbl.AutoSize = true;
            this.CronoLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.CronoLbl.Location = new Point(375, 38);
            this.CronoLbl.Name = "CronoLbl";
            this.CronoLbl.Size = new Size(0, 20);
            this.CronoLbl.TabIndex = 84;
            // 
            // correctasLbl
            // 
            this.correctasLbl.AutoSize = true;
            this.correctasLbl.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            this.correctasLbl.Location = new Point(288, 3);
            this.correctasLbl.Name = "correctasLbl";
            this.correctasLbl.Size = new Size(0, 29);
            this.correctasLbl.TabIndex = 85;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.puntosLbl);
            this.splitContainer1.Panel1.Controls.Add(this.nameLabel);
            this.splitContainer1.Panel1.Controls.Add(this.placeLabel);
            this.splitContainer1.Panel1.Controls.Add(this.siguienteBtn);
            this.splitContainer1.Panel1.Controls.Add(this.CronoLbl);
            this.splitContainer1.Panel1.Controls.Add(this.correctasLbl);
            this.splitContainer1.Panel1.Controls.Add(this.lblTotalPuntos);
            this.splitContainer1.Panel1.Controls.Add(this.checkBtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.lblnf1);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.Label2);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox2);
            this.splitContainer1.Panel2.Controls.Add(this.Label1);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox3);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf15);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox4);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf14);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox5);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf13);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox10);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf12);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox9);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf11);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox8);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox15);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox7);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox14);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox6);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox13);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf2);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox12);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf3);
            this.splitContainer1.Panel2.Controls.Add(this.PictureBox11);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf4);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf10);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf5);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf9);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf6);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf8);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf7);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 656);
            this.splitContainer1.SplitterDistance = 65;
            this.splitContainer1.TabIndex = 122;
            this.splitContainer1.TabStop = false;
            // 
            // puntosLbl
            // 
            this.puntosLbl.AutoSize = true;
            this.puntosLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.puntosLbl.ForeColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.puntosLbl.Location = new Point(120, 38);
            this.puntosLbl.Name = "puntosLbl";
            this.puntosLbl.Size = new Size(0, 20);
            this.puntosLbl.TabIndex = 158;
            this.puntosLbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            this.nameLabel.Location = new Point(826, 30);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(72, 25);
            this.nameLabel.TabIndex = 157;
            this.nameLabel.Text = "Name";
            this.nameLabel.Visible = false;
            // 
            // placeLabel
            // 
            this.placeLabel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            this.placeLabel.Location = new Point(826, 2);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Size = new Size(67, 25);
            this.placeLabel.TabIndex = 156;
            this.placeLabel.Text = "Seat ";
            this.placeLabel.Visible = false;
            // 
            // siguienteBtn
            // 
            this.siguienteBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguienteBtn.Location = new Point(460, 3);
            this.siguienteBtn.Name = "siguienteBtn";
            this.siguienteBtn.Size = new Size(34, 34);
            this.siguienteBtn.TabIndex = 106;
            this.siguienteBtn.UseVisualStyleBackColor = true;
            this.siguienteBtn.Visible = false;
            this.siguienteBtn.Click += new System.EventHandler(this.siguienteBtn_Click);
            //
            // PictureBox1
            //
            this.PictureBox1.Location = new Point(65, 77);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(92, 92);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 48;
            this.PictureBox1.TabStop = false;
            //
            // PictureBox2
            //
            this.PictureBox2.Location = new Point(261, 77);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new Size(92, 92);
            this.PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 49;
            this.PictureBox2.TabStop = false;
            //
            // PictureBox3
            //
            this.PictureBox3.Location = new Point(457, 77);
            this.PictureBox3.Name = "PictureBox3";
            this.PictureBox3.Size = new Size(92, 92);
            this.PictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox3.TabIndex = 50;
            this.PictureBox3.TabStop = false;
            //
            // PictureBox4
            //
            this.PictureBox4.Location = new Point(653, 77);
            this.PictureBox4.Name = "PictureBox4";
            this.PictureBox4.Size = new Size(92, 92);
            this.PictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox4.TabIndex = 51;
            this.PictureBox4.TabStop = false;
            //
            // PictureBox5
            //
            this.PictureBox5.Location = new Point(849, 77);
            this.PictureBox5.Name = "PictureBox5";
            this.PictureBox5.Size = new Size(92, 92);
            this.PictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox5.TabIndex = 52;
            this.PictureBox5.TabStop = false;
            //
            // PictureBox10
            //
            this.PictureBox10.Location = new Point(849, 242);
            this.PictureBox10.Name = "PictureBox10";
            this.PictureBox10.Size = new Size(92, 92);
            this.PictureBox10.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox10.TabIndex = 53;
            this.PictureBox10.TabStop = false;
            //
            // PictureBox9
            //
            this.PictureBox9.Location = new Point(653, 242);
            this.PictureBox9.Name = "PictureBox9";
            this.PictureBox9.Size = new Size(92, 92);
            this.PictureBox9.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox9.TabIndex = 54;
            this.PictureBox9.TabStop = false;
            //
            // PictureBox8
            //
            this.PictureBox8.Location = new Point(457, 242);
            this.PictureBox8.Name = "PictureBox8";
            this.PictureBox8.Size = new Size(92, 92);
            this.PictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox8.TabIndex = 55;
            this.PictureBox8.TabStop = false;
            //
            // PictureBox15
            //
            this.PictureBox15.Location = new Point(849, 407);
            this.PictureBox15.Name = "PictureBox15";
            this.PictureBox15.Size = new Size(92, 92);
            this.PictureBox15.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox15.TabIndex = 73;
            this.PictureBox15.TabStop = false;
            //
            // PictureBox7
            //
            this.PictureBox7.Location = new Point(261, 242);
            this.PictureBox7.Name = "PictureBox7";
            this.PictureBox7.Size = new Size(92, 92);
            this.PictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox7.TabIndex = 56;
            this.PictureBox7.TabStop = false;
            //
            // PictureBox14
            //
            this.PictureBox14.Location = new Point(653, 407);
            this.PictureBox14.Name = "PictureBox14";
            this.PictureBox14.Size = new Size(92, 92);
            this.PictureBox14.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox14.TabIndex = 72;
            this.PictureBox14.TabStop = false;
            //
            // PictureBox6
            //
            this.PictureBox6.Location = new Point(65, 242);
            this.PictureBox6.Name = "PictureBox6";
            this.PictureBox6.Size = new Size(92, 92);
            this.PictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox6.TabIndex = 57;
            this.PictureBox6.TabStop = false;
            //
            // PictureBox13
            //
            this.PictureBox13.Location = new Point(457, 407);
            this.PictureBox13.Name = "PictureBox13";
            this.PictureBox13.Size = new Size(92, 92);
            this.PictureBox13.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox13.TabIndex = 71;
            this.PictureBox13.TabStop = false;
            //
            // PictureBox12
            //
            this.PictureBox12.Location = new Point(261, 407);
            this.PictureBox12.Name = "PictureBox12";
            this.PictureBox12.Size = new Size(92, 92);
            this.PictureBox12.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox12.TabIndex = 70;
            this.PictureBox12.TabStop = false;
            // 
            // lblnf3
            // 
            this.lblnf3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblnf3.Location = new Point(445, 11);
            this.lblnf3.Name = "lblnf3";
            this.lblnf3.Size = new Size(110, 20);
            this.lblnf3.TabIndex = 61;
            this.lblnf3.Text = "3";
            this.lblnf3.TextAlign = ContentAlignment.TopCenter;
            //
            // PictureBox11
            //
            this.PictureBox11.Location = new Point(65, 407);
            this.PictureBox11.Name = "PictureBox11";
            this.PictureBox11.Size = new Size(92, 92);
            this.PictureBox11.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox11.TabIndex = 69;
            this.PictureBox11.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox16);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(1024, 750);
            this.splitContainer2.SplitterDistance = 90;
            this.splitContainer2.TabIndex = 123;
            this.splitContainer2.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Dock = DockStyle.Fill;
            this.pictureBox16.Image = global::Simulador3.Properties.Resources.cabecera;
            this.pictureBox16.Location = new Point(0, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(1024, 90);
            this.pictureBox16.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // SoluciónGeoMem
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.splitContainer2);
            this.Name = "SoluciónGeoMem";
            this.Size = new System.Drawing.Size(1024, 750);
            this.Load += new System.EventHandler(this.SoluciónGeoMem_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox11)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.ResumeLayout(false);

        }
        internal Label Label2;
        internal Label Label1;
        internal Label lblnf15;
        internal Label lblnf14;
        internal Label lblnf13;
        internal Label lblnf12;
        internal Label lblnf11;
        internal PictureBox PictureBox15;
        internal PictureBox PictureBox14;
        internal PictureBox PictureBox13;
        internal PictureBox PictureBox12;
        internal PictureBox PictureBox11;
        internal Label lblnf10;
        internal Label lblnf9;
        internal Label lblnf8;
        internal Label lblnf7;
        internal Label lblnf6;
        internal Label lblnf5;
        internal Label lblnf4;
        internal Label lblnf2;
        internal Label lblnf1;
        internal PictureBox PictureBox6;
        internal PictureBox PictureBox7;
        internal PictureBox PictureBox8;
        internal PictureBox PictureBox9;
        internal PictureBox PictureBox10;
        internal PictureBox PictureBox5;
        internal PictureBox PictureBox4;
        internal PictureBox PictureBox3;
        internal PictureBox PictureBox2;
        internal PictureBox PictureBox1;
        private Label lblTotalPuntos;
        private Button checkBtn;
        private Timer timer1;
        private Label CronoLbl;
        private Label correctasLbl;
        private SplitContainer splitContainer1;
        private Button siguienteBtn;
        private Label nameLabel;
        private Label placeLabel;
        private SplitContainer splitContainer2;
        private PictureBox pictureBox16;
        private Label puntosLbl;
        private ToolTip toolTip1;
        internal Label lblnf3;
    }
}
