/*
 * User settings of the data-recording panel, kept by the .NET settings store (style of a
 * designer-generated settings class).
 */
using System.Configuration;

namespace ControlUtility_T6.UserControls
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so reads and writes through Default are serialised
        /// across threads; every caller shares this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped, so each value is kept in the user's configuration and written there only
        /// when Save is called.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string RecordSavePath
        {
            get { return ((string)(this["RecordSavePath"])); }
            set { this["RecordSavePath"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool RecordEnable
        {
            get { return ((bool)(this["RecordEnable"])); }
            set { this["RecordEnable"] = value; }
        }

        /// <summary>
        /// The "10" default is converted to int when no saved value exists.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("10")]
        public int RecordTimeInterval
        {
            get { return ((int)(this["RecordTimeInterval"])); }
            set { this["RecordTimeInterval"] = value; }
        }
    }
}
