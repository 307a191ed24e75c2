/*
 * Returns the running AutoCAD application as its COM interop interface, or null when it isn't one.
 */
namespace SelvatroCivil3DUtils
{
    public static class Services
    {
        public static Autodesk.AutoCAD.Interop.AcadApplication GetAcadInstance()
        {
            return Autodesk.AutoCAD.ApplicationServices.Application.AcadApplication as Autodesk.AutoCAD.Interop.AcadApplication;
        }
    }
}
