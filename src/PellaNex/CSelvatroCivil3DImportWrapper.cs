/*
 * Reads drawing entities out of a plugin object that lives inside AutoCAD. Each static method
 * makes one late-bound call through Wrapper.WrapperMethodCall, always with the same ProgID and the
 * import/export plugin interface. The *_GetObjectIdCollection methods hand back an enumerator, and
 * the matching *_Get, vertex, point and face methods take an id or handle together with hSession.
 * Every method with out-parameters follows one pattern: set sentinels, box them into an args array
 * at fixed positions, let the call write its by-ref results back into that array, then unbox each
 * slot by index. Nothing is cached, so each method resolves the plugin object again.
 */
namespace PellaNex
{
    public static class CSelvatroCivil3DImportWrapper
    {
        /// <summary>
        /// Returns the name, layer, n, e, h and color for one handle. The outputs are read back by
        /// array position, so the slot order here must match the plugin method's parameter list
        /// exactly: 0 hSession, 1 handle, 2 name, 3 layer_name, 4 to 6 n/e/h, 7 color.
        /// </summary>
        public static void Point_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out int color)
        {
            // The sentinels double as the failure result. If no AutoCAD instance or plugin object
            // is found, the array comes back untouched, so the caller gets empty strings, NaN
            // coordinates and color -1.
            name = string.Empty; layer_name = string.Empty;
            n = double.NaN; e = double.NaN; h = double.NaN; color = -1;
            // These are boxed copies, not references to the out variables. The plugin's by-ref
            // writes land in the array slots, which is why every value is read back out of args
            // below.
            object[] args = new object[] { hSession, handle, name, layer_name, n, e, h, color };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Point_Get", args);
            // Unboxing needs the exact boxed type; a slot holding a float where a double is
            // expected throws InvalidCastException here, outside Wrapper's catch.
            name = (string)args[2]; layer_name = (string)args[3];
            n = (double)args[4]; e = (double)args[5]; h = (double)args[6]; color = (int)args[7];
        }

        /// <summary>
        /// Yields whatever enumerator the plugin returns for this collection. It stays null when
        /// the call fails or never reaches the plugin, so a caller has to check it before calling
        /// MoveNext.
        /// </summary>
        public static void Point_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            // default of a reference type is null; it only occupies slot 1 so that the by-ref
            // result has a place to be written.
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Point_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Same slot layout as Point_Get, except that slot 7 carries raw_description as a string
        /// instead of color, so its sentinel is an empty string rather than -1.
        /// </summary>
        public static void AeccPoint_Get(int hSession, long handle, out string name, out string layer_name, out double n, out double e, out double h, out string raw_description)
        {
            name = string.Empty; layer_name = string.Empty;
            n = double.NaN; e = double.NaN; h = double.NaN; raw_description = string.Empty;
            object[] args = new object[] { hSession, handle, name, layer_name, n, e, h, raw_description };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "AeccPoint_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            n = (double)args[4]; e = (double)args[5]; h = (double)args[6]; raw_description = (string)args[7];
        }

        public static void AeccPoint_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            // As in the other collection getters, slot 1 is both the placeholder and the result.
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "AeccPoint_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        public static void Polyline_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Polyline_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Slots 4 to 9 carry color, style, width, is3d, is_closed and point_count. A caller needs
        /// point_count and is3d before using Polyline_GetPoint, which takes a point_id and the same
        /// is3d flag. On failure point_count stays 0, so a loop bounded by it runs no times.
        /// </summary>
        public static void Polyline_Get(int hSession, long handle, out string name, out string layer_name, out int color, out int style, out int width, out bool is3d, out bool is_closed, out int point_count)
        {
            name = string.Empty; layer_name = string.Empty;
            // Only color gets the -1 sentinel. Style and width fall to 0, which a real result may
            // also return.
            color = -1; style = default(int); width = default(int);
            is3d = default(bool); is_closed = default(bool); point_count = default(int);
            object[] args = new object[] { hSession, handle, name, layer_name, color, style, width, is3d, is_closed, point_count };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Polyline_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            color = (int)args[4]; style = (int)args[5]; width = (int)args[6];
            is3d = (bool)args[7]; is_closed = (bool)args[8]; point_count = (int)args[9];
        }

        /// <summary>
        /// Four inputs fill slots 0 to 3, so the outputs start at slot 4. Bulge stays NaN, like the
        /// coordinates, when the call never reaches the plugin.
        /// </summary>
        public static void Polyline_GetPoint(int hSession, long handle, int point_id, bool is3d, out double n, out double e, out double h, out double bulge)
        {
            n = double.NaN; e = double.NaN; h = double.NaN; bulge = double.NaN;
            object[] args = new object[] { hSession, handle, point_id, is3d, n, e, h, bulge };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Polyline_GetPoint", args);
            n = (double)args[4]; e = (double)args[5]; h = (double)args[6]; bulge = (double)args[7];
        }

