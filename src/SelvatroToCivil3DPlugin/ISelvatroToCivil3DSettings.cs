/*
 * Gets and sets a session's distance and angle units; text size can be set but not read here.
 */
namespace SelvatroToCivil3DPlugin
{
    public interface ISelvatroToCivil3DSettings
    {
        void Settings_SetDistanceUnits(int hSession, int units);
        void Settings_SetAngleUnits(int hSession, int units);
        void GlobalSettings_SetTextSize(int hSession, double text_size);
        void Settings_GetDistanceUnits(int hSession, out int units);
        void Settings_GetAngleUnits(int hSession, out int units);
    }
}
