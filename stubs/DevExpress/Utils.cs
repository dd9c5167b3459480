// Stand-in for DevExpress.Utils and DevExpress.LookAndFeel (not the real library), written from what Pridetro calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum ToolTipAnchor { Default, Cursor, Object }

    public class KeyShortcut(Keys key)
    {
        public Keys Key { get; } = key;
    }

    /// <summary>Display format of grid values: string.Format with FormatString when FormatType is set.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }

        internal object Format(object value) =>
            FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || value == null
                ? value
                : string.Format("{0:" + FormatString + "}", value);
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Look settings; stored only.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new();
        public TextOptions TextOptions { get; } = new();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public Win.PopupToolWindowAnimation AnimationType { get; set; }
    }

    public class FlyoutPanelBeakOptions
    {
        public bool CloseOnOuterClick { get; set; } = true;
    }

    /// <summary>
    /// A panel hidden in its owner that ShowBeakForm pops up in a borderless window at a screen
    /// point; HideBeakForm hides it again.
    /// </summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        private Form _window;

        public FlyoutPanel()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public FlyoutPanelOptions Options { get; } = new();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new();
        public Control OwnerControl { get; set; }

        /// <summary>
        /// Shows the panel in a plain borderless window at location. DevExpress draws a beak
        /// pointing at that point; this stub draws no beak.
        /// </summary>
        public void ShowBeakForm(Point location)
        {
            if (_window == null || _window.IsDisposed)
            {
                _window = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    ClientSize = Size
                };
                _window.Deactivate += (s, e) => { if (OptionsBeakPanel.CloseOnOuterClick) HideBeakForm(); };
                Parent = _window;
                Dock = DockStyle.Fill;
            }
            Visible = true;
            _window.Location = location;
            _window.Show(OwnerControl?.FindForm());
        }

        public void HideBeakForm() => _window?.Hide();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor { Default, Top, Bottom, Left, Right, Manual }

    public enum PopupToolWindowAnimation { Default, None, Slide, Fade }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG picture kept as its bytes; buttons store it without drawing it.</summary>
    public class SvgImage
    {
        private SvgImage(byte[] data) => Data = data;

        internal byte[] Data { get; }

        public static SvgImage FromStream(Stream stream)
        {
            using var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            return new SvgImage(buffer.ToArray());
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }

        public BehaviorManager(IContainer container) => container.Add(this);

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            /// <summary>
            /// Always SteelBlue here. DevExpress takes the question color from the active skin.
            /// </summary>
            public static Color Question => Color.SteelBlue;
        }
    }
}
