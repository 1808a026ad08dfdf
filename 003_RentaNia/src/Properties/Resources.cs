using System.Drawing;
using System.IO;

namespace RentaNia.Properties
{
    /// <summary>
    /// The program's images. The art is missing, so every image name returns a new copy of one
    /// blank placeholder, and RRICON is the blank icon; both are embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        private static Stream Embedded(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("RentaNia.Resources." + name);
        }

        private static Bitmap Blank
        {
            get { return new Bitmap(Embedded("blank.png")); }
        }

        internal static Icon RRICON
        {
            get { return new Icon(Embedded("blank.ico")); }
        }

        internal static Bitmap A1 { get { return Blank; } }
        internal static Bitmap AW { get { return Blank; } }
        internal static Bitmap B1 { get { return Blank; } }
        internal static Bitmap BW { get { return Blank; } }
        internal static Bitmap CA { get { return Blank; } }
        internal static Bitmap CB { get { return Blank; } }
        internal static Bitmap CC { get { return Blank; } }
        internal static Bitmap CD { get { return Blank; } }
        internal static Bitmap CE { get { return Blank; } }
        internal static Bitmap CF { get { return Blank; } }
        internal static Bitmap CG { get { return Blank; } }
        internal static Bitmap CH { get { return Blank; } }
        internal static Bitmap CI { get { return Blank; } }
        internal static Bitmap CJ { get { return Blank; } }
        internal static Bitmap CK { get { return Blank; } }
        internal static Bitmap CL { get { return Blank; } }
        internal static Bitmap CM { get { return Blank; } }
        internal static Bitmap CN { get { return Blank; } }
        internal static Bitmap CO { get { return Blank; } }
        internal static Bitmap CP { get { return Blank; } }
        internal static Bitmap CQ { get { return Blank; } }
        internal static Bitmap CR { get { return Blank; } }
        internal static Bitmap CS { get { return Blank; } }
        internal static Bitmap CT { get { return Blank; } }
        internal static Bitmap CW { get { return Blank; } }
        internal static Bitmap Ccc1 { get { return Blank; } }
        internal static Bitmap Chat { get { return Blank; } }
        internal static Bitmap D1 { get { return Blank; } }
        internal static Bitmap DW { get { return Blank; } }
        internal static Bitmap E { get { return Blank; } }
        internal static Bitmap EW { get { return Blank; } }
        internal static Bitmap F1 { get { return Blank; } }
        internal static Bitmap FW { get { return Blank; } }
        internal static Bitmap G1 { get { return Blank; } }
        internal static Bitmap GW { get { return Blank; } }
        internal static Bitmap H1 { get { return Blank; } }
        internal static Bitmap HW { get { return Blank; } }
        internal static Bitmap HomeSmall { get { return Blank; } }
        internal static Bitmap I1 { get { return Blank; } }
        internal static Bitmap IW { get { return Blank; } }
        internal static Bitmap J1 { get { return Blank; } }
        internal static Bitmap JW { get { return Blank; } }
        internal static Bitmap K1 { get { return Blank; } }
        internal static Bitmap KW { get { return Blank; } }
        internal static Bitmap L1 { get { return Blank; } }
        internal static Bitmap LW { get { return Blank; } }
        internal static Bitmap M1 { get { return Blank; } }
        internal static Bitmap MW { get { return Blank; } }
        internal static Bitmap N1 { get { return Blank; } }
        internal static Bitmap NW { get { return Blank; } }
        internal static Bitmap O1 { get { return Blank; } }
        internal static Bitmap OW { get { return Blank; } }
        internal static Bitmap P1 { get { return Blank; } }
        internal static Bitmap PW { get { return Blank; } }
        internal static Bitmap Q1 { get { return Blank; } }
        internal static Bitmap QW { get { return Blank; } }
        internal static Bitmap R1 { get { return Blank; } }
        internal static Bitmap RW { get { return Blank; } }
        internal static Bitmap S1 { get { return Blank; } }
        internal static Bitmap SW { get { return Blank; } }
        internal static Bitmap T1 { get { return Blank; } }
        internal static Bitmap TW { get { return Blank; } }
        internal static Bitmap _10 { get { return Blank; } }
        internal static Bitmap _10W { get { return Blank; } }
        internal static Bitmap _111 { get { return Blank; } }
        internal static Bitmap _11W { get { return Blank; } }
        internal static Bitmap _12 { get { return Blank; } }
        internal static Bitmap _121 { get { return Blank; } }
        internal static Bitmap _12W { get { return Blank; } }
        internal static Bitmap _13 { get { return Blank; } }
        internal static Bitmap _13W { get { return Blank; } }
        internal static Bitmap _14 { get { return Blank; } }
        internal static Bitmap _14W { get { return Blank; } }
        internal static Bitmap _15 { get { return Blank; } }
        internal static Bitmap _15W { get { return Blank; } }
        internal static Bitmap _16 { get { return Blank; } }
        internal static Bitmap _16W { get { return Blank; } }
        internal static Bitmap _17 { get { return Blank; } }
        internal static Bitmap _17W { get { return Blank; } }
        internal static Bitmap _18 { get { return Blank; } }
        internal static Bitmap _18W { get { return Blank; } }
        internal static Bitmap _19 { get { return Blank; } }
        internal static Bitmap _19W { get { return Blank; } }
        internal static Bitmap _1W { get { return Blank; } }
        internal static Bitmap _20 { get { return Blank; } }
        internal static Bitmap _20W { get { return Blank; } }
        internal static Bitmap _21 { get { return Blank; } }
        internal static Bitmap _211 { get { return Blank; } }
        internal static Bitmap _21W { get { return Blank; } }
        internal static Bitmap _22 { get { return Blank; } }
        internal static Bitmap _22W { get { return Blank; } }
        internal static Bitmap _23 { get { return Blank; } }
        internal static Bitmap _23W { get { return Blank; } }
        internal static Bitmap _24 { get { return Blank; } }
        internal static Bitmap _24W { get { return Blank; } }
        internal static Bitmap _25 { get { return Blank; } }
        internal static Bitmap _25W { get { return Blank; } }
        internal static Bitmap _26 { get { return Blank; } }
        internal static Bitmap _26W { get { return Blank; } }
        internal static Bitmap _27 { get { return Blank; } }
        internal static Bitmap _27W { get { return Blank; } }
        internal static Bitmap _28 { get { return Blank; } }
        internal static Bitmap _28W { get { return Blank; } }
        internal static Bitmap _29 { get { return Blank; } }
        internal static Bitmap _29W { get { return Blank; } }
        internal static Bitmap _2W { get { return Blank; } }
        internal static Bitmap _30 { get { return Blank; } }
        internal static Bitmap _30W { get { return Blank; } }
        internal static Bitmap _31 { get { return Blank; } }
        internal static Bitmap _311 { get { return Blank; } }
        internal static Bitmap _31W { get { return Blank; } }
        internal static Bitmap _32 { get { return Blank; } }
        internal static Bitmap _32W { get { return Blank; } }
        internal static Bitmap _3W { get { return Blank; } }
        internal static Bitmap _41 { get { return Blank; } }
        internal static Bitmap _4W { get { return Blank; } }
        internal static Bitmap _51 { get { return Blank; } }
        internal static Bitmap _5W { get { return Blank; } }
        internal static Bitmap _61 { get { return Blank; } }
        internal static Bitmap _6W { get { return Blank; } }
        internal static Bitmap _71 { get { return Blank; } }
        internal static Bitmap _7W { get { return Blank; } }
        internal static Bitmap _81 { get { return Blank; } }
        internal static Bitmap _8W { get { return Blank; } }
        internal static Bitmap _91 { get { return Blank; } }
        internal static Bitmap _9W { get { return Blank; } }
        internal static Bitmap bell_2_32 { get { return Blank; } }
        internal static Bitmap bell_3_32 { get { return Blank; } }
        internal static Bitmap c1 { get { return Blank; } }
        internal static Bitmap c10 { get { return Blank; } }
        internal static Bitmap c11 { get { return Blank; } }
        internal static Bitmap c12 { get { return Blank; } }
        internal static Bitmap c13 { get { return Blank; } }
        internal static Bitmap c14 { get { return Blank; } }
        internal static Bitmap c15 { get { return Blank; } }
        internal static Bitmap c16 { get { return Blank; } }
        internal static Bitmap c17 { get { return Blank; } }
        internal static Bitmap c18 { get { return Blank; } }
        internal static Bitmap c19 { get { return Blank; } }
        internal static Bitmap c2 { get { return Blank; } }
        internal static Bitmap c20 { get { return Blank; } }
        internal static Bitmap c21 { get { return Blank; } }
        internal static Bitmap c22 { get { return Blank; } }
        internal static Bitmap c23 { get { return Blank; } }
        internal static Bitmap c24 { get { return Blank; } }
        internal static Bitmap c25 { get { return Blank; } }
        internal static Bitmap c26 { get { return Blank; } }
        internal static Bitmap c27 { get { return Blank; } }
        internal static Bitmap c28 { get { return Blank; } }
        internal static Bitmap c29 { get { return Blank; } }
        internal static Bitmap c3 { get { return Blank; } }
        internal static Bitmap c30 { get { return Blank; } }
        internal static Bitmap c31 { get { return Blank; } }
        internal static Bitmap c32 { get { return Blank; } }
        internal static Bitmap c4 { get { return Blank; } }
        internal static Bitmap c5 { get { return Blank; } }
        internal static Bitmap c6 { get { return Blank; } }
        internal static Bitmap c7 { get { return Blank; } }
        internal static Bitmap c8 { get { return Blank; } }
        internal static Bitmap c9 { get { return Blank; } }
        internal static Bitmap calendar_48 { get { return Blank; } }
        internal static Bitmap camera_6_16 { get { return Blank; } }
        internal static Bitmap chat_4_48 { get { return Blank; } }
        internal static Bitmap close_window_24 { get { return Blank; } }
        internal static Bitmap edit { get { return Blank; } }
        internal static Bitmap edit_11_24 { get { return Blank; } }
        internal static Bitmap edit_2_16 { get { return Blank; } }
        internal static Bitmap gear_2_32 { get { return Blank; } }
        internal static Bitmap geography_32 { get { return Blank; } }
        internal static Bitmap globe_4_32 { get { return Blank; } }
        internal static Bitmap icon1 { get { return Blank; } }
        internal static Bitmap icons8_color_32_2 { get { return Blank; } }
        internal static Bitmap icons8_minimize_window_48 { get { return Blank; } }
        internal static Bitmap imgaeIcon { get { return Blank; } }
        internal static Bitmap minus_16 { get { return Blank; } }
        internal static Bitmap minusgray_24 { get { return Blank; } }
        internal static Bitmap page { get { return Blank; } }
        internal static Bitmap pdf_16 { get { return Blank; } }
        internal static Bitmap pdf_24 { get { return Blank; } }
        internal static Bitmap plus_4_32 { get { return Blank; } }
        internal static Bitmap plus_5_32 { get { return Blank; } }
        internal static Bitmap screen_capture { get { return Blank; } }
        internal static Bitmap screenshot_24 { get { return Blank; } }
        internal static Bitmap settings_25_32 { get { return Blank; } }
        internal static Bitmap speech_bubble_48 { get { return Blank; } }
        internal static Bitmap today_48 { get { return Blank; } }
        internal static Bitmap x_mark_16 { get { return Blank; } }
    }
}
