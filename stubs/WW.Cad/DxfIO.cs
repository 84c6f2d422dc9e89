// Stand-in for the WW.Cad CAD library's ASCII DXF reader and writer (WW.Cad.IO).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.IO
{
    /// <summary>
    /// Reads the LAYER table and the ENTITIES section of an ASCII DXF file (group code / value
    /// line pairs). Entities read: LINE, LWPOLYLINE, POLYLINE (with VERTEX..SEQEND), CIRCLE and
    /// HATCH (polyline boundary paths only). Other entity types are skipped. BYLAYER colours are
    /// replaced by the layer's colour.
    /// </summary>
    public static class DxfReader
    {
        struct Pair
        {
            public int Code;
            public string Value;
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static DxfModel Read(string path)
        {
            string[] lines = File.ReadAllLines(path);
            List<Pair> pairs = new List<Pair>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                Pair p = new Pair { Code = int.Parse(lines[i].Trim(), Inv), Value = lines[i + 1].Trim() };
                if (p.Code == 0 && p.Value == "EOF") break;
                pairs.Add(p);
            }

            DxfModel model = new DxfModel();
            string section = null;
            DxfPolyline2D polyline = null; // POLYLINE whose VERTEX records are being read
            for (int i = 0; i < pairs.Count;)
            {
                int end = i + 1;
                while (end < pairs.Count && pairs[end].Code != 0) end++;
                List<Pair> rec = pairs.GetRange(i, end - i);
                string type = pairs[i].Code == 0 ? pairs[i].Value : null;
                i = end;

                if (type == "SECTION") section = Text(rec, 2);
                else if (type == "ENDSEC") section = null;
                else if (section == "TABLES" && type == "LAYER")
                {
                    DxfLayer layer = GetLayer(model, Text(rec, 2));
                    int color = Int(rec, 62, 7);
                    layer.Enabled = color >= 0;
                    layer.Color = EntityColor.CreateFromColorIndex((short)System.Math.Abs(color));
                }
                else if (section == "ENTITIES")
                {
                    DxfEntity entity = null;
                    switch (type)
                    {
                        case "LINE":
                            entity = new DxfLine(Point(rec, 10), Point(rec, 11));
                            break;
                        case "CIRCLE":
                            entity = new DxfCircle(Point(rec, 10), Double(rec, 40));
                            break;
                        case "LWPOLYLINE":
                            DxfLwPolyline lw = new DxfLwPolyline { Closed = (Int(rec, 70, 0) & 1) != 0 };
                            foreach (Pair p in rec)
                            {
                                if (p.Code == 10) lw.Vertices.Add(new DxfLwPolyline.Vertex(Num(p), 0));
                                else if (p.Code == 20 && lw.Vertices.Count > 0) lw.Vertices[lw.Vertices.Count - 1].Y = Num(p);
                            }
                            entity = lw;
                            break;
                        case "POLYLINE":
                            entity = polyline = new DxfPolyline2D { Closed = (Int(rec, 70, 0) & 1) != 0 };
                            break;
                        case "VERTEX":
                            if (polyline != null) polyline.Vertices.Add(Double(rec, 10), Double(rec, 20));
                            break;
                        case "SEQEND":
                            polyline = null;
                            break;
                        case "HATCH":
                            entity = ReadHatch(rec);
                            break;
                    }
                    if (entity == null) continue;
                    entity.Layer = GetLayer(model, Text(rec, 8) ?? "0");
                    entity.Color = EntityColor.CreateFromColorIndex((short)Int(rec, 62, 256));
                    entity.Visible = Int(rec, 60, 0) == 0;
                    model.Entities.Add(entity);
                }
            }
            // Layers may be defined after use, so BYLAYER colours are resolved at the end.
            foreach (DxfEntity entity in model.Entities)
            {
                if (entity.Color.IsByLayer) entity.Color = entity.Layer.Color;
            }
            return model;
        }

        /// <summary>
        /// Boundary data follows group 91 (path count). Each path starts with 92 (flags, bit 2 =
        /// polyline): a polyline path has 72 (has bulge), 73 (closed), 93 (vertex count), then 10/20
        /// (and 42 when bulged) per vertex. Every path ends with 97 and that many 330 handles.
        /// </summary>
        static DxfHatch ReadHatch(List<Pair> rec)
        {
            DxfHatch hatch = new DxfHatch();
            int i = rec.FindIndex(p => p.Code == 91);
            if (i < 0) return hatch;
            int count = (int)Num(rec[i++]);
            for (int n = 0; n < count; n++)
            {
                while (i < rec.Count && rec[i].Code != 92) i++;
                if (i >= rec.Count) break;
                DxfHatch.BoundaryPath path = new DxfHatch.BoundaryPath();
                if (((int)Num(rec[i++]) & 2) != 0)
                {
                    path.PolylineData = new DxfHatch.BoundaryPath.Polyline();
                    int vertices = 0;
                    for (; i < rec.Count && (rec[i].Code == 72 || rec[i].Code == 73 || rec[i].Code == 93); i++)
                    {
                        if (rec[i].Code == 73) path.PolylineData.Closed = Num(rec[i]) != 0;
                        if (rec[i].Code == 93) vertices = (int)Num(rec[i]);
                    }
                    for (int v = 0; v < vertices && i + 1 < rec.Count && rec[i].Code == 10; v++)
                    {
                        path.PolylineData.Vertices.Add(new DxfHatch.BoundaryPath.Polyline.Vertex(Num(rec[i]), Num(rec[i + 1])));
                        i += 2;
                        if (i < rec.Count && rec[i].Code == 42) i++;
                    }
                }
                while (i < rec.Count && rec[i].Code != 97) i++; // edge paths are skipped
                if (i < rec.Count) i += 1 + (int)Num(rec[i]);
                hatch.BoundaryPaths.Add(path);
            }
            return hatch;
        }

        static DxfLayer GetLayer(DxfModel model, string name)
        {
            DxfLayer layer = model.FindLayer(name);
            if (layer == null)
            {
                layer = new DxfLayer(name);
                model.Layers.Add(layer);
            }
            return layer;
        }

        static double Num(Pair p) { return double.Parse(p.Value, Inv); }

        static string Text(List<Pair> rec, int code)
        {
            foreach (Pair p in rec) if (p.Code == code) return p.Value;
            return null;
        }

        static double Double(List<Pair> rec, int code)
        {
            string s = Text(rec, code);
            return s == null ? 0 : double.Parse(s, Inv);
        }

        static int Int(List<Pair> rec, int code, int missing)
        {
            string s = Text(rec, code);
            return s == null ? missing : int.Parse(s, Inv);
        }

        static Point3D Point(List<Pair> rec, int code)
        {
            return new Point3D(Double(rec, code), Double(rec, code + 10), Double(rec, code + 20));
        }
    }

    /// <summary>
    /// Writes an ASCII DXF: a LAYER table (layers of the model and of its entities) and an
    /// ENTITIES section with LINE, CIRCLE, LWPOLYLINE, POLYLINE and HATCH (polyline boundary
    /// paths, solid fill). Colour 62 is written unless BYLAYER. Other entity types are skipped.
    /// </summary>
    public static class DxfWriter
    {
        public static void Write(string path, DxfModel model)
        {
            StringBuilder sb = new StringBuilder();
            void P(int code, object value)
            {
                string s = value is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                sb.Append(code).Append("\r\n").Append(s).Append("\r\n");
            }
            void XY(int code, double x, double y) { P(code, x); P(code + 10, y); }

            List<DxfLayer> layers = new List<DxfLayer>(model.Layers);
            foreach (DxfEntity e in model.Entities)
            {
                if (e.Layer != null && !layers.Contains(e.Layer)) layers.Add(e.Layer);
            }
            P(0, "SECTION"); P(2, "TABLES"); P(0, "TABLE"); P(2, "LAYER"); P(70, layers.Count);
            foreach (DxfLayer layer in layers)
            {
                P(0, "LAYER"); P(2, layer.Name); P(70, 0);
                P(62, layer.Enabled ? layer.Color.ColorIndex : -layer.Color.ColorIndex); P(6, "CONTINUOUS");
            }
            P(0, "ENDTAB"); P(0, "ENDSEC");

            P(0, "SECTION"); P(2, "ENTITIES");
            foreach (DxfEntity e in model.Entities)
            {
                if (!(e is DxfLine || e is DxfCircle || e is DxfLwPolyline || e is DxfPolyline2D || e is DxfHatch)) continue;
                P(0, e.EntityType);
                P(8, e.Layer?.Name ?? "0");
                if (!e.Color.IsByLayer) P(62, e.Color.ColorIndex);
                if (!e.Visible) P(60, 1);
                switch (e)
                {
                    case DxfLine line:
                        XY(10, line.Start.X, line.Start.Y); P(30, line.Start.Z);
                        XY(11, line.End.X, line.End.Y); P(31, line.End.Z);
                        break;
                    case DxfCircle circle:
                        XY(10, circle.Center.X, circle.Center.Y); P(30, circle.Center.Z); P(40, circle.Radius);
                        break;
                    case DxfLwPolyline lw:
                        P(90, lw.Vertices.Count); P(70, lw.Closed ? 1 : 0);
                        foreach (DxfLwPolyline.Vertex v in lw.Vertices) XY(10, v.X, v.Y);
                        break;
                    case DxfPolyline2D poly:
                        P(66, 1); XY(10, 0.0, 0.0); P(30, 0.0); P(70, poly.Closed ? 1 : 0);
                        foreach (DxfVertex2D v in poly.Vertices)
                        {
                            P(0, "VERTEX"); P(8, poly.Layer?.Name ?? "0"); XY(10, v.X, v.Y); P(30, 0.0);
                        }
                        P(0, "SEQEND"); P(8, poly.Layer?.Name ?? "0");
                        break;
                    case DxfHatch hatch:
                        XY(10, 0.0, 0.0); P(30, 0.0); P(210, 0.0); P(220, 0.0); P(230, 1.0);
                        P(2, "SOLID"); P(70, 1); P(71, 0);
                        List<DxfHatch.BoundaryPath> paths = hatch.BoundaryPaths.FindAll(b => b.IsPolyline);
                        P(91, paths.Count);
                        foreach (DxfHatch.BoundaryPath b in paths)
                        {
                            P(92, 2); P(72, 0); P(73, b.PolylineData.Closed ? 1 : 0); P(93, b.PolylineData.Vertices.Count);
                            foreach (DxfHatch.BoundaryPath.Polyline.Vertex v in b.PolylineData.Vertices) XY(10, v.X, v.Y);
                            P(97, 0);
                        }
                        P(75, 0); P(76, 1); P(98, 0);
                        break;
                }
            }
            P(0, "ENDSEC"); P(0, "EOF");
            File.WriteAllText(path, sb.ToString());
        }
    }
}
