using System.Configuration;

using NCLA.Classes;

namespace NCLA.Properties
{
    /// <summary>
    /// The user settings the program reads; the settings dialog edits and saves them.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance so its settings can be read and written from
        /// several threads.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [LocalizedCategory("Settings_MainSettingsCategory", typeof(Strings))]
        [LocalizedDisplayName("Settings_LogFolderPath", typeof(Strings))]
        [LocalizedDescription("Settings_LogFolderPathDescription", typeof(Strings))]
        public string CombatLogFolder
        {
            // The indexer key must match the property name; nameof keeps the two in step if the
            // property is renamed.
            get { return (string)this[nameof(CombatLogFolder)]; }
            set { this[nameof(CombatLogFolder)] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        [LocalizedCategory("Settings_MainSettingsCategory", typeof(Strings))]
        [LocalizedDisplayName("Settings_NickName", typeof(Strings))]
        [LocalizedDescription("Settings_NickNameDescription", typeof(Strings))]
        public string Hero
        {
            get { return (string)this[nameof(Hero)]; }
            set { this[nameof(Hero)] = value; }
        }
    }
}
