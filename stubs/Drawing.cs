// Stand-in for a Civil 3D 2013 drawing: read from a JSON file, each entity and layer given a handle when it loads.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Civil3DStandIn
{
    public class Drawing
    {
        public int DistanceUnits;
        public int AngleUnits;
        public double TextSize;
        public List<Layer> Layers = new List<Layer>();
        public List<Point> Points = new List<Point>();
        public List<AeccPoint> AeccPoints = new List<AeccPoint>();
        public List<Polyline> Polylines = new List<Polyline>();
        public List<PolyFaceMesh> PolyFaceMeshes = new List<PolyFaceMesh>();
        public List<Face3D> Face3Ds = new List<Face3D>();
        public List<Arc> Arcs = new List<Arc>();
        public List<Circle> Circles = new List<Circle>();
        public List<Line> Lines = new List<Line>();
        public List<Surface> Surfaces = new List<Surface>();
        public List<TextEntity> Texts = new List<TextEntity>();

        public static Drawing Load(string drawing_file)
        {
            Drawing drawing = JsonSerializer.Deserialize<Drawing>(File.ReadAllText(drawing_file), new JsonSerializerOptions { IncludeFields = true });
            long handle = 0;
            // Handles are renumbered from 1 on every load in this list order, layers first, and
            // are never read from the file. This is unlike AutoCAD, whose object handles are saved
            // with the drawing.
            foreach (IEnumerable<Entity> kind in new IEnumerable<Entity>[] { drawing.Layers, drawing.Points, drawing.AeccPoints, drawing.Polylines, drawing.PolyFaceMeshes, drawing.Face3Ds, drawing.Arcs, drawing.Circles, drawing.Lines, drawing.Surfaces, drawing.Texts })
            {
                foreach (Entity entity in kind)
                {
                    entity.Handle = ++handle;
                }
            }
            return drawing;
        }
    }

    public class Entity
    {
        [JsonIgnore]
        public long Handle;
        public string Name;
        public string LayerName;
        public int Color;
    }

    public class Vertex
    {
        public double N;
        public double E;
        public double H;
        public double Bulge;
    }

    public class Layer : Entity
    {
        public int LineStyle;
        public int LineWidth;
        public int PointSymbol;
        public int AreaFillStyle;
        public int AreaTransparency;
        public bool IsHidden;
    }

    public class Point : Entity
    {
        public double N;
        public double E;
        public double H;
    }

    public class AeccPoint : Entity
    {
        public double N;
        public double E;
        public double H;
        public string RawDescription;
    }

    public class Polyline : Entity
    {
        public int Style;
        public int Width;
        public bool Is3d;
        public bool IsClosed;
        public List<Vertex> Points = new List<Vertex>();
    }

    public class PolyFaceMesh : Entity
    {
        public List<Vertex> Vertices = new List<Vertex>();
        public List<short[]> Faces = new List<short[]>();
    }

    public class Face3D : Entity
    {
        public List<Vertex> Vertices = new List<Vertex>();
    }

    public class Arc : Entity
    {
        public double CenterN;
        public double CenterE;
        public double CenterH;
        public double StartAngle;
        public double EndAngle;
        public double Radius;
        public int Style;
        public int Width;
    }

    public class Circle : Entity
    {
        public double CenterN;
        public double CenterE;
        public double CenterH;
        public double Radius;
        public int Style;
        public int Width;
    }

    public class Line : Entity
    {
        public double StartN;
        public double StartE;
        public double StartH;
        public double EndN;
        public double EndE;
        public double EndH;
        public int Style;
        public int Width;
    }

    public class Surface : Entity
    {
        public List<Vertex> Vertices = new List<Vertex>();
    }

    public class TextEntity : Entity
    {
        public string Text;
        public double N;
        public double E;
        public double H;
        public double TextHeight;
        public double RotationAngle;
        public int InsertionStyle;
    }
}
