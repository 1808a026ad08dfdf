/*
 * Paints a dental chart of 52 picture boxes from two lists of tooth numbers kept on the form. The
 * permanent teeth are numbered 21 to 52 and the primary teeth 1 to 20. BindToothChart first calls
 * ClearToothChart to put a default image in every box, then swaps in a marked image for each tooth
 * whose number is found in Permanentlist or Primarylist. Both lists are form state that this code
 * only reads, so they must be filled before BindToothChart runs. Two BindingContextChanged
 * handlers adjust label text: one writes non-empty text back unchanged, and the other wraps it in
 * double quotes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RentaNia.Properties;
using Telerik.WinControls.UI;
using System.Drawing;
namespace RentaNia.UI
{
    public partial class TreeviewHome : RadForm
    {
        #region ToothView
        /// <summary>
        /// Marks teeth on the chart from Permanentlist and Primarylist, and calling it again after
        /// either list changes repaints the whole chart. Each permanent number maps to its box by
        /// subtracting 20, so 21 lights picbox1, 36 lights picbox16, 45 lights picbox25 and 52
        /// lights picbox32. Primary numbers 1 to 20 map to picboxA through picboxT in letter order,
        /// so 5 lights picboxE.
        /// </summary>
        private void BindToothChart()
        {
            // The reset comes first so that a tooth dropped from the lists since the last bind
            // goes back to its default image. Without it, marked images from an earlier bind would
            // stay, because every test below only ever swaps in a marked image and never restores
            // a default one.
            ClearToothChart();
            // Each null check lets an absent list leave its teeth blank rather than throw. The
            // permanent tests use string Contains, so an entry matches when the number appears
            // anywhere inside it; primary entries must equal their number.
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("21")))
            {
                // The upper permanent row runs from 21 to 36 into picbox1 to picbox16 in the same
                // order. Duplicate entries in the list change nothing, because Any stops at the
                // first match and the box simply gets its marked image once.
                picbox1.Image = new Bitmap(Resources.c1);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("22")))
            {
                picbox2.Image = new Bitmap(Resources.c2);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("23")))
            {
                picbox3.Image = new Bitmap(Resources.c3);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("24")))
            {
                picbox4.Image = new Bitmap(Resources.c4);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("25")))
            {
                picbox5.Image = new Bitmap(Resources.c5);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("26")))
            {
                picbox6.Image = new Bitmap(Resources.c6);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("27")))
            {
                picbox7.Image = new Bitmap(Resources.c7);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("28")))
            {
                picbox8.Image = new Bitmap(Resources.c8);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("29")))
            {
                picbox9.Image = new Bitmap(Resources.c9);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("30")))
            {
                picbox10.Image = new Bitmap(Resources.c10);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("31")))
            {
                picbox11.Image = new Bitmap(Resources.c11);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("32")))
            {
                picbox12.Image = new Bitmap(Resources.c12);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("33")))
            {
                picbox13.Image = new Bitmap(Resources.c13);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("34")))
            {
                picbox14.Image = new Bitmap(Resources.c14);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("35")))
            {
                picbox15.Image = new Bitmap(Resources.c15);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("36")))
            {
                picbox16.Image = new Bitmap(Resources.c16);

            }

            // Primary tests use exact equality, so "5" marks picboxE but " 5" or "05" marks
            // nothing. A null entry in Primarylist is just unequal and is skipped, whereas a null
            // entry in Permanentlist reaches str.Contains and throws.
            if (Primarylist != null && Primarylist.Any(str => str == "1"))
            {
                picboxA.Image = new Bitmap(Resources.CA);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "2"))
            {
                picboxB.Image = new Bitmap(Resources.CB);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "3"))
            {
                picboxC.Image = new Bitmap(Resources.CC);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "4"))
            {
                // picbocD is the box for primary tooth 4, sitting between picboxC and picboxE.
                picbocD.Image = new Bitmap(Resources.CD);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "5"))
            {
                picboxE.Image = new Bitmap(Resources.CE);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "6"))
            {
                picboxF.Image = new Bitmap(Resources.CF);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "7"))
            {
                picboxG.Image = new Bitmap(Resources.CG);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "8"))
            {
                picboxH.Image = new Bitmap(Resources.CH);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "9"))
            {
                picboxI.Image = new Bitmap(Resources.CI);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "10"))
            {
                picboxJ.Image = new Bitmap(Resources.CJ);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "11"))
            {
                picboxK.Image = new Bitmap(Resources.CK);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "12"))
            {
                picboxL.Image = new Bitmap(Resources.CL);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "13"))
            {
                picboxM.Image = new Bitmap(Resources.CM);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "14"))
            {
                picboxN.Image = new Bitmap(Resources.CN);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "15"))
            {
                picboxO.Image = new Bitmap(Resources.CO);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "16"))
            {
                picboxP.Image = new Bitmap(Resources.CP);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "17"))
            {
                picboxQ.Image = new Bitmap(Resources.CQ);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "18"))
            {
                picboxR.Image = new Bitmap(Resources.CR);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "19"))
            {
                picboxS.Image = new Bitmap(Resources.CS);

            }
            if (Primarylist != null && Primarylist.Any(str => str == "20"))
            {
                picboxT.Image = new Bitmap(Resources.CT);

            }
            // The lower permanent row is tested from 52 down to 37, matching picbox32 down to
            // picbox17. The order of these tests does not affect the result, since each one sets a
            // different box and none reads another box.
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("52")))
            {
                picbox32.Image = new Bitmap(Resources.c32);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("51")))
            {
                picbox31.Image = new Bitmap(Resources.c31);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("50")))
            {
                picbox30.Image = new Bitmap(Resources.c30);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("49")))
            {
                picbox29.Image = new Bitmap(Resources.c29);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("48")))
            {
                picbox28.Image = new Bitmap(Resources.c28);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("47")))
            {
                picbox27.Image = new Bitmap(Resources.c27);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("46")))
            {
                picbox26.Image = new Bitmap(Resources.c26);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("45")))
            {
                picbox25.Image = new Bitmap(Resources.c25);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("44")))
            {
                picbox24.Image = new Bitmap(Resources.c24);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("43")))
            {
                picbox23.Image = new Bitmap(Resources.c23);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("42")))
            {
                picbox22.Image = new Bitmap(Resources.c22);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("41")))
            {
                picbox21.Image = new Bitmap(Resources.c21);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("40")))
            {
                picbox20.Image = new Bitmap(Resources.c20);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("39")))
            {
                picbox19.Image = new Bitmap(Resources.c19);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("38")))
            {
                picbox18.Image = new Bitmap(Resources.c18);

            }
            if (Permanentlist != null && Permanentlist.Any(str => str.Contains("37")))
            {
                picbox17.Image = new Bitmap(Resources.c17);

            }

        }
        /// <summary>
        /// Puts the unmarked default image into all 52 boxes: 16 upper permanent, 20 primary and 16
        /// lower permanent, in the same groups and order that BindToothChart tests them. It runs at
        /// the start of every bind, so it also decides how a tooth looks when neither list mentions
        /// it.
        /// </summary>
        private void ClearToothChart()
        {
            // Default resource names do not follow box numbers one to one (picbox1 takes _12,
            // picbox2 takes _21, picbox10 takes _10). When changing a box, read the resource on
            // that box's own line rather than deriving it from the number.
            picbox1.Image = new Bitmap(Resources._12);
            picbox2.Image = new Bitmap(Resources._21);
            picbox3.Image = new Bitmap(Resources._31);
            picbox4.Image = new Bitmap(Resources._41);
            picbox5.Image = new Bitmap(Resources._51);
            picbox6.Image = new Bitmap(Resources._61);
            picbox7.Image = new Bitmap(Resources._71);
            picbox8.Image = new Bitmap(Resources._81);
            picbox9.Image = new Bitmap(Resources._91);
            picbox10.Image = new Bitmap(Resources._10);
            picbox11.Image = new Bitmap(Resources._111);
            picbox12.Image = new Bitmap(Resources._121);
            picbox13.Image = new Bitmap(Resources._13);
            picbox14.Image = new Bitmap(Resources._14);
            picbox15.Image = new Bitmap(Resources._15);
            picbox16.Image = new Bitmap(Resources._16);

            // Each primary box from picboxA to picboxT gets its letter's default image, with
            // picboxC taking Ccc1 and picboxE taking E.
            picboxA.Image = new Bitmap(Resources.A1);
            picboxB.Image = new Bitmap(Resources.B1);
            picboxC.Image = new Bitmap(Resources.Ccc1);
            picbocD.Image = new Bitmap(Resources.D1);
            picboxE.Image = new Bitmap(Resources.E);
            picboxF.Image = new Bitmap(Resources.F1);
            picboxG.Image = new Bitmap(Resources.G1);
            picboxH.Image = new Bitmap(Resources.H1);
            picboxI.Image = new Bitmap(Resources.I1);
            picboxJ.Image = new Bitmap(Resources.J1);
            picboxK.Image = new Bitmap(Resources.K1);
            picboxL.Image = new Bitmap(Resources.L1);
            picboxM.Image = new Bitmap(Resources.M1);
            picboxN.Image = new Bitmap(Resources.N1);
            picboxO.Image = new Bitmap(Resources.O1);
            picboxP.Image = new Bitmap(Resources.P1);
            picboxQ.Image = new Bitmap(Resources.Q1);
            picboxR.Image = new Bitmap(Resources.R1);
            picboxS.Image = new Bitmap(Resources.S1);
            picboxT.Image = new Bitmap(Resources.T1);

            // The lower row is listed from picbox32 down to picbox17, mirroring the order of the
            // lower tests in BindToothChart. picbox31 and picbox21 take _311 and _211.
            picbox32.Image = new Bitmap(Resources._32);
            picbox31.Image = new Bitmap(Resources._311);
            picbox30.Image = new Bitmap(Resources._30);
            picbox29.Image = new Bitmap(Resources._29);
            picbox28.Image = new Bitmap(Resources._28);
            picbox27.Image = new Bitmap(Resources._27);
            picbox26.Image = new Bitmap(Resources._26);
            picbox25.Image = new Bitmap(Resources._25);
            picbox24.Image = new Bitmap(Resources._24);
            picbox23.Image = new Bitmap(Resources._23);
            picbox22.Image = new Bitmap(Resources._22);
            picbox21.Image = new Bitmap(Resources._211);
            picbox20.Image = new Bitmap(Resources._20);
            picbox19.Image = new Bitmap(Resources._19);
            picbox18.Image = new Bitmap(Resources._18);
            picbox17.Image = new Bitmap(Resources._17);

        }
        #endregion ToothView
        /// <summary>
        /// The sender is cast with as, so this handler must only be attached to RadLabel controls.
        /// Any other sender gives null, and reading Text on it throws. When the text is empty,
        /// nothing is written.
        /// </summary>
        private void rdlblInformation1_BindingContextChanged(object sender, EventArgs e)
        {
            RadLabel lblInfoselect = sender as RadLabel;
            if (lblInfoselect.Text != "")
            {
                lblInfoselect.Text = lblInfoselect.Text;
            }
        }

        /// <summary>
        /// Wraps the label's current text in double quotes each time the binding context changes.
        /// For example, abc becomes "abc", and stays "abc" on the next change.
        /// </summary>
        private void radLabel1_BindingContextChanged(object sender, EventArgs e)
        {
            // The same RadLabel-only rule applies as in the handler above. Trim removes every
            // double quote at either end, not just one, so doubled quotes around abc still end as
            // a single pair. Quotes inside the text, as in a"b, are kept and are wrapped along
            // with the rest.
            RadLabel rddoubleLabel = sender as RadLabel;
            // Quotes already around the text are taken off first, so a second event keeps "abc".
            rddoubleLabel.Text = "\"" + rddoubleLabel.Text.Trim('"') + "\"";
        }
    }
}
