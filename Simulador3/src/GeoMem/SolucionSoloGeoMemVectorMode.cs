/*
 * Shows the shapes in respuestas.SolucionCorrecta as a paged grid of fifteen 95×95 panels, each
 * with a number label above it, and returns to the GeoMem screen on request. The Load handler
 * works out the page count and how many shapes sit on the last page. MuestraSolución uses those
 * values to draw one page by calling one of the draw* methods per panel, then
 * ActualizaLabelsNúmero renumbers the labels. The page buttons and the public
 * refrescarPaginaSolucion all share the página field and run the same three steps: draw, update
 * the page caption, then enable the buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace Simulador3.GeoMem {
    public class SolucionSoloGeoMemVectorMode : UserControl {
        Resultados resultados;
        ConfiguraciónCompetición configuraciónCompetición;
        Récords récords;
        public Configuración config;
        /// <summary>
        /// Source of the sequence to display; only its SolucionCorrecta list is read here, by
        /// position, 15 entries per page.
        /// </summary>
        RespuestasVectorMode respuestas;
        Imágenes imágenes = new Imágenes();
        /// <summary>
        /// Current page, counted from 1; the page buttons keep it between 1 and páginasTotales.
        /// </summary>
        int página = 1;
        /// <summary>
        /// Set in the Load handler, so every method that compares against it expects Load to have
        /// run first.
        /// </summary>
        int páginasTotales;
        /// <summary>
        /// Number of shapes on the last page as Count % 15, where 0 stands for a full last page;
        /// MuestraSolución turns a 0 into 15 the first time it runs.
        /// </summary>
        int figurasÚltimaPágina;
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label2;
        private SplitContainer splitContainer1;
        private System.Windows.Forms.Button siguienteBtn;
        internal System.Windows.Forms.Label lblnf1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblnf15;
        internal System.Windows.Forms.Label lblnf14;
        internal System.Windows.Forms.Label lblnf13;
        internal System.Windows.Forms.Label lblnf12;
        internal System.Windows.Forms.Label lblnf11;
        internal System.Windows.Forms.Label lblnf2;
        internal System.Windows.Forms.Label lblnf3;
        internal System.Windows.Forms.Label lblnf4;
        internal System.Windows.Forms.Label lblnf10;
        internal System.Windows.Forms.Label lblnf5;
        internal System.Windows.Forms.Label lblnf9;
        internal System.Windows.Forms.Label lblnf6;
        internal System.Windows.Forms.Label lblnf8;
        internal System.Windows.Forms.Label lblnf7;
        private System.Windows.Forms.PictureBox pictureBox16;
        private SplitContainer splitContainer2;
        private ToolTip toolTip1;
        private System.Windows.Forms.Button siguientePáginaBtn;
        private System.Windows.Forms.Button anteriorPáginaBtn;
        internal System.Windows.Forms.Label páginaLbl;
        /// <summary>
        /// Index i holds PanelShape(i+1), so list position decides where a shape appears: 0–4 top
        /// row, 5–9 middle row, 10–14 bottom row.
        /// </summary>
        List<Panel> panelsSolucion = new List<Panel>();
        /// <summary>
        /// Matches panelsSolucion by index, so labelsNúmeros[i] is the number shown above
        /// panelsSolucion[i].
        /// </summary>
        List<Label> labelsNúmeros = new List<Label>();
        private System.Windows.Forms.Panel PanelShape15;
        private System.Windows.Forms.Panel PanelShape14;
        private System.Windows.Forms.Panel PanelShape13;
        private System.Windows.Forms.Panel PanelShape12;
        private System.Windows.Forms.Panel PanelShape11;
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

      

        public SolucionSoloGeoMemVectorMode(ConfiguraciónCompetición configuraciónCompetición, Resultados resultados, Récords récords, RespuestasVectorMode respuestas)
        {
            // The panel and label fields are null until InitializeComponent creates them, so it
            // has to run before the two list-filling calls below.
            InitializeComponent();
       
            this.resultados = resultados;
            this.configuraciónCompetición = configuraciónCompetición;
            this.récords = récords;
            this.respuestas = respuestas;
            RellenaListaPictures();
            cargarLabelsNúmeros();

        }

        /// <summary>
        /// Draws page página by mapping slot i to SolucionCorrecta[i + (página - 1) * 15]; for
        /// example on page 2, slot 4 shows entry 19. The last page draws only figurasÚltimaPágina
        /// slots and hides the rest, and every other page draws all 15.
        /// </summary>
        private void MuestraSolución(int página)
        {
            // A zero remainder means the count divides evenly by 15 (30 shapes give 30 % 15 = 0),
            // so the last page is full. The field itself is overwritten, so this holds for later
            // calls too.
            if (figurasÚltimaPágina == 0)
            {
                figurasÚltimaPágina = 15;
            }
            // The last page is handled separately so that it never indexes past the end of the
            // list. With 32 shapes, page 3 reads only indices 30 and 31.
            if (páginasTotales == página)
            {
                for (int i = 0; i < figurasÚltimaPágina; i++)
                {
                    Shape shape = new Shape();
                    // Type and color are copied into a fresh Shape, and the switch below uses only
                    // these two values.
                    shape.Type = respuestas.SolucionCorrecta[i + (página - 1) * 15].Type;
                    shape.Color = respuestas.SolucionCorrecta[i + (página - 1) * 15].Color;
                    // The panel is shown before its Graphics is made and the pending events run,
                    // so the repaint that showing it brings comes before the shape, not after.
                    panelsSolucion[i].Visible = true;
                    Graphics graphicsPanelShape = panelsSolucion[i].CreateGraphics();
                    graphicsPanelShape.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Lets queued messages run, including the paint that the Visible change
                    // triggered, before the panel is cleared and drawn on.
                    Application.DoEvents();
                    // Removes any child controls from the panel so that only the drawn shape
                    // shows.
                    panelsSolucion[i].Controls.Clear();
                    // Forces the panel to repaint right away with its background, erasing the
                    // previous page's shape. This has to come before the draw call, or the repaint
                    // would wipe out the new shape.
                    panelsSolucion[i].Refresh();
                    // Each ShapeType value picks its own draw method. A type with no case leaves
                    // the panel blank after the Refresh above.
                    switch (shape.Type)
                    {
                        case Shape.ShapeType.Circle:
                            {
                                drawCircle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Triangle:
                            {
                                drawTriangle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Square:
                            {
                                drawSquare(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Pentagon:
                            {
                                drawPentagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Hexagon:
                            {
                                drawHexagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Heptagon:
                            {
                                drawHeptagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Rectangle:
                            {
                                drawRectangle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Star:
                            {
                                drawStar(graphicsPanelShape, shape.Color);
                                break;

                            }


                    }
                    // The shape goes straight onto the panel surface instead of through a Paint
                    // handler, so it is not kept if the panel repaints later.
                    // refrescarPaginaSolucion redraws the whole page in that case.
                    graphicsPanelShape.Dispose();

                }
                // Hides the unused slots on a short last page; with 2 shapes, panels 2 through 14
                // are hidden.
                for (int i = figurasÚltimaPágina; i < 15; i++)
                {
                    panelsSolucion[i].Visible = false;


                }
                // Renumbers only the shown slots and blanks the label text for the hidden ones.
                ActualizaLabelsNúmero(figurasÚltimaPágina, página);

            }
            else
            {
                // A full page: every panel is made visible again, including any hidden on an
                // earlier visit to a short last page.
                for (int i = 0; i < 15; i++)
                {
                    Shape shape = new Shape();
                    shape.Type = respuestas.SolucionCorrecta[i + (página - 1) * 15].Type;
                    shape.Color = respuestas.SolucionCorrecta[i + (página - 1) * 15].Color;
                    panelsSolucion[i].Visible = true;
                    Graphics graphicsPanelShape = panelsSolucion[i].CreateGraphics();
                    graphicsPanelShape.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Application.DoEvents();
                    panelsSolucion[i].Controls.Clear();
                    panelsSolucion[i].Refresh();
                    switch (shape.Type)
                    {
                        case Shape.ShapeType.Circle:
                            {
                                drawCircle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Triangle:
                            {
                                drawTriangle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Square:
                            {
                                drawSquare(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Pentagon:
                            {
                                drawPentagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Hexagon:
                            {
                                drawHexagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Heptagon:
                            {
                                drawHeptagon(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Rectangle:
                            {
                                drawRectangle(graphicsPanelShape, shape.Color);
                                break;

                            }
                        case Shape.ShapeType.Star:
                            {
                                drawStar(graphicsPanelShape, shape.Color);
                                break;

                            }


                    }
                    graphicsPanelShape.Dispose();

                }
                ActualizaLabelsNúmero(15, página);

            }
        }
        public void drawCircle(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el circulo en un objeto gráfico (recibido como argumento)
            Pen filledCircle = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledCircle = new SolidBrush(color);
            // All shapes are drawn in a 95×95 panel. The circle's 90×90 box starts at y = 3 so
            // that the 2-pixel outline stays inside the panel.
            graphicsPanelShape.FillEllipse(myBrushFilledCircle, 0, 3, 90, 90);
            // The outline is drawn after the fill so the black border sits on top of the colored
            // area.
            graphicsPanelShape.DrawEllipse(filledCircle, 0, 3, 90, 90);
            filledCircle.Dispose();
            myBrushFilledCircle.Dispose();
        }


        public void drawTriangle(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el triangulo en un objeto gráfico (recibido como argumento)
            Pen filledTriangle = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledTriangle = new SolidBrush(color);
            // The apex at x = 47 and the base from x = 2 to x = 92 keep the triangle centered on
            // the same axis as the other shapes.
            Point point1Triangle = new Point(47, 7);
            Point point2Triangle = new Point(92, 85);
            Point point3Triangle = new Point(2, 85);
            Point[] curvePointsTriangle = { point1Triangle, point2Triangle, point3Triangle };
            graphicsPanelShape.FillPolygon(myBrushFilledTriangle, curvePointsTriangle);
            graphicsPanelShape.DrawPolygon(filledTriangle, curvePointsTriangle);
            filledTriangle.Dispose();
            myBrushFilledTriangle.Dispose();
        }

        public void drawSquare(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el cuadrado en un objeto gráfico (recibido como argumento)
            Pen filledRectangle = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledRectangle = new SolidBrush(color);
            // Same 90×90 box as the circle, so a square and a circle take up the same space.
            graphicsPanelShape.FillRectangle(myBrushFilledRectangle, 0, 3, 90, 90);
            graphicsPanelShape.DrawRectangle(filledRectangle, 0, 3, 90, 90);
            filledRectangle.Dispose();
            myBrushFilledRectangle.Dispose();
        }

        public void drawPentagon(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el pentagono en un objeto gráfico (recibido como argumento)
            Pen filledPentagon = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledPentagon = new SolidBrush(color);
            // The five vertices run clockwise from the top apex; FillPolygon and DrawPolygon close
            // the figure back to the first point.
            Point point1Pentagon = new Point(47, 3);
            Point point2Pentagon = new Point(92, 37);
            Point point3Pentagon = new Point(76, 89);
            Point point4Pentagon = new Point(18, 89);
            Point point5Pentagon = new Point(2, 37);
            Point[] curvePointsPentagon = { point1Pentagon, point2Pentagon, point3Pentagon, point4Pentagon, point5Pentagon };
            graphicsPanelShape.FillPolygon(myBrushFilledPentagon, curvePointsPentagon);
            graphicsPanelShape.DrawPolygon(filledPentagon, curvePointsPentagon);
            filledPentagon.Dispose();
            myBrushFilledPentagon.Dispose();
        }

        public void drawHexagon(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el hexagono en un objeto gráfico (recibido como argumento)
            Pen filledHexagon = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledHexagon = new SolidBrush(color);
            // Flat top and bottom edges at y = 8 and y = 87, with side vertices at y = 48, about
            // halfway down.
            Point point1Hexagon = new Point(24, 8);
            Point point2Hexagon = new Point(71, 8);
            Point point3Hexagon = new Point(94, 48);
            Point point4Hexagon = new Point(71, 87);
            Point point5Hexagon = new Point(24, 87);
            Point point6Hexagon = new Point(2, 48);
            Point[] curvePointsHexagon = { point1Hexagon, point2Hexagon, point3Hexagon, point4Hexagon, point5Hexagon, point6Hexagon };
            graphicsPanelShape.FillPolygon(myBrushFilledHexagon, curvePointsHexagon);
            graphicsPanelShape.DrawPolygon(filledHexagon, curvePointsHexagon);
            filledHexagon.Dispose();
            myBrushFilledHexagon.Dispose();
        }

        public void drawHeptagon(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el heptagono en un objeto gráfico (recibido como argumento)
            Pen filledHeptagon = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledHeptagon = new SolidBrush(color);
            // The seven vertices run clockwise from the top point at x = 47, and the pairs on each
            // side mirror each other around that axis.
            Point point1Heptagon = new Point(47, 5);
            Point point2Heptagon = new Point(84, 22);
            Point point3Heptagon = new Point(92, 61);
            Point point4Heptagon = new Point(68, 92);
            Point point5Heptagon = new Point(26, 92);
            Point point6Heptagon = new Point(2, 61);
            Point point7Heptagon = new Point(10, 22);
            Point[] curvePointsHeptagon = { point1Heptagon, point2Heptagon, point3Heptagon, point4Heptagon, point5Heptagon, point6Heptagon, point7Heptagon };
            graphicsPanelShape.FillPolygon(myBrushFilledHeptagon, curvePointsHeptagon);
            graphicsPanelShape.DrawPolygon(filledHeptagon, curvePointsHeptagon);
            filledHeptagon.Dispose();
            myBrushFilledHeptagon.Dispose();
        }

        public void drawRectangle(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja el rectangulo en un objeto gráfico (recibido como argumento)
            Pen filledRectangle = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledRectangle = new SolidBrush(color);
            // It is narrower than the square, 57 wide instead of 90. Starting at x = 19 centers
            // it: 19 + 57 / 2 ≈ 47, the same axis the polygons use.
            graphicsPanelShape.FillRectangle(myBrushFilledRectangle, 19, 3, 57, 90);
            graphicsPanelShape.DrawRectangle(filledRectangle, 19, 3, 57, 90);
            filledRectangle.Dispose();
            myBrushFilledRectangle.Dispose();
        }

        public void drawStar(Graphics graphicsPanelShape, Color color)
        {
            // Dibuja la estrella en un objeto gráfico (recibido como argumento)
            Pen filledStar = new Pen(Brushes.Black, 2);
            SolidBrush myBrushFilledStar = new SolidBrush(color);
            // The ten points alternate between outer tips and inner corners, starting at the top
            // tip. FillPolygon uses its default alternate fill mode on this outline, which does
            // not cross itself.
            Point point1Star = new Point(47, 4);
            Point point2Star = new Point(58, 39);
            Point point3Star = new Point(95, 38);
            Point point4Star = new Point(65, 59);
            Point point5Star = new Point(77, 93);
            Point point6Star = new Point(47, 71);
            Point point7Star = new Point(18, 93);
            Point point8Star = new Point(31, 59);
            Point point9Star = new Point(0, 38);
            Point point10Star = new Point(38, 39);
            Point[] curvePointsStar = { point1Star, point2Star, point3Star, point4Star, point5Star, point6Star, point7Star, point8Star, point9Star, point10Star };
            graphicsPanelShape.FillPolygon(myBrushFilledStar, curvePointsStar);
            graphicsPanelShape.DrawPolygon(filledStar, curvePointsStar);
            filledStar.Dispose();
            myBrushFilledStar.Dispose();
        }

        /// <summary>
        /// Gives the first última labels their position in the whole sequence, counted from 1. On
        /// page 2, slot 0 shows (2 - 1) * 15 + 0 + 1 = 16.
        /// </summary>
        private void ActualizaLabelsNúmero(int última, int página)
        {
            for (int i = 0; i < última; i++)
            {
                labelsNúmeros[i].Text = ((página - 1) * 15 + i + 1).ToString();
            }
            for (int i = última; i < 15; i++)
            {
                // Clears the labels above hidden panels so no number is left without a shape under
                // it.
                labelsNúmeros[i].Text = "";
            }

        }


        /// <summary>
        /// Hands control back to the parent form, which has to be a GeoMemForm, or the cast throws.
        /// </summary>
        private void siguienteBtn_Click(object sender, EventArgs e)
        {
            // The parent is read before Dispose, because disposing the control removes it from its
            // parent and Parent would then be null.
            var geoMemForm = (GeoMemForm)this.Parent;
            Dispose();
            // Passes on the same competition settings, results and records this control was built
            // with.
            geoMemForm.MuestraGeoMem(configuraciónCompetición, resultados, récords);
        }
        /// <summary>
        /// Runs when the control is first loaded and fills in the paging values that
        /// MuestraSolución and HabilitaCambiosPágina depend on.
        /// </summary>
        private void SolucionSoloGeoMemVectorMode_Load(object sender, EventArgs e)
        {
            RellenaToolTips();
            // A ceiling division by 15 using integers: 32 shapes give (31 / 15) + 1 = 3 pages and
            // 30 shapes give (29 / 15) + 1 = 2. An empty list still gives 1, because -1 / 15
            // truncates to 0.
            páginasTotales = ((respuestas.SolucionCorrecta.Count - 1) / 15) + 1;
            // 32 shapes leave 2 for the last page; an exact multiple leaves 0, which
            // MuestraSolución reads as 15.
            figurasÚltimaPágina = respuestas.SolucionCorrecta.Count % 15;
        }

        /// <summary>
        /// The order of the additions sets the index-to-position mapping that MuestraSolución
        /// relies on.
        /// </summary>
        private void RellenaListaPictures()
        {
            panelsSolucion.Add(PanelShape1);
            panelsSolucion.Add(PanelShape2);
            panelsSolucion.Add(PanelShape3);
            panelsSolucion.Add(PanelShape4);
            panelsSolucion.Add(PanelShape5);
            panelsSolucion.Add(PanelShape6);
            panelsSolucion.Add(PanelShape7);
            panelsSolucion.Add(PanelShape8);
            panelsSolucion.Add(PanelShape9);
            panelsSolucion.Add(PanelShape10);
            panelsSolucion.Add(PanelShape11);
            panelsSolucion.Add(PanelShape12);
            panelsSolucion.Add(PanelShape13);
            panelsSolucion.Add(PanelShape14);
            panelsSolucion.Add(PanelShape15);



        }

        /// <summary>
        /// Must list the labels in the same order as the panels in RellenaListaPictures, so that
        /// each number sits above its shape.
        /// </summary>
        private void cargarLabelsNúmeros()
        {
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



        }
        private void RellenaToolTips()
        {
            // The tooltip text is fixed at load time; the buttons' images carry no text of their
            // own.
            toolTip1.SetToolTip(siguienteBtn, ("Return"));
            toolTip1.SetToolTip(siguientePáginaBtn, ("Next Page"));
            toolTip1.SetToolTip(anteriorPáginaBtn, ("Previus Page"));
        }

        private void ActualizaPágina()
        {
            // Only the caption is set here; página itself is changed by the callers.
            páginaLbl.Text = ("Page: " + página);
        }
        /// <summary>
        /// Sets the button states from página and páginasTotales. With a single page both page
        /// buttons are turned off.
        /// </summary>
        private void HabilitaCambiosPágina()
        {
            if (página <= 1)
            {
                anteriorPáginaBtn.Enabled = false;

            }
            else
            {
                anteriorPáginaBtn.Enabled = true;
            }
            // On the last page, focus moves to the return button, so pressing Enter leaves the
            // screen. On any other page it stays on next-page, so Enter keeps paging.
            if (página == páginasTotales)
            {
                siguientePáginaBtn.Enabled = false;
                siguienteBtn.Focus();
            }
            else
            {
                siguientePáginaBtn.Enabled = true;
                siguientePáginaBtn.Focus();
            }
        }
        private void siguientePáginaBtn_Click(object sender, EventArgs e)
        {
            // The guard matches the button state, so a click that arrives at the limit leaves
            // página unchanged.
            if (página < páginasTotales)
            {
                página++;
                // Drawing comes first, then the caption and the button states, all read from the
                // new página.
                MuestraSolución(página);
                ActualizaPágina();
                HabilitaCambiosPágina();

            }
        }

        private void anteriorPáginaBtn_Click(object sender, EventArgs e)
        {
            // Stops página from going below 1, the first page.
            if (página > 1)
            {
                página--;
                MuestraSolución(página);
                ActualizaPágina();
                HabilitaCambiosPágina();
            }
        }

        /// <summary>
        /// Redraws the current page. It is public so the owning form can call it after showing this
        /// control, or after anything that has erased the directly drawn shapes. It expects the
        /// Load handler to have set the page counts already.
        /// </summary>
        public void refrescarPaginaSolucion()
        {
            MuestraSolución(página);
            ActualizaPágina();
            HabilitaCambiosPágina();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    // components owns toolTip1, which was created with it in InitializeComponent.
                    components.Dispose();
                }
            }
            // The base class disposes the child controls, including the panels and labels gathered
            // in the two lists.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Label2 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.páginaLbl = new System.Windows.Forms.Label();
            this.anteriorPáginaBtn = new System.Windows.Forms.Button();
            this.siguientePáginaBtn = new System.Windows.Forms.Button();
            this.siguienteBtn = new System.Windows.Forms.Button();
            this.lblnf1 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblnf15 = new System.Windows.Forms.Label();
            this.lblnf14 = new System.Windows.Forms.Label();
            this.lblnf13 = new System.Windows.Forms.Label();
            this.lblnf12 = new System.Windows.Forms.Label();
            this.lblnf11 = new System.Windows.Forms.Label();
            this.lblnf2 = new System.Windows.Forms.Label();
            this.lblnf3 = new System.Windows.Forms.Label();
            this.lblnf4 = new System.Windows.Forms.Label();
            this.lblnf10 = new System.Windows.Forms.Label();
            this.lblnf5 = new System.Windows.Forms.Label();
            this.lblnf9 = new System.Windows.Forms.Label();
            this.lblnf6 = new System.Windows.Forms.Label();
            this.lblnf8 = new System.Windows.Forms.Label();
            this.lblnf7 = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.PanelShape6 = new System.Windows.Forms.Panel();
            this.PanelShape7 = new System.Windows.Forms.Panel();
            this.PanelShape8 = new System.Windows.Forms.Panel();
            this.PanelShape9 = new System.Windows.Forms.Panel();
            this.PanelShape10 = new System.Windows.Forms.Panel();
            this.PanelShape11 = new System.Windows.Forms.Panel();
            this.PanelShape12 = new System.Windows.Forms.Panel();
            this.PanelShape13 = new System.Windows.Forms.Panel();
            this.PanelShape14 = new System.Windows.Forms.Panel();
            this.PanelShape15 = new System.Windows.Forms.Panel();
            this.PanelShape5 = new System.Windows.Forms.Panel();
            this.PanelShape4 = new System.Windows.Forms.Panel();
            this.PanelShape3 = new System.Windows.Forms.Panel();
            this.PanelShape2 = new System.Windows.Forms.Panel();
            this.PanelShape1 = new System.Windows.Forms.Panel();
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
            this.Label2.Location = new System.Drawing.Point(0, 284);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(965, 3);
            this.Label2.TabIndex = 80;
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
            this.splitContainer1.Panel1.Controls.Add(this.páginaLbl);
            this.splitContainer1.Panel1.Controls.Add(this.anteriorPáginaBtn);
            this.splitContainer1.Panel1.Controls.Add(this.siguientePáginaBtn);
            this.splitContainer1.Panel1.Controls.Add(this.siguienteBtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape15);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape14);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape13);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape12);
            this.splitContainer1.Panel2.Controls.Add(this.PanelShape11);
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
            // páginaLbl
            // 
            this.páginaLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.páginaLbl.Location = new System.Drawing.Point(729, 24);
            this.páginaLbl.Name = "páginaLbl";
            this.páginaLbl.Size = new System.Drawing.Size(110, 20);
            this.páginaLbl.TabIndex = 109;
            this.páginaLbl.Text = "Page: 1";
            this.páginaLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // anteriorPáginaBtn
            // 
            this.anteriorPáginaBtn.Image = global::Simulador3.Properties.Resources.izquierda;
            this.anteriorPáginaBtn.Location = new System.Drawing.Point(689, 18);
            this.anteriorPáginaBtn.Name = "anteriorPáginaBtn";
            this.anteriorPáginaBtn.Size = new System.Drawing.Size(34, 34);
            this.anteriorPáginaBtn.TabIndex = 3;
            this.anteriorPáginaBtn.UseVisualStyleBackColor = true;
            this.anteriorPáginaBtn.Click += new System.EventHandler(this.anteriorPáginaBtn_Click);
            // 
            // siguientePáginaBtn
            // 
            this.siguientePáginaBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguientePáginaBtn.Location = new System.Drawing.Point(845, 18);
            this.siguientePáginaBtn.Name = "siguientePáginaBtn";
            this.siguientePáginaBtn.Size = new System.Drawing.Size(34, 34);
            this.siguientePáginaBtn.TabIndex = 1;
            this.siguientePáginaBtn.UseVisualStyleBackColor = true;
            this.siguientePáginaBtn.Click += new System.EventHandler(this.siguientePáginaBtn_Click);
            // 
            // siguienteBtn
            // 
            this.siguienteBtn.Image = global::Simulador3.Properties.Resources.Forward2;
            this.siguienteBtn.Location = new System.Drawing.Point(460, 3);
            this.siguienteBtn.Name = "siguienteBtn";
            this.siguienteBtn.Size = new System.Drawing.Size(34, 34);
            this.siguienteBtn.TabIndex = 2;
            this.siguienteBtn.UseVisualStyleBackColor = true;
            this.siguienteBtn.Click += new System.EventHandler(this.siguienteBtn_Click);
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
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.Black;
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label1.Location = new System.Drawing.Point(0, 144);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(965, 3);
            this.Label1.TabIndex = 79;
            // 
            // lblnf15
            // 
            this.lblnf15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf15.Location = new System.Drawing.Point(837, 293);
            this.lblnf15.Name = "lblnf15";
            this.lblnf15.Size = new System.Drawing.Size(110, 20);
            this.lblnf15.TabIndex = 78;
            this.lblnf15.Text = "15";
            this.lblnf15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf14
            // 
            this.lblnf14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf14.Location = new System.Drawing.Point(641, 293);
            this.lblnf14.Name = "lblnf14";
            this.lblnf14.Size = new System.Drawing.Size(110, 20);
            this.lblnf14.TabIndex = 77;
            this.lblnf14.Text = "14";
            this.lblnf14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf13
            // 
            this.lblnf13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf13.Location = new System.Drawing.Point(445, 293);
            this.lblnf13.Name = "lblnf13";
            this.lblnf13.Size = new System.Drawing.Size(110, 20);
            this.lblnf13.TabIndex = 76;
            this.lblnf13.Text = "13";
            this.lblnf13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf12
            // 
            this.lblnf12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf12.Location = new System.Drawing.Point(249, 293);
            this.lblnf12.Name = "lblnf12";
            this.lblnf12.Size = new System.Drawing.Size(110, 20);
            this.lblnf12.TabIndex = 75;
            this.lblnf12.Text = "12";
            this.lblnf12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf11
            // 
            this.lblnf11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf11.Location = new System.Drawing.Point(53, 293);
            this.lblnf11.Name = "lblnf11";
            this.lblnf11.Size = new System.Drawing.Size(110, 20);
            this.lblnf11.TabIndex = 74;
            this.lblnf11.Text = "11";
            this.lblnf11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // lblnf10
            // 
            this.lblnf10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf10.Location = new System.Drawing.Point(837, 153);
            this.lblnf10.Name = "lblnf10";
            this.lblnf10.Size = new System.Drawing.Size(110, 20);
            this.lblnf10.TabIndex = 68;
            this.lblnf10.Text = "10";
            this.lblnf10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // lblnf9
            // 
            this.lblnf9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf9.Location = new System.Drawing.Point(641, 153);
            this.lblnf9.Name = "lblnf9";
            this.lblnf9.Size = new System.Drawing.Size(110, 20);
            this.lblnf9.TabIndex = 67;
            this.lblnf9.Text = "9";
            this.lblnf9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf6
            // 
            this.lblnf6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf6.Location = new System.Drawing.Point(53, 153);
            this.lblnf6.Name = "lblnf6";
            this.lblnf6.Size = new System.Drawing.Size(108, 20);
            this.lblnf6.TabIndex = 64;
            this.lblnf6.Text = "6";
            this.lblnf6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf8
            // 
            this.lblnf8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf8.Location = new System.Drawing.Point(445, 153);
            this.lblnf8.Name = "lblnf8";
            this.lblnf8.Size = new System.Drawing.Size(110, 20);
            this.lblnf8.TabIndex = 66;
            this.lblnf8.Text = "8";
            this.lblnf8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblnf7
            // 
            this.lblnf7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnf7.Location = new System.Drawing.Point(249, 153);
            this.lblnf7.Name = "lblnf7";
            this.lblnf7.Size = new System.Drawing.Size(110, 20);
            this.lblnf7.TabIndex = 65;
            this.lblnf7.Text = "7";
            this.lblnf7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.splitContainer2.TabIndex = 124;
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
            // PanelShape6
            // 
            this.PanelShape6.Location = new System.Drawing.Point(65, 186);
            this.PanelShape6.Name = "PanelShape6";
            this.PanelShape6.Size = new System.Drawing.Size(95, 95);
            this.PanelShape6.TabIndex = 87;
            // 
            // PanelShape7
            // 
            this.PanelShape7.Location = new System.Drawing.Point(261, 186);
            this.PanelShape7.Name = "PanelShape7";
            this.PanelShape7.Size = new System.Drawing.Size(95, 95);
            this.PanelShape7.TabIndex = 88;
            // 
            // PanelShape8
            // 
            this.PanelShape8.Location = new System.Drawing.Point(457, 186);
            this.PanelShape8.Name = "PanelShape8";
            this.PanelShape8.Size = new System.Drawing.Size(95, 95);
            this.PanelShape8.TabIndex = 89;
            // 
            // PanelShape9
            // 
            this.PanelShape9.Location = new System.Drawing.Point(653, 186);
            this.PanelShape9.Name = "PanelShape9";
            this.PanelShape9.Size = new System.Drawing.Size(95, 95);
            this.PanelShape9.TabIndex = 90;
            // 
            // PanelShape10
            // 
            this.PanelShape10.Location = new System.Drawing.Point(849, 186);
            this.PanelShape10.Name = "PanelShape10";
            this.PanelShape10.Size = new System.Drawing.Size(95, 95);
            this.PanelShape10.TabIndex = 91;
            // 
            // PanelShape11
            // 
            this.PanelShape11.Location = new System.Drawing.Point(65, 327);
            this.PanelShape11.Name = "PanelShape11";
            this.PanelShape11.Size = new System.Drawing.Size(95, 95);
            this.PanelShape11.TabIndex = 92;
            // 
            // PanelShape12
            // 
            this.PanelShape12.Location = new System.Drawing.Point(261, 327);
            this.PanelShape12.Name = "PanelShape12";
            this.PanelShape12.Size = new System.Drawing.Size(95, 95);
            this.PanelShape12.TabIndex = 93;
            // 
            // PanelShape13
            // 
            this.PanelShape13.Location = new System.Drawing.Point(457, 327);
            this.PanelShape13.Name = "PanelShape13";
            this.PanelShape13.Size = new System.Drawing.Size(95, 95);
            this.PanelShape13.TabIndex = 94;
            // 
            // PanelShape14
            // 
            this.PanelShape14.Location = new System.Drawing.Point(653, 327);
            this.PanelShape14.Name = "PanelShape14";
            this.PanelShape14.Size = new System.Drawing.Size(95, 95);
            this.PanelShape14.TabIndex = 95;
            // 
            // PanelShape15
            // 
            this.PanelShape15.Location = new System.Drawing.Point(849, 327);
            this.PanelShape15.Name = "PanelShape15";
            this.PanelShape15.Size = new System.Drawing.Size(95, 95);
            this.PanelShape15.TabIndex = 96;
            // 
            // PanelShape5
            // 
            this.PanelShape5.Location = new System.Drawing.Point(849, 46);
            this.PanelShape5.Name = "PanelShape5";
            this.PanelShape5.Size = new System.Drawing.Size(95, 95);
            this.PanelShape5.TabIndex = 86;
            // 
            // PanelShape4
            // 
            this.PanelShape4.Location = new System.Drawing.Point(653, 46);
            this.PanelShape4.Name = "PanelShape4";
            this.PanelShape4.Size = new System.Drawing.Size(95, 95);
            this.PanelShape4.TabIndex = 85;
            // 
            // PanelShape3
            // 
            this.PanelShape3.Location = new System.Drawing.Point(457, 46);
            this.PanelShape3.Name = "PanelShape3";
            this.PanelShape3.Size = new System.Drawing.Size(95, 95);
            this.PanelShape3.TabIndex = 84;
            // 
            // PanelShape2
            // 
            this.PanelShape2.Location = new System.Drawing.Point(261, 46);
            this.PanelShape2.Name = "PanelShape2";
            this.PanelShape2.Size = new System.Drawing.Size(95, 95);
            this.PanelShape2.TabIndex = 83;
            // 
            // PanelShape1
            // 
            this.PanelShape1.Location = new System.Drawing.Point(65, 46);
            this.PanelShape1.Name = "PanelShape1";
            this.PanelShape1.Size = new System.Drawing.Size(95, 95);
            this.PanelShape1.TabIndex = 82;
            // 
            // SolucionSoloGeoMemVectorMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer2);
            this.Name = "SolucionSoloGeoMemVectorMode";
            this.Size = new System.Drawing.Size(1024, 750);
            this.Load += new System.EventHandler(this.SolucionSoloGeoMemVectorMode_Load);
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

        #endregion
    }
}
