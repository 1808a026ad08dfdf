using System;
using System.Configuration;
using System.Windows.Forms;

namespace RentaNia.Properties
{
    /// <summary>
    /// User settings, saved per user: the signed-in account, the referral list filters, the page
    /// size, the capture hotkey, toasts on or off and when to remind about an update again.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono saves a setting that still holds its default as an empty value, which reads back
        /// as "" next time; setting each one explicitly makes it save the value itself.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
                if (value.PropertyValue != null && value.UsingDefaultValue)
                    this[value.Name] = value.PropertyValue;
            base.Save();
        }

        /// <summary>
        /// No default: null means no saved account, so the start opens the sign-in form.
        /// </summary>
        [UserScopedSetting]
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        [UserScopedSetting]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public string Limit
        {
            get { return (string)this["Limit"]; }
            set { this["Limit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string LocationId
        {
            get { return (string)this["LocationId"]; }
            set { this["LocationId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string ReferralStatus
        {
            get { return (string)this["ReferralStatus"]; }
            set { this["ReferralStatus"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public Keys KeySet
        {
            get { return (Keys)this["KeySet"]; }
            set { this["KeySet"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public Keys Modifers
        {
            get { return (Keys)this["Modifers"]; }
            set { this["Modifers"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool NotificationEnabled
        {
            get { return (bool)this["NotificationEnabled"]; }
            set { this["NotificationEnabled"] = value; }
        }

        /// <summary>
        /// The update window is shown again once this moment has passed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("2000-01-01")]
        public DateTime UpdateReminder
        {
            get { return (DateTime)this["UpdateReminder"]; }
            set { this["UpdateReminder"] = value; }
        }
    }
}
