using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Graphics;
using UglyToad.PdfPig.Graphics.Colors;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;

namespace PRINEREX_Software
{
    //APERTURA PDF: PDF -> DXF, COMANDI HP-GL, ANTEPRIMA
    public partial class ClassPdfProc
    {
        // The DXF is written in millimetres: GetBlackmark's edge limit of 6, GetFigures' 8 and
        // CheckHatchPoints' 0.4 are millimetre sizes (a 4 mm mark is found, and is no figure).
        // After reading, figures and mark are scaled to plotter units for the sorting rules
        // (rows within 800 = 20 mm, start edges of 400 = 10 mm) and for HP-GL.
        public const int UNITA_PER_MM = 40;
        public const string LAYER_TRATTEGGIO = "DASHED";

        /// <summary>
        /// Writes the vector paths of the PDF's first page to path_DXF, in millimetres: filled paths
        /// as a HATCH (one polyline boundary a subpath), stroked paths as LWPOLYLINEs (on layer
        /// DASHED when the PDF strokes them dashed). Curves become 8, 16, 32 or 64 segments for
        /// f_curve_approx 0..3 (cmbCurveApprox).
        /// </summary>
        public void ScriviDxf(int f_curve_approx)
        {
            DxfModel model = new DxfModel();
            DxfLayer continuo = new DxfLayer("0");
            DxfLayer tratteggio = new DxfLayer(LAYER_TRATTEGGIO);
            model.Layers.Add(continuo);
            model.Layers.Add(tratteggio);
            int segmenti = 8 << Math.Max(0, Math.Min(3, f_curve_approx));
            using (PdfDocument documento = PdfDocument.Open(path_PDF))
            {
                foreach (PdfPath percorso in documento.GetPage(1).ExperimentalAccess.Paths)
                {
                    List<bool> chiusi = new List<bool>();
                    List<List<PdfPoint>> anelli = new List<List<PdfPoint>>();
                    foreach (PdfSubpath sotto in percorso)
                    {
                        List<PdfPoint> punti = GetPuntiSottopercorso(sotto, segmenti, out bool chiuso);
                        if (punti.Count < 2) continue;
                        anelli.Add(punti);
                        chiusi.Add(chiuso);
                    }
                    if (percorso.IsFilled)
                    {
                        DxfHatch hatch = new DxfHatch { Layer = continuo, Color = EntityColor.CreateFromColorIndex(GetColorIndex(percorso.FillColor)) };
                        foreach (List<PdfPoint> punti in anelli)
                        {
                            DxfHatch.BoundaryPath bordo = new DxfHatch.BoundaryPath { PolylineData = new DxfHatch.BoundaryPath.Polyline() };
                            foreach (PdfPoint p in punti)
                                bordo.PolylineData.Vertices.Add(new DxfHatch.BoundaryPath.Polyline.Vertex(p.X * 25.4 / 72, p.Y * 25.4 / 72));
                            hatch.BoundaryPaths.Add(bordo);
                        }
                        model.Entities.Add(hatch);
                    }
                    if (percorso.IsStroked)
                    {
                        bool tratteggiato = percorso.LineDashPattern != null && percorso.LineDashPattern.Value.Array.Count > 0;
                        for (int i = 0; i < anelli.Count; i++)
                        {
                            DxfLwPolyline linea = new DxfLwPolyline { Layer = tratteggiato ? tratteggio : continuo, Closed = chiusi[i] };
                            linea.Color = EntityColor.CreateFromColorIndex(GetColorIndex(percorso.StrokeColor));
                            foreach (PdfPoint p in anelli[i])
                                linea.Vertices.Add(new DxfLwPolyline.Vertex(p.X * 25.4 / 72, p.Y * 25.4 / 72));
                            model.Entities.Add(linea);
                        }
                    }
                }
            }
            DxfWriter.Write(path_DXF, model);
        }

