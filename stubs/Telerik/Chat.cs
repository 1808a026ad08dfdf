// Stand-in for Telerik's RadChat (Telerik.WinControls.UI): a plain control that lists the messages
// (text, or an image card) with their author and time, scrolls them with a scroll bar, shows toolbar
// actions as buttons, and raises SendMessage when the user presses Enter in its input box.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public partial class Author
    {
        public Author(Image avatar, string name) { Avatar = avatar; Name = name; }
        public Image Avatar { get; set; }
        public string Name { get; set; }
    }

    public partial class ChatMessage
    {
        protected ChatMessage(Author author, DateTime timeStamp) { Author = author; TimeStamp = timeStamp; }
        public Author Author { get; set; }
        public DateTime TimeStamp { get; set; }
        public object UserData { get; set; }
    }
    public partial class ChatTextMessage : ChatMessage
    {
        public ChatTextMessage(string message, Author author, DateTime timeStamp) : base(author, timeStamp) { Message = message; }
        public string Message { get; set; }
    }
    public partial class ChatCardMessage : ChatMessage
    {
        public ChatCardMessage(BaseChatCardDataItem card, Author author, DateTime timeStamp) : base(author, timeStamp) { Card = card; }
        public BaseChatCardDataItem Card { get; set; }
    }
    public partial class ChatCardAction
    {
        public ChatCardAction(string text, object userData = null) { Text = text; UserData = userData; }
        public string Text { get; set; }
        public object UserData { get; set; }
    }
    public partial class BaseChatCardDataItem { public object UserData { get; set; } }
    public partial class ChatImageCardDataItem : BaseChatCardDataItem
    {
        public ChatImageCardDataItem(Image image, string title, string subtitle, string text, IEnumerable<ChatCardAction> actions, object userData = null)
        {
            Image = image; Title = title; Subtitle = subtitle; Text = text; UserData = userData;
            Actions = actions == null ? new List<ChatCardAction>() : actions.ToList();
        }
        public Image Image { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Text { get; set; }
        public List<ChatCardAction> Actions { get; }
    }
    public partial class ChatImageCardElement : LightVisualElement
    {
        public ChatImageCardElement(ChatImageCardDataItem dataItem) { DataItem = dataItem; }
        public ChatImageCardDataItem DataItem { get; }
    }
    public partial class ToolbarActionDataItem
    {
        public ToolbarActionDataItem(Image image, object userData = null) { Image = image; UserData = userData; }
        public Image Image { get; set; }
        public string Text { get; set; }
        public object UserData { get; set; }
    }

    public delegate void SendMessageEventHandler(object sender, SendMessageEventArgs e);
    public partial class SendMessageEventArgs : EventArgs
    {
        public SendMessageEventArgs(ChatMessage message) { Message = message; }
        public ChatMessage Message { get; }
    }
    public delegate void ToolbarActionEventHandler(object sender, ToolbarActionEventArgs e);
    public partial class ToolbarActionEventArgs : EventArgs
    {
        public ToolbarActionEventArgs(ToolbarActionDataItem dataItem) { DataItem = dataItem; }
        public ToolbarActionDataItem DataItem { get; }
    }
    public delegate void CardActionEventHandler(object sender, CardActionEventArgs e);
    public partial class CardActionEventArgs : EventArgs
    {
        public CardActionEventArgs(ChatCardAction action, BaseChatCardDataItem card, ChatMessage message) { Action = action; Card = card; Message = message; }
        public ChatCardAction Action { get; }
        public BaseChatCardDataItem Card { get; }
        public ChatMessage Message { get; }
    }
    public delegate void ChatItemElementEventHandler(object sender, ChatItemElementEventArgs e);
    public partial class ChatItemElementEventArgs : EventArgs
    {
        public ChatItemElementEventArgs(BaseChatItemElement itemElement) { ItemElement = itemElement; }
        public BaseChatItemElement ItemElement { get; }
    }

    public partial class ChatMessageNameElement : LightVisualElement { }
    public partial class ChatMessageAvatarElement : LightVisualElement { }
    public partial class ChatMessageStatusElement : LightVisualElement { }
    /// <summary>The look of one message, handed to ItemFormatting before the message is drawn.</summary>
    public partial class BaseChatItemElement : LightVisualElement
    {
        internal BaseChatItemElement(ChatMessage message, bool own)
        {
            Data = message; IsOwnMessage = own;
            MainMessageElement.BackColor = own ? Color.FromArgb(220, 244, 253) : Color.FromArgb(242, 246, 249);
            MainMessageElement.DrawFill = true;
            AvatarPictureElement.Image = message.Author?.Avatar;
        }
        public ChatMessage Data { get; }
        public bool IsOwnMessage { get; }
        public LightVisualElement MainMessageElement { get; } = new LightVisualElement();
        public ChatMessageNameElement NameLabelElement { get; } = new ChatMessageNameElement();
        public ChatMessageAvatarElement AvatarPictureElement { get; } = new ChatMessageAvatarElement();
        public ChatMessageStatusElement StatusLabelElement { get; } = new ChatMessageStatusElement();
    }

    /// <summary>Scroll position of the messages view; a change of Value by the user or by code raises ValueChanged.</summary>
    public partial class RadScrollBarElement : RadElement
    {
        int value, maximum, largeChange = 1;
        internal Action Moved;
        public int Maximum { get => maximum; set { maximum = Math.Max(0, value); this.value = Clamp(this.value); Moved?.Invoke(); } }
        public int LargeChange { get => Math.Min(largeChange, maximum + 1); set { largeChange = Math.Max(1, value); this.value = Clamp(this.value); Moved?.Invoke(); } }
        public int SmallChange { get; set; } = 20;
        public int Value
        {
            get => value;
            set { int v = Clamp(value); if (v == this.value) return; this.value = v; Moved?.Invoke(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        int Clamp(int v) => Math.Max(0, Math.Min(v, maximum - LargeChange + 1));
        public event EventHandler ValueChanged;
        public void PerformSmallIncrement(int steps) => Value += SmallChange * steps;
        public void PerformLast() => Value = maximum - LargeChange + 1;
    }

    public partial class ChatMessageCollection : Collection<ChatMessage>
    {
        internal Action Changed;
        protected override void InsertItem(int index, ChatMessage item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public partial class ChatScroller
    {
        readonly ChatMessagesViewElement view;
        internal ChatScroller(ChatMessagesViewElement view) { this.view = view; }
        public RadScrollBarElement Scrollbar => view.VScrollBar;
        public void UpdateScrollRange() => view.Panel.UpdateRange();
        public void ScrollToItem(ChatMessage item) => view.VScrollBar.Value = view.Panel.TopOf(item);
    }

    public partial class ChatMessagesViewElement : RadElement
    {
        internal ChatMessagesViewElement(RadChat chat)
        {
            Scroller = new ChatScroller(this);
            Panel = new ChatMessagesPanel(chat, this);
            Items.Changed = Panel.ItemsChanged;
        }
        internal readonly ChatMessagesPanel Panel;
        public ChatMessageCollection Items { get; } = new ChatMessageCollection();
        public bool ShowMessagesOnOneSide { get; set; }
        public RadScrollBarElement VScrollBar { get; } = new RadScrollBarElement();
        public ChatScroller Scroller { get; }
    }

    public partial class ChatToolbarElement : RadElement
    {
        internal Action ActionsChanged;
        public List<ToolbarActionDataItem> Actions { get; } = new List<ToolbarActionDataItem>();
        public void AddToolbarAction(ToolbarActionDataItem action) { Actions.Add(action); ActionsChanged?.Invoke(); }
        public void RemoveToolbarAction(ToolbarActionDataItem action) { Actions.Remove(action); ActionsChanged?.Invoke(); }
        public void ClearToolbarActions() { Actions.Clear(); ActionsChanged?.Invoke(); }
    }

    public partial class ChatInputTextBoxElement : RadElement
    {
        public StackLayoutPanel ButtonsStack { get; } = new StackLayoutPanel();
        public FillPrimitive Fill { get; } = new FillPrimitive();
    }

    public partial class RadChatElement : RadElement
    {
        internal RadChatElement(RadChat chat)
        {
            MessagesViewElement = new ChatMessagesViewElement(chat);
            InputTextBox.ButtonsStack.Children.Add(SendButtonElement);
        }
        public ChatMessagesViewElement MessagesViewElement { get; }
        public ChatToolbarElement ToolbarElement { get; } = new ChatToolbarElement();
        public ChatInputTextBoxElement InputTextBox { get; } = new ChatInputTextBoxElement();
        public LightVisualElement SendButtonElement { get; } = new LightVisualElement { Text = "Send" };
        public LightVisualElement ShowToolbarButtonElement { get; } = new LightVisualElement();
        public bool EnableFocusBorderAnimation { get; set; }
        public bool EnableRippleAnimation { get; set; }
    }

    /// <summary>The painted list of messages with its scroll bar.</summary>
    internal class ChatMessagesPanel : Control
    {
        readonly RadChat chat; readonly ChatMessagesViewElement view;
        readonly VScrollBar bar = new VScrollBar { Dock = DockStyle.Right };
        readonly List<Rectangle> rows = new List<Rectangle>();
        bool syncing;
        const int Pad = 6, AvatarSize = 32;

        internal ChatMessagesPanel(RadChat chat, ChatMessagesViewElement view)
        {
            this.chat = chat; this.view = view;
            DoubleBuffered = true; BackColor = Color.White; Dock = DockStyle.Fill;
            Controls.Add(bar);
            view.VScrollBar.Moved = () => { syncing = true; bar.Maximum = Math.Max(view.VScrollBar.Maximum, 0); bar.LargeChange = Math.Max(1, view.VScrollBar.LargeChange); bar.Value = Math.Min(view.VScrollBar.Value, bar.Maximum); syncing = false; Invalidate(); };
            bar.ValueChanged += (s, e) => { if (!syncing) view.VScrollBar.Value = bar.Value; };
        }

        int TextWidth => Math.Max(50, (ClientSize.Width - bar.Width) * 7 / 10 - AvatarSize - 3 * Pad);

        Size Measure(ChatMessage m)
        {
            var font = Font;
            if (m is ChatCardMessage c && c.Card is ChatImageCardDataItem card)
            {
                var img = Thumb(card.Image);
                var t = TextRenderer.MeasureText(card.Title ?? "", font);
                return new Size(Math.Max(img.Width, t.Width), img.Height + (string.IsNullOrEmpty(card.Title) ? 0 : t.Height));
            }
            string text = (m as ChatTextMessage)?.Message ?? "";
            return TextRenderer.MeasureText(text.Length == 0 ? " " : text, font, new Size(TextWidth, int.MaxValue), TextFormatFlags.WordBreak);
        }

        static Size Thumb(Image img)
        {
            if (img == null) return new Size(120, 90);
            float k = Math.Min(1f, Math.Min(200f / img.Width, 150f / img.Height));
            return new Size(Math.Max(1, (int)(img.Width * k)), Math.Max(1, (int)(img.Height * k)));
        }

        internal void ItemsChanged()
        {
            var sb = view.VScrollBar;
            bool atBottom = sb.Value >= sb.Maximum - sb.LargeChange + 1;
            UpdateRange();
            if (atBottom) { syncing = true; sb.PerformLast(); syncing = false; }
        }

        internal void UpdateRange()
        {
            rows.Clear();
            int y = Pad, nameHeight = Font.Height;
            foreach (var m in view.Items)
            {
                var s = Measure(m);
                int h = Math.Max(AvatarSize, nameHeight + s.Height + 2 * Pad);
                rows.Add(new Rectangle(0, y, s.Width + 2 * Pad, h));
                y += h + Pad;
            }
            view.VScrollBar.Maximum = Math.Max(0, y - 1);
            view.VScrollBar.LargeChange = Math.Max(1, ClientSize.Height);
            Invalidate();
        }

        internal int TopOf(ChatMessage item)
        {
            int i = view.Items.IndexOf(item);
            return i >= 0 && i < rows.Count ? rows[i].Y - Pad : 0;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); UpdateRange(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); view.VScrollBar.Value -= e.Delta / 120 * view.VScrollBar.SmallChange * 3; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (rows.Count != view.Items.Count) UpdateRange();
            int offset = view.VScrollBar.Value, width = ClientSize.Width - bar.Width;
            for (int i = 0; i < rows.Count; i++)
            {
                var r = rows[i]; int top = r.Y - offset;
                if (top + r.Height < 0 || top > ClientSize.Height) continue;
                var m = view.Items[i];
                bool own = chat.Author != null && m.Author == chat.Author;
                var item = new BaseChatItemElement(m, own) { Font = Font };
                chat.OnItemFormatting(new ChatItemElementEventArgs(item));
                bool right = own && !view.ShowMessagesOnOneSide;
                var avatar = item.AvatarPictureElement;
                if (!right && avatar.DrawImage && avatar.Image != null) e.Graphics.DrawImage(avatar.Image, Pad, top, AvatarSize, AvatarSize);
                var nameFont = item.NameLabelElement.Font ?? Font;
                string name = (m.Author?.Name ?? "") + "  " + m.TimeStamp.ToString("g");
                int nameWidth = TextRenderer.MeasureText(name, nameFont).Width;
                int x = right ? width - Pad - r.Width : AvatarSize + 2 * Pad;
                TextRenderer.DrawText(e.Graphics, name, nameFont, new Point(right ? width - Pad - nameWidth : x, top), Color.Gray);
                var bubble = new Rectangle(x, top + nameFont.Height, r.Width, r.Height - nameFont.Height - Pad);
                using (var b = new SolidBrush(item.MainMessageElement.BackColor)) e.Graphics.FillRectangle(b, bubble);
                var font = item.MainMessageElement.Font ?? item.Font ?? Font;
                if (m is ChatCardMessage c && c.Card is ChatImageCardDataItem card)
                {
                    var s = Thumb(card.Image);
                    if (card.Image != null) e.Graphics.DrawImage(card.Image, bubble.X + Pad, bubble.Y + Pad, s.Width, s.Height);
                    TextRenderer.DrawText(e.Graphics, card.Title ?? "", font, new Point(bubble.X + Pad, bubble.Y + Pad + s.Height), ForeColor);
                }
                else
                    TextRenderer.DrawText(e.Graphics, (m as ChatTextMessage)?.Message ?? "", font,
                        new Rectangle(bubble.X + Pad, bubble.Y + Pad, TextWidth, bubble.Height), ForeColor, TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int y = e.Y + view.VScrollBar.Value;
            int i = rows.FindIndex(r => y >= r.Y && y < r.Bottom);
            if (i >= 0 && view.Items[i] is ChatCardMessage c && c.Card is ChatImageCardDataItem card)
                chat.OnCardActionClicked(new ChatImageCardElement(card), new CardActionEventArgs(card.Actions.FirstOrDefault(), card, c));
        }
    }

    /// <summary>Messages view, toolbar action buttons and an input box; Enter sends.</summary>
    public partial class RadChat : UserControl, System.ComponentModel.ISupportInitialize
    {
        readonly TextBox input = new TextBox { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
        readonly FlowLayoutPanel toolbar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };

        public RadChat()
        {
            ChatElement = new RadChatElement(this);
            var inputPanel = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            inputPanel.Controls.Add(input);
            inputPanel.Controls.Add(buttons);
            Controls.Add(ChatElement.MessagesViewElement.Panel);
            Controls.Add(toolbar);
            Controls.Add(inputPanel);
            input.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Send(); } };
            ChatElement.SendButtonElement.Click += (s, e) => Send();
            ChatElement.InputTextBox.ButtonsStack.Changed = BuildButtons;
            ChatElement.SendButtonElement.Changed = BuildButtons;
            ChatElement.ToolbarElement.ActionsChanged = BuildToolbar;
            BuildButtons();
        }

        public RadChatElement ChatElement { get; }
        public Author Author { get; set; }
        public bool AutoAddUserMessages { get; set; } = true;
        public bool ShowMessagesOnOneSide
        {
            get => ChatElement.MessagesViewElement.ShowMessagesOnOneSide;
            set { ChatElement.MessagesViewElement.ShowMessagesOnOneSide = value; ChatElement.MessagesViewElement.Panel.Invalidate(); }
        }

        public event SendMessageEventHandler SendMessage;
        public event ToolbarActionEventHandler ToolbarActionClicked;
        public event ChatItemElementEventHandler ItemFormatting;
        public event CardActionEventHandler CardActionClicked;

        public void AddMessage(ChatMessage message) => ChatElement.MessagesViewElement.Items.Add(message);
        internal void OnItemFormatting(ChatItemElementEventArgs e) => ItemFormatting?.Invoke(this, e);
        internal void OnCardActionClicked(object sender, CardActionEventArgs e) => CardActionClicked?.Invoke(sender, e);

        void Send()
        {
            if (input.Text.Trim().Length == 0) return;
            var message = new ChatTextMessage(input.Text, Author, DateTime.Now);
            input.Clear();
            if (AutoAddUserMessages) AddMessage(message);
            SendMessage?.Invoke(this, new SendMessageEventArgs(message));
        }

        void BuildButtons()
        {
            buttons.Controls.Clear();
            foreach (var el in ChatElement.InputTextBox.ButtonsStack.Children)
            {
                if (el.Visibility != ElementVisibility.Visible) continue;
                var element = el;
                var image = (el as LightVisualElement)?.Image;
                var b = new Button { Text = image == null ? el.Text : "", Image = image, AutoSize = image == null, Size = new Size(32, 30) };
                b.Click += (s, e) => element.PerformClick();
                buttons.Controls.Add(b);
            }
        }

        void BuildToolbar()
        {
            toolbar.Controls.Clear();
            foreach (var a in ChatElement.ToolbarElement.Actions)
            {
                var action = a;
                var b = new Button { Image = a.Image, Text = a.Image == null ? a.Text ?? a.UserData?.ToString() : "", Size = new Size(36, 30), AutoSize = a.Image == null };
                b.Click += (s, e) => ToolbarActionClicked?.Invoke(this, new ToolbarActionEventArgs(action));
                toolbar.Controls.Add(b);
            }
            toolbar.Visible = toolbar.Controls.Count > 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
