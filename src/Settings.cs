/*
 * Typed user-scoped settings on top of ApplicationSettingsBase, reached through the shared Default
 * instance. Each property reads and writes the base indexer under its own name and casts the
 * stored object back to the declared type. Values start from the DefaultSettingValue strings,
 * which the settings provider converts to bool, int, Color or string. A changed value lasts past
 * the session only if a caller saves the settings.
 */
using System.Configuration;
using System.Drawing;

namespace Ber.Properties
{
    /// <summary>
    /// A felhasználó beállításai
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that concurrent reads and writes through Default are
        /// serialised, and every caller shares this single object.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());
        public static Settings Default { get { return defaultInstance; } }

        /// <summary>
        /// Starts as true in a fresh user store and stays so until a caller sets it and saves.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool UpgradeRequired { get { return (bool)this["UpgradeRequired"]; } set { this["UpgradeRequired"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int QGH { get { return (int)this["QGH"]; } set { this["QGH"] = value; } }

        /// <summary>
        /// The default string is converted by the Color type converter, so a known colour name is
        /// accepted here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Navy")]
        public Color InfoTextColor { get { return (Color)this["InfoTextColor"]; } set { this["InfoTextColor"] = value; } }

        /// <summary>
        /// The same converter reads this default as red, green and blue components in that order.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("255, 255, 192")]
        public Color KotelezoHatterSzin { get { return (Color)this["KotelezoHatterSzin"]; } set { this["KotelezoHatterSzin"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool BoldFont { get { return (bool)this["BoldFont"]; } set { this["BoldFont"] = value; } }

        /// <summary>
        /// The path and file settings from here on start empty. A caller that reads one has to
        /// handle the empty string before using it as a path.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoMentesUtvonal { get { return (string)this["UtolsoMentesUtvonal"]; } set { this["UtolsoMentesUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoVisszatoltesUtvonal { get { return (string)this["UtolsoVisszatoltesUtvonal"]; } set { this["UtolsoVisszatoltesUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UtolsoEUtalasUtvonal { get { return (string)this["UtolsoEUtalasUtvonal"]; } set { this["UtolsoEUtalasUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string FokonyvAtadMentesiUtvonal { get { return (string)this["FokonyvAtadMentesiUtvonal"]; } set { this["FokonyvAtadMentesiUtvonal"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TesztReferenciaDB { get { return (string)this["TesztReferenciaDB"]; } set { this["TesztReferenciaDB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TesztMunkaDB { get { return (string)this["TesztMunkaDB"]; } set { this["TesztMunkaDB"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TesztEredmeny { get { return (string)this["TesztEredmeny"]; } set { this["TesztEredmeny"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TeszEredmenySablon { get { return (string)this["TeszEredmenySablon"]; } set { this["TeszEredmenySablon"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RiportFile { get { return (string)this["RiportFile"]; } set { this["RiportFile"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TesztReferenciaXML08 { get { return (string)this["TesztReferenciaXML08"]; } set { this["TesztReferenciaXML08"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string TesztTesztelendoXML08 { get { return (string)this["TesztTesztelendoXML08"]; } set { this["TesztTesztelendoXML08"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RiportFile08 { get { return (string)this["RiportFile08"]; } set { this["RiportFile08"] = value; } }

        /// <summary>
        /// The default is only a starting value: as a user-scoped setting, it can be overridden per
        /// user and saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://updates.example/Berprogram2014/Release/")]
        public string FrissitesUrl { get { return (string)this["FrissitesUrl"]; } set { this["FrissitesUrl"] = value; } }

        /// <summary>
        /// By default the service address points at the local machine, so a real deployment has to
        /// change it per user.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://localhost/ServiceFS.svc")]
        public string ServiceUrl { get { return (string)this["ServiceUrl"]; } set { this["ServiceUrl"] = value; } }
    }
}
