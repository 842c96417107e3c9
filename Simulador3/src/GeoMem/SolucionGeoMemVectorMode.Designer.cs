namespace Simulador3.GeoMem
{
    partial class SolucionGeoMemVectorMode
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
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
            this.PanelShape15 = new System.Windows.Forms.Panel();
            this.PanelShape14 = new System.Windows.Forms.Panel();
            this.PanelShape13 = new System.Windows.Forms.Panel();
            this.PanelShape11 = new System.Windows.Forms.Panel();
            this.PanelShape12 = new System.Windows.Forms.Panel();
            this.PanelShape10 = new System.Windows.Forms.Panel();
            this.PanelShape9 = new System.Windows.Forms.Panel();
            this.PanelShape8 = new System.Windows.Forms.Panel();
            this.PanelShape7 = new System.Windows.Forms.Panel();
            this.PanelShape6 = new System.Windows.Forms.Panel();
            this.PanelShape5 = new System.Windows.Forms.Panel();
            this.PanelShape4 = new System.Windows.Forms.Panel();
            this.PanelShape3 = new System.Windows.Forms.Panel();
            this.PanelShape2 = new System.Windows.Forms.Panel();
            this.PanelShape1 = new System.Windows.Forms.Panel();
            this.lblnf3 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.SuspendLayout();
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.Black;
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label2.Location = new System.Drawing.Point(0, 337);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(1000, 3);
            this.Label2.TabIndex = 80;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Black;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label1.Location = new System.Drawing.Point(0, 172);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(1000, 3);
            this.Label1.TabIndex = 79;
            // 
            // lblnf15
            // 
            this.lblnf15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf15.Location = new System.Drawing.Point(837, 341);
            this.lblnf15.Name = "lblnf15";
            this.lblnf15.Size = new System.Drawing.Size(110, 20);
            this.lblnf15.TabIndex = 78;
            this.lblnf15.Text = "15";
            this.lblnf15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf14
            // 
            this.lblnf14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf14.Location = new System.Drawing.Point(641, 341);
            this.lblnf14.Name = "lblnf14";
            this.lblnf14.Size = new System.Drawing.Size(110, 20);
            this.lblnf14.TabIndex = 77;
            this.lblnf14.Text = "14";
            this.lblnf14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf13
            // 
            this.lblnf13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf13.Location = new System.Drawing.Point(445, 341);
            this.lblnf13.Name = "lblnf13";
            this.lblnf13.Size = new System.Drawing.Size(110, 20);
            this.lblnf13.TabIndex = 76;
            this.lblnf13.Text = "13";
            this.lblnf13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf12
            // 
            this.lblnf12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf12.Location = new System.Drawing.Point(249, 341);
            this.lblnf12.Name = "lblnf12";
            this.lblnf12.Size = new System.Drawing.Size(110, 20);
            this.lblnf12.TabIndex = 75;
            this.lblnf12.Text = "12";
            this.lblnf12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf11
            // 
            this.lblnf11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf11.Location = new System.Drawing.Point(53, 341);
            this.lblnf11.Name = "lblnf11";
            this.lblnf11.Size = new System.Drawing.Size(110, 20);
            this.lblnf11.TabIndex = 74;
            this.lblnf11.Text = "11";
            this.lblnf11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf10
            // 
            this.lblnf10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf10.Location = new System.Drawing.Point(837, 176);
            this.lblnf10.Name = "lblnf10";
            this.lblnf10.Size = new System.Drawing.Size(110, 20);
            this.lblnf10.TabIndex = 68;
            this.lblnf10.Text = "10";
            this.lblnf10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf9
            // 
            this.lblnf9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf9.Location = new System.Drawing.Point(641, 176);
            this.lblnf9.Name = "lblnf9";
            this.lblnf9.Size = new System.Drawing.Size(110, 20);
            this.lblnf9.TabIndex = 67;
            this.lblnf9.Text = "9";
            this.lblnf9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf8
            // 
            this.lblnf8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf8.Location = new System.Drawing.Point(445, 176);
            this.lblnf8.Name = "lblnf8";
            this.lblnf8.Size = new System.Drawing.Size(110, 20);
            this.lblnf8.TabIndex = 66;
            this.lblnf8.Text = "8";
            this.lblnf8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf7
            // 
            this.lblnf7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf7.Location = new System.Drawing.Point(249, 176);
            this.lblnf7.Name = "lblnf7";
            this.lblnf7.Size = new System.Drawing.Size(110, 20);
            this.lblnf7.TabIndex = 65;
            this.lblnf7.Text = "7";
            this.lblnf7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf6
            // 
            this.lblnf6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf6.Location = new System.Drawing.Point(53, 176);
            this.lblnf6.Name = "lblnf6";
            this.lblnf6.Size = new System.Drawing.Size(108, 20);
            this.lblnf6.TabIndex = 64;
            this.lblnf6.Text = "6";
            this.lblnf6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf5
            // 
            this.lblnf5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf5.Location = new System.Drawing.Point(837, 11);
            this.lblnf5.Name = "lblnf5";
            this.lblnf5.Size = new System.Drawing.Size(110, 20);
            this.lblnf5.TabIndex = 63;
            this.lblnf5.Text = "5";
            this.lblnf5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf4
            // 
            this.lblnf4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf4.Location = new System.Drawing.Point(641, 11);
            this.lblnf4.Name = "lblnf4";
            this.lblnf4.Size = new System.Drawing.Size(110, 20);
            this.lblnf4.TabIndex = 62;
            this.lblnf4.Text = "4";
            this.lblnf4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf2
            // 
            this.lblnf2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf2.Location = new System.Drawing.Point(249, 11);
            this.lblnf2.Name = "lblnf2";
            this.lblnf2.Size = new System.Drawing.Size(110, 20);
            this.lblnf2.TabIndex = 60;
            this.lblnf2.Text = "2";
            this.lblnf2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf1
            // 
            this.lblnf1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf1.Location = new System.Drawing.Point(53, 11);
            this.lblnf1.Name = "lblnf1";
            this.lblnf1.Size = new System.Drawing.Size(112, 20);
            this.lblnf1.TabIndex = 59;
            this.lblnf1.Text = "1";
            this.lblnf1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTotalPuntos
            // 
            this.lblTotalPuntos.AutoSize = true;
            this.lblTotalPuntos.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold);
            this.lblTotalPuntos.ForeColor = System.Drawing.Color.White;
            this.lblTotalPuntos.Location = new System.Drawing.Point(517, 2);
            this.lblTotalPuntos.Name = "lblTotalPuntos";
            this.lblTotalPuntos.Size = new System.Drawing.Size(0, 55);
            this.lblTotalPuntos.TabIndex = 82;
            // 
            // checkBtn
            // 
            this.checkBtn.Location = new System.Drawing.Point(286, 41);
            this.checkBtn.Name = "checkBtn";
            this.checkBtn.Size = new System.Drawing.Size(59, 23);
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
            this.CronoLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.CronoLbl.Location = new System.Drawing.Point(375, 38);
            this.CronoLbl.Name = "CronoLbl";
            this.CronoLbl.Size = new System.Drawing.Size(0, 20);
            this.CronoLbl.TabIndex = 84;
            // 
            // correctasLbl
            // 
            this.correctasLbl.AutoSize = true;
            this.correctasLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.correctasLbl.Location = new System.Drawing.Point(288, 3);
            this.correctasLbl.Name = "correctasLbl";
            this.correctasLbl.Size = new System.Drawing.Size(0, 29);
            this.correctasLbl.TabIndex = 85;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape15);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape14);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape13);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape11);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape12);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape10);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape9);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape8);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape7);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape6);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape5);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape4);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape3);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape2);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape1);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf1);
            this.splitContainer1.Panel2.Controls.Add(this.Label2);
            this.splitContainer1.Panel2.Controls.Add(this.Label1);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf15);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf14);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf13);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf12);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf11);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf2);
            this.splitContainer1.Panel2.Controls.Add(this.lblnf3);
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
            this.puntosLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.puntosLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.puntosLbl.Location = new System.Drawing.Point(120, 38);
            this.puntosLbl.Name = "puntosLbl";
            this.puntosLbl.Size = new System.Drawing.Size(0, 20);
            this.puntosLbl.TabIndex = 158;
            this.puntosLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.nameLabel.Location = new System.Drawing.Point(826, 30);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(72, 25);
            this.nameLabel.TabIndex = 157;
            this.nameLabel.Text = "Name";
            this.nameLabel.Visible = false;
            // 
            // placeLabel
            // 
            this.placeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold);
            this.placeLabel.Location = new System.Drawing.Point(826, 2);
            this.placeLabel.Name = "placeLabel";
            this.placeLabel.Size = new System.Drawing.Size(67, 25);
            this.placeLabel.TabIndex = 156;
            this.placeLabel.Text = "Seat ";
            this.placeLabel.Visible = false;
            // 
            // siguienteBtn
            // 
            this.siguienteBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguienteBtn.Location = new System.Drawing.Point(460, 3);
            this.siguienteBtn.Name = "siguienteBtn";
            this.siguienteBtn.Size = new System.Drawing.Size(34, 34);
            this.siguienteBtn.TabIndex = 106;
            this.siguienteBtn.UseVisualStyleBackColor = true;
            this.siguienteBtn.Visible = false;
            this.siguienteBtn.Click += new System.EventHandler(this.siguienteBtn_Click);
            // 
            // PanelShape15
            // 
            this.PanelShape15.Location = new System.Drawing.Point(849, 404);
            this.PanelShape15.Name = "PanelShape15";
            this.PanelShape15.Size = new System.Drawing.Size(95, 95);
            this.PanelShape15.TabIndex = 87;
            // 
            // PanelShape14
            // 
            this.PanelShape14.Location = new System.Drawing.Point(653, 404);
            this.PanelShape14.Name = "PanelShape14";
            this.PanelShape14.Size = new System.Drawing.Size(95, 95);
            this.PanelShape14.TabIndex = 86;
            // 
            // PanelShape13
            // 
            this.PanelShape13.Location = new System.Drawing.Point(457, 404);
            this.PanelShape13.Name = "PanelShape13";
            this.PanelShape13.Size = new System.Drawing.Size(95, 95);
            this.PanelShape13.TabIndex = 85;
            // 
            // PanelShape11
            // 
            this.PanelShape11.Location = new System.Drawing.Point(65, 404);
            this.PanelShape11.Name = "PanelShape11";
            this.PanelShape11.Size = new System.Drawing.Size(95, 95);
            this.PanelShape11.TabIndex = 83;
            // 
            // PanelShape12
            // 
            this.PanelShape12.Location = new System.Drawing.Point(258, 404);
            this.PanelShape12.Name = "PanelShape12";
            this.PanelShape12.Size = new System.Drawing.Size(95, 95);
            this.PanelShape12.TabIndex = 84;
            // 
            // PanelShape10
            // 
            this.PanelShape10.Location = new System.Drawing.Point(849, 239);
            this.PanelShape10.Name = "PanelShape10";
            this.PanelShape10.Size = new System.Drawing.Size(95, 95);
            this.PanelShape10.TabIndex = 83;
            // 
            // PanelShape9
            // 
            this.PanelShape9.Location = new System.Drawing.Point(653, 239);
            this.PanelShape9.Name = "PanelShape9";
            this.PanelShape9.Size = new System.Drawing.Size(95, 95);
            this.PanelShape9.TabIndex = 83;
            // 
            // PanelShape8
            // 
            this.PanelShape8.Location = new System.Drawing.Point(457, 239);
            this.PanelShape8.Name = "PanelShape8";
            this.PanelShape8.Size = new System.Drawing.Size(95, 95);
            this.PanelShape8.TabIndex = 83;
            // 
            // PanelShape7
            // 
            this.PanelShape7.Location = new System.Drawing.Point(258, 239);
            this.PanelShape7.Name = "PanelShape7";
            this.PanelShape7.Size = new System.Drawing.Size(95, 95);
            this.PanelShape7.TabIndex = 83;
            // 
            // PanelShape6
            // 
            this.PanelShape6.Location = new System.Drawing.Point(65, 239);
            this.PanelShape6.Name = "PanelShape6";
            this.PanelShape6.Size = new System.Drawing.Size(95, 95);
            this.PanelShape6.TabIndex = 82;
            // 
            // PanelShape5
            // 
            this.PanelShape5.Location = new System.Drawing.Point(849, 74);
            this.PanelShape5.Name = "PanelShape5";
            this.PanelShape5.Size = new System.Drawing.Size(95, 95);
            this.PanelShape5.TabIndex = 85;
            // 
            // PanelShape4
            // 
            this.PanelShape4.Location = new System.Drawing.Point(653, 74);
            this.PanelShape4.Name = "PanelShape4";
            this.PanelShape4.Size = new System.Drawing.Size(95, 95);
            this.PanelShape4.TabIndex = 84;
            // 
            // PanelShape3
            // 
            this.PanelShape3.Location = new System.Drawing.Point(457, 74);
            this.PanelShape3.Name = "PanelShape3";
            this.PanelShape3.Size = new System.Drawing.Size(95, 95);
            this.PanelShape3.TabIndex = 83;
            // 
            // PanelShape2
            // 
            this.PanelShape2.Location = new System.Drawing.Point(261, 74);
            this.PanelShape2.Name = "PanelShape2";
            this.PanelShape2.Size = new System.Drawing.Size(95, 95);
            this.PanelShape2.TabIndex = 82;
            // 
            // PanelShape1
            // 
            this.PanelShape1.Location = new System.Drawing.Point(65, 74);
            this.PanelShape1.Name = "PanelShape1";
            this.PanelShape1.Size = new System.Drawing.Size(95, 95);
            this.PanelShape1.TabIndex = 81;
            // 
            // lblnf3
            // 
            this.lblnf3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf3.Location = new System.Drawing.Point(445, 11);
            this.lblnf3.Name = "lblnf3";
            this.lblnf3.Size = new System.Drawing.Size(110, 20);
            this.lblnf3.TabIndex = 61;
            this.lblnf3.Text = "3";
            this.lblnf3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.pictureBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox16.Image = global::Simulador3.Properties.Resources.cabecera;
            this.pictureBox16.Location = new System.Drawing.Point(0, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(1024, 90);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 1;
            this.pictureBox16.TabStop = false;
            // 
            // SolucionGeoMemVectorMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.splitContainer2);
            this.Name = "SolucionGeoMemVectorMode";
            this.Size = new System.Drawing.Size(1024, 750);
            this.Load += new System.EventHandler(this.SolucionGeoMemVectorMode_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblnf15;
        internal System.Windows.Forms.Label lblnf14;
        internal System.Windows.Forms.Label lblnf13;
        internal System.Windows.Forms.Label lblnf12;
        internal System.Windows.Forms.Label lblnf11;
        internal System.Windows.Forms.Label lblnf10;
        internal System.Windows.Forms.Label lblnf9;
        internal System.Windows.Forms.Label lblnf8;
        internal System.Windows.Forms.Label lblnf7;
        internal System.Windows.Forms.Label lblnf6;
        internal System.Windows.Forms.Label lblnf5;
        internal System.Windows.Forms.Label lblnf4;
        internal System.Windows.Forms.Label lblnf2;
        internal System.Windows.Forms.Label lblnf1;
        private System.Windows.Forms.Label lblTotalPuntos;
        private System.Windows.Forms.Button checkBtn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label CronoLbl;
        private System.Windows.Forms.Label correctasLbl;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button siguienteBtn;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label placeLabel;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label puntosLbl;
        private System.Windows.Forms.ToolTip toolTip1;
        internal System.Windows.Forms.Label lblnf3;
        private System.Windows.Forms.Panel PanelShape15;
        private System.Windows.Forms.Panel PanelShape14;
        private System.Windows.Forms.Panel PanelShape13;
        private System.Windows.Forms.Panel PanelShape11;
        private System.Windows.Forms.Panel PanelShape12;
        private System.Windows.Forms.Panel PanelShape10;
        private System.Windows.Forms.Panel PanelShape9;
        private System.Windows.Forms.Panel PanelShape8;
        private System.Windows.Forms.Panel PanelShape7;
        private System.Windows.Forms.Panel PanelShape6;
        private System.Windows.Forms.Panel PanelShape5;
        private System.Windows.Forms.Panel PanelShape4;
        private System.Windows.Forms.Panel PanelShape3;
        private System.Windows.Forms.Panel PanelShape2;
        private System.Windows.Forms.Panel PanelShape1;
    }
}
