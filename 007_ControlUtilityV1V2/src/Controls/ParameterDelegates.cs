/*
 * Callback shapes taken by the settings panels of this namespace (PowerSettingPannel,
 * CompressorSettingPannel); the window binds them to CommandSystem.WriteParameter and
 * CommandSystem.ReadParameter.
 */
namespace ControlUtility_V1_V2.Controls
{
    public delegate bool WriteParameter(string cmdAndValue, out string info);
    public delegate bool ReadParameter(string name, out string value, out string info);
}
