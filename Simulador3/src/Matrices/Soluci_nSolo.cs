/*
 * Shows the matrices of a finished training round with no answer sheet. The constructor marks
 * every matrix Visible. Load lays the matrices out with MatrixMem.ColocaMatrices, which adds the
 * numbered labels, and Paint draws them with MatrixMem.DibujaMatrices at the current scroll
 * offset. Next disposes this control and asks the hosting MatrixMemForm for a new MatrixMem with
 * the same configuration, results and records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Simulador3.Properties;

namespace Simulador3.Matrices
{
    /// <summary>
    /// Training screen that shows the matrices of a round, numbered, with no answer sheet. Next
    /// returns to a new round in MatrixMemForm.
    /// </summary>
    public class SoluciónSolo : UserControl
    {
        private ConfiguraciónCompetición configuraciónCompetición;
        private Resultados resultados;
        private Récords récords;
        private Matriz[] matrices;
        private List<Point> posicionesMatrices = new List<Point>();

        private IContainer components;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private PictureBox títuloPictureBox;
        private Button siguienteBtn;
        private ToolTip toolTip1;

        public SoluciónSolo(Matriz[] matrices, ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            InitializeComponent();
            this.matrices = matrices;
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
            // Matriz.Draw skips matrices that are not Visible, so without this loop the panel
            // would show only labels.
            foreach (Matriz matriz in matrices)
            {
                matriz.Visible = true;
            }
        }

        private void SoluciónSolo_Load(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(siguienteBtn, "Return");
            // Lays out against this control's own width, adding the number labels to the lower
            // panel.
            posicionesMatrices = MatrixMem.ColocaMatrices(splitContainer1.Panel2, matrices, Width);
            siguienteBtn.Focus();
        }

        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            // Parent is read before Dispose, because disposing removes this control from the form.
            // The cast requires a MatrixMemForm host.
            MatrixMemForm form = (MatrixMemForm)Parent;
            Dispose();
            form.MuestraMatrixMem(configuraciónCompetición, resultados, récords);
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            // Uses the same offset rule as MatrixMem, so the drawing and the labels scroll
            // together.
            MatrixMem.DibujaMatrices(e.Graphics, matrices, posicionesMatrices, splitContainer1.Panel2.AutoScrollPosition);
        }

        private void splitContainer1_Panel2_Scroll(object sender, ScrollEventArgs e)
        {
            splitContainer1.Panel2.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            títuloPictureBox = new PictureBox();
            siguienteBtn = new Button();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)títuloPictureBox).BeginInit();
            SuspendLayout();
            // 
            // siguienteBtn
            // 
            siguienteBtn.Image = Resources.Forward2;
            siguienteBtn.Location = new Point(460, 3);
            siguienteBtn.Name = "siguienteBtn";
            siguienteBtn.Size = new Size(34, 34);
            siguienteBtn.TabIndex = 1;
            siguienteBtn.UseVisualStyleBackColor = true;
            siguienteBtn.Click += siguienteBtn_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(siguienteBtn);
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Paint += splitContainer1_Panel2_Paint;
            splitContainer1.Panel2.Scroll += splitContainer1_Panel2_Scroll;
            splitContainer1.Size = new Size(1024, 656);
            splitContainer1.SplitterDistance = 64;
            splitContainer1.TabIndex = 1;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(títuloPictureBox);
            splitContainer2.Panel2.Controls.Add(splitContainer1);
            splitContainer2.Size = new Size(1024, 750);
            splitContainer2.SplitterDistance = 90;
            splitContainer2.TabIndex = 66;
            splitContainer2.TabStop = false;
            // 
            // títuloPictureBox
            // 
            títuloPictureBox.Dock = DockStyle.Fill;
            títuloPictureBox.Image = Resources.cabeceraMatrix;
            títuloPictureBox.Location = new Point(0, 0);
            títuloPictureBox.Name = "títuloPictureBox";
            títuloPictureBox.Size = new Size(1024, 90);
            títuloPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            títuloPictureBox.TabIndex = 1;
            títuloPictureBox.TabStop = false;
            // 
            // SoluciónSolo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer2);
            Name = "SoluciónSolo";
            Size = new Size(1024, 750);
            Load += SoluciónSolo_Load;
            splitContainer1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)títuloPictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}