        public static void Layer_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            // Reached only through hSession; no filter or argument narrows which layers the
            // enumerator returns.
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Layer_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Takes layer_id instead of a handle and has only one string output, so the int outputs
        /// begin one slot earlier than in the entity getters. For example, color is args[3] here
        /// but args[4] in Polyline_Get.
        /// </summary>
        public static void Layer_Get(int hSession, long layer_id, out string name, out int color, out int line_style, out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden)
        {
            name = string.Empty;
            color = -1; line_style = default(int); line_width = default(int);
            point_symbol = default(int); area_fill_style = default(int); area_transparency = default(int);
            // is_hidden defaults to false, so a failed call reports the layer as visible.
            is_hidden = default(bool);
            object[] args = new object[] { hSession, layer_id, name, color, line_style, line_width, point_symbol, area_fill_style, area_transparency, is_hidden };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Layer_Get", args);
            name = (string)args[2];
            color = (int)args[3]; line_style = (int)args[4]; line_width = (int)args[5];
            point_symbol = (int)args[6]; area_fill_style = (int)args[7]; area_transparency = (int)args[8];
            is_hidden = (bool)args[9];
        }

        public static void PolyFaceMesh_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "PolyFaceMesh_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// vertex_count and face_count stay 0 when the call fails or never reaches the plugin, so
        /// loops over PolyFaceMesh_GetVertex and PolyFaceMesh_GetFace that are driven by them do
        /// nothing.
        /// </summary>
        public static void PolyFaceMesh_Get(int hSession, long mesh_id, out string name, out string layer_name, out int vertex_count, out int face_count, out int color)
        {
            name = string.Empty; layer_name = string.Empty;
            vertex_count = default(int); face_count = default(int); color = -1;
            object[] args = new object[] { hSession, mesh_id, name, layer_name, vertex_count, face_count, color };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "PolyFaceMesh_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            vertex_count = (int)args[4]; face_count = (int)args[5]; color = (int)args[6];
        }

        /// <summary>
        /// mesh_id and vertex_id fill slots 1 and 2, and the three coordinates come back in slots 3
        /// to 5.
        /// </summary>
        public static void PolyFaceMesh_GetVertex(int hSession, long mesh_id, int vertex_id, out double n, out double e, out double h)
        {
            n = double.NaN; e = double.NaN; h = double.NaN;
            object[] args = new object[] { hSession, mesh_id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "PolyFaceMesh_GetVertex", args);
            n = (double)args[3]; e = (double)args[4]; h = (double)args[5];
        }

