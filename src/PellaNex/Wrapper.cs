/*
 * Acts as the single late-bound dispatcher: it finds AutoCAD, loads a plugin by ProgID, calls a
 * method by name, and turns any failure into null.
 */
using System;

namespace PellaNex
{
    public static class Wrapper
    {
        public static object WrapperMethodCall<PluginInterface>(string prog_id, string method_name, object[] args) where PluginInterface : class
        {
            try
            {
                Autodesk.AutoCAD.Interop.AcadApplication acad_app = SelvatroCivil3DUtils.Services.GetAcadInstance();
                if (acad_app != null)
                {
                    object plugin = acad_app.GetInterfaceObject(prog_id);
                    if (plugin != null)
                    {
                        PluginInterface plugin_interface = (PluginInterface)plugin;
                        // Out and ref parameters are written back into args, which the callers
                        // read afterwards.
                        return plugin_interface.GetType().InvokeMember(method_name, System.Reflection.BindingFlags.InvokeMethod, null, plugin_interface, args);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed interface cast, is passed to Trace.Message and
                // swallowed.
                SelvatroToCivil3DIEPlugin.Trace.Message(method_name + " failed: " + ex.Message);
            }
            return null;
        }

        public static T Cast<T>(object value)
        {
            // For example, Cast<int>(null) gives 0.
            return value is T ? (T)value : default(T);
        }
    }
}
