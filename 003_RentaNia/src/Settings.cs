using System.Collections.Generic;

namespace RentaNia
{
    /// <summary>
    /// Screen-capture settings: "delay" is the wait in milliseconds after the windows are
    /// minimized, "captureCursor" whether the shot includes the mouse pointer. Inside namespace
    /// RentaNia this class hides Properties.Settings, so Default leads on to the user settings.
    /// </summary>
    public static class Settings
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>
        {
            { "delay", 500 },
            { "captureCursor", false }
        };

        internal static Properties.Settings Default
        {
            get { return Properties.Settings.Default; }
        }

        public static T GetValue<T>(string key)
        {
            return (T)values[key];
        }
    }
}
