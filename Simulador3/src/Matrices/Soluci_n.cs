/*
 * Runs the answer screen of a matrix memory test: the user fills one blank answer grid for each
 * memorized matrix, by keyboard or mouse, until the Check button, Alt+C or the countdown grades
 * them. Each grid's answer is kept as one string of cell characters in soluciónPropuesta, and
 * solucionandoMatriz with solucionandoPosición act as the cursor. The key and click handlers edit
 * those strings, and the Panel2 paint handler rebuilds the blue answer grids from them. Layout is
 * computed once, on the first size change, which also creates the numbered labels that cursor
 * highlighting needs. Grading colors each answer, records points in Resultados and, in an official
 * competition, reports the attempt to a server through a service client or a socket client. The
 * next button then leads to the numeric test, a joker dialog, the results form or back to the
 * training form, and a config tab edits the letter-to-bits table and the fill direction.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Communication;
using Model;
using Simulador3.Joker;
using Simulador3.Numérico;
using Simulador3.Properties;
using SpeedMemory.Client.Logic;
using SpeedMemory.Common.Logic;
using SpeedMemory.Client.Model;
using MatrixAttempt = Model.MatrixAttempt;

#endregion

namespace Simulador3.Matrices
{
    public partial class Solución : UserControl
    {
        /// <summary>
        /// Side in pixels of one grid cell; the main grids use it in every Width/Height call, hit
        /// test and Draw call.
        /// </summary>
        private const int side = 20;

        /// <summary>
        /// Left and top margin of the first grid inside Panel2: X 25, Y 50.
        /// </summary>
        private static readonly Size margen = new Size(25, 50);
        /// <summary>
        /// Subtracted from a grid's corner to place its number label 25 px above the grid.
        /// </summary>
        private static readonly Size separaciónLabelConSolución = new Size(0, 25);
        /// <summary>
        /// Gap between the bottom of an answer grid and the original matrix drawn below it after
        /// grading.
        /// </summary>
        private static readonly Size separaciónMatrizConSolución = new Size(0, 20);

        /// <summary>
        /// Top-left corner of each answer grid, index-aligned with matrices;
        /// CalculaPosiciónPlantillaMatriz fills it and the scroll handler shifts it.
        /// </summary>
        private List<Point> posicionesMatricesPlantilla = new List<Point>();
        /// <summary>
        /// Seconds left on the countdown; Timer1 ticks once per second, so 300 gives five minutes.
        /// </summary>
        private int restante = 300;

        private Resultados resultados;
        private ConfiguraciónCompetición configuraciónCompetición;
        private Récords récords;
        /// <summary>
        /// Before grading, each paint rebuilds these answer grids from soluciónPropuesta; after
        /// grading they are kept and recolored. Corregir reads their sequences, so at least one
        /// paint must have run first.
        /// </summary>
        private Matriz[] matricesSolución = new Matriz[12];
        /// <summary>
        /// Bounding box of each marker circle drawn under a grid.
        /// </summary>
        private Size tamañoChivatos = new Size(6, 6);
        private Form padre;
        private int minutos;
        private int segundos;
        /// <summary>
        /// Set by Corregir; it switches painting to the stored graded grids plus the originals and
        /// stops clicks from editing.
        /// </summary>
        private bool mostrarSolución;
        /// <summary>
        /// Guards the one-time layout in Solución_SizeChanged.
        /// </summary>
        private bool posiciónCalculada;
        private Matriz[] matrices;
        private Label[] matricesLabel;
        /// <summary>
        /// Offset from a grid's corner to its marker: centered horizontally and 7 px below the
        /// grid.
        /// </summary>
        private Size separaciónChivatos;
        /// <summary>
        /// Bits written per letter key; passed to LetraaBinario and kept equal to gruposBinariosNum
        /// by that control's ValueChanged handler.
        /// </summary>
        public int gruposBinarios;
        private Binarios binarios = new Binarios();
        private List<Label> labelsBinarios = new List<Label>();
        private List<TextBox> textBoxBinarios = new List<TextBox>();
        /// <summary>
        /// One flag per matrix, drawn as a red marker when set and a white one when clear; Space or
        /// a click on the marker toggles it.
        /// </summary>
        private List<bool> chivatos = new List<bool>();
        /// <summary>
        /// One string per matrix, with one character per cell in row-major order.
        /// </summary>
        private string[] soluciónPropuesta;
        private int solucionandoMatriz;
        /// <summary>
        /// Row-major index of the cell where the next typed characters go; ModificarSecuencia
        /// advances it.
        /// </summary>
        private int solucionandoPosición;
        /// <summary>
        /// Socket client, which Connect creates only when the service client setting is off.
        /// </summary>
        private ClientCommunicator client;

        private IContainer components;
        internal Label lblCrono;
        internal Label lblTotal;
        internal Timer Timer1;
        private Label númeroCorrectasLabel;
        private SplitContainer splitContainer1;
        private Button CheckBtn;
        private Button siguienteBtn;
        private Label nameLabel;
        private Label placeLabel;
        private SplitContainer splitContainer2;
        private PictureBox títuloPictureBox;
        private Label puntosLbl;
        private ToolTip toolTip1;
        private Button verConfiguraciónBtn;
        private Button cerrarConfigBinary;
        private TabControl ConfigTab;
        private TabPage binaryTab;
        internal Button GuardarBinariosButton;
        internal Button AbrirBinariosButton;
        private Button button3;
        private NumericUpDown gruposBinariosNum;
        private PictureBox sentidoPic;

        public Solución(Matriz[] matrices, ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords)
        {
            this.matrices = matrices;
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;

            Connect();

            soluciónPropuesta = new string[matrices.Length];
            // Example: a grid 120 px wide and 80 px tall gives a marker offset of (57, 87), that
            // is 60 minus half of the 6-px marker, and 7 px below the grid. The matrices array
            // must have at least one element.
            separaciónChivatos = new Size(matrices[0].Width(side) / 2 - tamañoChivatos.Width / 2, matrices[0].Height(side) + 7);

            InitializeComponent();
        }

        private void SoluciónMatrices_Load(object sender, EventArgs e)
        {
            // SetStyle and UpdateStyles are protected on Control, so reflection is used to turn on
            // the same double-buffering flags for Panel2, where every grid is painted on each
            // Refresh.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            var doubleBufferMethodInfo = typeof(Panel).GetMethod("SetStyle",
                BindingFlags.Instance | BindingFlags.NonPublic);
            doubleBufferMethodInfo.Invoke(splitContainer1.Panel2,
                new object[] { ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true });
            doubleBufferMethodInfo = typeof(Panel).GetMethod("UpdateStyles",
                BindingFlags.Instance | BindingFlags.NonPublic);
            doubleBufferMethodInfo.Invoke(splitContainer1.Panel2, null);

            // Must run before the first paint, which reads soluciónPropuesta and chivatos.
            InicializarSoluciónPropuesta();
            InicializarChivatos();

            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && !Settings.Default.CheckButtonEnabledInCompetition)
            {
                CheckBtn.Visible = false;
            }
            else
            {
                CheckBtn.Visible = true;
            }

            // This call writes the current direction back to settings, so the check below reads
            // the same value as configuraciónCompetición.derechaMatrices.
            CambiarSentidoMatrices(configuraciónCompetición.derechaMatrices);

            // The cursor starts at the first grid when filling rightwards and at the last grid
            // when filling leftwards, matching the direction SiguienteMatriz moves.
            if (Settings.Default.DerechaMatrices)
            {
                solucionandoMatriz = 0;
            }
            else
            {
                solucionandoMatriz = matrices.Length - 1;
            }

            CargaToolTip();
            EscribeDatosPersonales();
            EscribePuntos();

            // Setting 0 first makes ValueChanged fire even when the value already equals grupos,
            // and that handler builds the config text boxes. The local copy is taken first because
            // the handler also sets gruposBinarios to 0 along the way.
            int grupos = gruposBinarios;
            gruposBinariosNum.Value = 0;
            gruposBinariosNum.Value = grupos;
            Timer1.Enabled = true;

            // KeyPreview lets the parent form see every key before the focused child does, so
            // typing works whatever control has focus; siguienteBtn_Click detaches the handler.
            // The parent must be a Form.
            padre = (Parent as Form);
            padre.KeyPreview = true;
            padre.KeyDown += padre_KeyDown;
            splitContainer1.Focus();
        }

        /// <summary>
        /// One proposed sequence per matrix, every cell '0'.
        /// </summary>
        private void InicializarSoluciónPropuesta()
        {
            for (int i = 0; i < matrices.Length; i++)
            {
                // Example: a 4×6 matrix gets a string of 24 '0' characters.
                soluciónPropuesta[i] = new string('0', matrices[i].Size.Height * matrices[i].Size.Width);
            }
        }

        /// <summary>
        /// One clear marker per matrix is appended, so chivatos.Count equals matrices.Length after
        /// Load.
        /// </summary>
        private void InicializarChivatos()
        {
            for (int i = 0; i < matrices.Length; i++)
            {
                chivatos.Add(false);
            }
        }

        private void CargaToolTip()
        {
            toolTip1.SetToolTip(verConfiguraciónBtn, "Configuration");
            toolTip1.SetToolTip(AbrirBinariosButton, "Open binary configuration");
            toolTip1.SetToolTip(GuardarBinariosButton, "Export binary configuration");
            toolTip1.SetToolTip(puntosLbl, "Total Points");
            toolTip1.SetToolTip(sentidoPic, "Sense");
        }

        /// <summary>
        /// Acts only while the config tab is hidden. Navigation keys change the current grid, Space
        /// toggles its marker, Backspace clears the previous cell, 0 and 1 write one cell, and
        /// other keys go through binarios as a letter and write the resulting bit string at the
        /// cursor.
        /// </summary>
        private void padre_KeyDown(object sender, KeyEventArgs e)
        {
            if (!ConfigTab.Visible && (solucionandoMatriz >= 0))
            {
                char tecla;
                string text = "";

                // The Oem3 key is mapped to 'ñ' so that letter can be looked up in the binary
                // letter table.
                if (e.KeyCode == Keys.Oem3)
                {
                    tecla = 'ñ';
                }
                else
                {
                    // For a letter key, KeyValue is its upper-case virtual-key code, for example
                    // 67 for C, so lowering it gives 'c'.
                    tecla = (char)e.KeyValue;
                    tecla = char.ToLower(tecla);
                }

                // Left and Right (or Tab) wrap around: Left from grid 0 goes to the last grid, and
                // Right from the last grid goes to grid 0.
                if (e.KeyCode == Keys.Left)
                {
                    if (solucionandoMatriz > 0)
                    {
                        SolucionarMatriz(solucionandoMatriz - 1);
                    }
                    else
                    {
                        SolucionarMatriz(matrices.Length - 1);
                    }
                }
                else if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Tab)
                {
                    if (solucionandoMatriz < matrices.Length - 1)
                    {
                        SolucionarMatriz(solucionandoMatriz + 1);
                    }
                    else
                    {
                        SolucionarMatriz(0);
                    }
                }
                else if (tecla == 'c' && e.Alt)
                {
                    // As the Check button, which is disabled from then on, the shortcut corrects
                    // the answers once.
                    if (!mostrarSolución)
                    {
                        Timer1.Enabled = false;
                        CheckBtn.Enabled = false;
                        Corregir();
                    }
                }
                else if (e.KeyCode == Keys.D0 && e.Control)
                {
                    // Ctrl+1 to Ctrl+9 select grids 0 to 8, and Ctrl+0 selects grid 9.
                    SolucionarMatriz(9);
                }
                else if (e.KeyCode == Keys.D1 && e.Control)
                {
                    SolucionarMatriz(0);
                }
                else if (e.KeyCode == Keys.D2 && e.Control)
                {
                    SolucionarMatriz(1);
                }
                else if (e.KeyCode == Keys.D3 && e.Control)
                {
                    SolucionarMatriz(2);
                }
                else if (e.KeyCode == Keys.D4 && e.Control)
                {
                    SolucionarMatriz(3);
                }
                else if (e.KeyCode == Keys.D5 && e.Control)
                {
                    SolucionarMatriz(4);
                }
                else if (e.KeyCode == Keys.D6 && e.Control)
                {
                    SolucionarMatriz(5);
                }
                else if (e.KeyCode == Keys.D7 && e.Control)
                {
                    SolucionarMatriz(6);
                }
                else if (e.KeyCode == Keys.D8 && e.Control)
                {
                    SolucionarMatriz(7);
                }
                else if (e.KeyCode == Keys.D9 && e.Control)
                {
                    SolucionarMatriz(8);
                }
                else if (e.KeyCode == Keys.End)
                {
                    SolucionarMatriz(matrices.Length - 1);
                }
                else if (e.KeyCode == Keys.Home)
                {
                    SolucionarMatriz(0);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Sends the cursor back to the first cell of the current grid without changing
                    // any cell.
                    solucionandoPosición = 0;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // After the marker is toggled, the cursor also moves to the next grid in the
                    // fill direction.
                    chivatos[solucionandoMatriz] = !chivatos[solucionandoMatriz];
                    SiguienteMatriz();
                    Redibujar();
                }
                else if (e.KeyCode == Keys.Back)
                {
                    // Trace with the cursor at 5: it drops to 4, ModificarSecuencia writes '0' at
                    // 4 and its one-cell advance puts the cursor back at 5, and the second
                    // decrement leaves it at 4, the cleared cell.
                    if (solucionandoPosición > 0)
                    {
                        string secuencia = soluciónPropuesta[solucionandoMatriz];
                        solucionandoPosición--;
                        secuencia = ModificarSecuencia(secuencia, "0", solucionandoPosición);
                        solucionandoPosición--;

                        soluciónPropuesta[solucionandoMatriz] = secuencia;

                        Redibujar();
                    }
                }
                else if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.D1)
                {
                    // For D0 and D1 the lowered KeyValue is the digit character itself, so exactly
                    // one '0' or '1' is written.
                    text = tecla.ToString();
                }
                else
                {
                    // Every other key is looked up as a letter with gruposBinarios bits; an empty
                    // result writes nothing below.
                    text = binarios.LetraaBinario(tecla.ToString(), gruposBinarios);

                    if (tecla != '0' && tecla != '1' && tecla != 8 && tecla != '.')
                    {
                        // ignore the key
                        e.Handled = true;
                    }
                }
                // The keys handled above leave text empty, so only 0, 1 and converted letters
                // reach this write.
                if (text != "")
                {
                    soluciónPropuesta[solucionandoMatriz] = ModificarSecuencia(soluciónPropuesta[solucionandoMatriz], text, solucionandoPosición);

                    // In grouped mode IncrementaSolucionandoPosición resets the cursor to 0 after
                    // the last group of cells, and that reset is what moves typing on to the next
                    // grid.
                    if (solucionandoPosición == 0)
                    {
                        SiguienteMatriz();
                    }

                    Redibujar();
                }
            }
        }

        /// <summary>
        /// Moves one grid in the fill direction and stops at either end instead of wrapping, unlike
        /// the arrow keys.
        /// </summary>
        private void SiguienteMatriz()
        {
            // que no se nos pase de rosca	

            if (configuraciónCompetición.derechaMatrices)
            {
                if (solucionandoMatriz < matrices.Length - 1)
                {
                    SolucionarMatriz(solucionandoMatriz + 1);
                }
            }
            else
            {
                if (solucionandoMatriz > 0)
                {
                    SolucionarMatriz(solucionandoMatriz - 1);
                }
            }
        }

        private void Redibujar()
        {
            // Refresh repaints Panel2 at once, so answers, originals and markers are redrawn from
            // the current state.
            splitContainer1.Panel2.Refresh();
        }

        /// <summary>
        /// Seat and name appear only in non-amateur competitions. They come from the service's
        /// competitor state when the service client is on and from local settings otherwise, and
        /// test runs hide the seat line again.
        /// </summary>
        private void EscribeDatosPersonales()
        {
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                if (Settings.Default.ServiceClient)
                {
                    var competitorStateManager = CompetitorStateManager.GetInstance();
                    placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    nameLabel.Text = competitorStateManager.Name;

                    placeLabel.Visible = true;
                    nameLabel.Visible = true;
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
        /// Creates one clickable label per grid, 25 px above it and as wide as the grid. The label
        /// text is the 1-based grid number, which label_Click parses back into an index.
        /// posicionesMatricesPlantilla must be filled first.
        /// </summary>
        private void CrearLabelsNúmero()
        {
            matricesLabel = new Label[matrices.Length];
            Point posiciónPlantillaMatriz = new Point();

            for (int i = 0; i < matricesLabel.Length; i++)
            {
                posiciónPlantillaMatriz = posicionesMatricesPlantilla[i] - separaciónLabelConSolución;
                matricesLabel[i] = CrearLabelNúmero(posiciónPlantillaMatriz, new Size(matrices[i].Size.Width * side, side), (i + 1).ToString());
                splitContainer1.Panel2.Controls.Add(matricesLabel[i]);
            }
        }

        private void label_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // After grading the labels show results, so clicking them no longer moves the cursor.
            if (!mostrarSolución)
            {
                SolucionarMatriz(int.Parse(label.Text) - 1);
            }
        }

        /// <summary>
        /// Every change of grid resets the cursor to the grid's first cell and updates the label
        /// highlight, which needs matricesLabel to exist.
        /// </summary>
        private void SolucionarMatriz(int n)
        {
            solucionandoMatriz = n;
            solucionandoPosición = 0;

            ResaltarLabel(solucionandoMatriz);
        }

        private Label CrearLabelNúmero(Point posición, Size size, string text)
        {
            Label label = new Label();

            label.Location = posición;
            label.Size = size;
            label.Text = text;
            // This overrides the height taken from size, so every label is 18 px tall.
            label.Height = 18;
            label.Font = new Font("Courier New", 12F, FontStyle.Bold, GraphicsUnit.Point);
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.BorderStyle = BorderStyle.FixedSingle;
            label.Click += label_Click;

            return label;
        }
        /// <summary>
        /// Before grading, each answer grid is rebuilt in blue from its current proposal string and
        /// drawn. After grading, the stored grids that Corregir recolored are drawn as they are.
        /// Every grid takes its row and column counts from matrices[0].
        /// </summary>
        private void DibujarMatricesSolución(Graphics graphics)
        {
            Invalidate();

            if (!mostrarSolución)
            {
                for (int i = 0; i < matrices.Length; i++)
                {
                    matricesSolución[i] = new Matriz(matrices[0].Size.Height, matrices[0].Size.Width, Color.Blue, soluciónPropuesta[i]);
                    matricesSolución[i].Visible = true;
                    matricesSolución[i].Draw(graphics, posicionesMatricesPlantilla[i], side);
                }
            }
            else
            {
                for (int i = 0; i < matrices.Length; i++)
                {
                    matricesSolución[i].Draw(graphics, posicionesMatricesPlantilla[i], side);
                }
            }
        }

        /// <summary>
        /// Spreads the grids in one row across at least 1024 px. Example: 6 grids 120 px wide on a
        /// 1024-px control leave 1024 − 50 − 720 = 254 px, so the gap is 254 / 5 = 50 and X runs
        /// 25, 195, 365 and onward. A gap below 25 is raised to 25, which can place grids past the
        /// visible width.
        /// </summary>
        private void CalculaPosiciónPlantillaMatriz()
        {
            Point proximaPlantillaPosición = new Point(margen);

            int anchoPantalla = Width;
            if (anchoPantalla < 1024)
            {
                anchoPantalla = 1024;
            }

            int espacioDisponible = anchoPantalla - margen.Width * 2 - matrices[0].Width(side) * matrices.Length;
            int separaciónMatrices;
            if (matrices.Length > 1)
            {
                separaciónMatrices = espacioDisponible / (matrices.Length - 1);
            }
            else
            {
                separaciónMatrices = espacioDisponible;
            }

            if (separaciónMatrices < 25)
            {
                separaciónMatrices = 25;
            }

            posicionesMatricesPlantilla.Clear();
            for (int i = 0; i < matrices.Length; i++)
            {
                proximaPlantillaPosición.X = margen.Width + (matrices[0].Width(side) + separaciónMatrices) * i;
                proximaPlantillaPosición.Y = margen.Height;
                posicionesMatricesPlantilla.Add(proximaPlantillaPosición);
            }
        }

        /// <summary>
        /// After grading, each original matrix is drawn directly below its answer grid, 20 px
        /// lower, so the two line up for comparison.
        /// </summary>
        private void DibujarMatrices(Graphics graphics)
        {
            if (mostrarSolución)
            {
                Point proximaPlantillaPosición = new Point();

                for (int i = 0; i < matrices.Length; i++)
                {
                    proximaPlantillaPosición = posicionesMatricesPlantilla[i] + separaciónMatrizConSolución + new Size(0, matrices[i].Height(side));
                    matrices[i].Draw(graphics, proximaPlantillaPosición, side);
                }
            }
        }

        /// <summary>
        /// The current grid's label turns gray with a sunken border and every other label is reset
        /// to white, so only one label is highlighted.
        /// </summary>
        private void ResaltarLabel(int n)
        {
            for (int i = 0; i < matricesLabel.Length; i++)
            {
                if (i == n)
                {
                    matricesLabel[i].BackColor = Color.Gray;
                    matricesLabel[i].BorderStyle = BorderStyle.Fixed3D;
                }
                else
                {
                    matricesLabel[i].BackColor = Color.White;
                    matricesLabel[i].BorderStyle = BorderStyle.FixedSingle;
                }
            }
        }

        //metodo para modificar una string en una posición determinada y con una longitud definida
        private string ModificarSecuencia(string secuencia, string s, int posiciónInicial)
        {
            int posición = 0;
            int posiciónS = 0;
            string resultado = "";

            // The field changes here, but posiciónInicial was copied before the call, so the write
            // still starts at the old cursor.
            IncrementaSolucionandoPosición(s.Length);

            foreach (char c in secuencia)
            {
                if (posición >= posiciónInicial && posición < (posiciónInicial + s.Length))
                {
                    resultado += s[posiciónS];
                    posiciónS++;
                }
                else
                {
                    resultado += secuencia[posición];
                }
                posición++;
            }

            return resultado;
        }

        /// <summary>
        /// Moves the cursor after a write of longitudSecuencia cells. A multi-cell write whose
        /// length divides the column count fills groups down the grid, because separación ×
        /// longitudSecuencia equals the column count and adding it moves one row down. Example with
        /// 6 columns, 4 rows and 3 bits: separación is 2, and the cursor goes 0, 6, 12, 18; on the
        /// last row at 18 it jumps to 3, then goes 9, 15, 21; at 21, 21 + 3 = 24 fills the grid and
        /// it returns to 0. Any other length, including every single-cell write, advances the
        /// cursor by the length.
        /// </summary>
        private void IncrementaSolucionandoPosición(int longitudSecuencia)
        {
            int columnas = matrices[0].Size.Width;
            int filas = matrices[0].Size.Height;
            int fila = solucionandoPosición / columnas;
            if (columnas % longitudSecuencia == 0 && longitudSecuencia > 1)
            {
                int separación = columnas / longitudSecuencia;
                int columnaAjustada = (solucionandoPosición / separación) % longitudSecuencia;
                if (fila >= filas - 1)
                {
                    if (solucionandoPosición + longitudSecuencia == (columnas * filas))
                    {
                        solucionandoPosición = 0;
                    }
                    else
                    {
                        solucionandoPosición = longitudSecuencia * (columnaAjustada + 1);
                    }
                }
                else
                {
                    solucionandoPosición += separación * longitudSecuencia;
                }
            }
            else
            {
                solucionandoPosición += longitudSecuencia;
            }
        }

        /// <summary>
        /// Reveals the originals and compares each one with its answer grid's sequence through
        /// Matriz.Corregir. It colors the label and the grid borders green or red and counts the
        /// correct grids. Every caller first stops the timer and disables the Check button, and the
        /// Alt+C path also checks mostrarSolución.
        /// </summary>
        private void Corregir()
        {
            int correctas = 0;

            mostrarSolución = true;
            siguienteBtn.Visible = true;

            for (int i = 0; i < matrices.Length; i++)
            {
                matrices[i].Visible = true;
                matricesLabel[i].ForeColor = Color.White;

                if (matrices[i].Corregir(matricesSolución[i].getSecuencia()))
                {
                    matricesLabel[i].BackColor = Color.Green;
                    matricesSolución[i].CambiaColorBordes(Color.Green);
                    correctas++;
                }
                else
                {
                    matricesLabel[i].BackColor = Color.Red;
                    matricesSolución[i].CambiaColorBordes(Color.Red);
                }
            }
            // The totals use matrices[0]'s size for every grid.
            CalculaTotales(correctas, matrices[0].Size.Height, matrices[0].Size.Width);
            // Only official competition runs report the attempt; the points sent are computed with
            // the same call and arguments as the displayed total.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && configuraciónCompetición.Competición)
            {
                Puntuaciones puntuaciones = new Puntuaciones();
                var puntosMatrices = puntuaciones.calculaPuntosMatrices(correctas, matrices[0].Size.Height * matrices[0].Size.Width);
                SendMatrixAttemptToServer(correctas, resultados.intentosTotalPruebas(), matrices[0].Size.Height, matrices[0].Size.Width, puntosMatrices);
            }
            Redibujar();
            siguienteBtn.Focus();
            EscribePuntos();
        }

        /// <summary>
        /// Shows the count, with a singular or plural word, and the points in a color from
        /// Puntuaciones.calculaColor. The attempt is added to resultados only outside initial
        /// training and amateur mode, and siguienteBtn_Click later counts those entries. A new best
        /// score is saved and announced.
        /// </summary>
        private void CalculaTotales(int correctas, int filas, int columnas)
        {
            if (correctas == 1)
            {
                númeroCorrectasLabel.Text = correctas + " correct";
            }
            else
            {
                númeroCorrectasLabel.Text = correctas + " corrects";
            }

            númeroCorrectasLabel.Visible = true;
            lblTotal.Visible = true;
            Puntuaciones puntuaciones = new Puntuaciones();
            int totalPuntos = puntuaciones.calculaPuntosMatrices(correctas, filas * columnas);
            lblTotal.BackColor = puntuaciones.calculaColor(totalPuntos);
            lblTotal.Text = totalPuntos + " Points";

            if (!configuraciónCompetición.EntrenamientoInicial && !configuraciónCompetición.Amateur)
            {
                resultados.IntentosMatrices.Add(totalPuntos);
                resultados.TamañosMatrices.Add(filas * columnas);
                resultados.CorrectasMatrices.Add(correctas);
            }

            if (récords.ComprobarRécord(totalPuntos, "Matrices"))
            {
                récords.GuardarNuevoRécord(totalPuntos, "Matrices");
                récords.AvisoRécordMundial("Matrices", totalPuntos);
            }
        }

        /// <summary>
        /// restante is checked before it is decremented, so grading happens on the tick after the
        /// display reaches 00:00.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (restante <= 0)
            {
                Timer1.Enabled = false;
                CheckBtn.Enabled = false;
                Corregir();
            }
            else
            {
                restante--;
                CalculaCrono();
            }
        }

        /// <summary>
        /// Example: restante 125 gives 2 minutes and 5 seconds, shown as "02:05"; each part gets a
        /// leading zero when it is below 10.
        /// </summary>
        private void CalculaCrono()
        {
            string textoMinutos;
            string textoSegundos;

            minutos = restante / 60;
            segundos = restante - (minutos * 60);

            if (minutos < 10)
            {
                textoMinutos = "0" + minutos;
            }
            else
            {
                textoMinutos = "" + minutos;
            }

            if (segundos < 10)
            {
                textoSegundos = "0" + segundos;
            }
            else
            {
                textoSegundos = "" + segundos;
            }

            lblCrono.Text = textoMinutos + ":" + textoSegundos;
        }

        private void CheckBtn_Click(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            CheckBtn.Enabled = false;
            Corregir();
        }

        /// <summary>
        /// Draws the answers first, then the originals (only after grading), then the markers on
        /// top.
        /// </summary>
        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
            DibujarMatricesSolución(e.Graphics);
            DibujarMatrices(e.Graphics);
            DibujarChivatos(e.Graphics);
        }

        private void DibujarChivatos(Graphics graphics)
        {
            for (int i = 0; i < chivatos.Count; i++)
            {
                if (chivatos[i])
                {
                    DibujarChivato(graphics, Color.Red, i);
                }
                else
                {
                    DibujarChivato(graphics, Color.White, i);
                }
            }
        }

        private void DibujarChivato(Graphics graphics, Color colorRelleno, int matriz)
        {
            Point posición = PosiciónChivato(matriz);

            DibujarChivato(graphics, colorRelleno, posición);
        }

        /// <summary>
        /// Each marker follows its grid's current corner, so scrolling moves the markers and their
        /// click areas together with the grids.
        /// </summary>
        private Point PosiciónChivato(int matriz)
        {
            Point plantillaChivato = posicionesMatricesPlantilla[matriz];
            return new Point(plantillaChivato.X + separaciónChivatos.Width, posicionesMatricesPlantilla[matriz].Y + separaciónChivatos.Height);
        }

        /// <summary>
        /// A clear marker is only outlined, while a set marker is outlined and filled; each call
        /// creates its own brush and disposes it.
        /// </summary>
        private void DibujarChivato(Graphics graphics, Color colorRelleno, Point posición)
        {
            SolidBrush pincel = new SolidBrush(colorRelleno);
            if (colorRelleno == Color.White)
            {
                graphics.DrawEllipse(Pens.Black, new Rectangle(posición, tamañoChivatos));
            }
            else
            {
                graphics.DrawEllipse(Pens.Black, new Rectangle(posición, tamañoChivatos));
                graphics.FillEllipse(pincel, new Rectangle(posición, tamañoChivatos));
            }
            pincel.Dispose();
        }

        /// <summary>
        /// In training or amateur mode it returns to MatrixMemForm. Otherwise it counts the
        /// recorded matrix attempts, including this one. Fewer than 2 opens the numeric test.
        /// Exactly 2 shows the results form, unless the Dec1s, Dec4s, Bin1s or Bin4s attempt list
        /// allows a joker; then the joker dialog runs first and the numeric test follows. With more
        /// than 2, only the key hook below is removed.
        /// </summary>
        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            if (configuraciónCompetición.EntrenamientoInicial || configuraciónCompetición.Amateur)
            {
                // The parent is read before Dispose, because disposing removes this control from
                // it.
                MatrixMemForm memoryMatrix = (MatrixMemForm)Parent;
                if (memoryMatrix != null)
                {
                    Dispose();
                    memoryMatrix.MuestraMatrixMem(configuraciónCompetición, resultados, récords);
                }
            }
            else
            {
                if (resultados.IntentosMatrices.Count < 2)
                {
                    CargarNumeric();
                }
                else if (resultados.IntentosMatrices.Count == 2)
                {
                    bool joker = resultados.UsarComodín(resultados.IntentosDec1s) || resultados.UsarComodín(resultados.IntentosDec4s) ||
                                                         resultados.UsarComodín(resultados.IntentosBin1s) || resultados.UsarComodín(resultados.IntentosBin4s);
                    if (!joker)
                    {
                        AcabarCompetición();
                    }
                    else
                    {
                        configuraciónCompetición.IntentoComodín = true;
                        CargarFormularioJoker();
                        CargarNumeric();
                    }
                }
            }
            // Detaches the key handler so the parent form stops routing keys to this screen; the
            // padre field can still be read after Dispose.
            padre.KeyDown -= padre_KeyDown;
            padre.KeyPreview = false;
        }

        /// <summary>
        /// Each flag set on the dialog marks a test whose attempts allow a joker; ShowDialog blocks
        /// until the dialog closes.
        /// </summary>
        private void CargarFormularioJoker()
        {
            JokerForm formulario = new JokerForm(configuraciónCompetición, resultados);
            if (resultados.UsarComodín(resultados.IntentosDec1s))
            {
                formulario.dec1s = true;
            }
            if (resultados.UsarComodín(resultados.IntentosDec4s))
            {
                formulario.dec4s = true;
            }
            if (resultados.UsarComodín(resultados.IntentosBin1s))
            {
                formulario.bin1s = true;
            }
            if (resultados.UsarComodín(resultados.IntentosBin4s))
            {
                formulario.bin4s = true;
            }
            formulario.ShowDialog();
        }

        /// <summary>
        /// Shows the running total in non-amateur competitions and hides the label otherwise.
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
        private void CargarNumeric()
        {
            // The cast needs Parent to be Speed_Memory_Simulator.
            Speed_Memory_Simulator formularioPadre = (Speed_Memory_Simulator)Parent;
            Numérico.Numérico memoryNumeric = new Numérico.Numérico(configuraciónCompetición, resultados, récords);
            memoryNumeric.Dock = DockStyle.Fill;
            // The new screen is added before this one is removed and disposed.
            formularioPadre.Controls.Add(memoryNumeric);
            formularioPadre.Controls.Remove(this);
            Dispose();
        }

        private void AcabarCompetición()
        {
            ResultadosForm resultadosForm = new ResultadosForm(resultados, configuraciónCompetición);
            resultadosForm.ShowDialog();
        }



        /// <summary>
        /// Before grading, a click on a cell selects its grid, puts the cursor on that cell and
        /// changes the cell through CambiaColorCuadro. It then stores the resulting sequence as the
        /// proposal and moves the cursor one cell on. A click on a marker toggles it both before
        /// and after grading.
        /// </summary>
        private void splitContainer1_Panel2_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            int matriz = MatrizenCoordenadas(m.Location);
            if (matriz >= 0)
            {
                if (!mostrarSolución)
                {
                    SolucionarMatriz(matriz);

                    int fila = matrices[matriz].FilaenCoordenadas(posicionesMatricesPlantilla[matriz], m.Location, side);
                    int columna = matrices[matriz].ColumnaenCoordenadas(posicionesMatricesPlantilla[matriz], m.Location, side);

                    // Row-major index: row 2, column 3 in a 6-column grid gives 15.
                    solucionandoPosición = (fila * matrices[0].Size.Width) + columna;

                    matricesSolución[matriz].CambiaColorCuadro(fila, columna);
                    // Rebuilding the grid from its sequence keeps the stored grid in the same blue
                    // form that the paint handler produces.
                    matricesSolución[matriz] = new Matriz(matrices[0].Size.Height, matrices[0].Size.Width, Color.Blue, matricesSolución[matriz].getSecuencia());
                    soluciónPropuesta[matriz] = matricesSolución[matriz].getSecuencia();

                    IncrementaSolucionandoPosición(1);

                    Redibujar();
                }
            }
            int chivato = ChivatoenCoordenadas(m.Location);
            if (chivato >= 0)
            {
                chivatos[chivato] = !chivatos[chivato];
                Redibujar();
            }
        }

        /// <summary>
        /// Returns the index of the first grid whose rectangle contains the point, or −1 when the
        /// point is outside every grid.
        /// </summary>
        private int MatrizenCoordenadas(Point coordenadas)
        {
            Size size = new Size(matrices[0].Width(side), matrices[0].Height(side));
            int posición = 0;
            foreach (Point posiciónMatriz in posicionesMatricesPlantilla)
            {
                if (new Rectangle(posiciónMatriz, size).Contains(coordenadas))
                {
                    return posición;
                }
                posición++;
            }
            return -1;
        }

        /// <summary>
        /// The same hit test, against each 6×6 marker box.
        /// </summary>
        private int ChivatoenCoordenadas(Point coordenadas)
        {
            for (int i = 0; i < chivatos.Count; i++)
            {
                if (new Rectangle(PosiciónChivato(i), tamañoChivatos).Contains(coordenadas))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Layout runs only on the first size change, and later resizes keep the positions. The
        /// same pass creates the labels and highlights the starting grid.
        /// </summary>
        private void Solución_SizeChanged(object sender, EventArgs e)
        {
            if (!posiciónCalculada)
            {
                CalculaPosiciónPlantillaMatriz();
                CrearLabelsNúmero();
                SolucionarMatriz(solucionandoMatriz);
                Redibujar();
                posiciónCalculada = true;
            }
        }

        /// <summary>
        /// Opens the config tab, or closes it through CierraConfig when it is already open, which
        /// also saves the table. Focus goes back to splitContainer1 so that no button keeps
        /// keyboard focus.
        /// </summary>
        private void verConfiguraciónBtn_Click(object sender, EventArgs e)
        {
            splitContainer1.Focus();

            if (!ConfigTab.Visible)
            {
                ConfigTab.Visible = true;
            }
            else
            {
                CierraConfig();
            }
            splitContainer1.Focus();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            CierraConfig();
        }

        /// <summary>
        /// Saves the text box edits into binarios, rebuilds and refills the boxes for the current
        /// group count, hides the tab and saves the fill direction.
        /// </summary>
        private void CierraConfig()
        {
            binarios.GuardaBinarios(textBoxBinarios);
            AjustarGruposBinarios();
            RellenarGruposBinarios((Int32)(gruposBinariosNum.Value));

            ConfigTab.Visible = false;
            verConfiguraciónBtn.Enabled = true;

            if (configuraciónCompetición.derechaMatrices)
            {
                Simulador3.Properties.Settings.Default.DerechaMatrices = true;
            }
            else
            {
                Simulador3.Properties.Settings.Default.DerechaMatrices = false;
            }

            Simulador3.Properties.Settings.Default.Save();
            splitContainer1.Focus();
        }

        /// <summary>
        /// Box i gets binarios.LetrasenBinario(grupos, i), the entry for pattern i.
        /// </summary>
        private void RellenarGruposBinarios(int grupos)
        {
            int i = 0;
            foreach (TextBox t in textBoxBinarios)
            {
                t.Text = binarios.LetrasenBinario(grupos, i);
                i++;
            }
        }

        /// <summary>
        /// Saves the edits made under the old count before the boxes are rebuilt, then uses the new
        /// count for typed letters and repaints the tab's patterns.
        /// </summary>
        private void gruposBinariosNum_ValueChanged(object sender, EventArgs e)
        {
            binarios.GuardaBinarios(textBoxBinarios);
            AjustarGruposBinarios();
            RellenarGruposBinarios((Int32)(gruposBinariosNum.Value));
            gruposBinarios = (Int32)(gruposBinariosNum.Value);
            ConfigTab.Refresh();
        }

        /// <summary>
        /// Builds 2^n text boxes for n bits, or none for n = 0, because 2^0 = 1 is forced to 0. The
        /// boxes stand in columns of four, 18 px apart vertically and 100 px apart horizontally.
        /// Example: n = 3 gives 8 boxes in two columns.
        /// </summary>
        private void AjustarGruposBinarios()
        {
            int combinaciones = (int)Math.Pow(2, (Int32)(gruposBinariosNum.Value));
            if (combinaciones == 1)
            {
                combinaciones = 0;
            }
            binarios.GuardaBinarios(textBoxBinarios);
            foreach (TextBox t in textBoxBinarios)
            {
                binaryTab.Controls.Remove(t);
            }
            textBoxBinarios.Clear();
            int xPatrones = 100;
            for (int i = 0; i < combinaciones; i++)
            {
                TextBox textBox = new TextBox();
                textBox.Size = new Size(50, 16);
                // X is 100 + 3 + the pattern's width at 8 px per cell + 100 for each full column,
                // so each box sits just right of its pattern.
                textBox.Location = new Point(xPatrones + 3 + new Matriz(1, (Int32)(gruposBinariosNum.Value), Color.Blue).Width(8) + 100 * (i / 4), 5 + i % 4 * 18);
                binaryTab.Controls.Add(textBox);
                textBoxBinarios.Add(textBox);
            }
        }

        /// <summary>
        /// Draws pattern i as a one-row grid of n cells at 8 px per cell, using
        /// binarios.ConvierteaBinario(i, n). It uses the same column and row slots as the text
        /// boxes, 5 px lower than the box tops.
        /// </summary>
        private void DibujarPlantillaConfig(Graphics graphics)
        {
            int combinaciones = (int)Math.Pow(2, (Int32)(gruposBinariosNum.Value));
            if (combinaciones == 1)
            {
                combinaciones = 0;
            }
            int xPatrones = 100;
            for (int i = 0; i < combinaciones; i++)
            {
                string secuencia = binarios.ConvierteaBinario(i, (Int32)(gruposBinariosNum.Value));
                Matriz matriz = new Matriz(1, (Int32)(gruposBinariosNum.Value), Color.Blue, secuencia);
                matriz.Visible = true;
                Point point = new Point(100 * (i / 4) + xPatrones, 10 + i % 4 * 18);
                matriz.Draw(graphics, point, 8);
            }
        }

        /// <summary>
        /// Copies the current box contents into binarios before writing the chosen XML file.
        /// </summary>
        private void GuardarBinariosButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Binary Config (*.xml) |*.xml";
            sfd.InitialDirectory = Application.StartupPath;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                binarios.GuardaBinarios(textBoxBinarios);
                binarios.GuardarConfigBinarios(sfd.FileName);
            }
        }

        /// <summary>
        /// After loading, the boxes are refilled for the current group count.
        /// </summary>
        private void AbrirBinariosButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Binary Config (*.xml) |*.xml";
            ofd.InitialDirectory = Application.StartupPath;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                binarios.AbrirConfigBinarios(ofd.FileName);
                RellenarGruposBinarios((Int32)(gruposBinariosNum.Value));
            }
        }

        /// <summary>
        /// Toggles the direction, updates the icon and saves the setting immediately.
        /// </summary>
        private void CambiarSentidoMatrices()
        {
            configuraciónCompetición.derechaMatrices = !configuraciónCompetición.derechaMatrices;
            if (configuraciónCompetición.derechaMatrices)
            {
                sentidoPic.Image = Resources.derecha2;
            }
            else
            {
                sentidoPic.Image = Resources.izquierda;
            }
            Simulador3.Properties.Settings.Default.DerechaMatrices = configuraciónCompetición.derechaMatrices;
            Simulador3.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sets the given direction, with the same icon update and save; Load uses it at startup.
        /// </summary>
        private void CambiarSentidoMatrices(bool derecha)
        {
            configuraciónCompetición.derechaMatrices = derecha;
            if (configuraciónCompetición.derechaMatrices)
            {
                sentidoPic.Image = Resources.derecha2;
            }
            else
            {
                sentidoPic.Image = Resources.izquierda;
            }
            Simulador3.Properties.Settings.Default.DerechaMatrices = configuraciónCompetición.derechaMatrices;
            Simulador3.Properties.Settings.Default.Save();
        }

        private void sentidoPic_Click(object sender, EventArgs e)
        {
            CambiarSentidoMatrices();
        }

        /// <summary>
        /// Pushes focus back to splitContainer1 when the config button gets a key press.
        /// </summary>
        private void verConfiguraciónBtn_KeyPress(object sender, KeyPressEventArgs e)
        {
            splitContainer1.Focus();
        }

        /// <summary>
        /// Pushes focus back to splitContainer1 when the config button receives focus.
        /// </summary>
        private void verConfiguraciónBtn_Enter(object sender, EventArgs e)
        {
            splitContainer1.Focus();
        }

        private void binaryTab_Paint(object sender, PaintEventArgs e)
        {
            DibujarPlantillaConfig(e.Graphics);
        }

        /// <summary>
        /// Painting and hit tests use the stored positions directly, so each horizontal scroll step
        /// shifts every X by the difference between the new and old scroll values.
        /// </summary>
        private void splitContainer1_Panel2_Scroll(object sender, ScrollEventArgs e)
        {
            for (int z = 0; z < posicionesMatricesPlantilla.Count; z++)
            {
                int dif = e.NewValue - e.OldValue;
                posicionesMatricesPlantilla[z] = new Point(posicionesMatricesPlantilla[z].X - dif, posicionesMatricesPlantilla[z].Y);
            }

            splitContainer2.Panel2.Refresh();
        }

        /// <summary>
        /// In service client mode the send path uses the service singletons instead, so no socket
        /// client is created.
        /// </summary>
        private void Connect()
        {
            if (Settings.Default.ServiceClient == false)
            {
                client = new ClientCommunicator(configuraciónCompetición.Host, configuraciónCompetición.Port);
            }
        }

        private void SendMatrixAttemptToServer(int corrects, int attemptCount, int rows, int columns, int points)
        {
            if (Settings.Default.ServiceClient)
            {
                SendMatrixAttemptToServerUsingServiceClient(corrects, attemptCount, rows, columns, points);
            }
            else
            {
                SendMatrixAttemptToServerUsingSockets(corrects, attemptCount, rows, columns, points);
            }
        }

        /// <summary>
        /// Needs a competitor id; an empty id throws into the catch, which offers a retry. The
        /// request is sent asynchronously and the continuation handles the returned status. Every
        /// retry reruns this method with the same values. The try covers only starting the request,
        /// so code in the continuation runs outside it.
        /// </summary>
        private void SendMatrixAttemptToServerUsingServiceClient(int corrects, int attemptCount, int rows, int columns, int points)
        {
            var log = LogManager.GetInstance();

            try
            {
                var competitorStateManager = CompetitorStateManager.GetInstance();

                if (competitorStateManager.IdCompetitor != Guid.Empty)
                {
                    var smserviceClient = SMServiceClient.GetInstance();

                    var task = smserviceClient.SendTestResultAsync(new SendTestResultRequest
                    {
                        IdCompetitor = competitorStateManager.IdCompetitor,
                        AttemptCount = attemptCount,
                        TestType = TestType.Matrix,
                        Rows = rows,
                        Columns = columns,
                        Corrects = corrects,
                        Points = points
                    });

                    task.ContinueWith(Task =>
                    {
                        bool retry = true;
                        // Success means the result was stored. ValidationError, CompetitorNotFound,
                        // NoActiveChampionship and CompetitionFinished close the application.
                        // TestAlreadyPassed drops the result without a retry. Any other status
                        // offers a retry.
                        if (task.Result.Status == ResponseStatus.Success)
                        {
                            log.DebugLine("Matrix attempt[" + attemptCount + "] sent successfully");
                            retry = false;
                        }
                        else if (task.Result.Status == ResponseStatus.ValidationError ||
                            task.Result.Status == ResponseStatus.CompetitorNotFound ||
                            task.Result.Status == ResponseStatus.NoActiveChampionship ||
                            task.Result.Status == ResponseStatus.CompetitionFinished)
                        {
                            log.ErrorLine("Matrix attempt[" + attemptCount + "]  - Fatal error[" + task.Result.Status + "]:" + task.Result.ErrorMessage);
                            MessageBox.Show("A fatal error was detected. The program will close to preserve data integrity", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            System.Windows.Forms.Application.Exit();
                        }
                        else if (task.Result.Status == ResponseStatus.TestAlreadyPassed)
                        {
                            log.ErrorLine("Matrix attempt[" + attemptCount + "]  discarded as the test was already passed");
                            retry = false;
                            MessageBox.Show("Test results were discarded as the test was already passed", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            log.ErrorLine("Matrix attempt[" + attemptCount + "] failed with unknown error - Status["+ task.Result + "]:" + task.Result.ErrorMessage);
                        }

                        if (retry == true)
                        {
                            var result = System.Windows.Forms.MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                            if (result == DialogResult.Retry)
                            {
                                SendMatrixAttemptToServerUsingServiceClient(corrects, attemptCount, rows, columns, points);
                            }
                        }
                    });
                }
                else
                {
                    throw new Exception("IdCompetitor is null");
                }
            }
            catch (Exception ex)
            {
                var err = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                log.ErrorLine(err);
                var result = System.Windows.Forms.MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                if (result == DialogResult.Retry)
                {
                    SendMatrixAttemptToServerUsingServiceClient(corrects, attemptCount, rows, columns, points);
                }
            }

        }

        /// <summary>
        /// Wraps the attempt, with the competitor name from settings and the championship code, and
        /// sends it asynchronously. An error while starting the send shows a message here, and an
        /// error when the send completes is reported by client_SendCompleted.
        /// </summary>
        private void SendMatrixAttemptToServerUsingSockets(int corrects, int attemptCount, int rows, int columns, int points)
        {
            var log = LogManager.GetInstance();
            try
            {
                MatrixAttempt matrixAttempt = new MatrixAttempt
                {
                    Corrects = corrects,
                    Rows = rows,
                    Columns = columns,
                    AttemptCount = attemptCount,
                    Points = points,
                    CompetitorName = Settings.Default.Name
                };

                Model.Communication.AttemptCD data = new Model.Communication.AttemptCD
                {
                    Attempt = matrixAttempt,
                    ChampionshipPassword = configuraciónCompetición.CódigoSeguridad
                };

                client.SendCompleted += new EventHandler<AsyncCompletedEventArgs>(client_SendCompleted);
                client.SendAsync(data, 0);
            }
            catch (Exception ex)
            {
                var err = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                log.ErrorLine(err);
                MessageBox.Show("Error al enviar los datos");
            }
        }

        /// <summary>
        /// Only errors are reported; a successful send shows nothing.
        /// </summary>
        void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error al enviar los datos");
            }
        }

        /// <summary>
        /// Disposes the designer's components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel2 of splitContainer1 hosts the painted grids and raises Paint, Click and Scroll.
        /// Timer1 ticks every 1000 ms for the countdown, and gruposBinariosNum runs from 0 to 4,
        /// starting at 3.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Solución));
            lblCrono = new Label();
            lblTotal = new Label();
            Timer1 = new Timer(components);
            númeroCorrectasLabel = new Label();
            splitContainer1 = new SplitContainer();
            verConfiguraciónBtn = new Button();
            puntosLbl = new Label();
            nameLabel = new Label();
            placeLabel = new Label();
            CheckBtn = new Button();
            siguienteBtn = new Button();
            splitContainer2 = new SplitContainer();
            ConfigTab = new TabControl();
            binaryTab = new TabPage();
            sentidoPic = new PictureBox();
            gruposBinariosNum = new NumericUpDown();
            GuardarBinariosButton = new Button();
            AbrirBinariosButton = new Button();
            button3 = new Button();
            títuloPictureBox = new PictureBox();
            toolTip1 = new ToolTip(components);
            cerrarConfigBinary = new Button();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ConfigTab.SuspendLayout();
            binaryTab.SuspendLayout();
            ((ISupportInitialize)sentidoPic).BeginInit();
            ((ISupportInitialize)gruposBinariosNum).BeginInit();
            ((ISupportInitialize)títuloPictureBox).BeginInit();
            SuspendLayout();
            // 
            // lblCrono
            // 
            lblCrono.AutoSize = true;
            lblCrono.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblCrono.Location = new Point(375, 38);
            lblCrono.Name = "lblCrono";
            lblCrono.Size = new Size(0, 20);
            lblCrono.TabIndex = 62;
            // 
            // lblTotal
            // 
            lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblTotal.AutoSize = true;
            lblTotal.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Bold);
            lblTotal.ForeColor = Color.White;
            lblTotal.Location = new Point(500, 3);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(0, 55);
            lblTotal.TabIndex = 57;
            lblTotal.TextAlign = ContentAlignment.MiddleRight;
            lblTotal.Visible = false;
            // 
            // Timer1
            // 
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // 
            // númeroCorrectasLabel
            // 
            númeroCorrectasLabel.AutoSize = true;
            númeroCorrectasLabel.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            númeroCorrectasLabel.Location = new Point(288, 3);
            númeroCorrectasLabel.Name = "númeroCorrectasLabel";
            númeroCorrectasLabel.Size = new Size(0, 29);
            númeroCorrectasLabel.TabIndex = 64;
            númeroCorrectasLabel.Visible = false;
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
            splitContainer1.Panel1.Controls.Add(verConfiguraciónBtn);
            splitContainer1.Panel1.Controls.Add(puntosLbl);
            splitContainer1.Panel1.Controls.Add(nameLabel);
            splitContainer1.Panel1.Controls.Add(placeLabel);
            splitContainer1.Panel1.Controls.Add(CheckBtn);
            splitContainer1.Panel1.Controls.Add(siguienteBtn);
            splitContainer1.Panel1.Controls.Add(númeroCorrectasLabel);
            splitContainer1.Panel1.Controls.Add(lblCrono);
            splitContainer1.Panel1.Controls.Add(lblTotal);
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Scroll += splitContainer1_Panel2_Scroll;
            splitContainer1.Panel2.Click += splitContainer1_Panel2_Click;
            splitContainer1.Panel2.Paint += splitContainer1_Panel2_Paint;
            splitContainer1.Size = new Size(1024, 656);
            splitContainer1.SplitterDistance = 64;
            splitContainer1.TabIndex = 1;
            // 
            // verConfiguraciónBtn
            // 
            verConfiguraciónBtn.Image = Resources.settings;
            verConfiguraciónBtn.Location = new Point(429, 5);
            verConfiguraciónBtn.Name = "verConfiguraciónBtn";
            verConfiguraciónBtn.Size = new Size(25, 25);
            verConfiguraciónBtn.TabIndex = 0;
            verConfiguraciónBtn.TabStop = false;
            verConfiguraciónBtn.UseVisualStyleBackColor = true;
            verConfiguraciónBtn.Click += verConfiguraciónBtn_Click;
            verConfiguraciónBtn.Enter += verConfiguraciónBtn_Enter;
            verConfiguraciónBtn.KeyPress += verConfiguraciónBtn_KeyPress;
            // 
            // puntosLbl
            // 
            puntosLbl.AutoSize = true;
            puntosLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            puntosLbl.ForeColor = Color.FromArgb(64, 64, 64);
            puntosLbl.Location = new Point(120, 38);
            puntosLbl.Name = "puntosLbl";
            puntosLbl.Size = new Size(0, 20);
            puntosLbl.TabIndex = 156;
            puntosLbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            nameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nameLabel.AutoSize = true;
            nameLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            nameLabel.Location = new Point(824, 30);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new Size(72, 25);
            nameLabel.TabIndex = 155;
            nameLabel.Text = "Name";
            nameLabel.Visible = false;
            // 
            // placeLabel
            // 
            placeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            placeLabel.AutoSize = true;
            placeLabel.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold);
            placeLabel.Location = new Point(824, 2);
            placeLabel.Name = "placeLabel";
            placeLabel.Size = new Size(67, 25);
            placeLabel.TabIndex = 154;
            placeLabel.Text = "Seat ";
            placeLabel.Visible = false;
            // 
            // CheckBtn
            // 
            CheckBtn.Location = new Point(286, 31);
            CheckBtn.Name = "CheckBtn";
            CheckBtn.Size = new Size(59, 23);
            CheckBtn.TabIndex = 139;
            CheckBtn.TabStop = false;
            CheckBtn.Text = "Check";
            CheckBtn.UseVisualStyleBackColor = true;
            CheckBtn.Click += CheckBtn_Click;
            // 
            // siguienteBtn
            // 
            siguienteBtn.Image = Resources.Forward2;
            siguienteBtn.Location = new Point(460, 3);
            siguienteBtn.Name = "siguienteBtn";
            siguienteBtn.Size = new Size(34, 34);
            siguienteBtn.TabIndex = 140;
            siguienteBtn.UseVisualStyleBackColor = true;
            siguienteBtn.Visible = false;
            siguienteBtn.Click += siguienteBtn_Click;
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.Controls.Add(ConfigTab);
            splitContainer2.Panel1.Controls.Add(títuloPictureBox);
            splitContainer2.Panel2.Controls.Add(splitContainer1);
            splitContainer2.Size = new Size(1024, 750);
            splitContainer2.SplitterDistance = 90;
            splitContainer2.TabIndex = 66;
            splitContainer2.TabStop = false;
            // 
            // ConfigTab
            // 
            ConfigTab.Controls.Add(binaryTab);
            ConfigTab.Location = new Point(0, 0);
            ConfigTab.Name = "ConfigTab";
            ConfigTab.SelectedIndex = 0;
            ConfigTab.Size = new Size(536, 90);
            ConfigTab.TabIndex = 2;
            ConfigTab.Visible = false;
            // 
            // binaryTab
            // 
            binaryTab.Controls.Add(sentidoPic);
            binaryTab.Controls.Add(gruposBinariosNum);
            binaryTab.Controls.Add(GuardarBinariosButton);
            binaryTab.Controls.Add(AbrirBinariosButton);
            binaryTab.Controls.Add(button3);
            binaryTab.Location = new Point(4, 22);
            binaryTab.Name = "binaryTab";
            binaryTab.Padding = new Padding(3);
            binaryTab.Size = new Size(528, 64);
            binaryTab.TabIndex = 0;
            binaryTab.Text = "Binary";
            binaryTab.UseVisualStyleBackColor = true;
            binaryTab.Paint += binaryTab_Paint;
            // 
            // sentidoPic
            // 
            sentidoPic.Image = Resources.derecha2;
            sentidoPic.Location = new Point(59, 29);
            sentidoPic.Name = "sentidoPic";
            sentidoPic.Size = new Size(32, 32);
            sentidoPic.SizeMode = PictureBoxSizeMode.AutoSize;
            sentidoPic.TabIndex = 132;
            sentidoPic.TabStop = false;
            sentidoPic.Click += sentidoPic_Click;
            // 
            // gruposBinariosNum
            // 
            gruposBinariosNum.Location = new Point(4, 5);
            gruposBinariosNum.Maximum = 4;
            gruposBinariosNum.Name = "gruposBinariosNum";
            gruposBinariosNum.Size = new Size(37, 20);
            gruposBinariosNum.TabIndex = 131;
            gruposBinariosNum.Value = 3;
            gruposBinariosNum.ValueChanged += gruposBinariosNum_ValueChanged;
            // 
            // GuardarBinariosButton
            // 
            GuardarBinariosButton.Image = Resources.save;
            GuardarBinariosButton.Location = new Point(31, 31);
            GuardarBinariosButton.Name = "GuardarBinariosButton";
            GuardarBinariosButton.Size = new Size(25, 25);
            GuardarBinariosButton.TabIndex = 130;
            GuardarBinariosButton.UseVisualStyleBackColor = true;
            GuardarBinariosButton.Click += GuardarBinariosButton_Click;
            // 
            // AbrirBinariosButton
            // 
            AbrirBinariosButton.Image = Resources.OpenFolder;
            AbrirBinariosButton.Location = new Point(4, 31);
            AbrirBinariosButton.Name = "AbrirBinariosButton";
            AbrirBinariosButton.Size = new Size(25, 25);
            AbrirBinariosButton.TabIndex = 129;
            AbrirBinariosButton.UseVisualStyleBackColor = true;
            AbrirBinariosButton.Click += AbrirBinariosButton_Click;
            // 
            // button3
            // 
            button3.Image = (Image)resources.GetObject("button3.Image");
            button3.Location = new Point(494, 2);
            button3.Name = "button3";
            button3.Size = new Size(30, 18);
            button3.TabIndex = 128;
            button3.UseVisualStyleBackColor = true;
            button3.Click += button3_Click;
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
            // cerrarConfigBinary
            // 
            cerrarConfigBinary.Image = (Image)resources.GetObject("cerrarConfigBinary.Image");
            cerrarConfigBinary.Location = new Point(494, 2);
            cerrarConfigBinary.Name = "cerrarConfigBinary";
            cerrarConfigBinary.Size = new Size(30, 18);
            cerrarConfigBinary.TabIndex = 128;
            cerrarConfigBinary.UseVisualStyleBackColor = true;
            // 
            // Solución
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(splitContainer2);
            Name = "Solución";
            Size = new Size(1024, 750);
            Load += SoluciónMatrices_Load;
            SizeChanged += Solución_SizeChanged;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ConfigTab.ResumeLayout(false);
            binaryTab.ResumeLayout(false);
            binaryTab.PerformLayout();
            ((ISupportInitialize)sentidoPic).EndInit();
            ((ISupportInitialize)gruposBinariosNum).EndInit();
            ((ISupportInitialize)títuloPictureBox).EndInit();
            ResumeLayout(false);
        }

    }
}
