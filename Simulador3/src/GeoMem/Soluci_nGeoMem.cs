/*
 * Runs the answer sheet of a shapes-and-colours memory test. For up to fifteen figures it builds a
 * grid of small clickable shape and colour pictures, stores each pick in
 * respuestas.SoluciónPropuesta as ten times a shape code plus a colour, and highlights a figure's
 * number once both are chosen. A one-second timer counts config.TiempoRestante down. When it
 * reaches zero or Check is pressed, corregir locks input, counts correct answers, computes and
 * stores points, shows the correct figures and paints each number green or red. In an official
 * competition the attempt is then sent to a server, through either a service client or a socket
 * client depending on a setting, and the next button hands control back to the parent form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing;

using Simulador3.Properties;

using Communication;
using System.ComponentModel;

using SpeedMemory.Client.Logic;
using SpeedMemory.Client.Model;

using System.Threading.Tasks;
using System.Collections;

namespace Simulador3.GeoMem
{
    public partial class SoluciónGeoMem : UserControl
    {

        //ENVOLVER Y ALMACENAR MATRIZ DE FORMAS, COLORES Y FLAGS DE QUE YA HAY RESPUESTA
        Imágenes imágenes = new Imágenes();
        /// <summary>
        /// For each figure, holds the Panel2.Controls index of each of its eight shape pictures.
        /// dibujaFormas fills it and restauraFormas reads it, so the indexes stay valid only while
        /// no earlier control is removed from or reordered in Panel2. The constructor replaces it
        /// with one of nFiguras rows.
        /// </summary>
        int[,] formas = new int[15, 8];
        /// <summary>
        /// Same as formas, but for the ten colour pictures of each figure, filled by dibujaColores
        /// and read by restauraColores.
        /// </summary>
        int[,] colores = new int[15, 10];
        /// <summary>
        /// True while figure i has a shape selected. Together with cContestadas it decides the blue
        /// highlight in noRespondidas.
        /// </summary>
        bool[] fContestadas = new bool[15];
        bool[] cContestadas = new bool[15];
        /// <summary>
        /// Set by corregir. Once true, forma_Click and color_Click ignore clicks, so answers cannot
        /// change after grading.
        /// </summary>
        bool corrigiendo;
        /// <summary>
        /// Public and never assigned in this class, so the owner must set it before the first timer
        /// tick. timer1_Tick and corregir read TiempoRestante and TiempoInicial from it.
        /// </summary>
        public Configuración config;
        Respuestas respuestas;
        ConfiguraciónCompetición configuraciónCompetición;
        Resultados resultados;
        Récords récords;
        /// <summary>
        /// Number of figures on the sheet, between 0 and 15. Every per-figure loop and array is
        /// bounded by it.
        /// </summary>
        int nFiguras;

        // COMMUNICATION 
        Communication.ClientCommunicator client;

        //CARGAR Y ACCEDER A LOS LABELS DE LOS NUMEROS
        List<Label> labelsNúmeros = new List<Label>();

        //CARGAR Y ACCEDER A LOS PICTURES DE LAS FIGURAS SOLUCION
        List<PictureBox> picturesSolución = new List<PictureBox>();

        /// <summary>
        /// Turns a correct count and a time into points and gives the colour for the points label.
        /// </summary>
        Puntuaciones puntuaciones = new Puntuaciones();

        public SoluciónGeoMem(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, Respuestas respuestas)
        {
            InitializeComponent();
            // configuraciónCompetición must be assigned before Connect below, which reads its Host
            // and Port.
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;

            //Realizar la conexión en caso de que sea necesario
            this.Connect();

            this.respuestas = respuestas;
            // The figure count comes from the correct solution and is capped at the 15 label and
            // picture slots of the layout. For example, 18 solution entries give 15 figures.
            nFiguras = respuestas.SoluciónCorrecta.Count;
            if (nFiguras > 15)
            {
                nFiguras = 15;
            }
            respuestas.inicializar();

            // The 15-row field arrays are replaced by ones sized to nFiguras, so indexing them
            // past nFiguras - 1 throws.
            formas = new int[nFiguras, 8];
            colores = new int[nFiguras, 10];
            fContestadas = new bool[nFiguras];
            cContestadas = new bool[nFiguras];
        }

        private void SoluciónGeoMem_Load(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(this.puntosLbl, "Total Points");

            // Check is hidden only in an official competition when the setting disables it; every
            // other mode shows it. With it hidden, the sheet is graded only when the timer runs
            // out.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && Settings.Default.CheckButtonEnabledInCompetition == false)
            {
                checkBtn.Visible = false;
            }
            else
            {
                checkBtn.Visible = true;
            }
            EscribeDatosPersonales();
            EscribePuntos();
            corrigiendo = false;
            // Order matters: the labels must be collected before dibujaPlantilla, because
            // dibujaFormas and dibujaColores take their positions from labelsNúmeros[0], [1] and
            // [5].
            cargarLabelsNúmeros();
            dibujaPlantilla();
            timer1.Start();
            
            

        }

        /// <summary>
        /// Seat and name appear only in a non-amateur competition. They come from the shared
        /// competitor state when the service client is used, or from the application settings
        /// otherwise. Test mode then hides the seat again but leaves the name as it was.
        /// </summary>
        private void EscribeDatosPersonales()
        {
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                if (Settings.Default.ServiceClient)
                {
                    ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();
                    this.placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    this.nameLabel.Text = competitorStateManager.Name;
                    this.placeLabel.Visible = true;
                    this.nameLabel.Visible = true;
                }
                else
                {
                    placeLabel.Text = "Seat " + Settings.Default.Place + "  " + Settings.Default.Title;
                    nameLabel.Text = Settings.Default.Name;
                    placeLabel.Visible = true;
                    nameLabel.Visible = true;
                }
            }

            if (configuraciónCompetición.tipoEjecución == TipoEjecución.Test)
            {
                placeLabel.Visible = false;
            }
        }

        /// <summary>
        /// List index i holds the label of figure i + 1, the same order used by formas, colores and
        /// the answer arrays. Labels past nFiguras are hidden; with 12 figures, labels 13 to 15
        /// disappear.
        /// </summary>
        private void cargarLabelsNúmeros()
        {
            labelsNúmeros.Add(lblnf1);
            labelsNúmeros.Add(lblnf2);
            labelsNúmeros.Add(this.lblnf3);
            labelsNúmeros.Add(lblnf4);
            labelsNúmeros.Add(lblnf5);
            labelsNúmeros.Add(lblnf6);
            labelsNúmeros.Add(lblnf7);
            labelsNúmeros.Add(lblnf8);
            labelsNúmeros.Add(lblnf9);
            labelsNúmeros.Add(lblnf10);
            labelsNúmeros.Add(lblnf11);
            labelsNúmeros.Add(lblnf12);
            labelsNúmeros.Add(lblnf13);
            labelsNúmeros.Add(lblnf14);
            labelsNúmeros.Add(lblnf15);
            for (int f = nFiguras; f < 15; f++)
            {
                labelsNúmeros[f].Visible = false;
            }
        }

        /// <summary>
        /// Fills picturesSolución in the same figure order and shows the correct figure in each of
        /// the first nFiguras slots. The list is appended to on every call, and corregir is its
        /// only caller.
        /// </summary>
        private void MostrarResultados()
        {
            this.picturesSolución.Add(this.PictureBox1);
            this.picturesSolución.Add(this.PictureBox2);
            this.picturesSolución.Add(this.PictureBox3);
            this.picturesSolución.Add(this.PictureBox4);
            this.picturesSolución.Add(this.PictureBox5);
            this.picturesSolución.Add(this.PictureBox6);
            this.picturesSolución.Add(this.PictureBox7);
            this.picturesSolución.Add(this.PictureBox8);
            this.picturesSolución.Add(this.PictureBox9);
            this.picturesSolución.Add(this.PictureBox10);
            this.picturesSolución.Add(this.PictureBox11);
            this.picturesSolución.Add(this.PictureBox12);
            this.picturesSolución.Add(this.PictureBox13);
            this.picturesSolución.Add(this.PictureBox14);
            this.picturesSolución.Add(this.PictureBox15);
            for (int f = 0; f < nFiguras; f++)
            {
                picturesSolución[f].Image = imagenNúmero(respuestas.SoluciónCorrecta[f]);
            }
        }

        /// <summary>
        /// Maps a stored solution code to an image index. Codes of 30 and above are shifted down by
        /// 20, and anything then outside 0 to 79 gives null. For example, 45 gives imágenes[25],
        /// while 7 stays imágenes[7].
        /// </summary>
        private Image imagenNúmero(int i)
        {
            if (i >= 30)
            {
                i -= 20;
            }
            if (i < 0 || i >= 80)
            {
                return null;
            }
            else
            {
                return imágenes.imágenes[i];
            }
        }

        /// <summary>
        /// Shape pictures are named "f" + figure number + shape index 0 to 7. The name is therefore
        /// 3 characters for figures 1 to 9 (for example "f13" is figure 1, shape 3) and 4 for
        /// figures 10 to 15 ("f104" is figure 10, shape 4).
        /// </summary>
        private void forma_Click(object sender, EventArgs e)
        {
            int f;
            int c;
            int fila;
            PictureBox pictureBox = (PictureBox)sender;
            if (!corrigiendo)
            {
                if (pictureBox.Name.Length == 3)
                {
                    f = Convert.ToInt32(pictureBox.Name.Substring(1, 1));
                    c = Convert.ToInt32(pictureBox.Name.Substring(2));
                }
                else
                {
                    f = Convert.ToInt32(pictureBox.Name.Substring(1, 2));
                    c = Convert.ToInt32(pictureBox.Name.Substring(3));
                }

                // Shape index 0 keeps code 0, and indexes 1 to 7 become codes 3 to 9. This code is
                // the tens digit stored in SoluciónPropuesta.
                if (c >= 1)
                {
                    c += 2;
                }

                // The units digit is the colour already chosen for this figure; it is kept so
                // changing the shape does not lose the colour. A negative stored value is treated
                // as colour 0.
                fila = respuestas.SoluciónPropuesta[f - 1] % 10;
                if (fila < 0)
                {
                    fila = 0;
                }
                // A bordered picture is the current choice, so clicking it again clears the shape
                // and leaves only the colour; for example, 45 becomes 5.
                if (pictureBox.BorderStyle == BorderStyle.FixedSingle)
                {
                    pictureBox.BorderStyle = BorderStyle.None;
                    pictureBox.BackColor = Color.Transparent;
                    respuestas.SoluciónPropuesta[f - 1] = fila;
                    fContestadas[f - 1] = false;
                }
                else
                {
                    // restauraFormas first clears all of this figure's shapes, so at most one
                    // stays highlighted. The new value is 10 × shape code + colour: shape index 2
                    // (code 4) with colour 5 stores 45.
                    restauraFormas(f);
                    pictureBox.BorderStyle = BorderStyle.FixedSingle;
                    pictureBox.BackColor = Color.BlueViolet;
                    respuestas.SoluciónPropuesta[f - 1] = 10 * c + fila;
                    fContestadas[f - 1] = true;
                }
                // Recomputes the highlight of every number label after the change.
                noRespondidas();
            }
        }

        /// <summary>
        /// nFormas is the 1-based figure number. Positions come from the designer labels: with
        /// labels at (53,11), (249,11) and (53,176), the column step is 196 and the row step 165.
        /// So figure 7 (row 1, column 1) places shape 2 at x = 196 + 37 + 44 = 277, y = 39 + 165 =
        /// 204.
        /// </summary>
        private void dibujaFormas(int nFormas)
        {
            int offsetX;
            int dy;
            int fila;
            int columna;
            int i;
            int offsetY;
            int numerosdx;
            PictureBox pictureBox;
            offsetX = labelsNúmeros[0].Location.X - 16;
            offsetY = labelsNúmeros[0].Location.Y + 28;
            dy = labelsNúmeros[5].Location.Y - labelsNúmeros[0].Location.Y;
            numerosdx = labelsNúmeros[1].Location.X - labelsNúmeros[0].Location.X;
            nFormas--;
            fila = nFormas / 5;
            columna = nFormas % 5;
            for (i = 0; i < 8; i++)
            {
                pictureBox = new PictureBox();
                pictureBox.Image = imágenes.imsol[i];
                pictureBox.Size = new Size(18, 18);
                pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                // The name encodes figure and shape for forma_Click. Its index is looked up right
                // after Add and kept in formas for restauraFormas.
                pictureBox.Name = "f" + (nFormas + 1) + i;
                pictureBox.Location = new Point(numerosdx * columna + offsetX + i * 22, offsetY + fila * dy);
                pictureBox.Click += forma_Click;
                splitContainer1.Panel2.Controls.Add(pictureBox);
                formas[nFormas, i] = splitContainer1.Panel2.Controls.IndexOfKey(pictureBox.Name);
            }
        }

        /// <summary>
        /// Same layout as dibujaFormas, one line lower: ten 15-pixel colour pictures 18 pixels
        /// apart, starting 22 pixels left of the number label and 48 below it. For example, figure
        /// 1, colour 0 sits at (31, 59).
        /// </summary>
        private void dibujaColores(int nFormas)
        {
            int offsetX;
            int dy;
            int fila;
            int columna;
            int i;
            int offsetY;
            int numerosdx;
            PictureBox pb;
            offsetX = labelsNúmeros[0].Location.X - 22;
            offsetY = labelsNúmeros[0].Location.Y + 48;
            dy = labelsNúmeros[5].Location.Y - labelsNúmeros[0].Location.Y;
            numerosdx = labelsNúmeros[1].Location.X - labelsNúmeros[0].Location.X;
            nFormas--;
            fila = nFormas / 5;
            columna = nFormas % 5;
            for (i = 0; i < 10; i++)
            {
                pb = new PictureBox();
                pb.Image = imágenes.imágenes[20 + i];
                pb.Size = new Size(15, 15);
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                // Named "c" + figure + colour index 0 to 9. The unselected picture shows
                // imágenes[20 + i], which restauraColores and color_Click put back.
                pb.Name = "c" + (nFormas + 1) + i;
                pb.Location = new Point(numerosdx * columna + offsetX + i * 18, offsetY + fila * dy);
                pb.Click += color_Click;
                splitContainer1.Panel2.Controls.Add(pb);
                colores[nFormas, i] = splitContainer1.Panel2.Controls.IndexOfKey(pb.Name);
            }
        }

        /// <summary>
        /// Parses the name as forma_Click does, then keeps the stored tens digit (the shape) and
        /// replaces the units digit with the clicked colour.
        /// </summary>
        private void color_Click(object sender, EventArgs e)
        {
            int c;
            PictureBox pictureBox = (PictureBox)sender;
            int fila;
            int columna;
            if (!corrigiendo)
            {
                if (pictureBox.Name.Length == 3)
                {
                    c = Convert.ToInt32(pictureBox.Name.Substring(2));
                    fila = Convert.ToInt32(pictureBox.Name.Substring(1, 1));
                }
                else
                {
                    c = Convert.ToInt32(pictureBox.Name.Substring(3));
                    fila = Convert.ToInt32(pictureBox.Name.Substring(1, 2));
                }

                // No es necesario recuperar firura antes de seleccionar el color
                // De esta manera la figura y el color son independientes

                //guarda la figura antes de cambiar el color
                columna = respuestas.SoluciónPropuesta[fila - 1] / 10;

                // Selecting clears all of the figure's colours, shows imsol[c + 8] as the selected
                // image and stores shape × 10 + colour; shape code 4 with colour 7 gives 47.
                if (pictureBox.BorderStyle == BorderStyle.None)
                {
                    restauraColores(fila);
                    pictureBox.BorderStyle = BorderStyle.FixedSingle;
                    pictureBox.Image = imágenes.imsol[c + 8];
                    respuestas.SoluciónPropuesta[fila - 1] = columna * 10 + c;
                    cContestadas[fila - 1] = true;
                }
                else
                {
                    // Deselecting restores the plain image and keeps only the shape, so 47 becomes
                    // 40.
                    pictureBox.BorderStyle = BorderStyle.None;
                    pictureBox.Image = imágenes.imágenes[20 + c];
                    respuestas.SoluciónPropuesta[fila - 1] = columna * 10;
                    cContestadas[fila - 1] = false;
                }
                noRespondidas();
            }
        }

        /// <summary>
        /// A figure's number turns blue only when both its shape and its colour are chosen, and
        /// goes back to transparent otherwise. Only the first nFiguras labels are touched.
        /// </summary>
        private void noRespondidas()
        {
            
            for (int i = 0; i < nFiguras; i++)
            {
                if ((fContestadas[i] && cContestadas[i]) == true)
                {
                    this.labelsNúmeros[i].BackColor = Color.DodgerBlue;
                }
                else
                {
                    this.labelsNúmeros[i].BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// figura is 1-based. The stored Panel2 indexes locate its ten colour pictures, which get
        /// their plain image back and lose their border.
        /// </summary>
        private void restauraColores(int figura)
        {
            for (int i = 0; i < 10; i++)
            {
                PictureBox pictureBox = (PictureBox)this.splitContainer1.Panel2.Controls[this.colores[figura-1, i]];
                pictureBox.Image = this.imágenes.imágenes[20 + i];
                pictureBox.BorderStyle = BorderStyle.None;
            }
        }

        /// <summary>
        /// figura is 1-based. All eight shape pictures of that figure lose their border and
        /// highlight colour.
        /// </summary>
        private void restauraFormas(int figura)
        {
            for (int i = 0; i < 8; i++)
            {
                PictureBox pictureBox = (PictureBox)this.splitContainer1.Panel2.Controls[this.formas[figura-1, i]];
                pictureBox.BorderStyle = BorderStyle.None;
                pictureBox.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Builds shapes, then colours, for figures 1 to nFiguras. The loop is 1-based because
        /// dibujaFormas and dibujaColores subtract one themselves.
        /// </summary>
        private void dibujaPlantilla()
        {
            
            for (int i = 1; i <= nFiguras; i++)
                {
                dibujaFormas(i);
                dibujaColores(i);
            }
        }

        /// <summary>
        /// Points come from the correct count and the initial time, and the label shows them in a
        /// colour chosen by puntuaciones. The attempt is added to resultados only outside initial
        /// training and amateur mode, while the record check runs in every mode.
        /// </summary>
        private void calculaResultados(int correctas,decimal tiempoInicial)
        {
            int puntos = puntuaciones.calculaPuntosColorShapes(correctas, tiempoInicial);
            lblTotalPuntos.Text = puntos.ToString() + " Points";
            lblTotalPuntos.BackColor = puntuaciones.calculaColor(puntos);
            if (!configuraciónCompetición.EntrenamientoInicial && !configuraciónCompetición.Amateur)
            {
                resultados.IntentosFiguras.Add(puntos);
                resultados.TiemposFiguras.Add(tiempoInicial);
                resultados.CorrectasFiguras.Add(correctas);
            }
            if (récords.ComprobarRécord(puntos, "Color Shapes"))
            {
                récords.GuardarNuevoRécord(puntos,"Color Shapes");
                récords.AvisoRécordMundial("Color Shapes", puntos);
            }
        }

        /// <summary>
        /// Paints each of the fifteen number labels green or red according to
        /// respuestas.respuestaCorrecta, including labels hidden beyond nFiguras.
        /// </summary>
        private void cambiaColores()
        {
            for (int i = 0; i < 15; i++)
            {
                if (respuestas.respuestaCorrecta(i))
                {
                    labelsNúmeros[i].BackColor = Color.Green;
                }
                else
                {
                    labelsNúmeros[i].BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Stopping the timer and disabling Check before grading means the timer cannot grade a
        /// second time after the button has done so.
        /// </summary>
        private void checkBtn_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            this.checkBtn.Enabled = false;
            this.siguienteBtn.Focus();
            corregir();
        }

        /// <summary>
        /// Each tick removes one second. The tick that finds the time at or below zero stops the
        /// timer, disables Check and grades. The label shows minutes and zero-padded seconds; 65
        /// seconds left shows "1:05".
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string sConseg;
            if (config.TiempoRestante.TotalSeconds <= 0)
            {
                timer1.Stop();
                this.checkBtn.Enabled = false;
                corregir();
            }
            else
            {
                config.TiempoRestante = config.TiempoRestante.Subtract(new TimeSpan(0, 0, 1));
            }
            if (config.TiempoRestante.Seconds < 10)
            {
                sConseg = "0" + (config.TiempoRestante.Seconds).ToString();
            }
            else
            {
                sConseg = (config.TiempoRestante.Seconds).ToString();
            }
            CronoLbl.Text = (config.TiempoRestante.Minutes).ToString() + ":" + sConseg;
        }

        /// <summary>
        /// Shows the running total from resultados in a non-amateur competition and hides the label
        /// otherwise. corregir calls it again after grading to refresh the total.
        /// </summary>
        private void EscribePuntos()
        {
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                puntosLbl.Text = "Points: " + resultados.getPuntosTotal().ToString();
            }
            else
            {
                puntosLbl.Visible = false;
            }
        }

        /// <summary>
        /// corrigiendo is set first, so no click can change answers while grading. The attempt is
        /// sent only in an official competition with Competición set; points are recomputed from
        /// the same inputs as in calculaResultados, and intentosTotalPruebas supplies the attempt
        /// count.
        /// </summary>
        private void corregir()
        {
            corrigiendo = true;
            int correctas;

            correctas = respuestas.contarCorrectas();
            correctasLbl.Text = correctas.ToString() + " corrects";
            calculaResultados(correctas, config.TiempoInicial);
            MostrarResultados();
            cambiaColores();
            siguienteBtn.Visible = true;
            siguienteBtn.Focus();
            EscribePuntos();

           
            if(configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && configuraciónCompetición.Competición) {

                this.SendColorShapesAttemptToServer(correctas,resultados.intentosTotalPruebas(),puntuaciones.calculaPuntosColorShapes(correctas,config.TiempoInicial), config.TiempoInicial);
            }
        }
        private static void LiberarControles(Control.ControlCollection controles)
        {
            foreach (Control item in controles)
            {
                item.Dispose();
            }
        }

        /// <summary>
        /// In initial training or amateur mode both branches do the same thing: take the GeoMemForm
        /// parent, dispose this control and ask the form for a new sheet. The parent is read before
        /// Dispose, because disposing a control detaches it from its parent.
        /// </summary>
        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            
            if (configuraciónCompetición.EntrenamientoInicial || configuraciónCompetición.Amateur)
            {
                if (configuraciónCompetición.Competición)
                {
                    GeoMemForm competición = (GeoMemForm)this.Parent;
                    this.Dispose();
                    competición.MuestraGeoMem(configuraciónCompetición, resultados, récords);
                }
                else
                {
                    GeoMemForm versiónLibre = (GeoMemForm)this.Parent;
                    this.Dispose();
                    versiónLibre.MuestraGeoMem(configuraciónCompetición, resultados, récords);
                }
            }
            else
            {
                // In a competition, exactly one recorded attempt means a second attempt follows,
                // and its time limit is fixed to this attempt's initial time. With any other count
                // the limit is reset to 0 and the numbers test replaces this control in the
                // Speed_Memory_Simulator form.
                if (resultados.IntentosFiguras.Count == 1)
                {
                    configuraciónCompetición.tiempoMáximoFiguras = config.TiempoInicial;
                    Speed_Memory_Simulator competicion = (Speed_Memory_Simulator)(this.Parent);
                    this.Dispose();
                    competicion.MuestraGeoMem(configuraciónCompetición, resultados, récords);
                }
                else
                {
                    configuraciónCompetición.tiempoMáximoFiguras = 0;
                    Speed_Memory_Simulator competicion = (Speed_Memory_Simulator)(this.Parent);
                    Numérico.Numérico memorizarNúmeros = new Numérico.Numérico(configuraciónCompetición, resultados, récords);
                    memorizarNúmeros.Dock = DockStyle.Fill;
                    competicion.Controls.Add(memorizarNúmeros);
                    competicion.Controls.Remove(this);
                    this.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates the socket client only when the service client is off. With it on, client stays
        /// null and only the service-client path sends data.
        /// </summary>
        private void Connect()
        {
            if (!Settings.Default.ServiceClient)
            {
                client = new Communication.ClientCommunicator(configuraciónCompetición.Host, configuraciónCompetición.Port);
            }
        }

        /// <summary>
        /// The ServiceClient setting picks the transport. The socket path relies on the client that
        /// Connect creates under the opposite setting, so both choices read the same flag.
        /// </summary>
        private void SendColorShapesAttemptToServer(int corrects,int attemptCount, int points, decimal visibleTime)
        {
            if (Simulador3.Properties.Settings.Default.ServiceClient)
            {
                this.SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
            }
            else
            {
                this.SendColorShapesAttemptToServerUsingSockets(corrects, attemptCount, points, visibleTime);
            }
        }

        /// <summary>
        /// An empty IdCompetitor is turned into an exception so that it reaches the same catch
        /// block and retry prompt as any other failure.
        /// </summary>
        private void SendColorShapesAttemptToServerUsingServiceClient(int corrects,int attemptCount, int points, decimal visibleTime)
        {
            SpeedMemory.Common.Logic.ILogManager logManager = SpeedMemory.Common.Logic.LogManager.GetInstance();

            try
            {
                ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();

                if (competitorStateManager.IdCompetitor != Guid.Empty)
                {
                    ISMServiceClient sMServiceClient = SMServiceClient.GetInstance();

                    Task<SendTestResultResponse> testTask = sMServiceClient.SendTestResultAsync(
                                                                                new SendTestResultRequest() 
                                                                                { 
                                                                                    IdCompetitor  = competitorStateManager.IdCompetitor,
                                                                                    AttemptCount = attemptCount,
                                                                                    TestType = TestType.ColorShapes,
                                                                                    VisibleTime = visibleTime,
                                                                                    Corrects = corrects,
                                                                                    Points  = points
                                                                                }
                                                                );

                    // Outcomes: Success stops. Validation error, finished competition, no active
                    // championship or unknown competitor shows a message and closes the application.
                    // TestAlreadyPassed only warns. Any other status offers a retry.
                    testTask.ContinueWith(
                        (Task) =>
                        {
                            // Cleared only for success and TestAlreadyPassed; every other status,
                            // the fatal ones included, reaches the retry prompt below.
                            bool showRetryMsg = true;
                            
                            if (testTask.Result.Status == ResponseStatus.Success)
                            {
                                logManager.DebugLine("ColorShapes attempt[" + attemptCount + "] sent successfully");
                                showRetryMsg = false;
                            }
                            else if (testTask.Result.Status == ResponseStatus.ValidationError
                                     || testTask.Result.Status == ResponseStatus.CompetitionFinished
                                     || testTask.Result.Status == ResponseStatus.NoActiveChampionship
                                     || testTask.Result.Status == ResponseStatus.CompetitorNotFound)
                            {
                                logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "]  - Fatal error[" + testTask.Result.Status + "]:" + testTask.Result.ErrorMessage);
                                MessageBox.Show("A fatal error was detected. The program will close to preserve data integrity", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                Application.Exit();
                            }
                            else if (testTask.Result.Status == ResponseStatus.TestAlreadyPassed)
                            {
                                logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "]  discarded as the test was already passed");
                                showRetryMsg = false;
                                MessageBox.Show("Test results were discarded as the test was already passed", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "] failed with unknown error - Status[" + testTask.Result.Status + "]:" + testTask.Result.ErrorMessage);
                            }

                            if (showRetryMsg == true)
                            {
                                DialogResult dlgResult = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);

                                if (dlgResult == System.Windows.Forms.DialogResult.Retry)
                                {
                                    // A retry sends the same values again through a new request
                                    // with its own continuation.
                                    this.SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
                                }
                            }
                        }
                    );
                }
                else
                {
                    throw new Exception("IdCompetitor is null");
                }
            }
            catch (Exception ex)
            {
                // The exception, its message and its stack trace are written to the log before the
                // user is asked whether to retry.
                string error = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                logManager.ErrorLine(error);

                DialogResult dlgResult = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);

                if (dlgResult == System.Windows.Forms.DialogResult.Retry)
                {
                    this.SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
                }
            }
        }

        private void SendColorShapesAttemptToServerUsingSockets(int corrects, int attemptCount, int points, decimal visibleTime)
        {
            SpeedMemory.Common.Logic.ILogManager logManager = SpeedMemory.Common.Logic.LogManager.GetInstance();

            try
            {
                // The socket message carries the correct count, attempt count, points and the
                // competitor name from settings, wrapped together with the championship security
                // code. visibleTime is not part of it.
                Model.ColorShapesAttempt attempt = new Model.ColorShapesAttempt { 
                                                                                    Corrects = corrects,
                                                                                    AttemptCount = attemptCount,
                                                                                    Points = points,
                                                                                    CompetitorName = Settings.Default.Name 
                                                                                };

                Model.Communication.AttemptCD msg = new Model.Communication.AttemptCD { 
                                                                                            Attempt = attempt,
                                                                                            ChampionshipPassword = this.configuraciónCompetición.CódigoSeguridad
                                                                                        };

                // The handler is attached before SendAsync, so the completion of this send reaches
                // it.
                client.SendCompleted += new EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(this.client_SendCompleted);
                client.SendAsync(msg, 0);
            }
            catch (Exception ex)
            {
                string error = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                logManager.ErrorLine(error);
                MessageBox.Show("Error al enviar los datos");
            }
        }


        /// <summary>
        /// Only a failed send produces a message; a successful one needs nothing here.
        /// </summary>
        void client_SendCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error al enviar los datos");
                return;
            }
        }
    }
}
