/*
 * Turns the entities of a DXF drawing into an ordered list of cutting figures and computes the
 * measurements used with them. GetFigures reads the file and keeps visible entities on enabled
 * layers. It converts lines, light polylines, 2D polylines and hatch boundary paths to
 * DxfPolyline2D, keeps circles unchanged, and joins each new piece to an existing polyline through
 * ConnectEntityToFigures. GetSortedFigures groups the figures into rows by bottom Y and orders
 * them by X, then GetClockwiseFigures and GetVertMidStartFigures change each polyline's starting
 * vertex and direction. GetBlackmark, SetDistortionFix and IsMagenta supply a small square hatch,
 * the drawing extents and a colour-index test; the table-half split in GetSortedFigures needs
 * maj_x, min_x and plotters_blank_fig_indexes set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WW.Cad.IO;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace PRINEREX_Software
{
    //CREAZIONE
    public partial class ClassPdfProc
    {
        public PictureBox pbPreview = null;
        public Image imgPreview = null;
        public bool apertura_pdf_interface = false;
        public bool apertura_pdf_in_corso = false;
        public string path_PDF;
        public string path_DXF;
        public string path_dxf_cut_shapes;
        public string pathHPGL;
        public string pathPreview;
        public string nome_senza_percorso = "";
        public string safe_name_no_extention = "";
        public string comandoString = string.Empty;
        /// <summary>
        /// Filled only by GetSortedFigures when splitting is requested: list 0 receives positions
        /// of figures whose left edge lies beyond half the table width, list 1 all others, so the
        /// caller must create it with at least two lists.
        /// </summary>
        public List<List<int>> plotters_blank_fig_indexes;
        public List<string> comandoList = new List<string>();
        public int numero_figure = 0;
        public int txt_step_val = 0;

        public int grafica_punto_piu_dx = 0;
        /// <summary>
        /// Holds a large value until SetDistortionFix stores the measured left-most X;
        /// SetDistortionFix assigns it directly rather than taking a minimum with this start value.
        /// </summary>
        public int grafica_punto_piu_sx = 100000000;
        public int grafica_punto_piu_alto = 0;
        public int grafica_punto_piu_basso = 100000000;
        /// <summary>
        /// Set by SetDistortionFix to the Y extent of the drawing (top minus bottom), while
        /// grafica_lunghezza holds the X extent (right minus left).
        /// </summary>
        public int grafica_larghezza = 1;
        public int grafica_larghezza_misurata = 1;
        public int grafica_lunghezza = 1;
        public int grafica_lunghezza_misurata = 1;
        /// <summary>
        /// X extent divided by Y extent, computed in double by SetDistortionFix; for example 2000 /
        /// 500 gives 4.0.
        /// </summary>
        public double rapporto_lunghezza_larghezza = 0;
        /// <summary>
        /// Measured Y extent multiplied by rapporto_lunghezza_larghezza and truncated to int by
        /// SetDistortionFix.
        /// </summary>
        public int coeff_larghezza_misurata = 1;
        public int rev_advancement_x = 0;
        public int rev_advancement_x_thresh = 4320;
        public int TagliEffettuati = 0;
        public int TagliDaEffettuare = 0;
        public int CutTestEffettuati = 0;
        public string date_time_start = "";
        public int time_start = 0;
        public int time_start_pause = 0;
        public int time_pause = 0;
        public int time_hours = 0;
        public int time_minutes = 0;
        public int time_seconds = 0;
        public int time_elapsed = 0;

        /// <summary>
        /// Appends a fixed block of @-prefixed commands with braced arguments to the caller's
        /// string through ref, so the caller's variable itself grows; the appended text is the same
        /// on every call.
        /// </summary>
        public void CreateCutTestString(ref string f_comandoString, int f_cut_test_n)
        {

            // Four @ctr/@ctn pairs come first, with @ctr values -3300, -1100, 1100, 3300 and @ctn
            // numbering them 1 to 4, followed by the @fpu, @fpd, @cuu, @cvv and @fmu commands in
            // that order.
            f_comandoString = f_comandoString + "@ctr{-3300}@ctn{1}";
            f_comandoString = f_comandoString + "@ctr{-1100}@ctn{2}";
            f_comandoString = f_comandoString + "@ctr{1100}@ctn{3}";
            f_comandoString = f_comandoString + "@ctr{3300}@ctn{4}";
            f_comandoString = f_comandoString + "@fpu{0}";
            f_comandoString = f_comandoString + "@fpd{0}";
            f_comandoString = f_comandoString + "@cuu{255}";
            f_comandoString = f_comandoString + "@cvv{50}";
            f_comandoString = f_comandoString + "@fmu";
        }

        /// <summary>
        /// Appends f_suffix f_repeatCount times to the given builder and returns that same builder
        /// so calls can be chained; a count of zero or less appends nothing.
        /// </summary>
        public static StringBuilder AppendRepeatString(StringBuilder f_stringBuilder, string f_suffix, int f_repeatCount)
        {
            for (int i = 0; i < f_repeatCount; i++)
            {
                f_stringBuilder.Append(f_suffix);
            }
            return f_stringBuilder;
        }
    }
    //
    //APERTURA
    //
    public partial class ClassPdfProc
    {
        public int maj_x, maj_y, min_x, min_y; // HPGL PLOTTER MAX X Y MIN X Y PLOTTER
        public int step;

        /// <summary>
        /// Removes near-duplicate vertices in place: a vertex is kept only if it lies at least 0.4
        /// from every vertex already kept, so the first of any close group survives and the order
        /// is preserved. Each vertex is compared with all kept ones, so the cost grows with the
        /// square of the vertex count.
        /// </summary>
        public void CheckHatchPoints(ref DxfPolyline2D f_boundary_points)
        {
            DxfVertex2DCollection temp_vertices = new DxfVertex2DCollection();
            foreach (DxfVertex2D vertex in f_boundary_points.Vertices)
            {
                Boolean vertex_found = false;
                foreach (DxfVertex2D to_compare_vertex in temp_vertices)
                {
                    // Example: vertices (0,0), (0.3,0), (10,0) become (0,0), (10,0), because
                    // (0.3,0) is 0.3 from (0,0). A closing vertex equal to the first is dropped as
                    // well, which is why GetFigures adds it back afterwards for closed paths.
                    if (GetDistance(to_compare_vertex.X, to_compare_vertex.Y, vertex.X, vertex.Y) < 0.4)
                    {
                        vertex_found = true;
                        break;
                    }
                }
                if (!vertex_found)
                {
                    temp_vertices.Add(vertex);
                }
            }
            // The kept vertices replace the polyline's own collection, so the object the caller
            // passed is changed.
            f_boundary_points.Vertices.Clear();
            f_boundary_points.Vertices.AddRange(temp_vertices);
        }
        
        public List<DxfEntity> GetFigures(string f_dxf_path) // GESTIONE DEGLI ELEMENTI PER FIGURA LINE, LWPOLYLINE, POLYLINE, HATCH, CIRCLE
        {
            // The whole file is loaded into a model each call; the returned list contains new
            // polylines plus the circle entities of that model.
            DxfModel model = DxfReader.Read(f_dxf_path);
            List<DxfEntity> temp_poly_list = new List<DxfEntity>();
            Console.WriteLine("Entities count: " + model.Entities.Count);
            // PRENDO GLI ENTITY DAL DXF
            DxfPolyline2D first_poly = null;
            foreach (DxfEntity entity in model.Entities)
            {
                Console.WriteLine(entity.EntityType + " visible=" +entity.Visible + " layer_enabled=" + entity.Layer.Enabled);
                // Hidden entities and entities on disabled layers are skipped entirely, for every
                // supported type.
                if (entity.Visible == true && entity.Layer.Enabled)
                {
                    if (entity.EntityType == "LINE")
                    {
                        DxfModel temp_model = new DxfModel();
                        // The entity is cloned into a throwaway model with CloneMissing before
                        // being read, so edits such as the closing vertex added below act on the
                        // copy and not on the loaded model.
                        CloneContext ctx = new CloneContext(entity.Model, temp_model, ReferenceResolutionType.CloneMissing);
                        DxfLine line = (DxfLine)entity.Clone(ctx);
                        DxfPolyline2D new_poly = new DxfPolyline2D();
                        new_poly.Layer = line.Layer;
                        new_poly.Color = line.Color;
                        Point2D new_point = new Point2D(line.Start.X, line.Start.Y);
                        new_poly.Vertices.Add(new_point);
                        Point2D new_point2 = new Point2D(line.End.X, line.End.Y);
                        new_poly.Vertices.Add(new_point2);
                        // If the line shares an exact endpoint with an existing polyline it is
                        // merged into it; only otherwise does it become a new figure.
                        if (!ConnectEntityToFigures(new_poly, temp_poly_list))
                        {
                            temp_poly_list.Add(new_poly);
                        }
                    }
                    else if (entity.EntityType == "LWPOLYLINE")
                    {
                        DxfPolyline2D new_poly = null;
                        DxfModel temp_model = new DxfModel();
                        CloneContext ctx = new CloneContext(entity.Model, temp_model, ReferenceResolutionType.CloneMissing);
                        DxfLwPolyline en_lw_poly = (DxfLwPolyline)entity.Clone(ctx);

                        DxfLwPolyline.VertexCollection verts = en_lw_poly.Vertices;

                        // A closed light polyline has its first vertex appended so the resulting
                        // open DxfPolyline2D explicitly returns to its start.
                        if (en_lw_poly.Closed == true) {
                            verts.Add(verts[0]);
                        }

                        new_poly = new DxfPolyline2D();
                        new_poly.Layer = en_lw_poly.Layer;
                        new_poly.Color = en_lw_poly.Color;
                        foreach (DxfLwPolyline.Vertex vert in verts)
                        {
                            Point2D new_point = new Point2D(vert.X, vert.Y);
                            new_poly.Vertices.Add(new_point);
                        }

                        if (!ConnectEntityToFigures(new_poly, temp_poly_list))
                        {
                            temp_poly_list.Add(new_poly);
                        }
                    }
                    else if (entity.EntityType == "POLYLINE")
                    {
                        DxfModel temp_model = new DxfModel();
                        CloneContext ctx = new CloneContext(entity.Model, temp_model, ReferenceResolutionType.CloneMissing);

                        // The cast assumes every POLYLINE entity in the file is a 2D polyline; its
                        // vertices are copied into a fresh polyline with the same layer and
                        // colour.
                        first_poly = (DxfPolyline2D)entity.Clone(ctx);

                        DxfVertex2DCollection verts = first_poly.Vertices;

                        if (first_poly.Closed == true)
                        {
                            verts.Add(verts[0]);
                        }

                        DxfPolyline2D new_poly = new DxfPolyline2D();
                        new_poly.Layer = first_poly.Layer;
                        new_poly.Color = first_poly.Color;
                        foreach (DxfVertex2D vert in verts)
                        {
                            Point2D new_point = new Point2D(vert.X, vert.Y);
                            new_poly.Vertices.Add(new_point);
                        }

                        if (!ConnectEntityToFigures(new_poly, temp_poly_list))
                        {
                            temp_poly_list.Add(new_poly);
                        }
                    }
                    else if (entity.EntityType == "CIRCLE")
                    {
                        // Circles are added unchanged and never merged, since
                        // ConnectEntityToFigures only looks at POLYLINE figures.
                        temp_poly_list.Add(entity);
                    }

                    // Only hatch boundary paths made of polyline data are used; edge-based
                    // boundary paths are ignored.
                    if (entity.EntityType == "HATCH")
                    {
                        DxfModel temp_model = new DxfModel();
                        CloneContext ctx = new CloneContext(entity.Model, temp_model, ReferenceResolutionType.CloneMissing);
                        DxfHatch hatch = (DxfHatch)entity.Clone(ctx);

                        foreach (DxfHatch.BoundaryPath boundaryPath in hatch.BoundaryPaths)
                        {
                            if (boundaryPath.IsPolyline)
                            {
                                // Four-vertex boundaries whose first edge is shorter than 8 are
                                // skipped here; GetBlackmark looks for four-vertex hatches with
                                // all edges of 6 or less.
                                if (boundaryPath.PolylineData.Vertices.Count == 4)
                                {
                                    double blackmark_edge = GetDistance(boundaryPath.PolylineData.Vertices[0].X, boundaryPath.PolylineData.Vertices[0].Y, boundaryPath.PolylineData.Vertices[1].X, boundaryPath.PolylineData.Vertices[1].Y);
                                    if (blackmark_edge < 8)
                                    {
                                        continue; //non considero il dxf
                                    }
                                }
                                Console.WriteLine("Boundary path vertices: " + boundaryPath.PolylineData.Vertices.Count);
                                DxfLwPolyline.VertexCollection verts = new DxfLwPolyline.VertexCollection();

                                foreach (DxfHatch.BoundaryPath.Polyline.Vertex vert in boundaryPath.PolylineData.Vertices)
                                {
                                    DxfLwPolyline.Vertex new_vert = new DxfLwPolyline.Vertex(vert.X, vert.Y);
                                    verts.Add(new_vert);
                                }

                                DxfPolyline2D new_poly = new DxfPolyline2D();
                                new_poly.Layer = hatch.Layer;
                                new_poly.Color = hatch.Color;
                                // Only the first Count/2 + 2 boundary vertices are copied, or all
                                // of them if there are fewer: for 10 vertices the loop adds
                                // indexes 0 to 6 and stops when n reaches 6; for 4 vertices it
                                // adds all four.
                                int n = 0;
                                foreach (DxfLwPolyline.Vertex vert in verts)
                                {
                                    Point2D new_point = new Point2D(vert.X, vert.Y);
                                    new_poly.Vertices.Add(new_point);
                                    if (n > verts.Count / 2)
                                    {
                                        break;
                                    }
                                    n++;
                                }
                                // Near-duplicate points are removed before the closing vertex is
                                // added back, so the explicit return to the start survives the 0.4
                                // distance filter.
                                CheckHatchPoints(ref new_poly);

                                // The closing point is the first boundary vertex, which is also
                                // the first vertex kept by CheckHatchPoints.
                                if (boundaryPath.PolylineData.Closed == true)
                                {
                                    Point2D new_point = new Point2D(verts[0].X, verts[0].Y);
                                    new_poly.Vertices.Add(new_point);
                                }
                                if (!ConnectEntityToFigures(new_poly, temp_poly_list))
                                {
                                    temp_poly_list.Add(new_poly);
                                }
                            }
                        }
                    }
                }
            }
            return temp_poly_list;
        }

        /// <summary>
        /// Returns the four corners of a small square hatch from the file, or a closed 4 by 4
        /// square at the origin when none qualifies. Unlike GetFigures, the layer's enabled state
        /// is not checked here.
        /// </summary>
        public DxfPolyline2D GetBlackmark(string f_dxf_path)
        {
            DxfModel model = DxfReader.Read(f_dxf_path);
            DxfPolyline2D blackmark = new DxfPolyline2D();
            blackmark.Closed = true;
            blackmark.Vertices.Add(0, 0);
            blackmark.Vertices.Add(0, 4);
            blackmark.Vertices.Add(4, 4);
            blackmark.Vertices.Add(4, 0);
            // Tracks a vertex that must be moved left-or-equal and strictly lower before a later
            // hatch may replace the current choice; it starts far away so the first candidate
            // always updates it.
            DxfVertex2D left_most_hatch_vertex = new DxfVertex2D(100000, 100000);
            bool firsthatch = true;
            foreach (DxfEntity entity in model.Entities)
            {
                if (entity.EntityType == "HATCH" && entity.Visible)
                {
                    DxfModel temp_model = new DxfModel();
                    CloneContext ctx = new CloneContext(entity.Model, temp_model, ReferenceResolutionType.CloneMissing);
                    DxfHatch hatch = null;

                    hatch = (DxfHatch)entity.Clone(ctx);

                    foreach (DxfHatch.BoundaryPath boundaryPath in hatch.BoundaryPaths)
                    {
                        if (boundaryPath.IsPolyline)
                        {
                            // A candidate needs exactly four boundary vertices, with every side,
                            // including the closing side from vertex 3 back to vertex 0, no longer
                            // than 6.
                            if (boundaryPath.PolylineData.Vertices.Count == 4)
                            {
                                bool isrect = true;
                                DxfHatch.BoundaryPath.Polyline.Vertex first = null;
                                DxfHatch.BoundaryPath.Polyline.Vertex second = null;
                                for (int i = 0; i < 4; i++)
                                {
                                    first = boundaryPath.PolylineData.Vertices[i];

                                    if (i == 3)
                                    {
                                        second = boundaryPath.PolylineData.Vertices[0];
                                    }
                                    else
                                    {
                                        second = boundaryPath.PolylineData.Vertices[i + 1];
                                    }
                                    double dist = 0;

                                    double temp = Math.Pow(second.X - first.X, 2);
                                    dist = Math.Sqrt(Math.Pow(second.Y - first.Y, 2) + temp);

                                    if (dist > 6)
                                    {
                                        isrect = false;
                                    }

                                }
                                if (isrect)
                                {
                                    bool replaces_blackmark = false;
                                    // The first qualifying hatch always replaces the default
                                    // square; later ones do so only if one of their vertices has X
                                    // at or left of the tracked vertex and Y strictly below it.
                                    if (firsthatch)
                                    {
                                        replaces_blackmark = true;
                                        firsthatch = false;
                                    }
                                    else
                                    {
                                        foreach (DxfHatch.BoundaryPath.Polyline.Vertex vert in boundaryPath.PolylineData.Vertices)
                                        {
                                            // Example: first square
                                            // (10,10),(10,14),(14,14),(14,10) sets the tracker to
                                            // (10,10); a later square starting at (5,20) is
                                            // rejected because 20 is not below 10, while one with
                                            // vertex (8,6) replaces it.
                                            if (vert.X <= left_most_hatch_vertex.X && vert.Y < left_most_hatch_vertex.Y)
                                            {
                                                replaces_blackmark = true;
                                            }
                                        }
                                        if (!replaces_blackmark) continue;
                                    }

                                    // Corners are written into the existing vertices of the result
                                    // polyline one by one, and the tracker moves to each corner
                                    // that is at or left of it and strictly lower, in vertex
                                    // order.
                                    for (int i = 0; i < 4; i++)
                                    {
                                        blackmark.Vertices[i].X = boundaryPath.PolylineData.Vertices[i].X;
                                        blackmark.Vertices[i].Y = boundaryPath.PolylineData.Vertices[i].Y;
                                        if (boundaryPath.PolylineData.Vertices[i].X <= left_most_hatch_vertex.X && boundaryPath.PolylineData.Vertices[i].Y < left_most_hatch_vertex.Y)
                                        {
                                            left_most_hatch_vertex.X = boundaryPath.PolylineData.Vertices[i].X;
                                            left_most_hatch_vertex.Y = boundaryPath.PolylineData.Vertices[i].Y;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return blackmark;
        }

        //DXF HANDLING FUNCTIONS

        public double GetDistance(double x1, double y1, double x2, double y2)
        {
            // Plain Euclidean distance between the two points; for (0,0) and (3,4) it gives 5.
            double temp = Math.Pow(x2 - x1, 2);
            double dist = Math.Sqrt(Math.Pow(y2 - y1, 2) + temp);

            return dist;
        }
    }
    //
    //ORDINAMENTO
    //
    public partial class ClassPdfProc
    {
        /// <summary>
        /// Orders figures for output: groups them into rows by bottom Y, sorts the rows from lowest
        /// to highest, and sorts each row by right-most X, descending unless f_reversed. With
        /// f_split_plotters it also records each figure's position in the output into one of the
        /// two plotters_blank_fig_indexes lists.
        /// </summary>
        public List<DxfEntity> GetSortedFigures(List<DxfEntity> f_figures_list, bool f_reversed, bool f_split_plotters)
        {
            List<List<DxfEntity>> figures_row = new List<List<DxfEntity>>();

            foreach (DxfEntity current in f_figures_list)
            {
                List<DxfEntity> new_figures_row = new List<DxfEntity>();
                new_figures_row.Add(current);
                // Each figure's bottom Y is compared only with the bottom Y of the first figure in
                // each existing row, and it joins the first row within 800. Example: bottoms 100,
                // 850, 950 give rows {100, 850} and {950}, since 950 - 100 = 850.
                double current_row_height = GetHeightYPoint(false, new_figures_row);
                bool figure_exists = false;
                foreach (List<DxfEntity> existing_figures_row in figures_row)
                {
                    if (existing_figures_row.Count > 0)
                    {
                        DxfEntity singleItemInList = existing_figures_row[0];
                        List<DxfEntity> singleItemInListList = new List<DxfEntity>();
                        singleItemInListList.Add(singleItemInList);
                        if (Math.Abs(GetHeightYPoint(false, singleItemInListList) - current_row_height) <= 800)
                        {
                            existing_figures_row.Add(current);
                            figure_exists = true;
                            break;
                        }
                    }
                }
                // A figure that matched a row is done; otherwise it starts a new row of its own.
                if (figure_exists) continue;
                new_figures_row = new List<DxfEntity>();
                new_figures_row.Add(current);
                figures_row.Add(new_figures_row);
            }

            // ordino le righe
            int i = 0;
            // Rows are bubble-sorted by the bottom Y of their first figure, and after every swap
            // the scan restarts from the first row, because i is set to -1 and then incremented to
            // 0. With fewer than two rows nothing is sorted.
            if (0 < figures_row.Count - 1)
            {
                do
                {
                    List<DxfEntity> current_row = figures_row[i];
                    DxfEntity currentDxfEntity = current_row[0];

                    List<DxfEntity> currentDxfEntityList = new List<DxfEntity>();
                    currentDxfEntityList.Add(currentDxfEntity);

                    double current_height = GetHeightYPoint(false, currentDxfEntityList);

                    List<DxfEntity> next_row = figures_row[i + 1];
                    DxfEntity NextDxfEntity = next_row[0];

                    List<DxfEntity> NextDxfEntityList = new List<DxfEntity>();
                    NextDxfEntityList.Add(NextDxfEntity);

                    double next_height = GetHeightYPoint(false, NextDxfEntityList);

                    if (current_height > next_height)
                    {
                        figures_row[i] = next_row;
                        figures_row[i + 1] = current_row;
                        i = -1;
                    }
                    i++;
                } while (i < figures_row.Count - 1);
            }

            // ordino ogni riga
            foreach (List<DxfEntity> figure_row in figures_row)
            {
                int j = 0;
                // Within a row the same restarting bubble sort is used on the right-most X of each
                // figure; swapping when current < next puts larger X first, and f_reversed flips
                // this to ascending.
                if (0 < figure_row.Count - 1)
                {
                    do
                    {

                        DxfEntity CurrentDxfEntity = figure_row[j];
                        List<DxfEntity> CurrentDxfEntityList = new List<DxfEntity>();
                        CurrentDxfEntityList.Add(CurrentDxfEntity);

                        double current_width = GetWidthXPoint(true, CurrentDxfEntityList);

                        DxfEntity NextDxfEntity = figure_row[j + 1];
                        List<DxfEntity> NextDxfEntityList = new List<DxfEntity>();
                        NextDxfEntityList.Add(NextDxfEntity);

                        double next_width = GetWidthXPoint(true, NextDxfEntityList);

                        // Figures with equal right-most X are never swapped, so their row order is
                        // kept.
                        if ((current_width < next_width && !f_reversed) || (current_width > next_width && f_reversed))
                        {
                            DxfEntity temp = figure_row[j + 1];
                            figure_row[j + 1] = figure_row[j];
                            figure_row[j] = temp;
                            j = -1;
                        }
                        j++;
                    } while (j < figure_row.Count - 1);
                }

            }

            List<DxfEntity> sorted_figures_list = new List<DxfEntity>();
            int plotter_fig_idx = 0;
            // Integer half of the table width; for maj_x 4000 and min_x 0 it is 2000, and it is
            // compared against each figure's absolute left-most X.
            int half_table_width = (maj_x - min_x) / 2;
            foreach (List<DxfEntity> figure_row in figures_row)
            {
                foreach (DxfEntity figure in figure_row)
                {
                    sorted_figures_list.Add(figure);
                    if (f_split_plotters == true)
                    {
                        List<DxfEntity> figureList = new List<DxfEntity>();
                        figureList.Add(figure);
                        // Example with a half width of 2000: a figure whose left edge is at 2500
                        // goes to list 0, one starting at 1500 goes to list 1. The index counts
                        // positions in the sorted output, starting at 0.
                        if (GetWidthXPoint(false, figureList) > half_table_width)
                        {
                            plotters_blank_fig_indexes[0].Add(plotter_fig_idx);
                        }

                        else
                        {
                            plotters_blank_fig_indexes[1].Add(plotter_fig_idx);
                        }
                        plotter_fig_idx += 1;
                    }
                }
            }
            return sorted_figures_list;
        }

        /// <summary>
        /// Returns the right-most X (f_find_far true) or left-most X over all given figures.
        /// Circles contribute centre X plus or minus radius, and every other entity is cast to
        /// DxfPolyline2D, so only circles and 2D polylines may be passed.
        /// </summary>
        public double GetWidthXPoint(bool f_find_far, List<DxfEntity> f_figures_list)
        {
            // The -1 start also marks "nothing found yet": an empty list returns -1, and while the
            // running value is negative the next polyline vertex is taken unconditionally.
            double x_results = -1;
            foreach (DxfEntity figure in f_figures_list)
            {
                if (figure.EntityType == "CIRCLE")
                {
                    DxfCircle cur_entity = (DxfCircle)figure;
                    if (f_find_far)
                    {
                        double temp_result = cur_entity.Radius + cur_entity.Center.X;
                        if (x_results < temp_result)
                        {
                            x_results = temp_result;
                        }

                    }
                    else
                    {
                        double temp_result = cur_entity.Center.X - cur_entity.Radius;
                        // For the nearest edge a negative running value is replaced at once, and
                        // otherwise the smaller value wins, ties included.
                        if (x_results >= temp_result || x_results < 0)
                        {
                            x_results = temp_result;
                        }
                    }
                    continue;
                }
                foreach (DxfVertex2D vertex in ((DxfPolyline2D)figure).Vertices)
                {
                    if (x_results < 0)
                    {
                        x_results = vertex.X;
                    }
                    else
                    {
                        if (f_find_far)
                        {
                            if (vertex.X <= x_results) continue;
                            x_results = vertex.X;
                        }
                        else
                        {
                            if (vertex.X >= x_results) continue;
                            x_results = vertex.X;
                        }
                    }
                }
            }
            return x_results;
        }

        /// <summary>
        /// Wraps a single figure in a list so the same min/max scan is used.
        /// </summary>
        public double GetWidthXPoint(bool f_find_far, DxfEntity f_figure)
        {
            List<DxfEntity> new_list_of_figures = new List<DxfEntity>();
            new_list_of_figures.Add(f_figure);
            return GetWidthXPoint(f_find_far, new_list_of_figures);
        }

        /// <summary>
        /// Same scan as GetWidthXPoint on Y: top-most Y with f_find_far true, bottom-most
        /// otherwise, with circles using centre Y plus or minus radius and -1 for an empty list.
        /// </summary>
        public double GetHeightYPoint(bool f_find_far, List<DxfEntity> f_figures_list)
        {
            // As in GetWidthXPoint, a negative running value counts as unset and is overwritten by
            // the next polyline vertex.
            double y_results = -1;
            foreach (DxfEntity figure in f_figures_list)
            {
                if (figure.EntityType == "CIRCLE")
                {
                    DxfCircle cur_entity = (DxfCircle)figure;
                    if (f_find_far)
                    {
                        double temp_result = cur_entity.Radius + cur_entity.Center.Y;
                        if (temp_result > y_results)
                        {
                            y_results = temp_result;
                        }

                    }
                    else
                    {
                        double temp_result = cur_entity.Center.Y - cur_entity.Radius;
                        if (temp_result < y_results || y_results < 0)
                        {
                            y_results = temp_result;
                        }
                    }
                    continue;
                }
                foreach (DxfVertex2D vertex in ((DxfPolyline2D)figure).Vertices)
                {
                    if (y_results < 0)
                    {
                        y_results = vertex.Y;
                    }
                    else
                    {
                        if (f_find_far)
                        {
                            if (vertex.Y <= y_results) continue;
                            y_results = vertex.Y;
                        }
                        else
                        {
                            if (vertex.Y >= y_results) continue;
                            y_results = vertex.Y;
                        }
                    }
                }
            }
            return y_results;
        }

        /// <summary>
        /// Wraps a single figure in a list so the same min/max scan is used.
        /// </summary>
        public double GetHeightYPoint(bool f_find_far, DxfEntity f_figure)
        {
            var new_list_of_figures = new List<DxfEntity>();
            new_list_of_figures.Add(f_figure);
            return GetHeightYPoint(f_find_far, new_list_of_figures);
        }

        /// <summary>
        /// Normalises the direction of each POLYLINE figure so that the step after its left-most
        /// vertex does not go upward in Y. Circles are left as they are.
        /// </summary>
        public List<DxfEntity> GetClockwiseFigures(List<DxfEntity> f_figures_list)
        {
            // result is the same list object as the argument, so the caller's list is updated in
            // place and also returned.
            List<DxfEntity> result = f_figures_list;
            int x = 0;
            while (x < result.Count)
            {
                if (result[x].EntityType == "POLYLINE")
                {
                    DxfPolyline2D poly = (DxfPolyline2D)result[x];
                    // The left-most vertex is chosen by smallest X, with ties broken by the
                    // smaller Y.
                    DxfVertex2D far_left = poly.Vertices[0];
                    foreach (DxfVertex2D vertex in poly.Vertices)
                    {
                        if (vertex.X < far_left.X)
                        {
                            far_left = vertex;
                        }
                        else if (vertex.X == far_left.X)
                        {
                            if (vertex.Y < far_left.Y) far_left = vertex;
                        }
                    }
                    // Polylines with two or fewer vertices keep their order and are not replaced
                    // in the list.
                    if (poly.Vertices.Count > 2)
                    {
                        // The polyline is rotated so the left-most vertex comes first, and the
                        // vertex after it, wrapping to the first, decides the direction.
                        poly = SetNewFigureOrigin(poly, far_left);
                        int left_most_position = poly.Vertices.IndexOf(far_left);
                        DxfVertex2D vertice_vicino_a_left_most = new DxfVertex2D();
                        if (left_most_position < poly.Vertices.Count - 1)
                        {
                            vertice_vicino_a_left_most = poly.Vertices[left_most_position + 1];
                        }
                        else
                        {
                            vertice_vicino_a_left_most = poly.Vertices[0];
                        }
                        // If the next vertex is higher than the left-most one, the whole vertex
                        // order is reversed, so the left-most vertex ends up last in the stored
                        // figure.
                        if (far_left.Y < vertice_vicino_a_left_most.Y)
                        {
                            DxfPolyline2D reversed_poly = new DxfPolyline2D();
                            reversed_poly.Layer = poly.Layer;
                            reversed_poly.Color = poly.Color;
                            for (int i = poly.Vertices.Count - 1; i >= 0; i--)
                            {
                                reversed_poly.Vertices.Add(poly.Vertices[i]);
                            }
                            // Only reversed figures replace the list entry; a rotated but not
                            // reversed copy is dropped and the original vertex order stays.
                            result[x] = reversed_poly;
                        }
                    }
                }
                x++;
            }
            return result;
        }

        /// <summary>
        /// Builds a new polyline with the same layer and colour whose vertices start at
        /// f_new_origin, which must be one of f_figure's vertices as found by IndexOf.
        /// </summary>
        public DxfPolyline2D SetNewFigureOrigin(DxfPolyline2D f_figure, DxfVertex2D f_new_origin)
        {
            DxfPolyline2D result = new DxfPolyline2D();
            result.Layer = f_figure.Layer;
            result.Color = f_figure.Color;
            int idx = f_figure.Vertices.IndexOf(f_new_origin);
            for (int i = 0; i < f_figure.Vertices.Count; i++)
            {
                // When idx reaches the last index it wraps to 0 before copying, so the last vertex
                // is never copied and the origin appears again at the end. This suits figures
                // whose last vertex repeats the first: A,B,C,A rotated to B gives B,C,A,B.
                if (idx == f_figure.Vertices.Count - 1)
                {
                    idx = 0;
                }
                result.Vertices.Add(f_figure.Vertices[idx]);
                idx++;
            }
            return result;
        }

        /// <summary>
        /// For each POLYLINE, finds a long edge on the right half of the figure that is steeper
        /// than 45 degrees, inserts its midpoint as a new vertex and rotates the figure to start
        /// there. The list entries are replaced, and the original polyline also gains the inserted
        /// vertex.
        /// </summary>
        public List<DxfEntity> GetVertMidStartFigures(List<DxfEntity> f_figures_list)
        {
            for (int x = 0; x < f_figures_list.Count; x++)
            {
                if (f_figures_list[x].EntityType == "POLYLINE")
                {
                    DxfPolyline2D poly = (DxfPolyline2D)f_figures_list[x];
                    List<DxfEntity> f1 = new List<DxfEntity>();
                    f1.Add(f_figures_list[x]);
                    double far_most = GetWidthXPoint(true, f1);
                    List<DxfEntity> f2 = new List<DxfEntity>();
                    f2.Add(f_figures_list[x]);

                    double far_least = GetWidthXPoint(false, f2);
                    // Horizontal centre of the figure: for a figure spanning X 0 to 1000 it is
                    // 500.
                    double mid_point_x = ((far_most - far_least) * 0.5) + far_least;
                    DxfVertex2D new_origin = new DxfVertex2D();
                    int insert_index = -1;
                    // Edges are examined from the last vertex backwards; each edge runs from
                    // vertex y to the vertex before it, and vertex 0 pairs with the last vertex.
                    // The first edge that passes both tests is used.
                    for (int y = poly.Vertices.Count - 1; y >= 0; y--)
                    {
                        DxfVertex2D current_vertex = poly.Vertices[y];
                        DxfVertex2D prev_vertex;
                        if (y == 0)
                        {
                            prev_vertex = poly.Vertices[poly.Vertices.Count - 1];
                        }
                        else
                        {
                            prev_vertex = poly.Vertices[y - 1];
                        }
                        double temp = Math.Pow(current_vertex.X - prev_vertex.X, 2);
                        double dist = Math.Sqrt(Math.Pow(current_vertex.Y - prev_vertex.Y, 2) + temp);
                        // Edges shorter than 400 are never considered. For longer edges the
                        // midpoint is found by walking half the length from the current vertex.
                        if (dist >= 400)
                        {
                            new_origin = GetPointOnSegment(current_vertex, prev_vertex, dist * 0.5);
                            double coeff_ang = GetCoeffAng(current_vertex, prev_vertex);
                            // The midpoint must lie strictly right of the centre X, and the
                            // absolute slope must exceed 1; vertical edges pass because
                            // GetCoeffAng returns double.MaxValue for them.
                            if (new_origin.X > mid_point_x && Math.Abs(coeff_ang) > 1)
                            {
                                insert_index = y;
                                break;
                            }
                        }
                    }
                    if (insert_index >= 0)
                    {
                        // Example, square (0,0),(0,1000),(1000,1000),(1000,0),(0,0): edge
                        // (1000,0)-(1000,1000) at y = 3 gives midpoint P (1000,500), which is
                        // inserted at index 3. Rotation then yields
                        // P,(1000,0),(0,0),(0,1000),(1000,1000),P.
                        poly.Vertices.Insert(insert_index, new_origin);
                        f_figures_list[x] = SetNewFigureOrigin(poly, new_origin);
                    }
                }
            }
            return f_figures_list;
        }

        /// <summary>
        /// Returns the point at distance f_dist_from_start from the start point in the direction of
        /// the end point. Vertical and horizontal segments are solved exactly.
        /// </summary>
        public DxfVertex2D GetPointOnSegment(DxfVertex2D f_start_point, DxfVertex2D f_end_point, double f_dist_from_start)
        {
            DxfVertex2D result = new DxfVertex2D();
            if (f_start_point.X == f_end_point.X)
            {
                result.X = f_start_point.X;
                if (f_start_point.Y < f_end_point.Y)
                {
                    result.Y = f_start_point.Y + f_dist_from_start;
                }
                else
                {
                    result.Y = f_start_point.Y - f_dist_from_start;
                }
            }
            else if (f_start_point.Y == f_end_point.Y)
            {
                result.Y = f_start_point.Y;
                if (f_start_point.X < f_end_point.X)
                {
                    result.X = f_start_point.X + f_dist_from_start;
                }
                else
                {
                    result.X = f_start_point.X - f_dist_from_start;
                }
            }
            else
            {
                // Slope and Y-intercept of the line through both points; the intercept (x1*y2 -
                // y1*x2)/(x1 - x2) equals y1 - slope*x1.
                double coeff_ang = (f_start_point.Y - f_end_point.Y) / (f_start_point.X - f_end_point.X);
                double temp = f_start_point.X * f_end_point.Y;
                double temp2 = temp - f_start_point.Y * f_end_point.X;
                double y_intercept = temp2 / (f_start_point.X - f_end_point.X);
                result.X = f_start_point.X;
                result.Y = f_start_point.Y;
                double temp3 = Math.Pow(result.X - f_start_point.X, 2);
                if (Math.Sqrt(Math.Pow(result.Y - f_start_point.Y, 2) + temp3) < f_dist_from_start)
                {
                    // The walk starts at the start point and steps Y by 0.1 toward the end point,
                    // taking X from the line, until the distance reaches the target. Accuracy
                    // therefore follows the 0.1 step in Y, and each step moves X by 0.1 divided by
                    // the absolute slope.
                    do
                    {
                        // X is computed from the Y value before the step, so the returned X
                        // corresponds to the previous Y.
                        result.X = (result.Y - y_intercept) / coeff_ang;
                        if (f_start_point.Y < f_end_point.Y)
                        {
                            result.Y = result.Y + 0.1;
                        }
                        else
                        {
                            result.Y = result.Y - 0.1;
                        }
                        temp = Math.Pow(result.X - f_start_point.X, 2);
                    } while (Math.Sqrt(Math.Pow(result.Y - f_start_point.Y, 2) + temp) < f_dist_from_start);
                }
            }
            return result;
        }

        /// <summary>
        /// Measures the drawing's extents over all figures, truncated to int, and combines them
        /// with the given offsets. Example: Y from 100 to 600 and X from 0 to 2000 with offsets x
        /// 30 and y 20 give extents 500 and 2000, measured 520 and 2030, ratio 4.0 and coefficient
        /// 2080.
        /// </summary>
        public void SetDistortionFix(List<DxfEntity> f_figures_list, int f_dist_x, int f_dist_y)
        {
            grafica_punto_piu_alto = (int)GetHeightYPoint(true, f_figures_list);
            grafica_punto_piu_basso = (int)GetHeightYPoint(false, f_figures_list);
            // This stores the Y extent (top minus bottom), and grafica_lunghezza below stores the
            // X extent (right minus left).
            grafica_larghezza = grafica_punto_piu_alto - grafica_punto_piu_basso;
            grafica_punto_piu_dx = (int)GetWidthXPoint(true, f_figures_list);
            grafica_punto_piu_sx = (int)GetWidthXPoint(false, f_figures_list);
            grafica_lunghezza = grafica_punto_piu_dx - grafica_punto_piu_sx;

            grafica_larghezza_misurata = f_dist_y + grafica_larghezza;
            grafica_lunghezza_misurata = grafica_lunghezza + f_dist_x;
            // The int extents are divided in double, so the ratio keeps its fraction.
            rapporto_lunghezza_larghezza = (double)grafica_lunghezza / grafica_larghezza; // lunghezza / larghezza
            // The measured Y extent scaled by the X/Y ratio, truncated toward zero.
            coeff_larghezza_misurata = (int)(grafica_larghezza_misurata * rapporto_lunghezza_larghezza);
        }

        /// <summary>
        /// Slope of the segment, rise over run, from start to end.
        /// </summary>
        public double GetCoeffAng(DxfVertex2D f_start_point, DxfVertex2D f_end_point)
        {
            if (f_end_point.X != f_start_point.X)
            {
                double temp = f_end_point.Y - f_start_point.Y;
                return temp / (f_end_point.X - f_start_point.X);
            }
            // Vertical segments return double.MaxValue, which callers testing Math.Abs(slope) > 1
            // treat as steep.
            return double.MaxValue;
        }

        /// <summary>
        /// Merges f_poly into the first existing POLYLINE figure whose first or last vertex equals
        /// one of f_poly's endpoints exactly, and returns true; returns false when no match is
        /// found. Only one existing figure is extended, and that figure's vertex list is changed in
        /// place.
        /// </summary>
        public bool ConnectEntityToFigures(DxfPolyline2D f_poly, List<DxfEntity> f_figures_list)
        {
            foreach (DxfEntity cur_pol in f_figures_list)
            {
                if (cur_pol.EntityType == "POLYLINE")
                {
                    DxfPolyline2D master_poly = (DxfPolyline2D)cur_pol;
                    // Both f_poly and every POLYLINE in the list must have at least one vertex,
                    // since their first and last vertices are read directly.
                    DxfVertex2D poly_start = new DxfVertex2D(f_poly.Vertices[0].X, f_poly.Vertices[0].Y);
                    DxfVertex2D poly_end = new DxfVertex2D(f_poly.Vertices[f_poly.Vertices.Count - 1].X, f_poly.Vertices[f_poly.Vertices.Count - 1].Y);
                    bool master_start_on_poly_start = master_poly.Vertices[0].X == poly_start.X && master_poly.Vertices[0].Y == poly_start.Y;
                    bool master_start_on_poly_end = master_poly.Vertices[0].X == poly_end.X && master_poly.Vertices[0].Y == poly_end.Y;
                    bool master_end_on_poly_start = master_poly.Vertices[master_poly.Vertices.Count - 1].X == poly_start.X && master_poly.Vertices[master_poly.Vertices.Count - 1].Y == poly_start.Y;
                    bool master_end_on_poly_end = master_poly.Vertices[master_poly.Vertices.Count - 1].X == poly_end.X && master_poly.Vertices[master_poly.Vertices.Count - 1].Y == poly_end.Y;
                    // The four matches are tried in this order: start-start, start-end, end-start,
                    // end-end. The shared point stays twice in the result, once from each piece.
                    if (master_start_on_poly_start)
                    {
                        for (int i = 0; i < f_poly.Vertices.Count; i++)
                        {
                            // Inserting f_poly's vertices one by one at index 0 reverses them, so
                            // the path runs from f_poly's far end into the shared start.
                            master_poly.Vertices.Insert(0, f_poly.Vertices[i]);
                        }
                        return true;
                    }
                    if (master_start_on_poly_end)
                    {
                        // Inserting from the last vertex back to the first at index 0 keeps
                        // f_poly's order in front of the master, ending on the shared point.
                        for (int i = f_poly.Vertices.Count - 1; i >= 0; i--)
                        {
                            master_poly.Vertices.Insert(0, f_poly.Vertices[i]);
                        }
                        return true;
                    }
                    // Example: master (0,0),(10,0) and line (10,0),(10,5) give
                    // (0,0),(10,0),(10,0),(10,5).
                    if (master_end_on_poly_start)
                    {
                        for (int i = 0; i < f_poly.Vertices.Count; i++)
                        {
                            master_poly.Vertices.Add(f_poly.Vertices[i]);
                        }
                        return true;
                    }
                    // f_poly is appended in reverse, so the path continues from the shared end
                    // back to f_poly's start.
                    if (master_end_on_poly_end)
                    {
                        for (int i = f_poly.Vertices.Count - 1; i >= 0; i--)
                        {
                            master_poly.Vertices.Add(f_poly.Vertices[i]);
                        }
                        return true;
                    }
                }
            }
            return false;
        }
    }
    //
    //COLORI
    //
    public partial class ClassPdfProc
    {

        /// <summary>
        /// Returns true for CAD colour indexes 1, 6, 10 to 19 and 190 to 249, and false for any
        /// other value. The index and the outcome are written to the console.
        /// </summary>
        public bool IsMagenta(int f_cad_color_index)
        {
            Console.WriteLine("Figure color index: " + f_cad_color_index);
            switch (f_cad_color_index)
            {
                case 1:
                case 6:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 190:
                case 191:
                case 192:
                case 193:
                case 194:
                case 195:
                case 196:
                case 197:
                case 198:
                case 199:
                case 200:
                case 201:
                case 202:
                case 203:
                case 204:
                case 205:
                case 206:
                case 207:
                case 208:
                case 209:
                case 210:
                case 211:
                case 212:
                case 213:
                case 214:
                case 215:
                case 216:
                case 217:
                case 218:
                case 219:
                case 220:
                case 221:
                case 222:
                case 223:
                case 224:
                case 225:
                case 226:
                case 227:
                case 228:
                case 229:
                case 230:
                case 231:
                case 232:
                case 233:
                case 234:
                case 235:
                case 236:
                case 237:
                case 238:
                case 239:
                case 240:
                case 241:
                case 242:
                case 243:
                case 244:
                case 245:
                case 246:
                case 247:
                case 248:
                case 249:
                    Console.WriteLine("Figure is magenta");
                    return true;
                default:
                    Console.WriteLine("Figure is not magenta");
                    return false;
            }
        }

    }
}
