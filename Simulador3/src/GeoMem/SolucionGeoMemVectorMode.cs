/*
 * A WinForms answer sheet for a shapes-and-colors memory test. It handles up to 15 figures: for
 * each one it builds a row of 8 shape pictures and 10 color swatches below a number label, and
 * stores the user's picks in respuestas.SolucionPropuesta. When Check is pressed or the countdown
 * reaches zero, corregir scores the answers, draws the correct shapes, colors the number labels
 * and stores results and records. For official competitions it also sends the attempt to a server,
 * through either a service client or a socket client. Load must fill labelsNúmeros before
 * dibujaPlantilla, because the picker layout is computed from those labels' positions. The public
 * config field is read on every timer tick and is never assigned in this class, so whoever creates
 * the control must set it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SpeedMemory.Client.Logic;
using SpeedMemory.Client.Model;
using SpeedMemory.Common.Logic;

namespace Simulador3.GeoMem
{
	public partial class SolucionGeoMemVectorMode : UserControl
	{
        /// <summary>
        /// Supplies imsol, the 8 shape images used as pickers; image p pairs with the shape that
        /// forma_Click assigns for index p.
        /// </summary>
        Imágenes imágenes = new Imágenes();
        /// <summary>
        /// formas[figure, p] holds the position in splitContainer1.Panel2.Controls of shape picker
        /// p for that zero-based figure. The constructor replaces the initial 15x8 array.
        /// </summary>
        int[,] formas = new int[15,8];
        /// <summary>
        /// Same layout as formas, but for the 10 color swatches of each figure.
        /// </summary>
        int[,] colores = new int[15, 10];
        /// <summary>
        /// Per-figure flags for whether a shape and a color are currently picked; noRespondidas
        /// turns the number label blue only when both flags are set.
        /// </summary>
        bool[] fContestadas = new bool[15];
        bool[] cContestadas = new bool[15];
        /// <summary>
        /// Becomes true in corregir; after that both click handlers ignore input, so answers cannot
        /// change once they are scored.
        /// </summary>
        bool corrigiendo;
        public Configuración config;
		/// <summary>
		/// Holds the 15 number labels in display order, indexed by zero-based figure;
		/// cargarLabelsNúmeros fills it.
		/// </summary>
		List<Label> labelsNúmeros = new List<Label>();
		/// <summary>
		/// Filled only in MostrarResultados, with the first nFiguras solution panels in order.
		/// </summary>
		List<Panel> panelsSolucion = new List<Panel>();
        RespuestasVectorMode respuestas;
        Vectores vectores = new Vectores();
        Puntuaciones puntuaciones = new Puntuaciones();
        ConfiguraciónCompetición configuraciónCompetición;
        Resultados resultados;
        Récords récords;
        /// <summary>
        /// Number of figures shown. It is taken from the correct solution and capped at 15, because
        /// the form has only 15 labels and 15 solution panels.
        /// </summary>
        int nFiguras;

        /// <summary>
        /// Created only on the socket path (see Connect); it stays null when the service client is
        /// used.
        /// </summary>
        Communication.ClientCommunicator client;

        /// <summary>
        /// Sizes every per-figure array to nFiguras, so the handlers can index them directly by
        /// figure. Example: a 20-figure solution gives nFiguras = 15, formas becomes 15x8 and
        /// colores becomes 15x10.
        /// </summary>
        public SolucionGeoMemVectorMode(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, RespuestasVectorMode respuestas)
		{
            InitializeComponent();
            this.configuraciónCompetición = configuraciónCompetición;
            this.resultados = resultados;
            this.récords = récords;
            this.respuestas = respuestas;
            // Runs before nFiguras is known; Connect depends only on settings and the competition
            // configuration.
            Connect();
            nFiguras = respuestas.SolucionCorrecta.Count;
            if (nFiguras > 15)
            {
                nFiguras = 15;
            }
            respuestas.inicializar();
            formas = new int[nFiguras, 8];
            colores = new int[nFiguras, 10];
            fContestadas = new bool[nFiguras];
            cContestadas = new bool[nFiguras];
		}

		private void SolucionGeoMemVectorMode_Load(object sender, EventArgs e)
		{
			// Show toolTips
			toolTip1.SetToolTip(puntosLbl, "Total Points");
            // In an official competition, Check is hidden unless a setting allows it; the user
            // then has to wait for the timer to run out.
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && !Properties.Settings.Default.CheckButtonEnabledInCompetition)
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
			// Must run before dibujaPlantilla, because dibujaFormas and dibujaColores read label
			// positions from labelsNúmeros.
			cargarLabelsNúmeros();
			dibujaPlantilla();
			// timer1 is already enabled by the designer; each tick spends one second of
			// config.TiempoRestante.
			timer1.Start();
		}

        /// <summary>
        /// Shows seat, title and name only in a non-amateur competition. The values come from
        /// CompetitorStateManager on the service-client path and from application settings
        /// otherwise. In a Test run, the seat label is hidden again afterwards.
        /// </summary>
        private void EscribeDatosPersonales()
        {
            if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
            {
                if (Properties.Settings.Default.ServiceClient)
                {
                    ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();

                    placeLabel.Text = "Seat " + competitorStateManager.Seat + "  " + competitorStateManager.Title;
                    nameLabel.Text = competitorStateManager.Name;
                    placeLabel.Visible = true;
                    nameLabel.Visible = true;
                }
                else
                {
                    placeLabel.Text = "Seat " + Properties.Settings.Default.Place + "  " + Properties.Settings.Default.Title;
                    nameLabel.Text = Properties.Settings.Default.Name;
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
		/// Adds the 15 labels in order and hides those past the figure count. Example: nFiguras = 7
		/// hides indices 7 to 14, which are labels 8 to 15.
		/// </summary>
		private void cargarLabelsNúmeros(){
			labelsNúmeros.Add(lblnf1);
			labelsNúmeros.Add(lblnf2);
			labelsNúmeros.Add(lblnf3);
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
			int i;
			for (i =  nFiguras; i < 15; i++)
			{
				labelsNúmeros[i].Visible = false;
			}
		}

		/// <summary>
		/// Draws the correct answer into the first nFiguras solution panels. Drawing goes through
		/// CreateGraphics, not a Paint handler, so nothing redraws the shapes if a panel repaints
		/// later.
		/// </summary>
		private void MostrarResultados()
		{
			// Carga lista de Panels
			if (nFiguras > 0)
			{
				panelsSolucion.Add(PanelShape1);
			}
			if (nFiguras > 1)
			{
				panelsSolucion.Add(PanelShape2);
			}
			if (nFiguras > 2)
			{
				panelsSolucion.Add(PanelShape3);
			}
			if (nFiguras > 3)
			{
				panelsSolucion.Add(PanelShape4);
			}
			if (nFiguras > 4)
			{
				panelsSolucion.Add(PanelShape5);
			}
			if (nFiguras > 5)
			{
				panelsSolucion.Add(PanelShape6);
			}
			if (nFiguras > 6)
			{
				panelsSolucion.Add(PanelShape7);
			}
			if (nFiguras > 7)
			{
				panelsSolucion.Add(PanelShape8);
			}
			if (nFiguras > 8)
			{
				panelsSolucion.Add(PanelShape9);
			}
			if (nFiguras > 9)
			{
				panelsSolucion.Add(PanelShape10);
			}
			if (nFiguras > 10)
			{
				panelsSolucion.Add(PanelShape11);
			}
			if (nFiguras > 11)
			{
				panelsSolucion.Add(PanelShape12);
			}
			if (nFiguras > 12)
			{
				panelsSolucion.Add(PanelShape13);
			}
			if (nFiguras > 13)
			{
				panelsSolucion.Add(PanelShape14);
			}
			if (nFiguras > 14)
			{
				panelsSolucion.Add(PanelShape15);
			}
			int index = 0;
			Shape figura;
			Graphics graficasFigura;
			foreach (Panel figurapanel in panelsSolucion)
			{
				// The index is the panel's position in the list; panels were added in order 1..n,
				// so it matches the position in SolucionCorrecta.
				index = panelsSolucion.IndexOf(figurapanel);
                figura = new Shape();
                figura.Type = respuestas.SolucionCorrecta[index].Type;
                figura.Color = respuestas.SolucionCorrecta[index].Color;
                graficasFigura = figurapanel.CreateGraphics();
				graficasFigura.SmoothingMode = SmoothingMode.AntiAlias;
				// Clear and Refresh repaint the panel empty right away, so the next background
				// paint does not cover the shape drawn after them. A Type that matches no case
				// leaves the panel blank.
				figurapanel.Controls.Clear();
				figurapanel.Refresh();
				switch (figura.Type)
				{
                    case Shape.ShapeType.Circle:
						drawCircle(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Triangle:
						drawTriangle(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Square:
						drawSquare(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Pentagon:
						drawPentagon(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Hexagon:
						drawHexagon(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Heptagon:
						drawHeptagon(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Rectangle:
						drawRectangle(graficasFigura, figura.Color);
						break;
                    case Shape.ShapeType.Star:
						drawStar(graficasFigura, figura.Color);
						break;
				}
				graficasFigura.Dispose();
			}
		}
		#region Dibuja figuraspared
		/// <summary>
		/// Each draw method works in the 95x95 solution panel: it fills the shape with the given
		/// color, then outlines it with a 2-pixel black pen so the border sits on top of the fill.
		/// It disposes its own pen and brush; the caller disposes the Graphics.
		/// </summary>
		public void drawCircle(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);
            graphicsPanelShape.FillEllipse(shapeBrush, 0, 3, 90, 90);
            graphicsPanelShape.DrawEllipse(blackPen, 0, 3, 90, 90);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws an upward-pointing triangle whose base runs along y = 85.
		/// </summary>
		public void drawTriangle(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);
			Point pointA = new Point(47,7);
			Point pointB = new Point(92,85);
			Point pointC = new Point(2,85);
			Point[] myArray = { pointA, pointB, pointC };
			graphicsPanelShape.FillPolygon(shapeBrush, myArray);
			graphicsPanelShape.DrawPolygon(blackPen, myArray);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a 90x90 square offset 3 pixels down, the same box the circle uses.
		/// </summary>
		public void drawSquare(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);
            graphicsPanelShape.FillRectangle(shapeBrush, 0, 3, 90, 90);
            graphicsPanelShape.DrawRectangle(blackPen, 0, 3, 90, 90);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a five-point polygon with its apex at the top center.
		/// </summary>
		public void drawPentagon(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);
			Point pointD = new Point(47,3);
			Point pointE = new Point(92,37);
			Point pointF = new Point(76,89);
			Point pointG = new Point(18,89);
			Point pointH = new Point(2,37);
			Point[] myArray2 = { pointD, pointE, pointF, pointG, pointH };
			graphicsPanelShape.FillPolygon(shapeBrush, myArray2);
			graphicsPanelShape.DrawPolygon(blackPen, myArray2);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a hexagon with flat top and bottom edges and side points at y = 48.
		/// </summary>
		public void drawHexagon(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);

			Point pointI = new Point(24,8);
			Point pointJ = new Point(71,8);
			Point pointK = new Point(94,48);
			Point pointL = new Point(71,87);
			Point pointM = new Point(24,87);
			Point pointN = new Point(2,48);

			Point[] myArray3 = { pointI, pointJ, pointK, pointL, pointM, pointN };

			graphicsPanelShape.FillPolygon(shapeBrush, myArray3);
			graphicsPanelShape.DrawPolygon(blackPen, myArray3);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a seven-point polygon starting at the top center and going clockwise.
		/// </summary>
		public void drawHeptagon(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);

			Point pointO = new Point(47,5);
			Point pointP = new Point(84,22);
			Point pointQ = new Point(92,61);
			Point pointR = new Point(68,92);
			Point pointS = new Point(26,92);
			Point pointT = new Point(2,61);
			Point pointU = new Point(10,22);

			Point[] myArray4 = { pointO, pointP, pointQ, pointR, pointS, pointT, pointU };

			graphicsPanelShape.FillPolygon(shapeBrush, myArray4);
			graphicsPanelShape.DrawPolygon(blackPen, myArray4);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a 57x90 upright rectangle centered near x = 47, so it looks clearly narrower than
		/// the square.
		/// </summary>
		public void drawRectangle(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);
			graphicsPanelShape.FillRectangle(shapeBrush, 19, 3, 57, 90);
			graphicsPanelShape.DrawRectangle(blackPen, 19, 3, 57, 90);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}

		/// <summary>
		/// Draws a star as a ten-point polygon that alternates between outer tips and inner
		/// corners, starting at the top tip.
		/// </summary>
		public void drawStar(Graphics graphicsPanelShape, Color color)
		{
			Pen blackPen = new Pen(Brushes.Black, 2);
			SolidBrush shapeBrush = new SolidBrush(color);

			Point pointV = new Point(47,4);
			Point pointW = new Point(58,39);
			Point pointX = new Point(95,38);
			Point pointY = new Point(65,59);
			Point pointZ = new Point(77,93);
			Point pointAA = new Point(47,71);
			Point pointAB = new Point(18,93);
			Point pointAC = new Point(31,59);
			Point pointAD = new Point(0,38);
			Point pointAE = new Point(38,39);

			Point[] myArray5 = { pointV, pointW, pointX, pointY, pointZ, pointAA, pointAB, pointAC, pointAD, pointAE };

			graphicsPanelShape.FillPolygon(shapeBrush, myArray5);
			graphicsPanelShape.DrawPolygon(blackPen, myArray5);
			blackPen.Dispose();
			shapeBrush.Dispose();
		}
		#endregion
		#region Dibuja imágenes
		/// <summary>
		/// Lays out the 8 shape pickers for the one-based figure nFormas on a 5-column grid derived
		/// from the designer labels. With lblnf1 at (53,11), lblnf2 at (249,11) and lblnf6 at
		/// (53,176): X = 37, Y = 39, iX = 196, iY = 165. Figure 7 gives x = 1, y = 1, so picker 0
		/// sits at (233,204) and each further picker is 22 pixels to the right.
		/// </summary>
		private void dibujaFormas(int nFormas)
		{
            int iX, iY, X, Y, x, y, p;
            PictureBox pbx;    // Imagen
            Label lbl;
            lbl = labelsNúmeros[0];
            X = lbl.Location.X - 16; // Distancia al extremo izquierdo
            Y = lbl.Location.Y + 28; // Distancia entre el número y la foto
            lbl = labelsNúmeros[5];
            iY = lbl.Location.Y - labelsNúmeros[0].Location.Y;
            lbl = labelsNúmeros[1];
            iX = lbl.Location.X - labelsNúmeros[0].Location.X; // Distancia entre dos números consecutivos
            nFormas--;
            y = nFormas / 5;
            x = nFormas % 5;
            for (p = 0; p < 8; p++)
            {
                pbx = new PictureBox();
                pbx.Image = imágenes.imsol[p];
                pbx.Size = new Size(18, 18);
                pbx.SizeMode = PictureBoxSizeMode.Zoom;
                // The name encodes the figure and picker index, such as "f70" or "f127";
                // forma_Click parses it back.
                pbx.Name = "f" + (nFormas + 1).ToString() + p.ToString();
                pbx.Location = new Point(iX * x + X + p * 22, Y + y * iY);
                pbx.Click += new EventHandler(forma_Click);
                splitContainer1.Panel2.Controls.Add(pbx);
                // Records where the picker sits in Panel2.Controls so restauraFormas can find it
                // later. This works because Add appends and these controls are not removed.
                formas[nFormas, p] = splitContainer1.Panel2.Controls.IndexOfKey(pbx.Name);
            }
		}

		/// <summary>
		/// Same grid as dibujaFormas, but shifted so swatches fall under the pickers. With the
		/// designer positions, X = 31 and Y = 59, and the 10 swatches of 15x15 pixels are spaced 18
		/// pixels apart. Swatch p is painted vectores.colors[p].
		/// </summary>
		private void dibujaColores(int nFormas)
		{
            int iX, iY, X, Y, x, y, p;
            Panel pnl;
            Label lbl;
            lbl = labelsNúmeros[0];
            X = lbl.Location.X - 22; // Distancia al extremo izquierdo
            Y = lbl.Location.Y + 48; // Distancia entre el número y la foto
            lbl = labelsNúmeros[5];
            iY = lbl.Location.Y - labelsNúmeros[0].Location.Y;
            lbl = labelsNúmeros[1];
            iX = lbl.Location.X - labelsNúmeros[0].Location.X; // Distancia entre dos números consecutivos
            nFormas--;
            y = nFormas / 5;
            x = nFormas % 5;
            for (p = 0; p < 10; p++)
            {
                pnl = new Panel();
                pnl.BorderStyle = BorderStyle.FixedSingle;
                pnl.BackgroundImageLayout = ImageLayout.Stretch;
                pnl.BackColor = vectores.colors[p];
                pnl.Size = new Size(15, 15);
                // Names look like "c30" or "c129": the figure number followed by the color index,
                // which color_Click parses back.
                pnl.Name = "c" + (nFormas + 1) + (p);
                pnl.Location = new Point(iX * x + X + p * 18, Y + y * iY);
                pnl.Click += new EventHandler(color_Click);
                splitContainer1.Panel2.Controls.Add(pnl);
                colores[nFormas, p] = splitContainer1.Panel2.Controls.IndexOfKey(pnl.Name);
            }
		}
		#endregion

		/// <summary>
		/// Records a shape pick, or toggles it off. A three-character name has a one-digit figure,
		/// so "f73" gives figure 7, index 3 (Pentagon). A longer name has a two-digit figure, so
		/// "f127" gives figure 12, index 7 (Star).
		/// </summary>
		private void forma_Click(Object sender, EventArgs e)
		{
			if (!corrigiendo)
			{
				int columna, fila;
				PictureBox pic = (PictureBox) sender;
				if (pic.Name.Length == 3)
				{
					columna =  Convert.ToInt32(pic.Name.Substring(1, 1));
					fila = Convert.ToInt32(pic.Name.Substring(2));
				}
				else
				{
					columna =  Convert.ToInt32(pic.Name.Substring(1, 2));
					fila = Convert.ToInt32(pic.Name.Substring(3));
				}
				// Index 0 has no case in the switch; this test maps it to Circle.
				if (fila == 0)
				{
                    respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Circle;
				}
				switch (fila)
					{
						case 1:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Triangle;
							break;
						case 2:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Square;
							break;
						case 3:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Pentagon;
							break;
						case 4:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Hexagon;
							break;
						case 5:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Heptagon;
							break;
						case 6:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Rectangle;
							break;
						case 7:
                            respuestas.SolucionPropuesta[columna - 1].Type = Shape.ShapeType.Star;
							break;
					}
                // SolucionPropuesta was already written above, so a deselect still leaves that
                // shape in it; only fContestadas records the deselect. On a select, restauraFormas
                // first clears the figure's other pickers, so only one picker is highlighted at a
                // time.
                if (pic.BorderStyle == BorderStyle.FixedSingle)
                {
                    pic.BorderStyle = BorderStyle.None;
                    pic.BackColor = Color.Transparent;
                    fContestadas[columna - 1] = false;
                }
                else
                {
                    restauraFormas(columna);
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    pic.BackColor = Color.BlueViolet;
                    fContestadas[columna - 1] = true;
                }
                noRespondidas();
            }
		}

		/// <summary>
		/// Here fila is the figure and columna is the color index, the reverse of forma_Click.
		/// "c30" gives figure 3, color 0; "c129" gives figure 12, color 9.
		/// </summary>
		private void color_Click(Object sender, EventArgs e)
		{
			int columna, fila;
			Panel pnl = (Panel)sender;
			if (!corrigiendo)
			{
				if (pnl.Name.Length == 3)
				{
                    columna = Convert.ToInt32(pnl.Name.Substring(2));
                    fila = Convert.ToInt32(pnl.Name.Substring(1, 1));
                }
				else
				{
					columna = Convert.ToInt32(pnl.Name.Substring(3));
					fila = Convert.ToInt32(pnl.Name.Substring(1, 2));
				}
                // Color 0 has no case in the switch; this test assigns it.
                if (columna == 0)
                {
                    respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[0];
                }
                switch (columna)
                {
                    case 1:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[1];
                        break;
                    case 2:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[2];
                        break;
                    case 3:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[3];
                        break;
                    case 4:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[4];
                        break;
                    case 5:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[5];
                        break;
                    case 6:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[6];
                        break;
                    case 7:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[7];
                        break;
                    case 8:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[8];
                        break;
                    case 9:
                        respuestas.SolucionPropuesta[fila - 1].Color = vectores.colors[9];
                        break;
                }
                // A swatch counts as selected when it shows a cross image. A white cross is used
                // on a black swatch so it stays visible, and a black cross on every other color.
                // Selecting first clears the crosses of the figure's other swatches.
                if (pnl.BackgroundImage == null)
                {
                    restauraColores(fila);
                    if (pnl.BackColor == Color.Black){
                        pnl.BackgroundImage = Properties.Resources.cruz_blanca;
                    }
                    else{
                        pnl.BackgroundImage = Properties.Resources.cruz_negra;
                    }
                    cContestadas[fila - 1] = true;
                }
                else
                {
                    pnl.BackgroundImage = null;
                    cContestadas[fila - 1] = false;
                }
                noRespondidas();
			}
		}

        /// <summary>
        /// Turns a figure's number label blue once both a shape and a color are picked, and back to
        /// transparent when either pick is removed.
        /// </summary>
        private void noRespondidas()
        {
            for (int i = 0; i < nFiguras; i++)
            {
                if (fContestadas[i] && cContestadas[i])
                {
                    labelsNúmeros[i].BackColor = Color.DodgerBlue;
                }
                else
                {
                    labelsNúmeros[i].BackColor = Color.Transparent;
                }
            }
        }
        /// <summary>
        /// figura is one-based. The lookup goes through the Controls indexes recorded in
        /// dibujaColores.
        /// </summary>
        private void restauraColores(int figura)
        {
            int i;
            for (i = 0; i < 10; i++)
            {
                Panel pnl = (Panel)splitContainer1.Panel2.Controls[colores[figura - 1, i]];
                pnl.BackgroundImage = null;
            }
        }
        /// <summary>
        /// One-based like restauraColores; it clears the highlight of all 8 pickers of the figure.
        /// </summary>
        private void restauraFormas(int figura)
        {
            for (int i = 0; i < 8; i++)
            {
                PictureBox pbx = (PictureBox)splitContainer1.Panel2.Controls[formas[figura - 1, i]];
                pbx.BorderStyle = BorderStyle.None;
                pbx.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// Passes one-based figure numbers, because dibujaFormas and dibujaColores subtract one.
        /// </summary>
        private void dibujaPlantilla()
        {
            int i;
            for (i = 1; i <= nFiguras; i++)
            {
                dibujaFormas(i);
                dibujaColores(i);
            }
        }

        /// <summary>
        /// Shows the points and a color chosen for them. The attempt is added to resultados only
        /// outside initial training and amateur runs. The "Color Shapes" key is used both to check
        /// and to save a record.
        /// </summary>
        private void calculaResultados(int correctas, Decimal tiempoInicial)
        {
            int puntos;
            puntos = puntuaciones.calculaPuntosColorShapes(correctas, tiempoInicial);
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
                récords.GuardarNuevoRécord(puntos, "Color Shapes");
                récords.AvisoRécordMundial("Color Shapes", puntos);
            }
        }
        /// <summary>
        /// Colors all 15 labels green or red; labels past nFiguras were hidden in
        /// cargarLabelsNúmeros, so their color is not seen.
        /// </summary>
        private void cambiaColores()
        {
            int i;
            for (i = 0; i < 15; i++)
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
		/// The timer stops before corregir so a later tick cannot score the attempt a second time.
		/// </summary>
		private void checkBtn_Click(System.Object sender, System.EventArgs e)
		{
            // Se han terminado los intentos, se procede a corregir.
            timer1.Stop();
            checkBtn.Enabled = false;
            siguienteBtn.Focus();
            corregir();
        }

		#region Cronómetro
		/// <summary>
		/// Counts down one second per tick, then shows m:ss with the seconds padded to two digits,
		/// so 65 seconds left shows "1:05". When the remaining time is zero or less, the timer
		/// stops and corregir runs once.
		/// </summary>
		private void timer1_Tick(Object sender, EventArgs e)
        {
            string strSegundos;
            if (config.TiempoRestante.TotalSeconds <= 0)
            {
                timer1.Stop();
                checkBtn.Enabled = false;
                corregir();
            }
            else
            {
                config.TiempoRestante = config.TiempoRestante.Subtract(new TimeSpan(0, 0, 1));
            }
            if (config.TiempoRestante.Seconds < 10)
            {
                strSegundos = "0" + config.TiempoRestante.Seconds;
            }
            else
            {
                strSegundos = config.TiempoRestante.Seconds.ToString();
            }
            CronoLbl.Text = config.TiempoRestante.Minutes.ToString() + ":" + strSegundos;
		}
		#endregion

		/// <summary>
		/// Shows the running total only in a non-amateur competition. corregir calls it again after
		/// calculaResultados has added this attempt to resultados.
		/// </summary>
		private void EscribePuntos()
		{
			if (configuraciónCompetición.Competición && !configuraciónCompetición.Amateur)
			{
				puntosLbl.Text = "Points: " + resultados.getPuntosTotal();
			}
			else
			{
				puntosLbl.Visible = false;
			}
		}

        /// <summary>
        /// The order matters. corrigiendo is set first to lock the pickers. The score is computed
        /// and stored before the solution and the label colors are shown.
        /// </summary>
        private void corregir()
        {
            corrigiendo = true;
            int correctas = respuestas.contarCorrectas();
            correctasLbl.Text = correctas + " corrects";
            calculaResultados(correctas, config.TiempoInicial);
            MostrarResultados();
            cambiaColores();
            siguienteBtn.Visible = true;
            siguienteBtn.Focus();
            EscribePuntos();

            // Code added for competitions
            if (configuraciónCompetición.tipoEjecución == TipoEjecución.OfficialCompetition && configuraciónCompetición.Competición)
            {
                // The points are computed again from the same correct count and initial time, so
                // they match what calculaResultados showed.
                SendColorShapesAttemptToServer(correctas, resultados.intentosTotalPruebas(), puntuaciones.calculaPuntosColorShapes(correctas, config.TiempoInicial), config.TiempoInicial);
            }
        }
		private static void LiberarControles(Control.ControlCollection controles){
			foreach (Control control in controles)
			{
				control.Dispose();
			}
		}
		/// <summary>
		/// In initial training or amateur mode, both branches hand control back to GeoMemForm for
		/// another round. Otherwise, the first attempt stores its initial time as
		/// tiempoMáximoFiguras and starts a second round. Any later attempt resets that value and
		/// replaces this control with the Numérico test. Parent is read before Dispose, because
		/// disposing a control removes it from its parent.
		/// </summary>
		private void siguienteBtn_Click(System.Object sender, System.EventArgs e)
		{
			if (configuraciónCompetición.EntrenamientoInicial || configuraciónCompetición.Amateur)
			{
				if (configuraciónCompetición.Competición)
				{
					GeoMemForm parent = (GeoMemForm)this.Parent;
					this.Dispose();
					parent.MuestraGeoMem(configuraciónCompetición, resultados, récords);
				}
				else
				{
					GeoMemForm parent = (GeoMemForm)this.Parent;
					this.Dispose();
					parent.MuestraGeoMem(configuraciónCompetición, resultados, récords);
				}
			}
			else
			{
				if (resultados.IntentosFiguras.Count == 1)
				{
					configuraciónCompetición.tiempoMáximoFiguras = config.TiempoInicial;
					Speed_Memory_Simulator parent = (Speed_Memory_Simulator)this.Parent;
					this.Dispose();
					parent.MuestraGeoMem(configuraciónCompetición, resultados, récords);
				}
				else
				{
					configuraciónCompetición.tiempoMáximoFiguras = 0;
					Speed_Memory_Simulator parent = (Speed_Memory_Simulator)this.Parent;
					Simulador3.Numérico.Numérico numérico = new Simulador3.Numérico.Numérico(configuraciónCompetición, resultados, récords);
					numérico.Dock = DockStyle.Fill;
					parent.Controls.Add(numérico);
					parent.Controls.Remove(this);
					this.Dispose();
				}
			}
		}

        /// <summary>
        /// Creates the socket client only when the service client is off;
        /// SendColorShapesAttemptToServerUsingSockets depends on it.
        /// </summary>
        private void Connect()
        {
            // Añadido para competición
            if (!Properties.Settings.Default.ServiceClient)
            {
                client = new Communication.ClientCommunicator(configuraciónCompetición.Host, configuraciónCompetición.Port);
            }
        }

        private void SendColorShapesAttemptToServer(int corrects, int attemptCount, int points, decimal visibleTime)
        {
            if (Properties.Settings.Default.ServiceClient)
            {
                SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
            }
            else
            {
                SendColorShapesAttemptToServerUsingSockets(corrects, attemptCount, points, visibleTime);
            }
        }

        /// <summary>
        /// The request is sent only when IdCompetitor is set; otherwise the thrown exception lands
        /// in the catch below and offers a retry. Each retry calls this method again with the same
        /// values, including the same attemptCount.
        /// </summary>
        private void SendColorShapesAttemptToServerUsingServiceClient(int corrects, int attemptCount, int points, decimal visibleTime)
        {
            ILogManager logManager = LogManager.GetInstance();
            try
            {
                ICompetitorStateManager competitorStateManager = CompetitorStateManager.GetInstance();
                if (competitorStateManager.IdCompetitor != Guid.Empty)
                {
                    ISMServiceClient smServiceClient = SMServiceClient.GetInstance();
                    var task = smServiceClient.SendTestResultAsync(new SendTestResultRequest() {IdCompetitor = competitorStateManager.IdCompetitor, AttemptCount = attemptCount, 
                                                TestType = SpeedMemory.Client.Model.TestType.ColorShapes , VisibleTime = visibleTime, Corrects = corrects, Points = points});
              
                    // Sorts the reply by status. Success sets nothing further. Validation,
                    // finished-competition, no-championship and unknown-competitor replies are
                    // fatal and close the application. TestAlreadyPassed shows a warning without a
                    // retry. Any other status leaves error true and offers a retry.
                    task.ContinueWith((Task) =>
                      {
                          bool error = true;
                          if (task.Result.Status == ResponseStatus.Success)
                          {
                              logManager.DebugLine("ColorShapes attempt[" + attemptCount + "] sent successfully");
                              error = false;
                          }
                          else if (task.Result.Status == ResponseStatus.ValidationError
                              || task.Result.Status == ResponseStatus.CompetitionFinished
                              || task.Result.Status == ResponseStatus.NoActiveChampionship
                              || task.Result.Status == ResponseStatus.CompetitorNotFound)
                          {
                              logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "] " + " - Fatal error[" + task.Result.Status + "]:" + task.Result.ErrorMessage);
                              MessageBox.Show("A fatal error was detected. The program will close to preserve data integrity", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                              Application.Exit();
                          }
                          else if (task.Result.Status == ResponseStatus.TestAlreadyPassed)
                          {
                              logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "] " + " discarded as the test was already passed");
                              error = false;
                              MessageBox.Show("Test results were discarded as the test was already passed", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                          }
                          else
                          {
                              logManager.ErrorLine("ColorShapes attempt[" + attemptCount + "] failed with unknown error - Status[" + task.Result + "]:" + task.Result.ErrorMessage);
                          }

                          if (error)
                          {
                              DialogResult result = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                              if (result == DialogResult.Retry)
                              {
                                  SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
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
                string error = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                logManager.ErrorLine(error);
                DialogResult result = MessageBox.Show("Unexpected error sending data to server. Do you want to retry?", "Error!", MessageBoxButtons.RetryCancel);
                if (result == DialogResult.Retry)
                {
                    SendColorShapesAttemptToServerUsingServiceClient(corrects, attemptCount, points, visibleTime);
                }
            }
        }

        /// <summary>
        /// On this path, failures raised while starting the send are logged and shown, and no retry
        /// is offered. Errors reported later arrive in client_SendCompleted.
        /// </summary>
        private void SendColorShapesAttemptToServerUsingSockets(int corrects, int attemptCount, int points, decimal visibleTime)
        {
            ILogManager logManager = LogManager.GetInstance();
            try
            {
                // The attempt carries corrects, count, points and the name from settings;
                // visibleTime is not included on this path.
                Model.ColorShapesAttempt attempt = new Model.ColorShapesAttempt() { Corrects = corrects, AttemptCount = attemptCount, Points = points, CompetitorName = Properties.Settings.Default.Name };        
                Model.Communication.AttemptCD cd = new Model.Communication.AttemptCD() { Attempt = attempt, ChampionshipPassword = configuraciónCompetición.CódigoSeguridad };
                // The handler is attached before SendAsync, so a completion that happens right
                // away still reaches client_SendCompleted.
                client.SendCompleted += new EventHandler<AsyncCompletedEventArgs>(client_SendCompleted);
                client.SendAsync(cd, 0);
            }
            catch (Exception ex)
            {
                string error = "Error:" + ex + " - Msg:" + ex.Message + " - Stack:" + ex.StackTrace;
                logManager.ErrorLine(error);
                MessageBox.Show("Error al enviar los datos");
            }
        }

        /// <summary>
        /// Only a failed send is reported; a successful send shows nothing.
        /// </summary>
        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Error al enviar los datos");
            }
        }
    }
}
