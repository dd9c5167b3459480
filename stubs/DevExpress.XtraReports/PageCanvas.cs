// Stands in for the reporting library's page drawing: lays out the bricks of a page for PDF and for the screen.
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI;

/// <summary>
/// Draws a page's bricks in hundredths of an inch: word wrap, alignment, back color, borders and
/// lines; the drawing surface is left to the subclass.
/// </summary>
internal abstract class PageCanvas
{
    private const float Padding = 2;

    protected abstract float MeasureWidth(string text, Font font);

    protected abstract void DrawText(string text, Font font, Color color, float x, float y);

    protected abstract void FillRectangle(Color color, RectangleF bounds);

    protected abstract void DrawLine(Color color, float width, float x1, float y1, float x2, float y2);

    public void Render(Page page)
    {
        foreach (var brick in page.Bricks)
        {
            if (brick is TextBrick text) RenderText(text);
            else if (brick is LineBrick line)
            {
                var y = line.Bounds.Top + line.Bounds.Height / 2;
                DrawLine(line.Color, line.Width * 100 / 96, line.Bounds.Left, y, line.Bounds.Right, y);
            }
        }
    }

    private void RenderText(TextBrick brick)
    {
        var b = brick.Bounds;
        if (brick.BackColor.A > 0) FillRectangle(brick.BackColor, b);
        var border = 100f / 96;
        if (brick.Borders.HasFlag(BorderSide.Top)) DrawLine(Color.Black, border, b.Left, b.Top, b.Right, b.Top);
        if (brick.Borders.HasFlag(BorderSide.Bottom)) DrawLine(Color.Black, border, b.Left, b.Bottom, b.Right, b.Bottom);
        if (brick.Borders.HasFlag(BorderSide.Left)) DrawLine(Color.Black, border, b.Left, b.Top, b.Left, b.Bottom);
        if (brick.Borders.HasFlag(BorderSide.Right)) DrawLine(Color.Black, border, b.Right, b.Top, b.Right, b.Bottom);

        var inner = RectangleF.Inflate(b, -Padding, 0);
        var lineHeight = brick.Font.SizeInPoints * 100 / 72 * 1.17f;
        var lines = brick.WordWrap ? Wrap(brick.Text, brick.Font, inner.Width) : brick.Text.Split('\n').ToList();
        var count = Math.Max(1, Math.Min(lines.Count, (int)(inner.Height / lineHeight)));
        var vertical = (int)brick.Alignment / 3;
        var horizontal = (int)brick.Alignment % 3;
        var y = vertical switch
        {
            0 => inner.Top,
            1 => inner.Top + (inner.Height - count * lineHeight) / 2,
            _ => inner.Bottom - count * lineHeight
        };
        foreach (var line in lines.Take(count))
        {
            var width = MeasureWidth(line, brick.Font);
            var x = horizontal switch
            {
                0 => inner.Left,
                1 => inner.Left + (inner.Width - width) / 2,
                _ => inner.Right - width
            };
            DrawText(line, brick.Font, brick.ForeColor, x, y);
            y += lineHeight;
        }
    }

    private List<string> Wrap(string text, Font font, float width)
    {
        var lines = new List<string>();
        foreach (var paragraph in text.Replace("\r", string.Empty).Split('\n'))
        {
            var line = string.Empty;
            foreach (var word in paragraph.Split(' '))
            {
                var candidate = line.Length == 0 ? word : line + " " + word;
                if (line.Length > 0 && MeasureWidth(candidate, font) > width)
                {
                    lines.Add(line);
                    line = word;
                }
                else line = candidate;
            }
            lines.Add(line);
        }
        return lines;
    }
}
