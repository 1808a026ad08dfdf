using System;

namespace Capshot
{
    public partial class ActionForm
    {
        /// <summary>
        /// Path of a captured image waiting to be sent into the open chat; "" when there is none.
        /// </summary>
        public static string fileUrl = "";

        /// <summary>
        /// A file-name stem that is unique per millisecond, taken from the current local time.
        /// </summary>
        public static string GetAutoFormat()
        {
            return DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
        }
    }
}
