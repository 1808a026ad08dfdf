// Stand-in for Telerik UI for WinForms controls (Telerik.WinControls.UI): each control is the nearest
// Windows Forms control, with the Telerik members RRApp calls and an element tree shaped like Telerik's
// so that the designer code's GetChildAt(..) casts find what they expect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.Primitives
{
    public partial class TextPrimitive : RadElement { }
}

namespace Telerik.WinControls.UI
{
    [Flags] public enum PopupAnimationTypes { None = 0, Fade = 1, Easing = 2 }
    [Flags] public enum StripViewButtons { None = 0, Scroll = 1, Close = 2, ItemList = 4, All = 7, Auto = 8 }

    public partial class LightVisualElement : RadItem
    {
        public static readonly RadProperty ImageProperty = new RadProperty("Image");
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill"), DrawImageProperty = new RadProperty("DrawImage");
        Image image;
        public LightVisualElement(params RadElement[] children) : base(children) { }
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public TextImageRelation TextImageRelation { get; set; }
        public DisplayStyle DisplayStyle { get; set; } = DisplayStyle.ImageAndText;
        public GradientStyles GradientStyle { get; set; }
        public bool DrawFill { get; set; }
        public bool DrawImage { get; set; } = true;
        public int ShadowDepth { get; set; }
        public Color ShadowColor { get; set; }
        public override void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (property == ImageProperty) Image = null;
            else if (property == DrawFillProperty) DrawFill = false;
            else if (property == DrawImageProperty) DrawImage = true;
            else base.ResetValue(property, flags);
        }
    }

    public partial class RadButtonItem : LightVisualElement
    {
        public RadButtonItem(params RadElement[] children) : base(children) { }
    }
    public partial class RadButtonElement : RadButtonItem
    {
        public RadButtonElement(params RadElement[] children) : base(children) { }
        public Color FocusBorderColor { get; set; }
    }
    public partial class RadImageButtonElement : RadButtonElement { }
    public partial class RadMenuItem : RadButtonItem
    {
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
    }
    public partial class LightVisualButtonElement : LightVisualElement { }
    public partial class RadTextBoxItem : RadItem { }
    public partial class RadTextBoxElement : RadItem
    {
        public RadTextBoxElement(params RadElement[] children) : base(children) { }
    }
    public partial class RadTextBoxControlElement : LightVisualElement
    {
        public RadTextBoxControlElement(params RadElement[] children) : base(children) { }
    }
    public partial class TextBoxViewElement : RadElement { }
    public partial class TextBoxWrapPanel : RadElement { public ContentAlignment Alignment { get; set; } }
    public partial class SeparatorElement : LightVisualElement
    {
        public int HorizontalLineWidth { get; set; } = 1;
        public DashStyle BorderDashStyle { get; set; }
    }
    public partial class RadPageViewStripElement : RadElement { public StripViewButtons StripButtons { get; set; } }
    public partial class AutoCompleteAppendHelper { public bool LimitToList { get; set; } }
    public partial class RadDropDownListElement : RadElement
    {
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public AutoCompleteAppendHelper AutoCompleteAppend { get; } = new AutoCompleteAppendHelper();
    }
    public partial class RadDropDownListRootElement : RootRadElement { }
    public partial class StarShape : ElementShape
    {
        public override GraphicsPath CreatePath(Rectangle r)
        {
            const int Arms = 5;
            var pts = new PointF[Arms * 2];
            float cx = r.X + r.Width / 2f, cy = r.Y + r.Height / 2f, R = Math.Min(r.Width, r.Height) / 2f;
            for (int i = 0; i < pts.Length; i++)
            {
                double a = Math.PI * i / Arms - Math.PI / 2; float rr = i % 2 == 0 ? R : R * 0.4f;
                pts[i] = new PointF(cx + (float)(rr * Math.Cos(a)), cy + (float)(rr * Math.Sin(a)));
            }
            var p = new GraphicsPath(); p.AddPolygon(pts); return p;
        }
    }

    public partial class RadForm : Form, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A borderless form clipped to its Shape, with a border line of BorderColor.</summary>
    public partial class ShapedForm : Form
    {
        ElementShape shape;
        public ShapedForm() { FormBorderStyle = FormBorderStyle.None; }
        public Color BorderColor { get; set; } = Color.Black;
        public ElementShape Shape { get => shape; set { shape = value; ApplyShape(); } }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyShape(); }
        void ApplyShape()
        {
            if (shape != null && Width > 0 && Height > 0) Region = shape.CreateRegion(new Rectangle(Point.Empty, Size));
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var pen = new Pen(BorderColor))
                if (shape == null) e.Graphics.DrawRectangle(pen, r);
                else using (var path = shape.CreatePath(r)) e.Graphics.DrawPath(pen, path);
        }
    }

    public partial class RadButton : Button, ISupportInitialize
    {
        static readonly ToolTip tips = new ToolTip();
        public RadButton()
        {
            ButtonElement = new RadButtonElement(new FillPrimitive(), new ImageAndTextLayoutPanel(new ImagePrimitive(), new TextPrimitive()), new BorderPrimitive());
            ButtonElement.Changed = () =>
            {
                if (ButtonElement.Image != null) Image = ButtonElement.Image;
                ImageAlign = ButtonElement.ImageAlignment;
                if (ButtonElement.Text != null) Text = ButtonElement.Text;
                tips.SetToolTip(this, ButtonElement.ToolTipText);
            };
            RootElement = new RootRadElement(this, ButtonElement);
        }
        public RootRadElement RootElement { get; }
        public RadButtonElement ButtonElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        public void BeginInit() { }
        public void EndInit() { ButtonElement.Changed(); }
    }

    /// <summary>A button that opens its Items as a drop-down menu.</summary>
    public partial class RadDropDownButton : Button, ISupportInitialize
    {
        public RadDropDownButton() { Items = new RadElementCollection(new RadElement()); }
        public RadElementCollection Items { get; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Items.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                var it = item;
                menu.Items.Add(it.Text, (it as LightVisualElement)?.Image, (s, a) => it.PerformClick());
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    public partial class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RadTextBox : TextBox, ISupportInitialize
    {
        public RadTextBox()
        {
            RootElement = new RootRadElement(this, new RadTextBoxElement(new RadTextBoxItem(), new FillPrimitive(), new BorderPrimitive(), new StackLayoutPanel(new LightVisualButtonElement())));
        }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        public string NullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RadTextBoxControl : TextBox, ISupportInitialize
    {
        public RadTextBoxControl()
        {
            RootElement = new RootRadElement(this, new RadTextBoxControlElement(new TextBoxViewElement(), new TextBoxWrapPanel()));
        }
        public RootRadElement RootElement { get; }
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        public string NullText { get; set; }
        public bool ShowNullText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RadSeparator : Control, ISupportInitialize
    {
        public RadSeparator()
        {
            SeparatorElement = new SeparatorElement { ForeColor = SystemColors.ControlDark };
            SeparatorElement.Changed = Invalidate;
            RootElement = new RootRadElement(this, SeparatorElement);
        }
        readonly RootRadElement RootElement;
        readonly SeparatorElement SeparatorElement;
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(SeparatorElement.ForeColor, Math.Max(1, SeparatorElement.HorizontalLineWidth)) { DashStyle = SeparatorElement.BorderDashStyle })
                e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    public partial class RadListDataItem
    {
        string text; object value; bool hasValue;
        public RadListDataItem() { }
        public RadListDataItem(string text, object value) { this.text = text; Value = value; }
        internal RadDropDownList Owner;
        public object DataBoundItem { get; internal set; }
        public string Text
        {
            get => text ?? (DataBoundItem == null ? "" : Convert.ToString(RadDropDownList.Member(DataBoundItem, Owner?.DisplayMember) ?? DataBoundItem));
            set { text = value; Owner?.RefreshList(); }
        }
        /// <summary>The ValueMember property of the bound item; the bound item itself when ValueMember names no property.</summary>
        public object Value
        {
            get => hasValue ? value : DataBoundItem == null ? null : RadDropDownList.Member(DataBoundItem, Owner?.ValueMember) ?? DataBoundItem;
            set { this.value = value; hasValue = true; }
        }
        public Font Font { get; set; }
        public bool Checked { get; set; }
        public override string ToString() => Text;
    }

    public partial class RadListDataItemCollection : Collection<RadListDataItem>
    {
        readonly RadDropDownList owner;
        internal RadListDataItemCollection(RadDropDownList owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadListDataItem item) { item.Owner = owner; base.InsertItem(index, item); owner.BaseItems.Insert(index, item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.BaseItems.RemoveAt(index); }
        protected override void SetItem(int index, RadListDataItem item) { item.Owner = owner; base.SetItem(index, item); owner.BaseItems[index] = item; }
        protected override void ClearItems() { base.ClearItems(); owner.BaseItems.Clear(); }
    }

    /// <summary>A drop-down list of RadListDataItem, filled from Items or from DataSource/DisplayMember/ValueMember.</summary>
    public partial class RadDropDownList : ComboBox, ISupportInitialize
    {
        object dataSource; string displayMember = "", valueMember = ""; int lastIndex = -1;
        public RadDropDownList()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            Items = new RadListDataItemCollection(this);
        }
        internal ObjectCollection BaseItems => base.Items;
        public RadDropDownListElement DropDownListElement { get; } = new RadDropDownListElement();
        public new RadListDataItemCollection Items { get; }
        public string NullText { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public new string DisplayMember { get => displayMember; set { displayMember = value ?? ""; RefreshList(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value ?? ""; RefreshList(); } }
        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                BeginUpdate(); Items.Clear();
                var list = value is IListSource ls ? ls.GetList() : value as IEnumerable;
                if (list != null) foreach (var o in list) Items.Add(new RadListDataItem { DataBoundItem = o });
                EndUpdate();
                base.SelectedIndex = Items.Count > 0 ? 0 : -1;
                RaiseIfChanged();
            }
        }
        public new RadListDataItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }
        public new object SelectedValue
        {
            get => SelectedItem?.Value;
            set => SelectedItem = Items.FirstOrDefault(i => Equals(i.Value, value));
        }
        public new event PositionChangedEventHandler SelectedIndexChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseIfChanged(); }
        void RaiseIfChanged()
        {
            if (SelectedIndex == lastIndex) return;
            lastIndex = SelectedIndex;
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(lastIndex));
        }
        internal void RefreshList() { if (Items.Count > 0) RefreshItems(); }
        internal static object Member(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var props = TypeDescriptor.GetProperties(item);
            return (props.Find(member, false) ?? props.Find(member, true))?.GetValue(item);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down whose items are checked and unchecked by picking them; checked items show a tick.</summary>
    public partial class RadCheckedDropDownList : RadDropDownList
    {
        public RadCheckedDropDownList() { DrawMode = DrawMode.OwnerDrawFixed; }
        public IList<RadListDataItem> CheckedItems => Items.Where(i => i.Checked).ToList();
        public IList<RadListDataItem> SelectedItems => SelectedItem == null ? new List<RadListDataItem>() : new List<RadListDataItem> { SelectedItem };
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedItem != null) { SelectedItem.Checked = !SelectedItem.Checked; Invalidate(); }
            base.OnSelectionChangeCommitted(e);
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text;
            if (e.Index < 0 || (e.State & DrawItemState.ComboBoxEdit) != 0)
                text = CheckedItems.Count > 0 ? string.Join("; ", CheckedItems.Select(i => i.Text)) : NullText;
            else
                text = (Items[e.Index].Checked ? "\u2611 " : "\u2610 ") + Items[e.Index].Text;
            TextRenderer.DrawText(e.Graphics, text ?? "", Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public partial class ListViewDataItem
    {
        internal RadCheckedListBox Owner;
        string text; object value; bool hasValue;
        public object DataBoundItem { get; internal set; }
        public string Text
        {
            get => text ?? (DataBoundItem == null ? "" : Convert.ToString(RadDropDownList.Member(DataBoundItem, Owner?.DisplayMember) ?? DataBoundItem));
            set => text = value;
        }
        public object Value
        {
            get => hasValue ? value : DataBoundItem == null ? null : RadDropDownList.Member(DataBoundItem, Owner?.ValueMember) ?? DataBoundItem;
            set { this.value = value; hasValue = true; }
        }
        public ToggleState CheckState
        {
            get { int i = Owner?.BaseItems.IndexOf(this) ?? -1; return i >= 0 && Owner.IsChecked(i) ? ToggleState.On : ToggleState.Off; }
            set { int i = Owner?.BaseItems.IndexOf(this) ?? -1; if (i >= 0) Owner.SetItemChecked(i, value == ToggleState.On); }
        }
        public bool Checked { get => CheckState == ToggleState.On; set => CheckState = value ? ToggleState.On : ToggleState.Off; }
        public override string ToString() => Text;
    }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);
    public delegate void ListViewItemCancelEventHandler(object sender, ListViewItemCancelEventArgs e);
    public partial class ListViewItemEventArgs : EventArgs
    {
        public ListViewItemEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }
    public partial class ListViewItemCancelEventArgs : CancelEventArgs
    {
        public ListViewItemCancelEventArgs(ListViewDataItem item) { Item = item; }
        public ListViewDataItem Item { get; }
    }

    /// <summary>A checked list of ListViewDataItem, filled from DataSource/DisplayMember/ValueMember.</summary>
    public partial class RadCheckedListBox : CheckedListBox, ISupportInitialize
    {
        object dataSource; string displayMember = "", valueMember = "";
        public RadCheckedListBox() { CheckOnClick = true; }
        internal ObjectCollection BaseItems => base.Items;
        ItemCheckEventArgs pending;
        internal bool IsChecked(int index) => pending != null && pending.Index == index ? pending.NewValue == CheckState.Checked : GetItemChecked(index);
        public new IEnumerable<ListViewDataItem> Items => base.Items.Cast<ListViewDataItem>();
        public IList<ListViewDataItem> CheckedItems => Items.Where(i => i.Checked).ToList();
        public new string DisplayMember { get => displayMember; set { displayMember = value ?? ""; RefreshItems(); } }
        public new string ValueMember { get => valueMember; set => valueMember = value ?? ""; }
        public new object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                base.Items.Clear();
                var list = value is IListSource ls ? ls.GetList() : value as IEnumerable;
                if (list != null) foreach (var o in list) base.Items.Add(new ListViewDataItem { DataBoundItem = o, Owner = this });
            }
        }
        public event ListViewItemEventHandler ItemCheckedChanged;
        public event ListViewItemCancelEventHandler SelectedItemChanging;
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            pending = ice;
            try { ItemCheckedChanged?.Invoke(this, new ListViewItemEventArgs((ListViewDataItem)base.Items[ice.Index])); }
            finally { pending = null; }
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0) SelectedItemChanging?.Invoke(this, new ListViewItemCancelEventArgs((ListViewDataItem)base.Items[SelectedIndex]));
            base.OnSelectedIndexChanged(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RadDateTimePickerBehaviorDirector { }
    public partial class RadDateTimePickerDropDown { public PopupAnimationTypes AnimationType { get; set; } }
    public partial class RadDateTimePickerCalendar : RadDateTimePickerBehaviorDirector
    {
        public RadDateTimePickerDropDown PopupControl { get; } = new RadDateTimePickerDropDown();
    }
    public partial class RadDateTimePickerElement : RadElement
    {
        public bool EnableRippleAnimation { get; set; }
        public bool EnableFocusBorderAnimation { get; set; }
        public RadDateTimePickerBehaviorDirector CurrentBehavior { get; } = new RadDateTimePickerCalendar();
    }

    /// <summary>A date picker that can hold no value (NullableValue null): it then shows blank and its Text is "".</summary>
    public partial class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        bool isNull; DateTimePickerFormat format = DateTimePickerFormat.Long; string customFormat;
        public RadDateTimePickerElement DateTimePickerElement { get; } = new RadDateTimePickerElement();
        public string NullText { get; set; }
        public new DateTimePickerFormat Format { get => format; set { format = value; ShowValue(); } }
        public new string CustomFormat { get => customFormat; set { customFormat = value; ShowValue(); } }
        public DateTime? NullableValue
        {
            get => isNull ? (DateTime?)null : Value;
            set { if (value == null) SetToNullValue(); else { isNull = false; Value = value.Value; ShowValue(); } }
        }
        public void SetToNullValue() { isNull = true; ShowValue(); }
        public override string Text
        {
            get => isNull ? "" : format == DateTimePickerFormat.Custom && !string.IsNullOrEmpty(customFormat) ? Value.ToString(customFormat)
                : format == DateTimePickerFormat.Time ? Value.ToLongTimeString() : format == DateTimePickerFormat.Short ? Value.ToShortDateString() : Value.ToLongDateString();
            set { if (string.IsNullOrEmpty(value)) SetToNullValue(); else NullableValue = DateTime.Parse(value); }
        }
        protected override void OnValueChanged(EventArgs e) { isNull = false; ShowValue(); base.OnValueChanged(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (isNull) { isNull = false; ShowValue(); } base.OnMouseDown(e); }
        void ShowValue()
        {
            base.Format = isNull ? DateTimePickerFormat.Custom : format;
            base.CustomFormat = isNull ? " " : customFormat;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A time picker whose Value may be null (shown blank).</summary>
    public partial class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        bool isNull = true;
        public RadTimePicker() { ShowUpDown = true; ShowValue(); }
        public string NullText { get; set; }
        public new DateTime? Value
        {
            get => isNull ? (DateTime?)null : base.Value;
            set { isNull = value == null; if (value != null) base.Value = value.Value; ShowValue(); }
        }
        protected override void OnValueChanged(EventArgs e) { isNull = false; ShowValue(); base.OnValueChanged(e); }
        void ShowValue() { base.Format = DateTimePickerFormat.Custom; base.CustomFormat = isNull ? " " : "hh:mm tt"; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
    }

    public partial class RadPageViewPageCollection : IEnumerable<RadPageViewPage>
    {
        readonly TabControl owner;
        internal RadPageViewPageCollection(TabControl owner) { this.owner = owner; }
        public int Count => owner.TabPages.Count;
        public RadPageViewPage this[int index] => (RadPageViewPage)owner.TabPages[index];
        public RadPageViewPage this[string name] => owner.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Name == name) as RadPageViewPage;
        public void Add(RadPageViewPage page) => owner.TabPages.Add(page);
        public void Remove(RadPageViewPage page) => owner.TabPages.Remove(page);
        public IEnumerator<RadPageViewPage> GetEnumerator() => owner.TabPages.Cast<RadPageViewPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Pages on tabs; SelectedPageChanged fires when the user or the code changes the page.</summary>
    public partial class RadPageView : TabControl, ISupportInitialize
    {
        public RadPageView()
        {
            Pages = new RadPageViewPageCollection(this);
            RootElement = new RootRadElement(this, new RadPageViewStripElement());
        }
        readonly RootRadElement RootElement;
        public RadElement GetChildAt(int index) => RootElement.GetChildAt(index);
        public RadPageViewPageCollection Pages { get; }
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }
        public event EventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedPageChanged?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class SegmentedRingWaitingBarIndicatorElement : RadElement { }

    /// <summary>A marquee bar that runs between StartWaiting and StopWaiting.</summary>
    public partial class RadWaitingBar : ProgressBar, ISupportInitialize
    {
        public RadElementCollection WaitingIndicators { get; } = new RadElementCollection(new RadElement());
        public Control AssociatedControl { get; set; }
        public void StartWaiting() { Style = ProgressBarStyle.Marquee; }
        public void StopWaiting() { Style = ProgressBarStyle.Blocks; Value = 0; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
