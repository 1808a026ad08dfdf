using System.Drawing;
using System.Globalization;
using System.Resources;

namespace RentaNia.Properties
{
    /// <summary>
    /// The program's images, read from Resources.resx as Visual Studio's generated class does. The
    /// art is missing, so every image entry there is one blank placeholder and RRICON the blank icon.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("RentaNia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Icon RRICON
        {
            get { return (Icon)ResourceManager.GetObject("RRICON", resourceCulture); }
        }

        internal static Bitmap A1 { get { return (Bitmap)ResourceManager.GetObject("A1", resourceCulture); } }
        internal static Bitmap AW { get { return (Bitmap)ResourceManager.GetObject("AW", resourceCulture); } }
        internal static Bitmap B1 { get { return (Bitmap)ResourceManager.GetObject("B1", resourceCulture); } }
        internal static Bitmap BW { get { return (Bitmap)ResourceManager.GetObject("BW", resourceCulture); } }
        internal static Bitmap CA { get { return (Bitmap)ResourceManager.GetObject("CA", resourceCulture); } }
        internal static Bitmap CB { get { return (Bitmap)ResourceManager.GetObject("CB", resourceCulture); } }
        internal static Bitmap CC { get { return (Bitmap)ResourceManager.GetObject("CC", resourceCulture); } }
        internal static Bitmap CD { get { return (Bitmap)ResourceManager.GetObject("CD", resourceCulture); } }
        internal static Bitmap CE { get { return (Bitmap)ResourceManager.GetObject("CE", resourceCulture); } }
        internal static Bitmap CF { get { return (Bitmap)ResourceManager.GetObject("CF", resourceCulture); } }
        internal static Bitmap CG { get { return (Bitmap)ResourceManager.GetObject("CG", resourceCulture); } }
        internal static Bitmap CH { get { return (Bitmap)ResourceManager.GetObject("CH", resourceCulture); } }
        internal static Bitmap CI { get { return (Bitmap)ResourceManager.GetObject("CI", resourceCulture); } }
        internal static Bitmap CJ { get { return (Bitmap)ResourceManager.GetObject("CJ", resourceCulture); } }
        internal static Bitmap CK { get { return (Bitmap)ResourceManager.GetObject("CK", resourceCulture); } }
        internal static Bitmap CL { get { return (Bitmap)ResourceManager.GetObject("CL", resourceCulture); } }
        internal static Bitmap CM { get { return (Bitmap)ResourceManager.GetObject("CM", resourceCulture); } }
        internal static Bitmap CN { get { return (Bitmap)ResourceManager.GetObject("CN", resourceCulture); } }
        internal static Bitmap CO { get { return (Bitmap)ResourceManager.GetObject("CO", resourceCulture); } }
        internal static Bitmap CP { get { return (Bitmap)ResourceManager.GetObject("CP", resourceCulture); } }
        internal static Bitmap CQ { get { return (Bitmap)ResourceManager.GetObject("CQ", resourceCulture); } }
        internal static Bitmap CR { get { return (Bitmap)ResourceManager.GetObject("CR", resourceCulture); } }
        internal static Bitmap CS { get { return (Bitmap)ResourceManager.GetObject("CS", resourceCulture); } }
        internal static Bitmap CT { get { return (Bitmap)ResourceManager.GetObject("CT", resourceCulture); } }
        internal static Bitmap CW { get { return (Bitmap)ResourceManager.GetObject("CW", resourceCulture); } }
        internal static Bitmap Ccc1 { get { return (Bitmap)ResourceManager.GetObject("Ccc1", resourceCulture); } }
        internal static Bitmap Chat { get { return (Bitmap)ResourceManager.GetObject("Chat", resourceCulture); } }
        internal static Bitmap D1 { get { return (Bitmap)ResourceManager.GetObject("D1", resourceCulture); } }
        internal static Bitmap DW { get { return (Bitmap)ResourceManager.GetObject("DW", resourceCulture); } }
        internal static Bitmap E { get { return (Bitmap)ResourceManager.GetObject("E", resourceCulture); } }
        internal static Bitmap EW { get { return (Bitmap)ResourceManager.GetObject("EW", resourceCulture); } }
        internal static Bitmap F1 { get { return (Bitmap)ResourceManager.GetObject("F1", resourceCulture); } }
        internal static Bitmap FW { get { return (Bitmap)ResourceManager.GetObject("FW", resourceCulture); } }
        internal static Bitmap G1 { get { return (Bitmap)ResourceManager.GetObject("G1", resourceCulture); } }
        internal static Bitmap GW { get { return (Bitmap)ResourceManager.GetObject("GW", resourceCulture); } }
        internal static Bitmap H1 { get { return (Bitmap)ResourceManager.GetObject("H1", resourceCulture); } }
        internal static Bitmap HW { get { return (Bitmap)ResourceManager.GetObject("HW", resourceCulture); } }
        internal static Bitmap HomeSmall { get { return (Bitmap)ResourceManager.GetObject("HomeSmall", resourceCulture); } }
        internal static Bitmap I1 { get { return (Bitmap)ResourceManager.GetObject("I1", resourceCulture); } }
        internal static Bitmap IW { get { return (Bitmap)ResourceManager.GetObject("IW", resourceCulture); } }
        internal static Bitmap J1 { get { return (Bitmap)ResourceManager.GetObject("J1", resourceCulture); } }
        internal static Bitmap JW { get { return (Bitmap)ResourceManager.GetObject("JW", resourceCulture); } }
        internal static Bitmap K1 { get { return (Bitmap)ResourceManager.GetObject("K1", resourceCulture); } }
        internal static Bitmap KW { get { return (Bitmap)ResourceManager.GetObject("KW", resourceCulture); } }
        internal static Bitmap L1 { get { return (Bitmap)ResourceManager.GetObject("L1", resourceCulture); } }
        internal static Bitmap LW { get { return (Bitmap)ResourceManager.GetObject("LW", resourceCulture); } }
        internal static Bitmap M1 { get { return (Bitmap)ResourceManager.GetObject("M1", resourceCulture); } }
        internal static Bitmap MW { get { return (Bitmap)ResourceManager.GetObject("MW", resourceCulture); } }
        internal static Bitmap N1 { get { return (Bitmap)ResourceManager.GetObject("N1", resourceCulture); } }
        internal static Bitmap NW { get { return (Bitmap)ResourceManager.GetObject("NW", resourceCulture); } }
        internal static Bitmap O1 { get { return (Bitmap)ResourceManager.GetObject("O1", resourceCulture); } }
        internal static Bitmap OW { get { return (Bitmap)ResourceManager.GetObject("OW", resourceCulture); } }
        internal static Bitmap P1 { get { return (Bitmap)ResourceManager.GetObject("P1", resourceCulture); } }
        internal static Bitmap PW { get { return (Bitmap)ResourceManager.GetObject("PW", resourceCulture); } }
        internal static Bitmap Q1 { get { return (Bitmap)ResourceManager.GetObject("Q1", resourceCulture); } }
        internal static Bitmap QW { get { return (Bitmap)ResourceManager.GetObject("QW", resourceCulture); } }
        internal static Bitmap R1 { get { return (Bitmap)ResourceManager.GetObject("R1", resourceCulture); } }
        internal static Bitmap RW { get { return (Bitmap)ResourceManager.GetObject("RW", resourceCulture); } }
        internal static Bitmap S1 { get { return (Bitmap)ResourceManager.GetObject("S1", resourceCulture); } }
        internal static Bitmap SW { get { return (Bitmap)ResourceManager.GetObject("SW", resourceCulture); } }
        internal static Bitmap T1 { get { return (Bitmap)ResourceManager.GetObject("T1", resourceCulture); } }
        internal static Bitmap TW { get { return (Bitmap)ResourceManager.GetObject("TW", resourceCulture); } }
        internal static Bitmap _10 { get { return (Bitmap)ResourceManager.GetObject("_10", resourceCulture); } }
        internal static Bitmap _10W { get { return (Bitmap)ResourceManager.GetObject("_10W", resourceCulture); } }
        internal static Bitmap _111 { get { return (Bitmap)ResourceManager.GetObject("_111", resourceCulture); } }
        internal static Bitmap _11W { get { return (Bitmap)ResourceManager.GetObject("_11W", resourceCulture); } }
        internal static Bitmap _12 { get { return (Bitmap)ResourceManager.GetObject("_12", resourceCulture); } }
        internal static Bitmap _121 { get { return (Bitmap)ResourceManager.GetObject("_121", resourceCulture); } }
        internal static Bitmap _12W { get { return (Bitmap)ResourceManager.GetObject("_12W", resourceCulture); } }
        internal static Bitmap _13 { get { return (Bitmap)ResourceManager.GetObject("_13", resourceCulture); } }
        internal static Bitmap _13W { get { return (Bitmap)ResourceManager.GetObject("_13W", resourceCulture); } }
        internal static Bitmap _14 { get { return (Bitmap)ResourceManager.GetObject("_14", resourceCulture); } }
        internal static Bitmap _14W { get { return (Bitmap)ResourceManager.GetObject("_14W", resourceCulture); } }
        internal static Bitmap _15 { get { return (Bitmap)ResourceManager.GetObject("_15", resourceCulture); } }
        internal static Bitmap _15W { get { return (Bitmap)ResourceManager.GetObject("_15W", resourceCulture); } }
        internal static Bitmap _16 { get { return (Bitmap)ResourceManager.GetObject("_16", resourceCulture); } }
        internal static Bitmap _16W { get { return (Bitmap)ResourceManager.GetObject("_16W", resourceCulture); } }
        internal static Bitmap _17 { get { return (Bitmap)ResourceManager.GetObject("_17", resourceCulture); } }
        internal static Bitmap _17W { get { return (Bitmap)ResourceManager.GetObject("_17W", resourceCulture); } }
        internal static Bitmap _18 { get { return (Bitmap)ResourceManager.GetObject("_18", resourceCulture); } }
        internal static Bitmap _18W { get { return (Bitmap)ResourceManager.GetObject("_18W", resourceCulture); } }
        internal static Bitmap _19 { get { return (Bitmap)ResourceManager.GetObject("_19", resourceCulture); } }
        internal static Bitmap _19W { get { return (Bitmap)ResourceManager.GetObject("_19W", resourceCulture); } }
        internal static Bitmap _1W { get { return (Bitmap)ResourceManager.GetObject("_1W", resourceCulture); } }
        internal static Bitmap _20 { get { return (Bitmap)ResourceManager.GetObject("_20", resourceCulture); } }
        internal static Bitmap _20W { get { return (Bitmap)ResourceManager.GetObject("_20W", resourceCulture); } }
        internal static Bitmap _21 { get { return (Bitmap)ResourceManager.GetObject("_21", resourceCulture); } }
        internal static Bitmap _211 { get { return (Bitmap)ResourceManager.GetObject("_211", resourceCulture); } }
        internal static Bitmap _21W { get { return (Bitmap)ResourceManager.GetObject("_21W", resourceCulture); } }
        internal static Bitmap _22 { get { return (Bitmap)ResourceManager.GetObject("_22", resourceCulture); } }
        internal static Bitmap _22W { get { return (Bitmap)ResourceManager.GetObject("_22W", resourceCulture); } }
        internal static Bitmap _23 { get { return (Bitmap)ResourceManager.GetObject("_23", resourceCulture); } }
        internal static Bitmap _23W { get { return (Bitmap)ResourceManager.GetObject("_23W", resourceCulture); } }
        internal static Bitmap _24 { get { return (Bitmap)ResourceManager.GetObject("_24", resourceCulture); } }
        internal static Bitmap _24W { get { return (Bitmap)ResourceManager.GetObject("_24W", resourceCulture); } }
        internal static Bitmap _25 { get { return (Bitmap)ResourceManager.GetObject("_25", resourceCulture); } }
        internal static Bitmap _25W { get { return (Bitmap)ResourceManager.GetObject("_25W", resourceCulture); } }
        internal static Bitmap _26 { get { return (Bitmap)ResourceManager.GetObject("_26", resourceCulture); } }
        internal static Bitmap _26W { get { return (Bitmap)ResourceManager.GetObject("_26W", resourceCulture); } }
        internal static Bitmap _27 { get { return (Bitmap)ResourceManager.GetObject("_27", resourceCulture); } }
        internal static Bitmap _27W { get { return (Bitmap)ResourceManager.GetObject("_27W", resourceCulture); } }
        internal static Bitmap _28 { get { return (Bitmap)ResourceManager.GetObject("_28", resourceCulture); } }
        internal static Bitmap _28W { get { return (Bitmap)ResourceManager.GetObject("_28W", resourceCulture); } }
        internal static Bitmap _29 { get { return (Bitmap)ResourceManager.GetObject("_29", resourceCulture); } }
        internal static Bitmap _29W { get { return (Bitmap)ResourceManager.GetObject("_29W", resourceCulture); } }
        internal static Bitmap _2W { get { return (Bitmap)ResourceManager.GetObject("_2W", resourceCulture); } }
        internal static Bitmap _30 { get { return (Bitmap)ResourceManager.GetObject("_30", resourceCulture); } }
        internal static Bitmap _30W { get { return (Bitmap)ResourceManager.GetObject("_30W", resourceCulture); } }
        internal static Bitmap _31 { get { return (Bitmap)ResourceManager.GetObject("_31", resourceCulture); } }
        internal static Bitmap _311 { get { return (Bitmap)ResourceManager.GetObject("_311", resourceCulture); } }
        internal static Bitmap _31W { get { return (Bitmap)ResourceManager.GetObject("_31W", resourceCulture); } }
        internal static Bitmap _32 { get { return (Bitmap)ResourceManager.GetObject("_32", resourceCulture); } }
        internal static Bitmap _32W { get { return (Bitmap)ResourceManager.GetObject("_32W", resourceCulture); } }
        internal static Bitmap _3W { get { return (Bitmap)ResourceManager.GetObject("_3W", resourceCulture); } }
        internal static Bitmap _41 { get { return (Bitmap)ResourceManager.GetObject("_41", resourceCulture); } }
        internal static Bitmap _4W { get { return (Bitmap)ResourceManager.GetObject("_4W", resourceCulture); } }
        internal static Bitmap _51 { get { return (Bitmap)ResourceManager.GetObject("_51", resourceCulture); } }
        internal static Bitmap _5W { get { return (Bitmap)ResourceManager.GetObject("_5W", resourceCulture); } }
        internal static Bitmap _61 { get { return (Bitmap)ResourceManager.GetObject("_61", resourceCulture); } }
        internal static Bitmap _6W { get { return (Bitmap)ResourceManager.GetObject("_6W", resourceCulture); } }
        internal static Bitmap _71 { get { return (Bitmap)ResourceManager.GetObject("_71", resourceCulture); } }
        internal static Bitmap _7W { get { return (Bitmap)ResourceManager.GetObject("_7W", resourceCulture); } }
        internal static Bitmap _81 { get { return (Bitmap)ResourceManager.GetObject("_81", resourceCulture); } }
        internal static Bitmap _8W { get { return (Bitmap)ResourceManager.GetObject("_8W", resourceCulture); } }
        internal static Bitmap _91 { get { return (Bitmap)ResourceManager.GetObject("_91", resourceCulture); } }
        internal static Bitmap _9W { get { return (Bitmap)ResourceManager.GetObject("_9W", resourceCulture); } }
        internal static Bitmap bell_2_32 { get { return (Bitmap)ResourceManager.GetObject("bell_2_32", resourceCulture); } }
        internal static Bitmap bell_3_32 { get { return (Bitmap)ResourceManager.GetObject("bell_3_32", resourceCulture); } }
        internal static Bitmap c1 { get { return (Bitmap)ResourceManager.GetObject("c1", resourceCulture); } }
        internal static Bitmap c10 { get { return (Bitmap)ResourceManager.GetObject("c10", resourceCulture); } }
        internal static Bitmap c11 { get { return (Bitmap)ResourceManager.GetObject("c11", resourceCulture); } }
        internal static Bitmap c12 { get { return (Bitmap)ResourceManager.GetObject("c12", resourceCulture); } }
        internal static Bitmap c13 { get { return (Bitmap)ResourceManager.GetObject("c13", resourceCulture); } }
        internal static Bitmap c14 { get { return (Bitmap)ResourceManager.GetObject("c14", resourceCulture); } }
        internal static Bitmap c15 { get { return (Bitmap)ResourceManager.GetObject("c15", resourceCulture); } }
        internal static Bitmap c16 { get { return (Bitmap)ResourceManager.GetObject("c16", resourceCulture); } }
        internal static Bitmap c17 { get { return (Bitmap)ResourceManager.GetObject("c17", resourceCulture); } }
        internal static Bitmap c18 { get { return (Bitmap)ResourceManager.GetObject("c18", resourceCulture); } }
        internal static Bitmap c19 { get { return (Bitmap)ResourceManager.GetObject("c19", resourceCulture); } }
        internal static Bitmap c2 { get { return (Bitmap)ResourceManager.GetObject("c2", resourceCulture); } }
        internal static Bitmap c20 { get { return (Bitmap)ResourceManager.GetObject("c20", resourceCulture); } }
        internal static Bitmap c21 { get { return (Bitmap)ResourceManager.GetObject("c21", resourceCulture); } }
        internal static Bitmap c22 { get { return (Bitmap)ResourceManager.GetObject("c22", resourceCulture); } }
        internal static Bitmap c23 { get { return (Bitmap)ResourceManager.GetObject("c23", resourceCulture); } }
        internal static Bitmap c24 { get { return (Bitmap)ResourceManager.GetObject("c24", resourceCulture); } }
        internal static Bitmap c25 { get { return (Bitmap)ResourceManager.GetObject("c25", resourceCulture); } }
        internal static Bitmap c26 { get { return (Bitmap)ResourceManager.GetObject("c26", resourceCulture); } }
        internal static Bitmap c27 { get { return (Bitmap)ResourceManager.GetObject("c27", resourceCulture); } }
        internal static Bitmap c28 { get { return (Bitmap)ResourceManager.GetObject("c28", resourceCulture); } }
        internal static Bitmap c29 { get { return (Bitmap)ResourceManager.GetObject("c29", resourceCulture); } }
        internal static Bitmap c3 { get { return (Bitmap)ResourceManager.GetObject("c3", resourceCulture); } }
        internal static Bitmap c30 { get { return (Bitmap)ResourceManager.GetObject("c30", resourceCulture); } }
        internal static Bitmap c31 { get { return (Bitmap)ResourceManager.GetObject("c31", resourceCulture); } }
        internal static Bitmap c32 { get { return (Bitmap)ResourceManager.GetObject("c32", resourceCulture); } }
        internal static Bitmap c4 { get { return (Bitmap)ResourceManager.GetObject("c4", resourceCulture); } }
        internal static Bitmap c5 { get { return (Bitmap)ResourceManager.GetObject("c5", resourceCulture); } }
        internal static Bitmap c6 { get { return (Bitmap)ResourceManager.GetObject("c6", resourceCulture); } }
        internal static Bitmap c7 { get { return (Bitmap)ResourceManager.GetObject("c7", resourceCulture); } }
        internal static Bitmap c8 { get { return (Bitmap)ResourceManager.GetObject("c8", resourceCulture); } }
        internal static Bitmap c9 { get { return (Bitmap)ResourceManager.GetObject("c9", resourceCulture); } }
        internal static Bitmap calendar_48 { get { return (Bitmap)ResourceManager.GetObject("calendar_48", resourceCulture); } }
        internal static Bitmap camera_6_16 { get { return (Bitmap)ResourceManager.GetObject("camera_6_16", resourceCulture); } }
        internal static Bitmap chat_4_48 { get { return (Bitmap)ResourceManager.GetObject("chat_4_48", resourceCulture); } }
        internal static Bitmap close_window_24 { get { return (Bitmap)ResourceManager.GetObject("close_window_24", resourceCulture); } }
        internal static Bitmap edit { get { return (Bitmap)ResourceManager.GetObject("edit", resourceCulture); } }
        internal static Bitmap edit_11_24 { get { return (Bitmap)ResourceManager.GetObject("edit_11_24", resourceCulture); } }
        internal static Bitmap edit_2_16 { get { return (Bitmap)ResourceManager.GetObject("edit_2_16", resourceCulture); } }
        internal static Bitmap gear_2_32 { get { return (Bitmap)ResourceManager.GetObject("gear_2_32", resourceCulture); } }
        internal static Bitmap geography_32 { get { return (Bitmap)ResourceManager.GetObject("geography_32", resourceCulture); } }
        internal static Bitmap globe_4_32 { get { return (Bitmap)ResourceManager.GetObject("globe_4_32", resourceCulture); } }
        internal static Bitmap icon1 { get { return (Bitmap)ResourceManager.GetObject("icon1", resourceCulture); } }
        internal static Bitmap icons8_color_32_2 { get { return (Bitmap)ResourceManager.GetObject("icons8_color_32_2", resourceCulture); } }
        internal static Bitmap icons8_minimize_window_48 { get { return (Bitmap)ResourceManager.GetObject("icons8_minimize_window_48", resourceCulture); } }
        internal static Bitmap imgaeIcon { get { return (Bitmap)ResourceManager.GetObject("imgaeIcon", resourceCulture); } }
        internal static Bitmap minus_16 { get { return (Bitmap)ResourceManager.GetObject("minus_16", resourceCulture); } }
        internal static Bitmap minusgray_24 { get { return (Bitmap)ResourceManager.GetObject("minusgray_24", resourceCulture); } }
        internal static Bitmap page { get { return (Bitmap)ResourceManager.GetObject("page", resourceCulture); } }
        internal static Bitmap pdf_16 { get { return (Bitmap)ResourceManager.GetObject("pdf_16", resourceCulture); } }
        internal static Bitmap pdf_24 { get { return (Bitmap)ResourceManager.GetObject("pdf_24", resourceCulture); } }
        internal static Bitmap plus_4_32 { get { return (Bitmap)ResourceManager.GetObject("plus_4_32", resourceCulture); } }
        internal static Bitmap plus_5_32 { get { return (Bitmap)ResourceManager.GetObject("plus_5_32", resourceCulture); } }
        internal static Bitmap screen_capture { get { return (Bitmap)ResourceManager.GetObject("screen_capture", resourceCulture); } }
        internal static Bitmap screenshot_24 { get { return (Bitmap)ResourceManager.GetObject("screenshot_24", resourceCulture); } }
        internal static Bitmap settings_25_32 { get { return (Bitmap)ResourceManager.GetObject("settings_25_32", resourceCulture); } }
        internal static Bitmap speech_bubble_48 { get { return (Bitmap)ResourceManager.GetObject("speech_bubble_48", resourceCulture); } }
        internal static Bitmap today_48 { get { return (Bitmap)ResourceManager.GetObject("today_48", resourceCulture); } }
        internal static Bitmap x_mark_16 { get { return (Bitmap)ResourceManager.GetObject("x_mark_16", resourceCulture); } }
    }
}
