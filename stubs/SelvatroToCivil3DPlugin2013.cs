// Stand-in for Selvatro's Civil 3D 2013 plugin objects, served by ProgID over the stand-in's open drawings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Civil3DStandIn;
using SelvatroToCivil3DPlugin;

namespace SelvatroToCivil3DPlugin2013
{
    public class CSelvatroToCivil3DConnectSessionImpl2013 : ISelvatroToCivil3DConnectSession
    {
        private readonly Civil3DHost host = (Civil3DHost)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

        public int OpenSession(string documentName)
        {
            return host.OpenSession(documentName);
        }

        public void CloseSession(int hSession)
        {
            host.CloseSession(hSession);
        }

        public void OpenDocumentLock(int hSession)
        {
            host.Session(hSession).Locked = true;
        }

        public void CloseDocumentLock(int hSession)
        {
            host.Session(hSession).Locked = false;
        }

        public void OpenTransaction(int hSession)
        {
            Session session = host.Session(hSession);
            if (!session.Locked)
            {
                throw new InvalidOperationException("The document is not locked");
            }
            session.InTransaction = true;
        }

        public void CloseTransaction(int hSession)
        {
            host.Session(hSession).InTransaction = false;
        }
    }

    public class CSelvatroToCivil3DSettingsImpl2013 : ISelvatroToCivil3DSettings
    {
        private readonly Civil3DHost host = (Civil3DHost)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

        public void Settings_SetDistanceUnits(int hSession, int units)
        {
            host.Session(hSession).Document.DistanceUnits = units;
        }

        public void Settings_SetAngleUnits(int hSession, int units)
        {
            host.Session(hSession).Document.AngleUnits = units;
        }

        public void GlobalSettings_SetTextSize(int hSession, double text_size)
        {
            host.Session(hSession).Document.TextSize = text_size;
        }

        public void Settings_GetDistanceUnits(int hSession, out int units)
        {
            units = host.Session(hSession).Document.DistanceUnits;
        }

        public void Settings_GetAngleUnits(int hSession, out int units)
        {
            units = host.Session(hSession).Document.AngleUnits;
        }
    }

    public class CSelvatroToCivil3DImportExportPluginImpl2013 : ISelvatroToCivil3DImportExportPlugin
    {
        private readonly Civil3DHost host = (Civil3DHost)Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication;

        private IEnumerator Ids<T>(int hSession, Func<Drawing, List<T>> kind) where T : Entity
        {
            return kind(host.Read(hSession)).Select(entity => entity.Handle).GetEnumerator();
        }

        private T Find<T>(int hSession, long handle, Func<Drawing, List<T>> kind) where T : Entity
        {
            return kind(host.Read(hSession)).First(entity => entity.Handle == handle);
        }

        public void Point_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out int color)
        {
            Point point = Find(hSession, handle, drawing => drawing.Points);
            name = point.Name; layer_name = point.LayerName;
            n = point.N; e = point.E; h = point.H; color = point.Color;
        }

