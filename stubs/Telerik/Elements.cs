// Stand-in for Telerik UI for WinForms (Telerik.WinControls*): the element tree, shapes and message box
// that RRApp's files use. Elements keep the values set on them; controls (Controls.cs) are built on the
// nearest Windows Forms control and read back what matters to them (shape as Region, image, text, font).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }
    public enum ValueResetFlags { None = 0, Local = 1, All = 255 }
    public enum GradientStyles { Solid, Linear, Radial, Glass, OfficeGlass, Gel, Vista }
    public enum DisplayStyle { None, Image, Text, ImageAndText }
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public partial class RadProperty
    {
        public string Name { get; }
        public RadProperty(string name) { Name = name; }
    }

    public partial class RadElementCollection : Collection<RadElement>
    {
        readonly RadElement owner;
        public RadElementCollection(RadElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, RadElement item) { item.Parent = owner; base.InsertItem(index, item); owner.OnChildrenChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.OnChildrenChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.OnChildrenChanged(); }
    }

    public partial class RadElement
    {
        public static readonly RadProperty VisibilityProperty = new RadProperty("Visibility");
        public static readonly RadProperty FontProperty = new RadProperty("Font");
        ElementVisibility visibility;
        Font font;
        internal Action Changed;

        public RadElement() { Children = new RadElementCollection(this); }
        public RadElement(params RadElement[] children) : this() { foreach (var c in children) Children.Add(c); }

        public RadElementCollection Children { get; }
        public RadElement Parent { get; internal set; }
        public string Name { get; set; }
        string text;
        public string Text { get => text; set { text = value; Changed?.Invoke(); } }
        public object Tag { get; set; }
        public ElementShape Shape { get; set; }
        public Padding Margin { get; set; }
        public Padding Padding { get; set; }
        public bool AutoSize { get; set; } = true;
        public Size Size { get; set; }
        public bool StretchVertically { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public ElementVisibility Visibility { get => visibility; set { visibility = value; Changed?.Invoke(); } }
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }

        public RadElement GetChildAt(int index) => index >= 0 && index < Children.Count ? Children[index] : null;

        public virtual void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (property == VisibilityProperty) Visibility = ElementVisibility.Visible;
            else if (property == FontProperty) Font = null;
        }

        internal virtual void OnChildrenChanged() { Changed?.Invoke(); Parent?.OnChildrenChanged(); }

        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public partial class RadItem : RadElement
    {
        public RadItem(params RadElement[] children) : base(children) { }
        string toolTipText;
        public string ToolTipText { get => toolTipText; set { toolTipText = value; Changed?.Invoke(); } }
    }

    /// <summary>Root of a control's element tree; a Shape set here becomes the control's Region.</summary>
    public partial class RootRadElement : RadElement
    {
        Control owner;
        ElementShape shape;
        public RootRadElement() { }
        public RootRadElement(Control owner, params RadElement[] children) : base(children)
        {
            this.owner = owner;
            owner.SizeChanged += (s, e) => ApplyShape();
        }
        public Color BorderHighlightColor { get; set; }
        public new ElementShape Shape { get => shape; set { shape = value; ApplyShape(); } }
        void ApplyShape()
        {
            if (owner != null && shape != null && owner.Width > 0 && owner.Height > 0)
                owner.Region = shape.CreateRegion(new Rectangle(Point.Empty, owner.Size));
        }
    }

    public abstract partial class ElementShape : Component
    {
        protected ElementShape() { }
        protected ElementShape(IContainer container) { container?.Add(this); }
        public abstract GraphicsPath CreatePath(Rectangle bounds);
        public Region CreateRegion(Rectangle bounds) { using (var p = CreatePath(bounds)) return new Region(p); }
    }

    public partial class RoundRectShape : ElementShape
    {
        public RoundRectShape() { }
        public RoundRectShape(int radius) { Radius = radius; }
        public RoundRectShape(IContainer container) : base(container) { }
        public int Radius { get; set; } = 5;
        public override GraphicsPath CreatePath(Rectangle r)
        {
            var p = new GraphicsPath();
            int d = Math.Max(1, Math.Min(Radius * 2, Math.Min(r.Width, r.Height)));
            p.AddArc(r.X, r.Y, d, d, 180, 90);
            p.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            p.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            p.CloseFigure();
            return p;
        }
    }

    public partial class CircleShape : ElementShape
    {
        public override GraphicsPath CreatePath(Rectangle r)
        {
            var p = new GraphicsPath();
            int d = Math.Min(r.Width, r.Height);
            p.AddEllipse(r.X + (r.Width - d) / 2, r.Y + (r.Height - d) / 2, d, d);
            return p;
        }
    }

    /// <summary>Telerik's message box: a Windows Forms MessageBox returning the user's answer.</summary>
    public static partial class RadMessageBox
    {
        static string themeName;
        public static void SetThemeName(string name) { themeName = name; }

        static MessageBoxIcon Icon(RadMessageIcon icon) =>
            icon == RadMessageIcon.Info ? MessageBoxIcon.Information : icon == RadMessageIcon.Question ? MessageBoxIcon.Question :
            icon == RadMessageIcon.Exclamation ? MessageBoxIcon.Exclamation : icon == RadMessageIcon.Error ? MessageBoxIcon.Error : MessageBoxIcon.None;

        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) =>
            MessageBox.Show(text, caption, buttons, Icon(icon));
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton) =>
            MessageBox.Show(text, caption, buttons, Icon(icon), defaultButton);
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) =>
            MessageBox.Show(parent, text, caption, buttons, Icon(icon));
    }
}

namespace Telerik.WinControls.Primitives
{
    public partial class FillPrimitive : RadElement
    {
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
    }
    public partial class BorderPrimitive : RadElement { }
    public partial class ImagePrimitive : RadElement { public Image Image { get; set; } }
}

namespace Telerik.WinControls.Layouts
{
    public partial class StackLayoutPanel : RadElement
    {
        public StackLayoutPanel(params RadElement[] children) : base(children) { }
    }
    public partial class ImageAndTextLayoutPanel : RadElement
    {
        public ImageAndTextLayoutPanel(params RadElement[] children) : base(children) { }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Data
{
    /// <summary>Namespace imported by ViewSendReferal; nothing in it is called.</summary>
    public partial class SortDescriptor { }
}

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Namespace imported by ViewSendReferal and SendReferal; nothing in it is called.</summary>
    public partial class RadMessageLocalizationProvider { }
}

namespace Telerik.WinControls.UI.Data
{
    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
    public partial class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }
}