        /// <summary>
        /// The points of a subpath with curves flattened and repeated points dropped. A subpath
        /// that closes, by a close command or by ending where it began, gives its ring without the
        /// repeated first point.
        /// </summary>
        public static List<PdfPoint> GetPuntiSottopercorso(PdfSubpath f_sotto, int f_segmenti, out bool f_chiuso)
        {
            List<PdfPoint> punti = new List<PdfPoint>();
            void Aggiungi(PdfPoint p)
            {
                if (punti.Count == 0 || Math.Abs(punti[punti.Count - 1].X - p.X) + Math.Abs(punti[punti.Count - 1].Y - p.Y) > 0.001)
                    punti.Add(p);
            }
            f_chiuso = false;
            foreach (PdfSubpath.IPathCommand comando in f_sotto.Commands)
            {
                if (comando is PdfSubpath.Move move) Aggiungi(move.Location);
                else if (comando is PdfSubpath.Line line) { Aggiungi(line.From); Aggiungi(line.To); }
                else if (comando is PdfSubpath.BezierCurve curva)
                {
                    foreach (PdfSubpath.Line tratto in curva.ToLines(f_segmenti)) { Aggiungi(tratto.From); Aggiungi(tratto.To); }
                }
                else if (comando is PdfSubpath.Close) f_chiuso = true;
            }
            if (punti.Count > 2 && Math.Abs(punti[0].X - punti[punti.Count - 1].X) + Math.Abs(punti[0].Y - punti[punti.Count - 1].Y) <= 0.001)
            {
                punti.RemoveAt(punti.Count - 1);
                f_chiuso = true;
            }
            return punti;
        }

        /// <summary>
        /// The nearest AutoCAD colour index (1..255) to a PDF colour. Index 7 counts as black, as
        /// it is drawn on the white label; a path without colour is black.
        /// </summary>
        public static short GetColorIndex(IColor f_colore)
        {
            (double r, double g, double b) = f_colore == null ? (0d, 0d, 0d) : f_colore.ToRGBValues();
            short indice = 7;
            double distanza = double.MaxValue;
            for (short i = 1; i < 256; i++)
            {
                double[] aci = GetColoreAci(i);
                double d = Math.Pow(aci[0] - r * 255, 2) + Math.Pow(aci[1] - g * 255, 2) + Math.Pow(aci[2] - b * 255, 2);
                if (d < distanza)
                {
                    distanza = d;
                    indice = i;
                }
            }
            return indice;
        }

        // ACI palette: 1-9 named colours, 10-249 24 hues 15 degrees apart in five shades (255, 204,
        // 153, 127, 76), each full and half saturated, 250-255 greys.
        static double[] GetColoreAci(int f_indice)
        {
            switch (f_indice)
            {
                case 1: return new double[] { 255, 0, 0 };
                case 2: return new double[] { 255, 255, 0 };
                case 3: return new double[] { 0, 255, 0 };
                case 4: return new double[] { 0, 255, 255 };
                case 5: return new double[] { 0, 0, 255 };
                case 6: return new double[] { 255, 0, 255 };
                case 7: return new double[] { 0, 0, 0 };
                case 8: return new double[] { 128, 128, 128 };
                case 9: return new double[] { 192, 192, 192 };
            }
            if (f_indice >= 250)
            {
                double grigio = 51 + (f_indice - 250) * 40.8;
                return new double[] { grigio, grigio, grigio };
            }
            int tinta = (f_indice - 10) / 10, tono = (f_indice - 10) % 10;
            double valore = new double[] { 255, 204, 153, 127, 76 }[tono / 2];
            double[] rgb = new double[3];
            for (int k = 0; k < 3; k++)
            {
                double settore = (new[] { 5, 3, 1 }[k] + tinta / 4.0) % 6;
                double pura = 1 - Math.Max(0, Math.Min(1, Math.Min(settore, 4 - settore)));
                rgb[k] = valore * (tono % 2 == 0 ? pura : 0.5 + pura / 2);
            }
            return rgb;
        }

