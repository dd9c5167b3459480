// Stand-in for DevExpress.XtraLayout (not the real library), written from what Pridetro calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding(int left, int right, int top, int bottom)
    {
        public int Left { get; set; } = left;
        public int Right { get; set; } = right;
        public int Top { get; set; } = top;
        public int Bottom { get; set; } = bottom;
    }

    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A cell of the layout, placed by Location and Size in the root group's coordinates.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new(2, 2, 2, 2);

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    /// <summary>Places its Control in its cell, with the caption (Text) on the left or on top.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Label _caption;
        private Utils.LayoutVisibility _visibility;

        public Control Control { get; set; }

        /// <summary>Never hides the control and its caption; their cell stays empty.</summary>
        public Utils.LayoutVisibility Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                if (_caption != null) _caption.Visible = false;
                // Showing the control again makes the layout control arrange it and its caption.
                if (Control != null) Control.Visible = value != Utils.LayoutVisibility.Never;
            }
        }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }

        internal bool HasText => TextVisible && !string.IsNullOrEmpty(Text) && Control != null;

        internal Size MeasureText(Control host)
        {
            var measured = TextRenderer.MeasureText(Text, host.Font);
            return new Size(Math.Max(measured.Width, TextSize.Width), Math.Max(measured.Height, TextSize.Height));
        }

        /// <param name="leftTextWidth">Width shared by the captions on the left, so their controls line up.</param>
        internal void Arrange(Control host, Rectangle cell, int leftTextWidth)
        {
            if (Control == null) return;
            if (Visibility == Utils.LayoutVisibility.Never)
            {
                Control.Visible = false;
                return;
            }

            // A cell wider or taller than MaxSize keeps MaxSize, placed by the content alignment.
            if (MaxSize.Width > 0 && cell.Width > MaxSize.Width)
            {
                var extra = cell.Width - MaxSize.Width;
                cell.Width = MaxSize.Width;
                cell.X += ContentHorzAlignment == HorzAlignment.Center ? extra / 2 : ContentHorzAlignment == HorzAlignment.Far ? extra : 0;
            }
            if (MaxSize.Height > 0 && cell.Height > MaxSize.Height)
            {
                var extra = cell.Height - MaxSize.Height;
                cell.Height = MaxSize.Height;
                cell.Y += ContentVertAlignment == VertAlignment.Center ? extra / 2 : ContentVertAlignment == VertAlignment.Bottom ? extra : 0;
            }

            var area = new Rectangle(cell.X + Padding.Left, cell.Y + Padding.Top,
                cell.Width - Padding.Left - Padding.Right, cell.Height - Padding.Top - Padding.Bottom);

            var showText = HasText;
            var textSize = Size.Empty;
            if (showText)
            {
                _caption ??= new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                if (_caption.Parent != host) host.Controls.Add(_caption);
                _caption.Text = Text;
                textSize = MeasureText(host);
                if (TextLocation == Locations.Top)
                {
                    _caption.Bounds = new Rectangle(area.X, area.Y, area.Width, textSize.Height);
                    area.Y += textSize.Height + 3;
                    area.Height -= textSize.Height + 3;
                }
                else
                {
                    textSize.Width = leftTextWidth;
                    area.X += textSize.Width + 5;
                    area.Width -= textSize.Width + 5;
                }
            }
            if (_caption != null) _caption.Visible = showText;

            // Editors keep their own height; other controls fill the cell.
            var height = Control is BaseEdit ? Control.Height : Math.Max(area.Height, 0);
            var y = ContentVertAlignment == VertAlignment.Bottom ? area.Bottom - height
                : ContentVertAlignment == VertAlignment.Center ? area.Y + (area.Height - height) / 2
                : area.Y;
            Control.Bounds = new Rectangle(area.X, y, Math.Max(area.Width, 0), height);

            if (showText && TextLocation != Locations.Top)
                _caption.Bounds = new Rectangle(cell.X + Padding.Left, y + (height - textSize.Height) / 2, textSize.Width, textSize.Height);
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = [];
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }

    /// <summary>
    /// Lays out the controls of its Root group's items where the designer put them. When the
    /// control is larger or smaller than the root's design size, the difference goes to one span
    /// per direction (the largest item that can stretch that way, controls before empty space):
    /// items across it grow or shrink, items after it move.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// AllowCustomization is only stored here, so the user cannot rearrange items at run time,
        /// unlike DevExpress, where this setting enables the customization menu and form.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var items = Root?.Items;
            if (items == null || items.Count == 0) return;

            int right = items.Max(i => i.Location.X + i.Size.Width), bottom = items.Max(i => i.Location.Y + i.Size.Height);
            var design = Root.Size.IsEmpty ? new Size(right + 20, bottom + 20) : Root.Size;
            int indentX = Math.Max(0, (design.Width - right) / 2), indentY = Math.Max(0, (design.Height - bottom) / 2);
            int dx = ClientSize.Width - design.Width, dy = ClientSize.Height - design.Height;
            var (spanLeft, spanRight) = StretchSpan(items, true);
            var (spanTop, spanBottom) = StretchSpan(items, false);

            var leftTextWidth = items.OfType<LayoutControlItem>()
                .Where(i => i.HasText && i.TextLocation != Locations.Top)
                .Select(i => i.MeasureText(this).Width)
                .DefaultIfEmpty(0)
                .Max();

            // Only the LayoutControlItems placed directly in Root.Items are arranged. The controls
            // of a nested LayoutControlGroup are never positioned, and no group border or caption
            // is drawn, unlike DevExpress, which lays out nested groups and draws their borders
            // when GroupBordersVisible is true.
            foreach (var item in items.OfType<LayoutControlItem>())
            {
                var (x, width) = Stretch(item.Location.X, item.Size.Width, spanLeft, spanRight, dx);
                var (y, height) = Stretch(item.Location.Y, item.Size.Height, spanTop, spanBottom, dy);
                item.Arrange(this, new Rectangle(x + indentX, y + indentY, width, height), leftTextWidth);
            }
        }

        private static (int, int) Stretch(int start, int size, int spanStart, int spanEnd, int delta) =>
            start >= spanEnd ? (start + delta, size)
            : start <= spanStart && start + size >= spanEnd ? (start, Math.Max(0, size + delta))
            : (start, size);

        private static (int, int) StretchSpan(List<BaseLayoutItem> items, bool horizontal)
        {
            var best = items
                .Where(i => (horizontal ? i.MaxSize.Width : i.MaxSize.Height) == 0 && i switch
                {
                    EmptySpaceItem => true,
                    LayoutControlItem { Control: { } control } => horizontal || control is not (BaseEdit or Button or Label),
                    _ => false
                })
                .OrderBy(i => i is EmptySpaceItem)
                .ThenByDescending(i => horizontal ? i.Size.Width : i.Size.Height)
                .FirstOrDefault();
            if (best == null) return (int.MaxValue, int.MaxValue);
            return horizontal
                ? (best.Location.X, best.Location.X + best.Size.Width)
                : (best.Location.Y, best.Location.Y + best.Size.Height);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
