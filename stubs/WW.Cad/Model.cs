// Stand-in for the WW.Cad CAD library's drawing model: model, layers, colours and entities.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using WW.Cad.Model.Entities;
using WW.Math;

namespace WW.Cad.Model
{
    public class DxfModel
    {
        public DxfEntityCollection Entities { get; }
        public List<DxfLayer> Layers { get; } = new List<DxfLayer>();

        public DxfModel() { Entities = new DxfEntityCollection(this); }

        internal DxfLayer FindLayer(string name)
        {
            return Layers.Find(l => string.Equals(l.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Entities of a model; adding one sets its Model.</summary>
    public class DxfEntityCollection : Collection<DxfEntity>
    {
        readonly DxfModel model;
        internal DxfEntityCollection(DxfModel model) { this.model = model; }

        protected override void InsertItem(int index, DxfEntity item)
        {
            item.Model = model;
            base.InsertItem(index, item);
        }
    }

    public class DxfLayer
    {
        public string Name { get; set; }
        public EntityColor Color { get; set; } = EntityColor.CreateFromColorIndex(7);
        /// <summary>False when the layer is off (negative colour in the DXF LAYER table).</summary>
        public bool Enabled { get; set; } = true;

        public DxfLayer(string name) { Name = name; }
    }

    /// <summary>AutoCAD Color Index (ACI): 1..255 a colour, 0 BYBLOCK, 256 BYLAYER.</summary>
    public struct EntityColor
    {
        public static readonly EntityColor ByLayer = new EntityColor(256);

        public short ColorIndex { get; }
        public bool IsByLayer => ColorIndex == 256;

        EntityColor(short index) { ColorIndex = index; }

        public static EntityColor CreateFromColorIndex(short index) { return new EntityColor(index); }

        public override string ToString() { return ColorIndex.ToString(); }
    }

    public enum ReferenceResolutionType { CloneMissing }

    /// <summary>Where an entity clone goes: its layer is looked up in (or cloned into) TargetModel.</summary>
    public class CloneContext
    {
        public DxfModel SourceModel { get; }
        public DxfModel TargetModel { get; }
        public ReferenceResolutionType ReferenceResolution { get; }

        public CloneContext(DxfModel sourceModel, DxfModel targetModel, ReferenceResolutionType resolution)
        {
            SourceModel = sourceModel;
            TargetModel = targetModel;
            ReferenceResolution = resolution;
        }
    }
}

namespace WW.Cad.Model.Entities
{
    public abstract class DxfEntity
    {
        public abstract string EntityType { get; }
        public bool Visible { get; set; } = true;
        public DxfLayer Layer { get; set; }
        public EntityColor Color { get; set; } = EntityColor.ByLayer;
        public DxfModel Model { get; internal set; }

        /// <summary>Deep copy, not part of any model. A layer missing from the target model is cloned into it.</summary>
        public DxfEntity Clone(CloneContext context)
        {
            DxfEntity copy = (DxfEntity)MemberwiseClone();
            copy.Model = null;
            DxfModel target = context.TargetModel;
            if (Layer != null && target != null)
            {
                copy.Layer = target.FindLayer(Layer.Name);
                if (copy.Layer == null)
                {
                    copy.Layer = new DxfLayer(Layer.Name) { Color = Layer.Color, Enabled = Layer.Enabled };
                    target.Layers.Add(copy.Layer);
                }
            }
            copy.CopyGeometry();
            return copy;
        }

        /// <summary>Replaces shared collections of a fresh MemberwiseClone with copies.</summary>
        protected virtual void CopyGeometry() { }
    }

    public class DxfLine : DxfEntity
    {
        public override string EntityType => "LINE";
        public Point3D Start { get; set; }
        public Point3D End { get; set; }

        public DxfLine() { }
        public DxfLine(Point3D start, Point3D end) { Start = start; End = end; }
    }

    public class DxfCircle : DxfEntity
    {
        public override string EntityType => "CIRCLE";
        public Point3D Center { get; set; }
        public double Radius { get; set; }

        public DxfCircle() { }
        public DxfCircle(Point3D center, double radius) { Center = center; Radius = radius; }
    }

    public class DxfLwPolyline : DxfEntity
    {
        public override string EntityType => "LWPOLYLINE";
        public VertexCollection Vertices { get; private set; } = new VertexCollection();
        public bool Closed { get; set; }

        public class Vertex
        {
            public double X { get; set; }
            public double Y { get; set; }
            public Vertex() { }
            public Vertex(double x, double y) { X = x; Y = y; }
        }

        public class VertexCollection : List<Vertex> { }

        protected override void CopyGeometry()
        {
            VertexCollection old = Vertices;
            Vertices = new VertexCollection();
            foreach (Vertex v in old) Vertices.Add(new Vertex(v.X, v.Y));
        }
    }

    /// <summary>A POLYLINE entity; its vertices are the VERTEX records up to SEQEND.</summary>
    public class DxfPolyline2D : DxfEntity
    {
        public override string EntityType => "POLYLINE";
        public DxfVertex2DCollection Vertices { get; private set; } = new DxfVertex2DCollection();
        public bool Closed { get; set; }

        protected override void CopyGeometry()
        {
            DxfVertex2DCollection old = Vertices;
            Vertices = new DxfVertex2DCollection();
            foreach (DxfVertex2D v in old) Vertices.Add(v.X, v.Y);
        }
    }

    /// <summary>A vertex object; collections compare vertices by reference (IndexOf).</summary>
    public class DxfVertex2D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public DxfVertex2D() { }
        public DxfVertex2D(double x, double y) { X = x; Y = y; }
    }

    public class DxfVertex2DCollection : List<DxfVertex2D>
    {
        public void Add(Point2D point) { Add(new DxfVertex2D(point.X, point.Y)); }
        public void Add(double x, double y) { Add(new DxfVertex2D(x, y)); }
    }

    public class DxfHatch : DxfEntity
    {
        public override string EntityType => "HATCH";
        public List<BoundaryPath> BoundaryPaths { get; private set; } = new List<BoundaryPath>();

        /// <summary>One boundary loop. Only polyline loops carry data here (edge loops are not read).</summary>
        public class BoundaryPath
        {
            public Polyline PolylineData { get; set; }
            public bool IsPolyline => PolylineData != null;

            public class Polyline
            {
                public List<Vertex> Vertices { get; } = new List<Vertex>();
                public bool Closed { get; set; } = true;

                public class Vertex
                {
                    public double X { get; set; }
                    public double Y { get; set; }
                    public Vertex() { }
                    public Vertex(double x, double y) { X = x; Y = y; }
                }
            }
        }

        protected override void CopyGeometry()
        {
            List<BoundaryPath> old = BoundaryPaths;
            BoundaryPaths = new List<BoundaryPath>();
            foreach (BoundaryPath path in old)
            {
                BoundaryPath copy = new BoundaryPath();
                if (path.IsPolyline)
                {
                    copy.PolylineData = new BoundaryPath.Polyline { Closed = path.PolylineData.Closed };
                    foreach (BoundaryPath.Polyline.Vertex v in path.PolylineData.Vertices)
                        copy.PolylineData.Vertices.Add(new BoundaryPath.Polyline.Vertex(v.X, v.Y));
                }
                BoundaryPaths.Add(copy);
            }
        }
    }
}
