// Settings of SelnoVio.Base: the user-scoped settings that the screens read, with the defaults
// that the code implies (written by hand in the form the settings designer generates).
using System.Configuration;

namespace SelnoVio.Base.Properties
{
    public sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized returns a synchronized wrapper around the single instance, and every screen
        /// reaches that same object through Default.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Saves every setting. Mono writes a setting that was not assigned as empty, so each one
        /// is assigned its own value first.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                // Reading a setting gives its stored value or, if none is stored, its
                // DefaultSettingValue; writing that value back marks it as assigned. For example,
                // an untouched AccList is then saved as {} and not as empty text.
                this[property.Name] = this[property.Name];
            }
            // The base save runs only after the loop, so every property is already assigned when
            // the values are written.
            base.Save();
        }

        /// <summary>
        /// With an empty default, the getter returns an empty string and not null until a value is
        /// stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BaiduApiKey
        {
            get { return (string)this["BaiduApiKey"]; }
            set { this["BaiduApiKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string BaiduSecretKey
        {
            get { return (string)this["BaiduSecretKey"]; }
            set { this["BaiduSecretKey"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("{}")]
        public string AccList
        {
            get { return (string)this["AccList"]; }
            set { this["AccList"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("{}")]
        public string HomeAccNames
        {
            get { return (string)this["HomeAccNames"]; }
            set { this["HomeAccNames"] = value; }
        }

        /// <summary>
        /// The palette and chart-type defaults are held only as text; these properties never turn
        /// them into chart values.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("BrightPastel")]
        public string IncomeChartPalette
        {
            get { return (string)this["IncomeChartPalette"]; }
            set { this["IncomeChartPalette"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("BrightPastel")]
        public string WagesChartPalette
        {
            get { return (string)this["WagesChartPalette"]; }
            set { this["WagesChartPalette"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Column")]
        public string IncomeChartType
        {
            get { return (string)this["IncomeChartType"]; }
            set { this["IncomeChartType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Column")]
        public string WagesChartType
        {
            get { return (string)this["WagesChartType"]; }
            set { this["WagesChartType"] = value; }
        }

        /// <summary>
        /// The settings provider converts the default text False to the bool false, so the cast in
        /// the getter works even before a value is stored.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IncomeChartZoomable
        {
            get { return (bool)this["IncomeChartZoomable"]; }
            set { this["IncomeChartZoomable"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool WagesChartZoomable
        {
            get { return (bool)this["WagesChartZoomable"]; }
            set { this["WagesChartZoomable"] = value; }
        }
    }
}
