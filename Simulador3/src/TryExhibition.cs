/*
 * Confirmation dialog for an exhibition run. Start hides the dialog and shows the main simulator
 * modally with the configuration the caller set. The dialog closes only after the simulator
 * returns. Cancel, or Escape through CancelButton, closes the dialog without opening anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Simulador3
{
    /// <summary>
    /// Asks whether to start the exhibition; Start opens the simulator with the exhibition
    /// configuration.
    /// </summary>
    public class TryExhibition : Form
    {
        /// <summary>
        /// Set by the caller before the dialog is shown.
        /// </summary>
        public ConfiguraciónCompetición configuraciónCompetición;
        private IContainer components = null;
        private Label textoLabel;
        private Button startBtn;
        private Button cancelBtn;

        public TryExhibition()
        {
            InitializeComponent();
        }

        private void startBtn_Click(object sender, EventArgs e)
        {
            Visible = false;
            // ShowDialog blocks here until the simulator window closes, and only then does Close
            // run.
            new Speed_Memory_Simulator { configuraciónCompetición = configuraciónCompetición }.ShowDialog();
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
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
            textoLabel = new Label();
            startBtn = new Button();
            cancelBtn = new Button();
            SuspendLayout();
            textoLabel.Font = new Font("Microsoft Sans Serif", 12F);
            textoLabel.Location = new Point(12, 12);
            textoLabel.Name = "textoLabel";
            textoLabel.Size = new Size(360, 50);
            textoLabel.Text = "Exhibition: Color Shapes, digits and Matrix, as in a competition.";
            startBtn.Location = new Point(216, 72);
            startBtn.Name = "startBtn";
            startBtn.Size = new Size(75, 28);
            startBtn.Text = "Start";
            startBtn.Click += new EventHandler(startBtn_Click);
            cancelBtn.Location = new Point(297, 72);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(75, 28);
            cancelBtn.Text = "Cancel";
            cancelBtn.Click += new EventHandler(cancelBtn_Click);
            AcceptButton = startBtn;
            CancelButton = cancelBtn;
            ClientSize = new Size(384, 112);
            Controls.Add(textoLabel);
            Controls.Add(startBtn);
            Controls.Add(cancelBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TryExhibition";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Exhibition";
            ResumeLayout(false);
        }
    }
}
