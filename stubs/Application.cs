// Stand-in for AutoCAD's Application (Civil 3D 2013 can't run here): the running application, null when none runs.
namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static object AcadApplication { get; set; }
    }
}
