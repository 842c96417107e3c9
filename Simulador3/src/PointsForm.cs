/*
 * A 640×480 dialog centred on its parent whose only control is a zooming picture box that fills
 * the window; the caller supplies the image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simulador3
{
    /// <summary>
    /// Shows a points table; the caller puts the table's picture in pictureBox1.
    /// </summary>
    public class PointsForm : Form
    {
        /// <summary>
        /// Public so the caller can set the image before showing the form.
        /// </summary>
        public PictureBox pictureBox1;
        private IContainer components = null;

        public PointsForm()
        {
            InitializeComponent();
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
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            ClientSize = new Size(640, 480);
            Controls.Add(pictureBox1);
            Name = "PointsForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Points";
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
