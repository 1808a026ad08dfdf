/*
 * Routes the main referral form to the right tab and tree node, mostly after a notification, and
 * handles its clicks, tab drawing, hover icons and filter drop-downs. Several entry points first
 * check the login's trial state. When TrialEnded is 1 and Subscribed is 0 they show the
 * subscription message; OK opens the subscription screen and Cancel returns. Routing is driven by
 * strings: TypeNotification and ViewSendReferal.ReferralType pick a tab, the tree is rebound
 * through the Bind*TreeviewUI methods, and a root node is found by its display text and selected.
 * The location and status drop-downs save their choice in Properties.Settings, copy it into
 * defaultLocationId or defaultSelectedStatusId, and rebind only the tree on the visible sub-tab.
 */
using Capshot;
using RentaNia.Helpers;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Application = System.Windows.Forms.Application;
using Button = Telerik.WinControls.UI.RadButton;

namespace RentaNia.UI
{
    public partial class TreeviewHome : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Does its routing only when FromNotification is 1 and the trial gate passes: it refreshes
        /// tab counts, then routes by TypeNotification. The comparisons are exact and
        /// case-sensitive, so the value must be spelled "Bussiness", "Schedule" or "Refferal".
        /// Other values change no tab or selection, though the count refresh and the number prompt
        /// can still run.
        /// </summary>
        public void BindNotificationChat()
        {
            // Same gate as in pcPDF_Click and pcScreenCaptured_Click. OK opens the subscription
            // screen and the method then ends, because all routing sits in the else branch.
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult DialogResult = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);

