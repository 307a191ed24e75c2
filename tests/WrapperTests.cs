using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using Civil3DStandIn;
using static PellaNex.CSelvatroCivil3DImportWrapper;
using static PellaNex.CSelvatroCivil3DSessionWrapper;
using static PellaNex.CSelvatroCivil3DSettingsWrapper;
using Xunit;

public class WrapperTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so the host already exists when
    /// Session_Open is called below.
    /// </summary>
    private readonly Civil3DHost host = Civil3DHost.Start("site.json");
    /// <summary>
    /// Collects everything written to Trace, so tests can search it for the "failed: " text.
    /// </summary>
    private readonly StringWriter trace = new StringWriter();
    private readonly int hSession;

    public WrapperTests()
    {
        // The listener gets the name "test" so Dispose can remove it by name. Trace.Listeners is
        // static, so without that removal every earlier test's writer would keep receiving output.
        Trace.Listeners.Add(new TextWriterTraceListener(trace, "test"));
        // A nonzero handle means the document was found. The tests read 0 as "no session".
        hSession = Session_Open("site.json");
        // The lock must come first: the stub plugin's OpenTransaction throws when the session is
        // not locked.
        Session_OpenDocumentLock(hSession);
        Session_OpenTransaction(hSession);
    }

    public void Dispose()
    {
        // Removes only this instance's listener. The host and the session are left as they are.
        Trace.Listeners.Remove("test");
    }

    /// <summary>
    /// Advances the enumerator twice and returns its current item. The collection must hold at
    /// least two entities, and the tests always check the second one (for example "P2" for points).
    /// The boxed handle is unboxed as long, the type Find compares handles against.
    /// </summary>
    private static long Second(IEnumerator ids)
    {
        ids.MoveNext();
        ids.MoveNext();
        return (long)ids.Current;
    }

    [Fact]
    public void SessionReadsItsDocumentUntilClosed()
    {
        Settings_GetDistanceUnits(hSession, out int units);
        Assert.NotEqual(0, hSession);
        Assert.Equal(2, units);
        // After closing, the same handle no longer names a session. The next getter is expected to
        // leave units at 0 and trace a failure rather than throw.
        Session_Close(hSession);
        Settings_GetDistanceUnits(hSession, out units);
        Assert.Equal(0, units);
        Assert.Contains("Settings_GetDistanceUnits failed: ", trace.ToString());
    }

    [Fact]
    public void ReadsNeedTheLockAndATransaction()
    {
        int other = Session_Open("site.json");
        // No lock has been taken yet, so this fails; that failure is the expected "OpenTransaction
        // failed" trace.
        Session_OpenTransaction(other);
        // Without a lock the read is expected to yield a null enumerator, not throw.
        Point_GetObjectIdCollection(other, out IEnumerator without_lock);
        Session_OpenDocumentLock(other);
        Session_OpenTransaction(other);
        Point_GetObjectIdCollection(other, out IEnumerator inside);
        // Ending the transaction while keeping the lock is enough to make the next read fail
        // again.
        Session_CloseTransaction(other);
        Point_GetObjectIdCollection(other, out IEnumerator closed);
        Session_CloseDocumentLock(other);
        // With the lock released, this transaction cannot open, so the read after it also fails.
        // Reads therefore need both the lock and an open transaction.
        Session_OpenTransaction(other);
        Point_GetObjectIdCollection(other, out IEnumerator unlocked);
        Assert.Null(without_lock);
        Assert.NotNull(inside);
        Assert.Null(closed);
        Assert.Null(unlocked);
        Assert.Contains("OpenTransaction failed: ", trace.ToString());
        Assert.Contains("Point_GetObjectIdCollection failed: ", trace.ToString());
    }

    [Fact]
    public void UnitsAreReadAndWritten()
    {
        // site.json starts with angle units 1 and distance units 2, as
        // SessionReadsItsDocumentUntilClosed also expects.
        Settings_GetAngleUnits(hSession, out int angle_units);
        Assert.Equal(1, angle_units);
        Settings_SetDistanceUnits(hSession, 4);
        Settings_SetAngleUnits(hSession, 3);
        Settings_GetDistanceUnits(hSession, out int distance_units);
        Settings_GetAngleUnits(hSession, out angle_units);
        Assert.Equal((4, 3), (distance_units, angle_units));
    }

    [Fact]
    public void TextSizeIsWritten()
    {
        GlobalSettings_SetTextSize(hSession, 2.5);
        // Reads the host's document directly to confirm the write reached the drawing, not just a
        // value held by the wrapper.
        Assert.Equal(2.5, host.Documents["site.json"].TextSize);
    }

    [Fact]
    public void PointsAreRead()
    {
        Point_GetObjectIdCollection(hSession, out IEnumerator ids);
        Point_Get(hSession, Second(ids), out string name, out string layer_name, out double n, out double e, out double h, out int color);
        Assert.Equal(("P2", "Terrain", 5010.4, 3020.5, 102.6, 2), (name, layer_name, n, e, h, color));
    }

    [Fact]
    public void CogoPointsAreRead()
    {
        AeccPoint_GetObjectIdCollection(hSession, out IEnumerator ids);
        AeccPoint_Get(hSession, Second(ids), out string name, out string layer_name, out double n, out double e, out double h, out string raw_description);
        Assert.Equal(("101", "Terrain", 5002.4, 3002.5, 98.6, "TREE"), (name, layer_name, n, e, h, raw_description));
    }

    [Fact]
    public void PolylinesAreRead()
    {
        Polyline_GetObjectIdCollection(hSession, out IEnumerator ids);
        long handle = Second(ids);
        Polyline_Get(hSession, handle, out string name, out string layer_name, out int color, out int style, out int width, out bool is3d, out bool is_closed, out int point_count);
        // Index 2 is the third and last of the three vertices. The stub plugin ignores the is3d
        // argument when picking the vertex.
        Polyline_GetPoint(hSession, handle, 2, is3d, out double n, out double e, out double h, out double bulge);
        Assert.Equal(("Fence", "Terrain", 5, 2, 3, true, true, 3), (name, layer_name, color, style, width, is3d, is_closed, point_count));
        Assert.Equal((5030.0, 3030.0, 103.0, -0.25), (n, e, h, bulge));
    }

    [Fact]
    public void LayersAreRead()
    {
        Layer_GetObjectIdCollection(hSession, out IEnumerator ids);
        Layer_Get(hSession, Second(ids), out string name, out int color, out int line_style, out int line_width, out int point_symbol, out int area_fill_style, out int area_transparency, out bool is_hidden);
        Assert.Equal(("Terrain", 3, 1, 2, 7, 8, 9, true), (name, color, line_style, line_width, point_symbol, area_fill_style, area_transparency, is_hidden));
    }

    [Fact]
    public void PolyFaceMeshesAreRead()
    {
        PolyFaceMesh_GetObjectIdCollection(hSession, out IEnumerator ids);
        long handle = Second(ids);
        PolyFaceMesh_Get(hSession, handle, out string name, out string layer_name, out int vertex_count, out int face_count, out int color);
        // Index 2 is the last of the mesh's three vertices. Face 0 is expected to hold the indices
        // 1, 2, 3 and 0.
        PolyFaceMesh_GetVertex(hSession, handle, 2, out double n, out double e, out double h);
        PolyFaceMesh_GetFace(hSession, handle, 0, out short v0, out short v1, out short v2, out short v3);
        Assert.Equal(("Pit", "Terrain", 3, 1, 7), (name, layer_name, vertex_count, face_count, color));
        Assert.Equal((31.0, 32.0, 3.0), (n, e, h));
        Assert.Equal(((short)1, (short)2, (short)3, (short)0), (v0, v1, v2, v3));
    }

    [Fact]
    public void Faces3DAreRead()
    {
        Face3D_GetObjectIdCollection(hSession, out IEnumerator ids);
        long handle = Second(ids);
        Face3D_Get(hSession, handle, out string name, out string layer_name, out int color);
        // Index 3 is the fourth vertex of the face.
        Face3D_GetVertex(hSession, handle, 3, out double n, out double e, out double h);
        Assert.Equal(("Step", "Terrain", 9), (name, layer_name, color));
        Assert.Equal((7.0, 4.0, 3.0), (n, e, h));
    }

    [Fact]
    public void ArcsAreRead()
    {
        Arc_GetObjectIdCollection(hSession, out IEnumerator ids);
        Arc_Get(hSession, Second(ids), out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double start_angle, out double end_angle, out double radius, out int color, out int style, out int width);
        Assert.Equal(("Curve", "Terrain", 5200.0, 3200.0, 101.0, 2.0, 3.0, 40.0, 4, 5, 6), (name, layer_name, center_n, center_e, center_h, start_angle, end_angle, radius, color, style, width));
    }

    [Fact]
    public void CirclesAreRead()
    {
        Circle_GetObjectIdCollection(hSession, out IEnumerator ids);
        Circle_Get(hSession, Second(ids), out string name, out string layer_name, out double center_n, out double center_e, out double center_h, out double radius, out int color, out int style, out int width);
        Assert.Equal(("Tank", "Terrain", 5400.0, 3400.0, 98.0, 6.5, 5, 6, 7), (name, layer_name, center_n, center_e, center_h, radius, color, style, width));
    }

    [Fact]
    public void LinesAreRead()
    {
        Line_GetObjectIdCollection(hSession, out IEnumerator ids);
        Line_Get(hSession, Second(ids), out string name, out string layer_name, out double start_n, out double start_e, out double start_h, out double end_n, out double end_e, out double end_h, out int color, out int style, out int width);
        Assert.Equal(("Drain", "Terrain", 5600.0, 3600.0, 97.0, 5620.0, 3610.0, 96.0, 6, 7, 8), (name, layer_name, start_n, start_e, start_h, end_n, end_e, end_h, color, style, width));
    }

    [Fact]
    public void SurfacesAreRead()
    {
        Surface_GetObjectIdCollection(hSession, out IEnumerator ids);
        long handle = Second(ids);
        Surface_Get(hSession, handle, out string name, out string layer_name, out int vertex_count);
        // Index 1 is the second of the surface's two vertices. Surface_GetVertices returns all of
        // them in the same order, so vertices[0] holds the first one.
        Surface_GetVertex(hSession, handle, 1, out double n, out double e, out double h);
        SelvatroToCivil3DPlugin.TinSurfaceVertex[] vertices = Surface_GetVertices(hSession, handle);
        Assert.Equal(("Design", "Survey", 2), (name, layer_name, vertex_count));
        Assert.Equal((6010.0, 4000.0, 91.0), (n, e, h));
        Assert.Equal((6000.0, 4000.0, 90.0), (vertices[0].N, vertices[0].E, vertices[0].H));
        Assert.Equal(2, vertices.Length);
    }

    [Fact]
    public void TextsAreRead()
    {
        Text_GetObjectIdCollection(hSession, out IEnumerator ids);
        Text_Get(hSession, Second(ids), out string text, out string layer_name, out double n, out double e, out double h, out double text_height, out double rotation_angle, out int insertion_style, out int color);
        Assert.Equal(("Gate", "Terrain", 5800.0, 3800.0, 101.0, 1.2, 1.5, 2, 8), (text, layer_name, n, e, h, text_height, rotation_angle, insertion_style, color));
    }

    [Fact]
    public void DocumentThatIsNotOpenGivesNoSession()
    {
        // other.json was never loaded into the host, so no session is found: the handle is 0 and a
        // failure is traced.
        Assert.Equal(0, Session_Open("other.json"));
        Assert.Contains("OpenSession failed: ", trace.ToString());
    }

    [Fact]
    public void WithoutCivil3DEachCallGivesItsDefaults()
    {
        // Clearing the application object mimics Civil 3D not running. The static is not restored
        // afterwards.
        Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication = null;
        Settings_GetAngleUnits(hSession, out int units);
        Text_GetObjectIdCollection(hSession, out IEnumerator ids);
        // Handle 3 is arbitrary; no lookup can happen without an application.
        Point_Get(hSession, 3, out string name, out string layer_name, out double n, out double e, out double h, out int color);
        Assert.Equal(0, Session_Open("site.json"));
        Assert.Equal(0, units);
        Assert.Null(ids);
        // The expected defaults are "" for strings, NaN for doubles and -1 for the colour. Tuple
        // equality uses double.Equals, for which NaN equals NaN, so this assertion can pass.
        Assert.Equal(("", "", double.NaN, double.NaN, double.NaN, -1), (name, layer_name, n, e, h, color));
        // Array-returning wrappers are expected to give null rather than an empty array.
        Assert.Null(Surface_GetVertices(hSession, 1));
    }
}
