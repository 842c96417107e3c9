/*
 * Shows a round's correct pictures page by page, then hands control back to the GeoMem screen. The
 * constructor builds the fifteen slots and keeps the competition objects. Load computes the page
 * count and fills the first page. The arrow buttons change the page and redraw it. The return
 * button disposes this control and asks the parent GeoMemForm to show GeoMem again with the same
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Simulador3.GeoMem
{
    /// <summary>
    /// Shows the correct pictures of a round, fifteen per page in a five-by-three grid, each with
    /// its number above it. Pages are 1-based.
    /// </summary>
    public class SoluciónSoloGeoMem : UserControl
    {
        ConfiguraciónCompetición configuraciónCompetición;
        Resultados resultados;
        Récords récords;
        public Configuración config;
        Respuestas respuestas;
        Imágenes imágenes = new Imágenes();
        /// <summary>
        /// Current page, starting at 1. The page buttons depend on páginasTotales, which is set
        /// only in Load.
        /// </summary>
        int página = 1;
        int páginasTotales;
        /// <summary>
        /// InitializeComponent fills these lists in slot order, so index i of both lists is grid
        /// slot i, at row i / 5 and column i % 5.
        /// </summary>
        List<PictureBox> picturesSolución = new List<PictureBox>();
        List<Label> labelsNúmeros = new List<Label>();
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private PictureBox pictureBox16;
        private ToolTip toolTip1;
        private Button siguienteBtn;
        private Button siguientePáginaBtn;
        private Button anteriorPáginaBtn;
        internal Label páginaLbl;

        public SoluciónSoloGeoMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, Respuestas respuestas)
        {
            // This runs before anything else so the slot lists are filled before Load calls
            // MuestraSolución.
            InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
            this.respuestas = respuestas;
        }

        private void SoluciónSoloGeoMem_Load(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(siguienteBtn, "Return");
            toolTip1.SetToolTip(siguientePáginaBtn, "Next Page");
            toolTip1.SetToolTip(anteriorPáginaBtn, "Previous Page");
            // For 32 figures there are ((32 - 1) / 15) + 1 = 3 pages.
            páginasTotales = ((respuestas.SoluciónCorrecta.Count - 1) / 15) + 1;
            MuestraSolución();
        }

        /// <summary>
        /// Slot i of the page shows figure i + (página - 1) * 15; slots past the last figure are
        /// hidden.
        /// </summary>
        private void MuestraSolución()
        {
            for (int i = 0; i < 15; i++)
            {
                // Page 2, slot 4 shows figure (2 - 1) × 15 + 4 = 19, and its label reads 20.
                int figura = (página - 1) * 15 + i;
                bool hay = figura < respuestas.SoluciónCorrecta.Count;
                picturesSolución[i].Image = hay ? imagenNúmero(respuestas.SoluciónCorrecta[figura]) : null;
                picturesSolución[i].Visible = hay;
                labelsNúmeros[i].Text = hay ? (figura + 1).ToString() : "";
            }
            páginaLbl.Text = "Page: " + página;
            anteriorPáginaBtn.Enabled = página > 1;
            // With no figures the count is still 1, because (0 - 1) / 15 truncates to 0, so both
            // arrows stay disabled.
            siguientePáginaBtn.Enabled = página < páginasTotales;
            // Focus goes to the next-page button while pages remain, otherwise to the return
            // button.
            if (página < páginasTotales)
            {
                siguientePáginaBtn.Focus();
            }
            else
            {
                siguienteBtn.Focus();
            }
        }

        /// <summary>
        /// The index rule of SoluciónGeoMem: codes of 30 and above are moved down by 20.
        /// </summary>
        private Image imagenNúmero(int i)
        {
            // Code 47 gives index 27 and code 99 gives index 79, the last slot; codes 0 to 29 are
            // used as they stand.
            if (i >= 30)
            {
                i -= 20;
            }
            // The empty answer -1, and any code that falls outside 0..79 after the shift, gets no
            // image.
            if (i < 0 || i >= 80)
            {
                return null;
            }
            return imágenes.imágenes[i];
        }

        private void siguientePáginaBtn_Click(object sender, EventArgs e)
        {
            if (página < páginasTotales)
            {
                página++;
                MuestraSolución();
            }
        }

        private void anteriorPáginaBtn_Click(object sender, EventArgs e)
        {
            if (página > 1)
            {
                página--;
                MuestraSolución();
            }
        }

        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            // The parent is read before Dispose, which removes this control from it.
            GeoMemForm geoMemForm = (GeoMemForm)this.Parent;
            Dispose();
            // Passing the same configuration, results and records back carries the competition
            // state on to GeoMem.
            geoMemForm.MuestraGeoMem(configuraciónCompetición, resultados, récords);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the tooltip, so disposing it releases the tooltip together with
                // this control.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.pictureBox16 = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            this.páginaLbl = new Label();
            this.anteriorPáginaBtn = new Button();
            this.siguientePáginaBtn = new Button();
            this.siguienteBtn = new Button();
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
            // The 15 numbers and pictures, row by row: label i sits above picture i.
            // 
            for (int i = 0; i < 15; i++)
            {
                Label número = new Label();
                número.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                número.Location = new Point(53 + 196 * (i % 5), 11 + 141 * (i / 5));
                número.Name = "lblnf" + (i + 1);
                número.Size = new Size(110, 20);
                número.TextAlign = ContentAlignment.TopCenter;
                PictureBox figura = new PictureBox();
                figura.Location = new Point(65 + 196 * (i % 5), 46 + 141 * (i / 5));
                figura.Name = "PictureBox" + (i + 1);
                figura.Size = new Size(95, 95);
                figura.SizeMode = PictureBoxSizeMode.Zoom;
                figura.TabStop = false;
                labelsNúmeros.Add(número);
                picturesSolución.Add(figura);
                this.splitContainer1.Panel2.Controls.Add(número);
                this.splitContainer1.Panel2.Controls.Add(figura);
            }
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.páginaLbl);
            this.splitContainer1.Panel1.Controls.Add(this.anteriorPáginaBtn);
            this.splitContainer1.Panel1.Controls.Add(this.siguientePáginaBtn);
            this.splitContainer1.Panel1.Controls.Add(this.siguienteBtn);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = Color.White;
            this.splitContainer1.Size = new Size(1024, 656);
            this.splitContainer1.SplitterDistance = 65;
            this.splitContainer1.TabIndex = 122;
            this.splitContainer1.TabStop = false;
            // 
            // páginaLbl
            // 
            this.páginaLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.páginaLbl.Location = new Point(729, 24);
            this.páginaLbl.Name = "páginaLbl";
            this.páginaLbl.Size = new Size(110, 20);
            this.páginaLbl.Text = "Page: 1";
            this.páginaLbl.TextAlign = ContentAlignment.TopCenter;
            // 
            // anteriorPáginaBtn
            // 
            this.anteriorPáginaBtn.Image = global::Simulador3.Properties.Resources.izquierda;
            this.anteriorPáginaBtn.Location = new Point(689, 18);
            this.anteriorPáginaBtn.Name = "anteriorPáginaBtn";
            this.anteriorPáginaBtn.Size = new Size(34, 34);
            this.anteriorPáginaBtn.TabIndex = 3;
            this.anteriorPáginaBtn.UseVisualStyleBackColor = true;
            this.anteriorPáginaBtn.Click += new EventHandler(this.anteriorPáginaBtn_Click);
            // 
            // siguientePáginaBtn
            // 
            this.siguientePáginaBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguientePáginaBtn.Location = new Point(845, 18);
            this.siguientePáginaBtn.Name = "siguientePáginaBtn";
            this.siguientePáginaBtn.Size = new Size(34, 34);
            this.siguientePáginaBtn.TabIndex = 1;
            this.siguientePáginaBtn.UseVisualStyleBackColor = true;
            this.siguientePáginaBtn.Click += new EventHandler(this.siguientePáginaBtn_Click);
            // 
            // siguienteBtn
            // 
            this.siguienteBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguienteBtn.Location = new Point(460, 3);
            this.siguienteBtn.Name = "siguienteBtn";
            this.siguienteBtn.Size = new Size(34, 34);
            this.siguienteBtn.TabIndex = 2;
            this.siguienteBtn.UseVisualStyleBackColor = true;
            this.siguienteBtn.Click += new EventHandler(this.siguienteBtn_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox16);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new Size(1024, 750);
            this.splitContainer2.SplitterDistance = 90;
            this.splitContainer2.TabIndex = 124;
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
            this.pictureBox16.TabStop = false;
            // 
            // SoluciónSoloGeoMem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer2);
            this.Name = "SoluciónSoloGeoMem";
            this.Size = new Size(1024, 750);
            this.Load += new EventHandler(this.SoluciónSoloGeoMem_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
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
    }
}
