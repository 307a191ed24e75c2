// Stand-in for AutoCAD's COM interface AcadApplication (Civil 3D 2013 can't run here): only what the library calls.
namespace Autodesk.AutoCAD.Interop
{
    public interface AcadApplication
    {
        object GetInterfaceObject(string ProgID);
    }
}