        public void Point_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Points);
        }

        public void AeccPoint_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out string raw_description)
        {
            AeccPoint point = Find(hSession, handle, drawing => drawing.AeccPoints);
            name = point.Name; layer_name = point.LayerName;
            n = point.N; e = point.E; h = point.H; raw_description = point.RawDescription;
        }

        public void AeccPoint_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.AeccPoints);
        }

        public void Polyline_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Polylines);
        }

        public void Polyline_Get(int hSession, long handle, out string name, out string layer_name, out int color, out int style, out int width, out bool is3d, out bool is_closed, out int point_count)
        {
            Polyline polyline = Find(hSession, handle, drawing => drawing.Polylines);
            name = polyline.Name; layer_name = polyline.LayerName;
            color = polyline.Color; style = polyline.Style; width = polyline.Width;
            is3d = polyline.Is3d; is_closed = polyline.IsClosed; point_count = polyline.Points.Count;
        }

        public void Polyline_GetPoint(int hSession, long handle, int point_id, bool is3d, out double n, out double e, out double h, out double bulge)
        {
            Vertex point = Find(hSession, handle, drawing => drawing.Polylines).Points[point_id];
            n = point.N; e = point.E; h = point.H; bulge = point.Bulge;
        }

        public void Layer_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Layers);
        }

        public void Layer_Get(int hSession, long layer_id, out string name, out int color, out int line_style, out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden)
        {
            Layer layer = Find(hSession, layer_id, drawing => drawing.Layers);
            name = layer.Name;
            color = layer.Color; line_style = layer.LineStyle; line_width = layer.LineWidth;
            point_symbol = layer.PointSymbol; area_fill_style = layer.AreaFillStyle; area_transparency = layer.AreaTransparency;
            is_hidden = layer.IsHidden;
        }

        public void PolyFaceMesh_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.PolyFaceMeshes);
        }

        public void PolyFaceMesh_Get(int hSession, long mesh_id, out string name, out string layer_name, out int vertex_count, out int face_count, out int color)
        {
            PolyFaceMesh mesh = Find(hSession, mesh_id, drawing => drawing.PolyFaceMeshes);
            name = mesh.Name; layer_name = mesh.LayerName;
            vertex_count = mesh.Vertices.Count; face_count = mesh.Faces.Count; color = mesh.Color;
        }

        public void PolyFaceMesh_GetVertex(int hSession, long mesh_id, int vertex_id, out double n, out double e, out double h)
        {
            Vertex vertex = Find(hSession, mesh_id, drawing => drawing.PolyFaceMeshes).Vertices[vertex_id];
            n = vertex.N; e = vertex.E; h = vertex.H;
        }

        public void PolyFaceMesh_GetFace(int hSession, long mesh_id, int face_id, out short v0, out short v1, out short v2, out short v3)
        {
            short[] face = Find(hSession, mesh_id, drawing => drawing.PolyFaceMeshes).Faces[face_id];
            v0 = face[0]; v1 = face[1]; v2 = face[2]; v3 = face[3];
        }

        public void Face3D_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Face3Ds);
        }

        public void Face3D_Get(int hSession, long face_id, out string name, out string layer_name, out int color)
        {
            Face3D face = Find(hSession, face_id, drawing => drawing.Face3Ds);
            name = face.Name; layer_name = face.LayerName; color = face.Color;
        }

        public void Face3D_GetVertex(int hSession, long face_id, short vertex_id, out double n, out double e, out double h)
        {
            Vertex vertex = Find(hSession, face_id, drawing => drawing.Face3Ds).Vertices[vertex_id];
            n = vertex.N; e = vertex.E; h = vertex.H;
        }

        public void Arc_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Arcs);
        }

        public void Arc_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius, out int color, out int style, out int width)
        {
            Arc arc = Find(hSession, id, drawing => drawing.Arcs);
            name = arc.Name; layer_name = arc.LayerName;
            center_n = arc.CenterN; center_e = arc.CenterE; center_h = arc.CenterH; start_angle = arc.StartAngle; end_angle = arc.EndAngle; radius = arc.Radius; color = arc.Color; style = arc.Style; width = arc.Width;
        }

        public void Circle_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Circles);
        }

        public void Circle_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double radius, out int color, out int style, out int width)
        {
            Circle circle = Find(hSession, id, drawing => drawing.Circles);
            name = circle.Name; layer_name = circle.LayerName;
            center_n = circle.CenterN; center_e = circle.CenterE; center_h = circle.CenterH; radius = circle.Radius; color = circle.Color; style = circle.Style; width = circle.Width;
        }

        public void Line_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Lines);
        }

        public void Line_Get(int hSession, long id, out string name, out string layer_name, out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h, out int color, out int style, out int width)
        {
            Line line = Find(hSession, id, drawing => drawing.Lines);
            name = line.Name; layer_name = line.LayerName;
            start_n = line.StartN; start_e = line.StartE; start_h = line.StartH; end_n = line.EndN; end_e = line.EndE; end_h = line.EndH; color = line.Color; style = line.Style; width = line.Width;
        }

        public void Surface_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Surfaces);
        }

        public void Surface_Get(int hSession, long id, out string name, out string layer_name, out int vertex_count)
        {
            Surface surface = Find(hSession, id, drawing => drawing.Surfaces);
            name = surface.Name; layer_name = surface.LayerName; vertex_count = surface.Vertices.Count;
        }

        public void Surface_GetVertex(int hSession, long id, int vertex_id, out double n, out double e, out double h)
        {
            Vertex vertex = Find(hSession, id, drawing => drawing.Surfaces).Vertices[vertex_id];
            n = vertex.N; e = vertex.E; h = vertex.H;
        }

        public TinSurfaceVertex[] Surface_GetVertices(int hSession, long id)
        {
            return Find(hSession, id, drawing => drawing.Surfaces).Vertices.Select(vertex => new TinSurfaceVertex { N = vertex.N, E = vertex.E, H = vertex.H }).ToArray();
        }

        public void Text_GetObjectIdCollection(int hSession, out IEnumerator array)
        {
            array = Ids(hSession, drawing => drawing.Texts);
        }

        public void Text_Get(int hSession, long id, out string text, out string layer_name, out double n, out double e, out double h, out double text_height, out double rotation_angle, out int insertion_style, out int color)
        {
            TextEntity entity = Find(hSession, id, drawing => drawing.Texts);
            text = entity.Text; layer_name = entity.LayerName;
            n = entity.N; e = entity.E; h = entity.H; text_height = entity.TextHeight; rotation_angle = entity.RotationAngle; insertion_style = entity.InsertionStyle; color = entity.Color;
        }
    }
}