        /// <summary>
        /// The four face values come back as short and default to -1. The plugin must write boxed
        /// Int16 values, because unboxing a boxed int as short throws InvalidCastException.
        /// </summary>
        public static void PolyFaceMesh_GetFace(int hSession, long mesh_id, int face_id, out short v0, out short v1, out short v2, out short v3)
        {
            v0 = -1; v1 = -1; v2 = -1; v3 = -1;
            object[] args = new object[] { hSession, mesh_id, face_id, v0, v1, v2, v3 };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "PolyFaceMesh_GetFace", args);
            v0 = (short)args[3]; v1 = (short)args[4]; v2 = (short)args[5]; v3 = (short)args[6];
        }

        public static void Face3D_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Face3D_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Returns no vertex count. Vertices are fetched one at a time through Face3D_GetVertex
        /// using this same face_id.
        /// </summary>
        public static void Face3D_Get(int hSession, long face_id, out string name, out string layer_name, out int color)
        {
            name = string.Empty; layer_name = string.Empty;
            color = -1;
            object[] args = new object[] { hSession, face_id, name, layer_name, color };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Face3D_Get", args);
            name = (string)args[2]; layer_name = (string)args[3]; color = (int)args[4];
        }

        /// <summary>
        /// vertex_id is a short here and stays boxed as a short in args, so the late-bound call can
        /// only bind it to a parameter of a matching type. The outputs are in slots 3 to 5.
        /// </summary>
        public static void Face3D_GetVertex(int hSession, long face_id, short vertex_id, out double n, out double e, out double h)
        {
            n = double.NaN; e = double.NaN; h = double.NaN;
            object[] args = new object[] { hSession, face_id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Face3D_GetVertex", args);
            n = (double)args[3]; e = (double)args[4]; h = (double)args[5];
        }


        /// <summary>
        /// Null on failure, like the other collection getters.
        /// </summary>
        public static void Arc_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Arc_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Uses 13 slots. Unlike Point_Get, color, style and width default to 0 here, not -1, so
        /// after a failed call color reads 0 next to a NaN center, NaN angles and a NaN radius;
        /// only the NaN values show that nothing came back.
        /// </summary>
        public static void Arc_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius, out int color, out int style, out int width)
        {
            name = string.Empty; layer_name = string.Empty;
            center_n = double.NaN; center_e = double.NaN; center_h = double.NaN; start_angle = double.NaN; end_angle = double.NaN; radius = double.NaN; color = default(int); style = default(int); width = default(int);
            object[] args = new object[] { hSession, id, name, layer_name, center_n, center_e, center_h, start_angle, end_angle, radius, color, style, width };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Arc_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            center_n = (double)args[4]; center_e = (double)args[5]; center_h = (double)args[6]; start_angle = (double)args[7]; end_angle = (double)args[8]; radius = (double)args[9]; color = (int)args[10]; style = (int)args[11]; width = (int)args[12];
        }

        public static void Circle_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Circle_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Same layout as Arc_Get without the two angles, so radius moves to slot 7 and color to
        /// slot 8, and every later slot shifts by two.
        /// </summary>
        public static void Circle_Get(int hSession, long id, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double radius, out int color, out int style, out int width)
        {
            name = string.Empty; layer_name = string.Empty;
            center_n = double.NaN; center_e = double.NaN; center_h = double.NaN; radius = double.NaN; color = default(int); style = default(int); width = default(int);
            object[] args = new object[] { hSession, id, name, layer_name, center_n, center_e, center_h, radius, color, style, width };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Circle_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            center_n = (double)args[4]; center_e = (double)args[5]; center_h = (double)args[6]; radius = (double)args[7]; color = (int)args[8]; style = (int)args[9]; width = (int)args[10];
        }

        public static void Line_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Line_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// The two end points fill slots 4 to 9, start first. As in Arc_Get and Circle_Get, color
        /// defaults to 0.
        /// </summary>
        public static void Line_Get(int hSession, long id, out string name, out string layer_name, out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h, out int color, out int style, out int width)
        {
            name = string.Empty; layer_name = string.Empty;
            start_n = double.NaN; start_e = double.NaN; start_h = double.NaN; end_n = double.NaN; end_e = double.NaN; end_h = double.NaN; color = default(int); style = default(int); width = default(int);
            object[] args = new object[] { hSession, id, name, layer_name, start_n, start_e, start_h, end_n, end_e, end_h, color, style, width };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Line_Get", args);
            name = (string)args[2]; layer_name = (string)args[3];
            start_n = (double)args[4]; start_e = (double)args[5]; start_h = (double)args[6]; end_n = (double)args[7]; end_e = (double)args[8]; end_h = (double)args[9]; color = (int)args[10]; style = (int)args[11]; width = (int)args[12];
        }

        public static void Surface_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Surface_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// vertex_count defaults to 0. Vertices can then be read one per call through
        /// Surface_GetVertex or all at once through Surface_GetVertices.
        /// </summary>
        public static void Surface_Get(int hSession, long id, out string name, out string layer_name, out int vertex_count)
        {
            name = string.Empty; layer_name = string.Empty;
            vertex_count = default(int);
            object[] args = new object[] { hSession, id, name, layer_name, vertex_count };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Surface_Get", args);
            name = (string)args[2]; layer_name = (string)args[3]; vertex_count = (int)args[4];
        }

        /// <summary>
        /// Makes one late-bound call per vertex, so reading n vertices this way costs n plugin
        /// lookups and reflection calls.
        /// </summary>
        public static void Surface_GetVertex(int hSession, long id, int vertex_id, out double n, out double e, out double h)
        {
            n = double.NaN; e = double.NaN; h = double.NaN;
            object[] args = new object[] { hSession, id, vertex_id, n, e, h };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Surface_GetVertex", args);
            n = (double)args[3]; e = (double)args[4]; h = (double)args[5];
        }

        /// <summary>
        /// Uses the call's return value instead of by-ref slots. A failed call returns null, and
        /// casting null gives a null array; a return value of any other type throws
        /// InvalidCastException here.
        /// </summary>
        public static SelvatroToCivil3DPlugin.TinSurfaceVertex[] Surface_GetVertices(int hSession, long id)
        {
            return (SelvatroToCivil3DPlugin.TinSurfaceVertex[])Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Surface_GetVertices", new object[] { hSession, id });
        }

        public static void Text_GetObjectIdCollection(int hSession, out System.Collections.IEnumerator array)
        {
            // Slot 1 starts null and stays null if the call does not reach the plugin.
            array = default(System.Collections.IEnumerator);
            object[] args = new object[] { hSession, array };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Text_GetObjectIdCollection", args);
            array = (System.Collections.IEnumerator)args[1];
        }

        /// <summary>
        /// Slot 2 carries the text content where the other getters carry a name. Color defaults to
        /// -1 and insertion_style to 0.
        /// </summary>
        public static void Text_Get(int hSession, long id, out string text, out string layer_name, out double n, out double e, out double h, out double text_height, out double rotation_angle, out int insertion_style, out int color)
        {
            text = string.Empty; layer_name = string.Empty;
            n = double.NaN; e = double.NaN; h = double.NaN; text_height = double.NaN; rotation_angle = double.NaN; insertion_style = default(int); color = -1;
            object[] args = new object[] { hSession, id, text, layer_name, n, e, h, text_height, rotation_angle, insertion_style, color };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DImportExportPlugin>("SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DImportExportPluginImpl2013", "Text_Get", args);
            text = (string)args[2]; layer_name = (string)args[3];
            n = (double)args[4]; e = (double)args[5]; h = (double)args[6]; text_height = (double)args[7]; rotation_angle = (double)args[8]; insertion_style = (int)args[9]; color = (int)args[10];
        }
    }
}