                if (DialogResult == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                else if (DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (FromNotification == 1)
                {
                    // Counts are refreshed before the access check, so they update even when
                    // access is then refused.
                    RefershTabsCount();

                    // At least one of chat, referral or networkchat must be granted. Otherwise,
                    // the subscription prompt is shown instead.
                    if (subcriptionAccessResult != null && subcriptionAccessResult.result != null && (subcriptionAccessResult.result.chat == true || subcriptionAccessResult.result.referral == true || subcriptionAccessResult.result.networkchat == true))
                    {
                        // "Bussiness" switches to the business tab, rebinds locations and clears
                        // ViewSendReferal.ReferalID. It then selects the tree node whose text is
                        // "Network", if there is one.
                        if (TypeNotification == "Bussiness")
                        {
                            tbReferrals.SelectedTab = tbReferrals.TabPages["tbBusiness"];
                            BindAllLocations();

                            ViewSendReferal.ReferalID = "";
                            // FindNodes matches by node text; with no match the current selection
                            // is left as it was.
                            RadTreeNode[] selectNodes = tvBusiness.FindNodes("Network");
                            if (selectNodes.Length == 0)
                            {

                            }
                            else
                            {

                                tvBusiness.SelectedNode = selectNodes[0];
                                if (tvBusiness.SelectedNode.Nodes.Count() > 0)
                                {
                                }
                            }
                        }
                        // The number check runs for every notification type, not only Schedule.
                        // With at least one number, Schedule selects a root node below. When
                        // MyNumberResult is null, no prompt is shown and routing continues.
                        if (MyNumberResult != null && MyNumberResult.result != null && MyNumberResult.result.Count > 0)
                        {

                            // Schedule only selects the "All" root in the incoming or outgoing
                            // tree, chosen by ReferralType: "received" goes to incoming and
                            // anything else to outgoing. It neither switches tabs nor rebinds, so
                            // the tree shows whatever it last held.
                            if (TypeNotification == "Schedule")
                            {
                                if (ViewSendReferal.ReferralType == "received")
                                {


                                    RadTreeNode[] selectNodes = rdTvIncomming.FindNodes("All Incomming Referrals");
                                    if (selectNodes.Length == 0)
                                    {

                                    }
                                    else
                                    {

                                        rdTvIncomming.SelectedNode = selectNodes[0];
                                        if (rdTvIncomming.SelectedNode.Nodes.Count() > 0)
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    RadTreeNode[] selectNodes = rdTvOutgoing.FindNodes("All Outgoing Referrals");
                                    if (selectNodes.Length == 0)
                                    {

                                    }
                                    else
                                    {

                                        rdTvOutgoing.SelectedNode = selectNodes[0];
                                        if (rdTvOutgoing.SelectedNode.Nodes.Count() > 0)
                                        {
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            {
                                if (MyNumberResult != null)
                                {
                                    // Cancel returns and skips the referral routing below. OK
                                    // opens the number screen and then carries on to it.
                                    DialogResult DialogResult = MsgBox.Show(MyNumberResult.message, "Information", MsgBox.Buttons.OKCancelNumber, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);
                                    if (DialogResult == DialogResult.OK)
                                    {
                                        CallVirtualNumberScreen();
                                    }
                                    else if (DialogResult == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                        // Refferal switches to the referrals tab and the matching sub-tab, rebinds
                        // that tree and then selects its "All" root node. As with Schedule,
                        // "received" means incoming and any other ReferralType means outgoing.
                        if (TypeNotification == "Refferal")
                        {
                            if (ViewSendReferal.ReferralType == "received")
                            {
                                tbReferrals.SelectedTab = tbReferrals.TabPages["tbReferralss"];
                                tbReferralsTabs.SelectedTab = tbReferralsTabs.TabPages["tbInComming"];

                                // Rebinding comes before FindNodes so the search runs over the
                                // freshly bound nodes.
                                BindIncommingTreeviewUI();
                                RadTreeNode[] selectNodes = rdTvIncomming.FindNodes("All Incomming Referrals");
                                if (selectNodes.Length == 0)
                                {

                                }
                                else
                                {

                                    rdTvIncomming.SelectedNode = selectNodes[0];
                                    if (rdTvIncomming.SelectedNode.Nodes.Count() > 0)
                                    {
                                    }
                                }
                            }
                            else
                            {
                                tbReferrals.SelectedTab = tbReferrals.TabPages["tbReferralss"];
                                tbReferralsTabs.SelectedTab = tbReferralsTabs.TabPages["tbOutgoing"];

                                BindOugoingTreeviewUI();
                                RadTreeNode[] selectNodes = rdTvOutgoing.FindNodes("All Outgoing Referrals");
                                if (selectNodes.Length == 0)
                                {

                                }
                                else
                                {

                                    rdTvOutgoing.SelectedNode = selectNodes[0];
                                    if (rdTvOutgoing.SelectedNode.Nodes.Count() > 0)
                                    {
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // Access refused: with no access result at all nothing is shown; otherwise
                        // its message is offered, and OK opens the subscription screen.
                        if (subcriptionAccessResult != null)
                        {
                            DialogResult DialogResult = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);

                            if (DialogResult == DialogResult.OK)
                            {
                                CallSubcriptionScreen();
                            }
                            else if (DialogResult == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Selects and expands the "All" root of the outgoing tree for ReferralType "sent", or of
        /// the incoming tree for "received"; any other value does nothing. Unlike the Refferal
        /// routing above, it does not rebind, so it relies on the trees being bound already.
        /// </summary>
        public void BindReferralNode()
        {

            if (ViewSendReferal.ReferralType == "sent")
            {
                tbReferrals.SelectedTab = tbReferrals.TabPages["tbReferralss"];
                tbReferralsTabs.SelectedTab = tbReferralsTabs.TabPages["tbOutgoing"];
                RadTreeNode[] selectNodes = rdTvOutgoing.FindNodes("All Outgoing Referrals");
                if (selectNodes.Length == 0)
                {

                }
                else
                {

                    rdTvOutgoing.SelectedNode = selectNodes[0];
                    // ExpandAll opens every descendant of the root, not just its first level.
                    selectNodes[0].ExpandAll();
                }
            }
            if (ViewSendReferal.ReferralType == "received")
            {
                tbReferrals.SelectedTab = tbReferrals.TabPages["tbReferralss"];
                tbReferralsTabs.SelectedTab = tbReferralsTabs.TabPages["tbInComming"];
                RadTreeNode[] selectNodes = rdTvIncomming.FindNodes("All Incomming Referrals");
                if (selectNodes.Length == 0)
                {

                }
                else
                {

                    rdTvIncomming.SelectedNode = selectNodes[0];
                    selectNodes[0].ExpandAll();
                }
            }
        }

        #region Events

        /// <summary>
        /// Asks the server for a PDF of ViewSendReferal.ReferalID using the login's access token,
        /// then opens the returned file name in the default browser. It is behind the same trial
        /// gate as BindNotificationChat.
        /// </summary>
        private void pcPDF_Click(object sender, EventArgs e)
        {

            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult DialogResult = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);

                if (DialogResult == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                else if (DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                DataAccessLayer.DataAccess.DataAccessLayer dataAccessLayer = new DataAccessLayer.DataAccess.DataAccessLayer();
                // The result is a JSON string that the next lines parse; false is passed as the
                // third argument as it stands.
                string generatePDFResult = dataAccessLayer.GeneratePDF(ViewSendReferal.ReferalID, LoginNew.LoginUserBusinessInfo.AccessToken, false);

                // With these settings, fields in the reply that GeneratePDFResponse lacks are
                // skipped instead of throwing, and JSON nulls leave the model's defaults in place;
                // only patient_pdf is read here.
                JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, MissingMemberHandling = MissingMemberHandling.Ignore };
                var pdfResponse = JsonConvert.DeserializeObject<RentaNia.Models.GeneratePDFResponse>(generatePDFResult, jsonSerializerSettings);
                if (pdfResponse != null)
                {
                    // A null or empty patient_pdf means there is no file, and nothing is opened.
                    if (pdfResponse.patient_pdf != null && pdfResponse.patient_pdf.ToString() != "")
                    {
                        // The default browser opens it, when one was found.
                        string browser = new RentaNia.Models.DefaultBroswer().GetSystemDefaultBrowser();
                        // A lookup result containing "ERROR" is treated as no browser: nothing
                        // launches and no message is shown.
                        if (!browser.Contains("ERROR"))
                            System.Diagnostics.Process.Start(browser, "https://app.example/storage/unverifiedpdf/" + pdfResponse.patient_pdf?.ToString());
                    }
                }
                // Reached whether or not a browser was opened, so the wait cursor is cleared in
                // both cases.
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Hides the app's windows, waits, then captures the whole screen into a crop window, or
        /// brings an already open crop window forward instead.
        /// </summary>
        private void pcScreenCaptured_Click(object sender, EventArgs e)
        {
            if (LoginNew.LoginUserBusinessInfo.TrialEnded == 1 && LoginNew.LoginUserBusinessInfo.Subscribed == 0)
            {
                DialogResult DialogResult = MsgBox.Show(subcriptionAccessResult.message, "Information", MsgBox.Buttons.OKCancel, MsgBox.Icon.Info, MsgBox.AnimateStyle.FadeIn);

                if (DialogResult == DialogResult.OK)
                {
                    CallSubcriptionScreen();
                }
                else if (DialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                // The wait cursor is set before the forms minimize and cleared after the crop
                // window is shown or activated.
                Cursor.Current = Cursors.WaitCursor;

                // Every open form except one named "Print" is minimized, this one included, so the
                // capture shows what lies behind the app.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name != "Print")
                        frm.WindowState = FormWindowState.Minimized;
                }

                // Static field on EditForm, set before the crop window opens; because it is
                // static, it stays "ViewReferal" until something else assigns it.
                Capshot.EditForm.returnForm = "ViewReferal";
                // Thread.Sleep takes milliseconds and blocks the UI thread; the pause gives the
                // minimizing windows time to clear before the screen is grabbed.
                Thread.Sleep(Settings.GetValue<int>("delay"));



                bool captureCursor = Settings.GetValue<bool>("captureCursor");

                // If a crop window is already open it is only activated: no new screenshot is
                // taken, yet the other forms stay minimized.
                var cropWindow = Application.OpenForms.OfType<CropForm>().FirstOrDefault();
                if (cropWindow != null)
                {
                    cropWindow.Activate();
                }
                else
                {
                    new CropForm(Screenshot.CaptureScreen(captureCursor), false).Show();
                }

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Owner-draws each tab header: the text in black, near-aligned and vertically centered,
        /// plus the tab's ImageList icon at the right edge when it has one. The sender must be a
        /// WinForms TabControl, or the cast throws.
        /// </summary>
        private void tbReferrals_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;

            Brush _textBrush;

            _textBrush = Brushes.Black;

            string _tabName = tabControl.TabPages[e.Index].Text;
            StringFormat _stringFlags = new StringFormat();
            _stringFlags.Alignment = StringAlignment.Near;
            _stringFlags.LineAlignment = StringAlignment.Center;

            int margin = 3;
            // The text box is shifted down by margin and shortened by the same amount: bounds (10,
            // 0, 100, 24) become (10, 3, 100, 21).
            Rectangle _tabBound = new Rectangle(e.Bounds.X, e.Bounds.Y + margin, e.Bounds.Width, e.Bounds.Height - margin);
            e.Graphics.DrawString(_tabName, tabControl.Font, _textBrush, _tabBound, _stringFlags);
            _stringFlags.Dispose();
            // An ImageIndex below zero means no icon, so only the text is drawn.
            if (tabControl.TabPages[e.Index].ImageIndex < 0)
            {
                return;
            }
            Image img = tabControl.ImageList.Images[tabControl.TabPages[e.Index].ImageIndex];
            // Right-aligns the icon with a margin gap: a 16 px image in the box above gets x = 10
            // + 100 - 16 - 3 = 91.
            float x = _tabBound.X + _tabBound.Width - img.Width - margin;

            // Centers the icon vertically inside the shifted box: y = (21 - 16) / 2 + 3 = 5.5.
            float y = (_tabBound.Height - img.Height) / 2f + _tabBound.Y;
            e.Graphics.DrawImage(img, x, y);
        }

        // The four trees' formatting passes share this font rather than building one per pass.
        private static readonly Font boldNodeFont = new Font("Tahoma", 10, FontStyle.Bold);

        /// <summary>
        /// Tags are compared as text: a node is bold when its tag is neither empty nor "0". So "3"
        /// and "U" are bold, while "0", "" and a null Tag get the inherited font.
        /// </summary>
        private void rdTvConversations_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if ((e.Node.Tag.ToString() != "0" || e.Node.Tag.ToString() == "U") && e.Node.Tag.ToString() != "")
                {
                    // The one bold font is set on every formatting pass. Telerik reuses node
                    // elements while scrolling, so each branch must set or reset the font, or a
                    // recycled element keeps the previous node's bold.
                    e.NodeElement.ContentElement.Font = boldNodeFont;
                }
                else
                {
                    // ResetValue with Local drops only the locally set font, so the element falls
                    // back to its theme or inherited font.
                    e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

                }
            }
            else
            {
                e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            }
        }
        /// <summary>
        /// Same bold rule, and the same need to set or reset the font on each pass, as the
        /// conversations tree, here for outgoing referrals.
        /// </summary>
        private void rdTvOutgoing_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if ((e.Node.Tag.ToString() != "0" || e.Node.Tag.ToString() == "U") && e.Node.Tag.ToString() != "")
                {
                    e.NodeElement.ContentElement.Font = boldNodeFont;
                }
                else
                {
                    e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

                }
            }
            else
            {
                e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            }
        }
        /// <summary>
        /// Same bold rule and per-pass reset as the conversations tree, here for incoming
        /// referrals.
        /// </summary>
        private void rdTvIncomming_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if ((e.Node.Tag.ToString() != "0" || e.Node.Tag.ToString() == "U") && e.Node.Tag.ToString() != "")
                {
                    e.NodeElement.ContentElement.Font = boldNodeFont;
                }
                else
                {
                    e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

                }
            }
            else
            {
                e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            }
        }

        /// <summary>
        /// Same bold rule and per-pass reset as the conversations tree, here for the business tree.
        /// </summary>
        private void tvBusiness_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                if ((e.Node.Tag.ToString() != "0" || e.Node.Tag.ToString() == "U") && e.Node.Tag.ToString() != "")
                {
                    e.NodeElement.ContentElement.Font = boldNodeFont;
                }
                else
                {
                    e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

                }
            }
            else
            {
                e.NodeElement.ContentElement.ResetValue(RadTreeNodeElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            }
        }

        private void tbRightHand_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void radButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each hover and leave pair swaps an icon in place: hover shows the highlighted image and
        /// leave restores the normal one, for example minusgray_24 on hover and minus_16 on leave.
        /// The as-cast gives null for a sender of another type, so each handler must be wired only
        /// to the control type it casts to.
        /// </summary>
        private void pcMinus_MouseHover(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.minusgray_24;
        }

        private void pcMinus_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.minus_16;
        }

        private void pictureBox2_MouseHover(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.close_window_24;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.x_mark_16;
        }

        /// <summary>
        /// Button here is the alias for Telerik's RadButton, not the WinForms button.
        /// </summary>
        private void rdbtnAddNewReferral_MouseHover(object sender, EventArgs e)
        {
            Button button = sender as Button;
            button.Image = Properties.Resources.plus_4_32;
        }

        private void rdbtnAddNewReferral_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            button.Image = Properties.Resources.plus_5_32;
        }

        /// <summary>
        /// The settings control is a Telerik drop-down button, so this pair casts to
        /// RadDropDownButton.
        /// </summary>
        private void rdddlSetting_MouseHover(object sender, EventArgs e)
        {
            RadDropDownButton button = sender as RadDropDownButton;
            button.Image = Properties.Resources.settings_25_32;
        }

        private void rdddlSetting_MouseLeave(object sender, EventArgs e)
        {
            RadDropDownButton button = sender as RadDropDownButton;
            button.Image = Properties.Resources.gear_2_32;
        }

        private void rdbtnWebLink_MouseHover(object sender, EventArgs e)
        {
            Button button = sender as Button;
            button.Image = Properties.Resources.geography_32;
        }

        private void rdbtnWebLink_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            button.Image = Properties.Resources.globe_4_32;
        }

        private void pnlRefferTo_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pcEdit_MouseHover(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.edit_11_24;
        }

        private void pcEdit_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.edit_2_16;
        }

        private void pcPDF_MouseHover(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.pdf_24;
        }

        private void pcPDF_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.pdf_16;
        }

        private void pcScreenCaptured_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.camera_6_16;
        }

        private void pcScreenCaptured_MouseHover(object sender, EventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            pictureBox.Image = Properties.Resources.screenshot_24;
        }

        /// <summary>
        /// The chat and schedule controls are NotificationButton instances; their pairs swap
        /// between two 48 px images.
        /// </summary>
        private void nchat_MouseHover(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.chat_4_48;
        }

        private void nchat_MouseLeave(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.speech_bubble_48;
        }

        private void scChat_MouseHover(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.today_48;
        }

        private void scChat_MouseLeave(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.calendar_48;
        }
        /// <summary>
        /// Draws a one-pixel black frame round the form. The minus one keeps the right and bottom
        /// lines inside it, because a rectangle of width W drawn with a 1 px pen covers W + 1
        /// pixels.
        /// </summary>
        private void TreeviewHome_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }


        /// <summary>
        /// Saves the chosen location and rebinds the visible sub-tab's tree. A non-zero choice acts
        /// only when it differs from the saved LocationId: with "5" saved, picking "7" saves "7"
        /// and rebinds, while picking "5" again does nothing. Choosing "0" always saves and
        /// rebinds, even when "0" was already saved.
        /// </summary>
        private void rdDDLReferringLocation_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Both SelectedValue and SelectedItem.Value must be non-"0". A null SelectedValue
            // skips both branches and changes nothing.
            if (rdDDLReferringLocation.SelectedValue != null && rdDDLReferringLocation.SelectedValue.ToString() != "0" && rdDDLReferringLocation.SelectedItem.Value.ToString() != "0")
            {
                string locationId = rdDDLReferringLocation.SelectedItem.Value.ToString();
                if (locationId != Properties.Settings.Default.LocationId.ToString())
                {
                    Properties.Settings.Default.LocationId = rdDDLReferringLocation.SelectedItem.Value.ToString();
                    // Save writes the user settings so the choice survives a restart;
                    // defaultLocationId is then read back from the saved value.
                    Properties.Settings.Default.Save();
                    defaultLocationId = Properties.Settings.Default.LocationId.ToString();
                    Cursor.Current = Cursors.WaitCursor;
                    // Locations are rebound before either referral tree.
                    BindAllLocations();
                    // Only the tree on the selected sub-tab is rebound, and only if its last list
                    // came back with status 200. A null list or any other status leaves the tree
                    // as it was.
                    if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbOutgoing"])
                    {
                        if (SendReferralList != null)
                        {
                            if (SendReferralList.status == 200)
                            {
                                BindOugoingTreeviewUI();
                            }
                        }
                    }
                    if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbInComming"])
                    {
                        if (ReceiveReferralList != null)
                        {
                            if (ReceiveReferralList.status == 200)
                            {
                                BindIncommingTreeviewUI();
                            }
                        }
                    }
                    if (tbReferrals.SelectedTab == tbReferrals.TabPages["tbConversations"])
                    {
                    }
                    Cursor.Current = Cursors.Default;
                }

            }
            else if (rdDDLReferringLocation.SelectedValue != null && rdDDLReferringLocation.SelectedValue.ToString() == "0")
            {
                Properties.Settings.Default.LocationId = "0";
                Properties.Settings.Default.Save();
                defaultLocationId = "0";
                Cursor.Current = Cursors.WaitCursor;
                BindAllLocations();
                if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbOutgoing"])
                {
                    if (SendReferralList != null)
                    {
                        if (SendReferralList.status == 200)
                        {
                            BindOugoingTreeviewUI();
                        }
                    }
                }
                if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbInComming"])
                {
                    if (ReceiveReferralList != null)
                    {
                        if (ReceiveReferralList.status == 200)
                        {
                            BindIncommingTreeviewUI();
                        }
                    }
                }
                if (tbReferrals.SelectedTab == tbReferrals.TabPages["tbConversations"])
                {
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same save-then-rebind pattern as the location drop-down, here for the referral status
        /// filter, but without rebinding locations. The load screen opens on every change, even one
        /// that matches the saved status, and closes at the end.
        /// </summary>
        private void rdddlReferralStatus_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            LoadScreen();
            
            // A non-zero status acts only when it differs from the saved ReferralStatus; "0" goes
            // to the else-if branch, which saves and rebinds with no such comparison.
            if (rdddlReferralStatus.SelectedValue != null && rdddlReferralStatus.SelectedValue.ToString() != "0" && rdddlReferralStatus.SelectedItem.Value.ToString() != "0")
            {
                string statusSelected = rdddlReferralStatus.SelectedItem.Value.ToString();
                string settingsStatus = Properties.Settings.Default.ReferralStatus.ToString();
                if (statusSelected !=settingsStatus)
                {
                    Properties.Settings.Default.ReferralStatus = rdddlReferralStatus.SelectedItem.Value.ToString();
                    Properties.Settings.Default.Save();
                    defaultSelectedStatusId = rdddlReferralStatus.SelectedItem.Value.ToString();
                    Cursor.Current = Cursors.WaitCursor;
                    if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbOutgoing"])
                    {
                        
                        if (SendReferralList != null)
                        {
                           
                            if (SendReferralList.status == 200)
                            {
                                BindOugoingTreeviewUI();
                            }
                        }
                    }
                    if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbInComming"])
                    {
                        if (ReceiveReferralList != null)
                        {
                            if (ReceiveReferralList.status == 200)
                            {
                                BindIncommingTreeviewUI();
                            }
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            else if (rdddlReferralStatus.SelectedValue != null && rdddlReferralStatus.SelectedValue.ToString() == "0")
            {
                Properties.Settings.Default.ReferralStatus = "0";
                Properties.Settings.Default.Save();
                defaultSelectedStatusId = "0";
                Cursor.Current = Cursors.WaitCursor;
                if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbOutgoing"])
                {
                    if (SendReferralList != null)
                    {
                        if (SendReferralList.status == 200)
                        {
                            BindOugoingTreeviewUI();
                        }
                    }
                }
                if (tbReferralsTabs.SelectedTab == tbReferralsTabs.TabPages["tbInComming"])
                {
                    if (ReceiveReferralList != null)
                    {
                        if (ReceiveReferralList.status == 200)
                        {
                            BindIncommingTreeviewUI();
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            CloseLoadScreen();
        }

        /// <summary>
        /// Toggles between the referral tabs and the notification list. The list is rebound each
        /// time it is shown, while hiding it rebinds nothing.
        /// </summary>
        private void btnNotification_Click(object sender, EventArgs e)
        {
            if (tbReferrals.Visible)
            {
                tbReferrals.Visible = false;
                rdNotificationList.Visible = true;
                BindNotificationList(true);
            }
            else
            {
                tbReferrals.Visible = true;
                rdNotificationList.Visible = false;
            }
        }
        private void btnNotification_MouseHover(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.bell_3_32;
        }

        private void btnNotification_MouseLeave(object sender, EventArgs e)
        {
            NotificationButton button = sender as NotificationButton;
            button.Image = Properties.Resources.bell_2_32;
        }

        private void pcNameImage_Paint(object sender, PaintEventArgs e)
        {
           
        }

        #endregion

        private void rdNotificationMessage_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs ItemSelectedCall whenever the notification list's current item changes.
        /// </summary>
        private void rdNotificationList_CurrentItemIndexChanged(object sender, EventArgs e)
        {
            ItemSelectedCall();
        }
    }
}
