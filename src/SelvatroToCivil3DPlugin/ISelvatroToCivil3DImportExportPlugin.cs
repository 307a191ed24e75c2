/*
 * Read side of the plugin: for each entity kind, a GetObjectIdCollection method hands back an
 * enumerator over handles, and a Get method turns one handle into its fields as out parameters.
 * Kinds with sub-items report a count from Get, and the caller then asks for each point, vertex or
 * face by index from 0. Surfaces can also be read in a single array call. Every method takes the
 * session handle first.
 */
using System.Collections;

namespace SelvatroToCivil3DPlugin
{
    public interface ISelvatroToCivil3DImportExportPlugin
    {
        void Point_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out int color);
        /// <summary>
        /// The example casts each item to long and passes it as the handle argument of Point_Get.
        /// </summary>
        void Point_GetObjectIdCollection(int hSession, out IEnumerator array);
        void AeccPoint_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out string raw_description);
        void AeccPoint_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Polyline_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Polyline_Get(int hSession, long handle, out string name, out string layer_name, out int color, out int style, out int width, out bool is3d, out bool is_closed, out int point_count);
        /// <summary>
        /// is3d is an input here; the example passes the value that Polyline_Get reported for the
        /// same handle.
        /// </summary>
        void Polyline_GetPoint(int hSession, long handle, int point_id, bool is3d, out double n, out double e, out double h, out double bulge);
        void Layer_GetObjectIdCollection(int hSession, out IEnumerator array);
        /// <summary>
        /// Layers are addressed by an id from Layer_GetObjectIdCollection, while the entity Get
        /// methods report their layer by name.
        /// </summary>
        void Layer_Get(int hSession, long layer_id, out string name, out int color, out int line_style, out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden);
        void PolyFaceMesh_GetObjectIdCollection(int hSession, out IEnumerator array);
        void PolyFaceMesh_Get(int hSession, long mesh_id, out string name, out string layer_name, out int vertex_count, out int face_count, out int color);
        void PolyFaceMesh_GetVertex(int hSession, long mesh_id, int vertex_id, out double n, out double e, out double h);
        void PolyFaceMesh_GetFace(int hSession, long mesh_id, int face_id, out short v0, out short v1, out short v2, out short v3);
        void Face3D_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Face3D_Get(int hSession, long face_id, out string name, out string layer_name, out int color);
        /// <summary>
        /// vertex_id is a short, unlike the int indices of the other per-index getters; the example
        /// asks for indices 0 to 3.
        /// </summary>
        void Face3D_GetVertex(int hSession, long face_id, short vertex_id, out double n, out double e, out double h);
        void Arc_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Arc_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius, out int color, out int style, out int width);
        void Circle_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Circle_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double radius, out int color, out int style, out int width);
        void Line_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Line_Get(int hSession, long id, out string name, out string layer_name, out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h, out int color, out int style, out int width);
        void Surface_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Surface_Get(int hSession, long id, out string name, out string layer_name, out int vertex_count);
        /// <summary>
        /// Surface_GetVertex reads one vertex by index, up to the count from Surface_Get.
        /// Surface_GetVertices returns all of them as TinSurfaceVertex values in one call.
        /// </summary>
        void Surface_GetVertex(int hSession, long id, int vertex_id, out double n, out double e, out double h);
        TinSurfaceVertex[] Surface_GetVertices(int hSession, long id);
        void Text_GetObjectIdCollection(int hSession, out IEnumerator array);
        void Text_Get(int hSession, long id, out string text, out string layer_name, out double n, out double e, out double h, out double text_height, out double rotation_angle, out int insertion_style, out int color);
    }
}
