// Stands in for the reporting library's PDF export: draws the pages with PDFsharp, fonts from fonts-dejavu-core.
using System.Drawing;
using DevExpress.XtraPrinting;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI;

/// <summary>Writes pages to a PDF stream; one point is 0.72 hundredths of an inch.</summary>
internal static class PdfExporter
{
    private const double Point = 0.72;

    static PdfExporter()
    {
        if (GlobalFontSettings.FontResolver is not DejaVuFontResolver)
            GlobalFontSettings.FontResolver = new DejaVuFontResolver();
    }

    public static void Export(IEnumerable<Page> pages, Stream stream)
    {
        using var document = new PdfDocument();
        foreach (var page in pages)
        {
            var pdfPage = document.AddPage();
            pdfPage.Width = XUnit.FromPoint(page.PageWidth * Point);
            pdfPage.Height = XUnit.FromPoint(page.PageHeight * Point);
            using var graphics = XGraphics.FromPdfPage(pdfPage);
            new PdfCanvas(graphics).Render(page);
        }
        document.Save(stream, false);
    }

    /// <summary>Draws on a PDF page.</summary>
    private sealed class PdfCanvas(XGraphics graphics) : PageCanvas
    {
        private readonly Dictionary<Font, XFont> _fonts = [];

        private XFont ToXFont(Font font)
        {
            if (!_fonts.TryGetValue(font, out var xFont))
                _fonts[font] = xFont = new XFont(font.Name, font.SizeInPoints, (XFontStyleEx)(int)font.Style);
            return xFont;
        }

        private static XColor ToXColor(Color color) => XColor.FromArgb(color.A, color.R, color.G, color.B);

        protected override float MeasureWidth(string text, Font font) =>
            (float)(graphics.MeasureString(text, ToXFont(font)).Width / Point);

        protected override void DrawText(string text, Font font, Color color, float x, float y) =>
            graphics.DrawString(text, ToXFont(font), new XSolidBrush(ToXColor(color)),
                new XPoint(x * Point, y * Point), XStringFormats.TopLeft);

        protected override void FillRectangle(Color color, RectangleF bounds) =>
            graphics.DrawRectangle(new XSolidBrush(ToXColor(color)),
                bounds.X * Point, bounds.Y * Point, bounds.Width * Point, bounds.Height * Point);

        protected override void DrawLine(Color color, float width, float x1, float y1, float x2, float y2) =>
            graphics.DrawLine(new XPen(ToXColor(color), width * Point), x1 * Point, y1 * Point, x2 * Point, y2 * Point);
    }

    /// <summary>Maps every family to DejaVu Sans, regular or bold; italic is simulated.</summary>
    private sealed class DejaVuFontResolver : IFontResolver
    {
        private const string Folder = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo? ResolveTypeface(string familyName, bool bold, bool italic) =>
            new(bold ? "DejaVuSans-Bold" : "DejaVuSans", false, italic);

        public byte[]? GetFont(string faceName) => File.ReadAllBytes(Folder + faceName + ".ttf");
    }
}
