// Stand-in for Microsoft.VisualBasic.PowerPacks.DataRepeater (not on this machine): one row per item of
// DataSource, each a copy of ItemTemplate's controls showing the row's values for the template controls'
// data bindings. Clicking a row makes it current, moves the template's bindings to it and raises
// CurrentItemIndexChanged.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public partial class DataRepeaterItem : Panel
    {
        public int ItemIndex { get; internal set; } = -1;
    }

    public partial class DataRepeater : Panel, ISupportInitialize
    {
        static readonly string[] Copied = { "AutoSize", "Location", "Size", "Font", "ForeColor", "BackColor", "Text", "TextAlign", "Image", "SizeMode", "BorderStyle", "Anchor", "Visible" };
        object dataSource; int current = -1;

        public DataRepeater() { AutoScroll = true; }

        public DataRepeaterItem ItemTemplate { get; } = new DataRepeaterItem();
        public bool AllowUserToAddItems { get; set; }
        public bool AllowUserToDeleteItems { get; set; }
        public bool ItemHeaderVisible { get; set; } = true;
        public int ItemCount { get; private set; }
        public Color SelectionColor { get; set; } = SystemColors.Highlight;
        public string DataMember { get; set; }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; current = -1; Build(); }
        }

        public int CurrentItemIndex
        {
            get => current;
            set
            {
                if (value == current || value < -1 || value >= ItemCount) return;
                current = value;
                if (dataSource != null && value >= 0 && BindingContext != null) BindingContext[dataSource].Position = value;
                foreach (Control c in Controls) if (c is DataRepeaterItem i) i.BackColor = i.ItemIndex == value ? Color.FromArgb(40, SelectionColor) : ItemTemplate.BackColor;
                CurrentItemIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CurrentItemIndexChanged;

        protected override void OnBindingContextChanged(EventArgs e) { ItemTemplate.BindingContext = BindingContext; base.OnBindingContextChanged(e); }

        void Build()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            var list = dataSource is IListSource ls ? ls.GetList() : dataSource as IList;
            ItemCount = list?.Count ?? 0;
            int y = 0;
            for (int i = 0; i < ItemCount; i++)
            {
                var row = list[i];
                var item = new DataRepeaterItem { ItemIndex = i, Location = new Point(0, y), Size = new Size(Math.Max(ItemTemplate.Width, ClientSize.Width - SystemInformation.VerticalScrollBarWidth), ItemTemplate.Height), BackColor = ItemTemplate.BackColor };
                foreach (Control t in ItemTemplate.Controls) item.Controls.Add(Copy(t, row));
                item.Click += RowClick;
                foreach (Control c in item.Controls) c.Click += RowClick;
                Controls.Add(item);
                y += item.Height;
            }
            ResumeLayout();
        }

        static Control Copy(Control t, object row)
        {
            var c = (Control)Activator.CreateInstance(t.GetType());
            foreach (var name in Copied)
            {
                var p = t.GetType().GetProperty(name);
                if (p != null && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                    p.SetValue(c, p.GetValue(t));
            }
            foreach (Binding b in t.DataBindings)
            {
                var field = TypeDescriptor.GetProperties(row).Find(b.BindingMemberInfo.BindingField, true);
                var prop = c.GetType().GetProperty(b.PropertyName);
                if (field == null || prop == null) continue;
                var v = field.GetValue(row);
                prop.SetValue(c, prop.PropertyType == typeof(string) ? Convert.ToString(v) : v);
            }
            foreach (Control child in t.Controls) c.Controls.Add(Copy(child, row));
            return c;
        }

        void RowClick(object sender, EventArgs e)
        {
            var c = sender as Control;
            while (c != null && !(c is DataRepeaterItem)) c = c.Parent;
            if (c is DataRepeaterItem item) CurrentItemIndex = item.ItemIndex;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
