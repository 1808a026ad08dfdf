/*
 * Styles each chat item of the form's Telerik chat control as it is formatted: one shared font, no
 * padding, a tightened margin, a transparent shadow, and a bubble color chosen by whether the
 * message is the user's own. A later check swaps those two colors when ViewSendReferal.PatientName
 * or BussinessChat.frombussiness holds text. The avatar image and bubble fill are switched on only
 * for other people's messages.
 */
using System.Windows.Forms;
using DataAccessLayer;
using System.Xml.Serialization;

using Microsoft.AspNet.SignalR.Client;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace RentaNia.UI
{
    public partial class TreeviewHome : Telerik.WinControls.UI.RadForm
    {

        // Every chat item's formatting pass shares this font rather than building four per pass.
        private static readonly System.Drawing.Font chatItemFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);

        private void mainchat_ItemFormatting(object sender, Telerik.WinControls.UI.ChatItemElementEventArgs e)
            {

                Telerik.WinControls.UI.LightVisualElement messageElement = e.ItemElement.MainMessageElement;
                Telerik.WinControls.UI.ChatMessageNameElement chatMessageNameElement = e.ItemElement.NameLabelElement;

                e.ItemElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                // A top margin of -3 pulls each item 3 pixels up into the one above, and the right
                // margin of 40 keeps items away from the right edge.
                e.ItemElement.Margin = new System.Windows.Forms.Padding(0, -3, 40, 0);
                e.ItemElement.Font = chatItemFont;
                e.ItemElement.DrawFill = false;
                messageElement.ShadowDepth = 3;
                messageElement.ShadowColor = System.Drawing.Color.Transparent;
                e.ItemElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                messageElement.Font = chatItemFont;
                chatMessageNameElement.Font = chatItemFont;

                // By default, other people's messages get the first color and own messages get the
                // second.
                if (!e.ItemElement.IsOwnMessage)
                {
                    messageElement.BackColor = System.Drawing.ColorTranslator.FromHtml("#dcf4fd");

                }
                else
                {
                    messageElement.BackColor = System.Drawing.ColorTranslator.FromHtml("#f2f6f9");

                }
                    // This check runs after the default choice and overwrites it. When either
                    // value is non-empty, an own message ends up with the first color and the
                    // colors for other people's messages are reversed the same way.
                    if((ViewSendReferal.PatientName != "")|| (BussinessChat.frombussiness != ""))
                {
                    if (e.ItemElement.IsOwnMessage)
                    {
                        messageElement.BackColor = System.Drawing.ColorTranslator.FromHtml("#dcf4fd");

                    }
                    else
                    {
                        messageElement.BackColor = System.Drawing.ColorTranslator.FromHtml("#f2f6f9");

                    }
                }
          

                Telerik.WinControls.UI.ChatMessageAvatarElement avatarElement = e.ItemElement.AvatarPictureElement;
                if (!e.ItemElement.IsOwnMessage)
                {
                    avatarElement.DrawImage = true;
                    chatMessageNameElement.Font = chatItemFont;
                    messageElement.DrawFill = true;
                }
            else
            {
                    // The local values are reset rather than set to false, so the theme's defaults
                    // return if an element that showed another person's message is reused for an
                    // own message.
                    avatarElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                    messageElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);

                }
            

        }
    }
}
