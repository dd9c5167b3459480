// Stands in for DevExpress.XtraReports.UI.XtraReport: a report of bands bound to a data source, paginated into pages.
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI;

/// <summary>
/// Lays its bands out page by page in hundredths of an inch: report header, page header on every
/// page, one detail band per data row, report footer, page footer at the bottom of each page.
/// </summary>
public class XtraReport : Component
{
    private bool _documentCreated;

    public object? DataSource { get; set; }

    public ParameterCollection Parameters { get; } = new();

    public bool RequestParameters { get; set; } = true;

    public BandCollection Bands { get; } = new();

    public Margins Margins { get; set; } = new(100, 100, 100, 100);

    public int PageWidth { get; set; } = 850;

    public int PageHeight { get; set; } = 1100;

    /// <summary>Default font of the controls that set none.</summary>
    public Font Font { get; set; } = new("Arial", 9.75F);

    public PageList Pages { get; } = new();

    public void CreateDocument()
    {
        Pages.Clear();
        var rows = DataSource is null ? new List<object?> { null } : ((IEnumerable)DataSource).Cast<object?>().ToList();
        var context = new ExpressionContext(rows, Parameters);
        var reportHeader = Bands.OfType<ReportHeaderBand>().FirstOrDefault();
        var pageHeader = Bands.OfType<PageHeaderBand>().FirstOrDefault();
        var detail = Bands.OfType<DetailBand>().FirstOrDefault();
        var reportFooter = Bands.OfType<ReportFooterBand>().FirstOrDefault();
        var pageFooter = Bands.OfType<PageFooterBand>().FirstOrDefault();
        var topMargin = Bands.OfType<TopMarginBand>().FirstOrDefault();
        var bottomMargin = Bands.OfType<BottomMarginBand>().FirstOrDefault();

        float contentBottom = PageHeight - Margins.Bottom - (pageFooter?.HeightF ?? 0);
        Page page = null!;
        float y = 0;

        void StartPage()
        {
            page = new Page(PageWidth, PageHeight);
            Pages.Add(page);
            Place(topMargin, 0);
            Place(bottomMargin, PageHeight - Margins.Bottom);
            y = Margins.Top;
        }

        void EndPage() => Place(pageFooter, contentBottom);

        void Place(Band? band, float top)
        {
            if (band is null) return;
            foreach (var control in band.Controls)
                control.Render(page, Margins.Left, top, context, Font);
        }

        void Flow(Band? band)
        {
            if (band is null) return;
            if (y + band.HeightF > contentBottom && y > Margins.Top + (pageHeader?.HeightF ?? 0))
            {
                EndPage();
                StartPage();
                Place(pageHeader, y);
                y += pageHeader?.HeightF ?? 0;
            }
            Place(band, y);
            y += band.HeightF;
        }

        context.Row = rows.FirstOrDefault();
        StartPage();
        Flow(reportHeader);
        Place(pageHeader, y);
        y += pageHeader?.HeightF ?? 0;
        foreach (var row in rows)
        {
            context.Row = row;
            Flow(detail);
        }
        Flow(reportFooter);
        EndPage();

        // Page numbers are known only now that the document is laid out.
        for (var i = 0; i < Pages.Count; i++)
            Pages[i].ResolvePageNumbers(i + 1, Pages.Count);
        _documentCreated = true;
    }

    public void ExportToPdf(Stream stream)
    {
        EnsureDocument();
        PdfExporter.Export(Pages, stream);
    }

    internal void EnsureDocument()
    {
        if (!_documentCreated) CreateDocument();
    }
}
