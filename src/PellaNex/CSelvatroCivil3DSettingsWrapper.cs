/*
 * Sets and reads unit and text-size settings on a third plugin object in AutoCAD. The setters pass
 * their values straight through, and the getters use the same by-ref array-slot pattern as the
 * import wrapper.
 */
namespace PellaNex
{
    public static class CSelvatroCivil3DSettingsWrapper
    {
        private const string ProgID = "SelvatroToCivil3DPlugin2013.CSelvatroToCivil3DSettingsImpl2013";

        public static void Settings_SetDistanceUnits(int hSession, int units)
        {
            // units travels as a raw int, and nothing on this side checks its range.
            object[] args = { hSession, units };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DSettings>(ProgID, "Settings_SetDistanceUnits", args);
        }

        public static void Settings_SetAngleUnits(int hSession, int units)
        {
            object[] args = { hSession, units };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DSettings>(ProgID, "Settings_SetAngleUnits", args);
        }

        public static void GlobalSettings_SetTextSize(int hSession, double text_size)
        {
            object[] args = { hSession, text_size };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DSettings>(ProgID, "GlobalSettings_SetTextSize", args);
        }

        public static void Settings_GetDistanceUnits(int hSession, out int units)
        {
            // 0 stays in slot 1 if the call never reaches the plugin, so 0 is also the failure
            // result. units must come back as a boxed int, or the unbox throws.
            units = 0;
            object[] args = { hSession, units };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DSettings>(ProgID, "Settings_GetDistanceUnits", args);
            units = (int)args[1];
        }

        public static void Settings_GetAngleUnits(int hSession, out int units)
        {
            units = 0;
            object[] args = { hSession, units };
            Wrapper.WrapperMethodCall<SelvatroToCivil3DPlugin.ISelvatroToCivil3DSettings>(ProgID, "Settings_GetAngleUnits", args);
            units = (int)args[1];
        }
    }
}
