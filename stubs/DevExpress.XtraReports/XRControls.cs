// Stands in for the report controls of DevExpress.XtraReports.UI: XRControl, XRLabel, XRLine, XRPageInfo, ExpressionBinding.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI;

/// <summary>
/// A control placed in a band; its expression bindings are evaluated against the current row
/// when the document is created.
/// </summary>
public abstract class XRControl : Component
{
    public string Name { get; set; } = string.Empty;

    public PointF LocationFloat { get; set; }

    public SizeF SizeF { get; set; } = new(100, 23);

    public Font? Font { get; set; }

    public Color ForeColor { get; set; } = Color.Black;

    public Color BackColor { get; set; } = Color.Transparent;

    public BorderSide Borders { get; set; }

    public virtual string Text { get; set; } = string.Empty;

    public string? TextFormatString { get; set; }

    public bool Visible { get; set; } = true;

    public List<ExpressionBinding> ExpressionBindings { get; } = [];

    internal RectangleF BoundsAt(float left, float top) =>
        new(left + LocationFloat.X, top + LocationFloat.Y, SizeF.Width, SizeF.Height);

    internal abstract void Render(Page page, float left, float top, ExpressionContext context, Font defaultFont);

    /// <summary>Applies the bindings and tells whether the control is printed.</summary>
    internal bool Bind(ExpressionContext context, out string text)
    {
        text = Text;
        var visible = Visible;
        foreach (var binding in ExpressionBindings)
        {
            var value = context.Evaluate(binding.Expression);
            if (binding.PropertyName == nameof(Visible))
                visible = value is true;
            else if (binding.PropertyName == nameof(Text))
                text = Format(value);
        }
        return visible;
    }

    internal string Format(object? value) =>
        value is null ? string.Empty
        : TextFormatString is null ? Convert.ToString(value)
        : string.Format(TextFormatString, value);
}

/// <summary>Prints a text, word-wrapped and aligned within its bounds.</summary>
public class XRLabel : XRControl
{
    public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

    public bool WordWrap { get; set; } = true;

    internal override void Render(Page page, float left, float top, ExpressionContext context, Font defaultFont)
    {
        if (!Bind(context, out var text)) return;
        page.Bricks.Add(new TextBrick(BoundsAt(left, top), text, Font ?? defaultFont, ForeColor, BackColor,
            Borders, TextAlignment, WordWrap));
    }
}

/// <summary>Draws a horizontal line through the middle of its bounds.</summary>
public class XRLine : XRControl
{
    public float LineWidth { get; set; } = 1;

    internal override void Render(Page page, float left, float top, ExpressionContext context, Font defaultFont)
    {
        if (Bind(context, out _))
            page.Bricks.Add(new LineBrick(BoundsAt(left, top), ForeColor, LineWidth));
    }
}

/// <summary>Prints the page number, "page of total" or the print date through TextFormatString.</summary>
public class XRPageInfo : XRControl
{
    public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

    public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;

    internal override void Render(Page page, float left, float top, ExpressionContext context, Font defaultFont)
    {
        if (!Visible) return;
        var now = DateTime.Now;
        var format = TextFormatString ?? (PageInfo == PageInfo.NumberOfTotal ? "{0} / {1}" : "{0}");
        page.Bricks.Add(new TextBrick(BoundsAt(left, top), string.Empty, Font ?? defaultFont, ForeColor, BackColor,
            Borders, TextAlignment, false)
        {
            PageText = PageInfo == PageInfo.DateTime
                ? (_, _) => string.Format(format, now)
                : (number, total) => string.Format(format, number, total)
        });
    }
}

/// <summary>
/// Binds a control property ("Text" or "Visible") to an expression such as "[Invoice.Student.FirstName]",
/// "?SchoolTerm" or "sumSum([AmountPaid])".
/// </summary>
public class ExpressionBinding(string eventName, string propertyName, string expression)
{
    public string EventName { get; set; } = eventName;

    public string PropertyName { get; set; } = propertyName;

    public string Expression { get; set; } = expression;
}