        /// <summary>
        /// Builds the HP-GL of the figures (plotter units) relative to the mark's lower-left corner:
        /// comandoList holds one "PU..;PD..;" string a figure, in cut order, and comandoString is
        /// IN, SP1, VS (cm/s from f_speed in mm/s), FS and every figure, written to pathHPGL.
        /// Closed figures start f_overcut_start mm early and end f_overcut_end mm late (0 = none);
        /// figures on the DASHED layer are cut f_dash_cut mm on, f_dash_space mm off.
        /// </summary>
        public void CreaComandoHPGL(List<DxfEntity> f_figure, DxfPolyline2D f_blackmark, int f_force, int f_speed,
            double f_overcut_start, double f_overcut_end, double f_dash_cut, double f_dash_space)
        {
            double origine_x = f_blackmark.Vertices.Min(v => v.X), origine_y = f_blackmark.Vertices.Min(v => v.Y);
            comandoList = new List<string>();
            foreach (DxfPolyline2D figura in f_figure)
            {
                List<double[]> punti = figura.Vertices.Select(v => new[] { v.X - origine_x, v.Y - origine_y }).ToList();
                int n = punti.Count;
                if (n > 2 && GetDistance(punti[0][0], punti[0][1], punti[n - 1][0], punti[n - 1][1]) < 1)
                {
                    double[] prima = GetPuntoVerso(punti[0], punti[n - 2], f_overcut_start * UNITA_PER_MM);
                    double[] dopo = GetPuntoVerso(punti[n - 1], punti[1], f_overcut_end * UNITA_PER_MM);
                    if (f_overcut_start > 0) punti.Insert(0, prima);
                    if (f_overcut_end > 0) punti.Add(dopo);
                }
                StringBuilder comando = new StringBuilder("PU" + Hpgl(punti[0]) + ";");
                if (figura.Layer != null && figura.Layer.Name == LAYER_TRATTEGGIO && f_dash_cut > 0 && f_dash_space > 0)
                {
                    // Walks the figure, switching pen down / up each time the dash or the space is used up.
                    bool giu = true;
                    double resto = f_dash_cut * UNITA_PER_MM;
                    for (int i = 1; i < punti.Count; i++)
                    {
                        double lunghezza = GetDistance(punti[i - 1][0], punti[i - 1][1], punti[i][0], punti[i][1]), fatto = 0;
                        while (lunghezza - fatto > resto)
                        {
                            fatto += resto;
                            comando.Append(giu ? "PD" : "PU").Append(Hpgl(GetPuntoVerso(punti[i - 1], punti[i], fatto))).Append(";");
                            giu = !giu;
                            resto = (giu ? f_dash_cut : f_dash_space) * UNITA_PER_MM;
                        }
                        resto -= lunghezza - fatto;
                        comando.Append(giu ? "PD" : "PU").Append(Hpgl(punti[i])).Append(";");
                    }
                }
                else
                {
                    comando.Append("PD").Append(string.Join(",", punti.Skip(1).Select(Hpgl))).Append(";");
                }
                comandoList.Add(comando.ToString());
            }
            numero_figure = comandoList.Count;
            comandoString = "IN;SP1;VS" + (f_speed / 10) + ";FS" + f_force + ";" + string.Concat(comandoList);
            File.WriteAllText(pathHPGL, comandoString);
        }

        // The point f_dist from f_da towards f_verso, at most f_verso itself.
        static double[] GetPuntoVerso(double[] f_da, double[] f_verso, double f_dist)
        {
            double lunghezza = Math.Sqrt(Math.Pow(f_verso[0] - f_da[0], 2) + Math.Pow(f_verso[1] - f_da[1], 2));
            double t = lunghezza > 0 ? Math.Min(1, f_dist / lunghezza) : 0;
            return new[] { f_da[0] + (f_verso[0] - f_da[0]) * t, f_da[1] + (f_verso[1] - f_da[1]) * t };
        }

        static string Hpgl(double[] f_punto)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1}", (int)Math.Round(f_punto[0]), (int)Math.Round(f_punto[1]));
        }

        /// <summary>
        /// Draws the cut lines (magenta) and the mark (black) on white into imgPreview, 5 mm of
        /// margin around them and 800 pixels on the longer side, saves it to pathPreview and shows
        /// it in pbPreview when there is one.
        /// </summary>
        public void CreaAnteprima(List<DxfEntity> f_figure, DxfPolyline2D f_blackmark)
        {
            List<DxfEntity> tutte = new List<DxfEntity>(f_figure) { f_blackmark };
            double margine = 5 * UNITA_PER_MM;
            double x0 = GetWidthXPoint(false, tutte) - margine, x1 = GetWidthXPoint(true, tutte) + margine;
            double y0 = GetHeightYPoint(false, tutte) - margine, y1 = GetHeightYPoint(true, tutte) + margine;
            double scala = 800 / Math.Max(x1 - x0, y1 - y0);
            PointF[] Punti(DxfPolyline2D f) => f.Vertices.Select(v => new PointF((float)((v.X - x0) * scala), (float)((y1 - v.Y) * scala))).ToArray();
            Bitmap anteprima = new Bitmap((int)Math.Ceiling((x1 - x0) * scala), (int)Math.Ceiling((y1 - y0) * scala));
            using (Graphics g = Graphics.FromImage(anteprima))
            using (Pen penna = new Pen(Color.Magenta, 2))
            {
                g.Clear(Color.White);
                g.FillPolygon(Brushes.Black, Punti(f_blackmark));
                foreach (DxfPolyline2D figura in f_figure)
                {
                    if (figura.Vertices.Count > 1) g.DrawLines(penna, Punti(figura));
                }
            }
            anteprima.Save(pathPreview, ImageFormat.Png);
            imgPreview = anteprima;
            if (pbPreview != null) pbPreview.Image = imgPreview;
        }
    }
}
