/*
 * Opens a session on the drawing named in the first argument, reads its units, then walks each
 * entity kind and prints every item to the console before closing everything. Each kind follows
 * one pattern: a GetObjectIdCollection call yields an enumerator of boxed handles, and a Get call
 * per handle returns the fields as out parameters. Polylines, polyface meshes, 3D faces and
 * surfaces then need further calls per point, vertex or face. The handle from Session_Open is
 * passed to every call. The document lock and then the transaction open before any read, and they
 * close in reverse order at the end.
 */
using System;
using System.Collections;
using System.Diagnostics;
using static PellaNex.CSelvatroCivil3DImportWrapper;
using static PellaNex.CSelvatroCivil3DSessionWrapper;
using static PellaNex.CSelvatroCivil3DSettingsWrapper;

Civil3DStandIn.Civil3DHost.Start(args[0]);
// Trace output, including Trace.Message, reaches the console only from here on.
Trace.Listeners.Add(new ConsoleTraceListener());
int hSession = Session_Open(System.IO.Path.GetFileName(args[0]));
Session_OpenDocumentLock(hSession);
// Civil3DHost.Read throws InvalidOperationException for a session without an open transaction, so
// this call comes before any read.
Session_OpenTransaction(hSession);
Settings_GetDistanceUnits(hSession, out int distance_units);
Settings_GetAngleUnits(hSession, out int angle_units);
Console.WriteLine($"Units: distance {distance_units}, angle {angle_units}");

// The cast (long)ids.Current unboxes, so every id must be boxed as a long; a boxed int would throw
// InvalidCastException. The same ids variable is reassigned for each kind below.
Layer_GetObjectIdCollection(hSession, out IEnumerator ids);
while (ids.MoveNext())
{
    Layer_Get(hSession, (long)ids.Current, out string name, out int color, out int line_style, out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden);
    Console.WriteLine($"Layer {name}: color {color}, line {line_style}/{line_width}, symbol {point_symbol}, fill {area_fill_style}/{area_transparency}, hidden {is_hidden}");
}
Point_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    Point_Get(hSession, (long)ids.Current, out string name, out string layer_name, out double n, out double e, out double h, out int color);
    Console.WriteLine($"Point {name} on {layer_name}: {n} {e} {h}, color {color}");
}
AeccPoint_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    AeccPoint_Get(hSession, (long)ids.Current, out string name, out string layer_name, out double n, out double e, out double h, out string raw_description);
    Console.WriteLine($"COGO point {name} on {layer_name}: {n} {e} {h}, {raw_description}");
}
Polyline_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    long handle = (long)ids.Current;
    Polyline_Get(hSession, handle, out string name, out string layer_name, out int color, out int style, out int width, out bool is3d, out bool is_closed, out int point_count);
    Console.Write($"Polyline {name} on {layer_name}: color {color}, style {style}, width {width}, 3d {is3d}, closed {is_closed}, points");
    // point_count from Polyline_Get bounds the indices to 0 through point_count - 1, and the is3d
    // it reported is passed back unchanged.
    for (int point_id = 0; point_id < point_count; point_id++)
    {
        Polyline_GetPoint(hSession, handle, point_id, is3d, out double n, out double e, out double h, out double bulge);
        Console.Write($" ({n} {e} {h} bulge {bulge})");
    }
    Console.WriteLine();
}
PolyFaceMesh_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    long handle = (long)ids.Current;
    PolyFaceMesh_Get(hSession, handle, out string name, out string layer_name, out int vertex_count, out int face_count, out int color);
    Console.Write($"Polyface mesh {name} on {layer_name}: color {color}, vertices");
    for (int vertex_id = 0; vertex_id < vertex_count; vertex_id++)
    {
        PolyFaceMesh_GetVertex(hSession, handle, vertex_id, out double n, out double e, out double h);
        Console.Write($" ({n} {e} {h})");
    }
    Console.Write(", faces");
    for (int face_id = 0; face_id < face_count; face_id++)
    {
        PolyFaceMesh_GetFace(hSession, handle, face_id, out short v0, out short v1, out short v2, out short v3);
        Console.Write($" ({v0} {v1} {v2} {v3})");
    }
    Console.WriteLine();
}
Face3D_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    long handle = (long)ids.Current;
    Face3D_Get(hSession, handle, out string name, out string layer_name, out int color);
    Console.Write($"3D face {name} on {layer_name}: color {color}, vertices");
    // Every 3D face is read as exactly four vertices, indices 0 to 3. The loop variable is a short
    // to match Face3D_GetVertex.
    for (short vertex_id = 0; vertex_id < 4; vertex_id++)
    {
        Face3D_GetVertex(hSession, handle, vertex_id, out double n, out double e, out double h);
        Console.Write($" ({n} {e} {h})");
    }
    Console.WriteLine();
}
Arc_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    Arc_Get(hSession, (long)ids.Current, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius, out int color, out int style, out int width);
    Console.WriteLine($"Arc {name} on {layer_name}: center {center_n} {center_e} {center_h}, angles {start_angle} to {end_angle}, radius {radius}, color {color}, style {style}, width {width}");
}
Circle_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    Circle_Get(hSession, (long)ids.Current, out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double radius, out int color, out int style, out int width);
    Console.WriteLine($"Circle {name} on {layer_name}: center {center_n} {center_e} {center_h}, radius {radius}, color {color}, style {style}, width {width}");
}
Line_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    Line_Get(hSession, (long)ids.Current, out string name, out string layer_name, out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h, out int color, out int style, out int width);
    Console.WriteLine($"Line {name} on {layer_name}: {start_n} {start_e} {start_h} to {end_n} {end_e} {end_h}, color {color}, style {style}, width {width}");
}
Surface_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    long handle = (long)ids.Current;
    Surface_Get(hSession, handle, out string name, out string layer_name, out int vertex_count);
    // vertex_count is only printed. The loop below walks whatever array Surface_GetVertices
    // returns, in one call rather than one call per index.
    Console.Write($"TIN surface {name} on {layer_name}: {vertex_count} vertices");
    foreach (SelvatroToCivil3DPlugin.TinSurfaceVertex vertex in Surface_GetVertices(hSession, handle))
    {
        Console.Write($" ({vertex.N} {vertex.E} {vertex.H})");
    }
    Console.WriteLine();
}
Text_GetObjectIdCollection(hSession, out ids);
while (ids.MoveNext())
{
    // Text entities have no name; the text itself is the first out value.
    Text_Get(hSession, (long)ids.Current, out string text, out string layer_name, out double n, out double e, out double h, out double text_height, out double rotation_angle, out int insertion_style, out int color);
    Console.WriteLine($"Text \"{text}\" on {layer_name}: {n} {e} {h}, height {text_height}, rotation {rotation_angle}, insertion {insertion_style}, color {color}");
}

// Closing runs in the reverse order of opening: transaction, then lock, then session.
Session_CloseTransaction(hSession);
Session_CloseDocumentLock(hSession);
Session_Close(hSession);
