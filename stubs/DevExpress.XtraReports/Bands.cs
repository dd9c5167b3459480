// Stands in for the report bands of DevExpress.XtraReports.UI (margins, headers, detail, footers).
using System.ComponentModel;

namespace DevExpress.XtraReports.UI;

/// <summary>
/// A horizontal strip of the report holding controls placed relative to its top-left corner.
/// </summary>
public abstract class Band : Component
{
    public string Name { get; set; } = string.Empty;

    public float HeightF { get; set; } = 100;

    public XRControlCollection Controls { get; } = new();
}

/// <summary>Printed in the top margin of every page.</summary>
public class TopMarginBand : Band;

/// <summary>Printed in the bottom margin of every page.</summary>
public class BottomMarginBand : Band;

/// <summary>Printed once, before everything else.</summary>
public class ReportHeaderBand : Band;

/// <summary>Printed at the top of every page.</summary>
public class PageHeaderBand : Band;

/// <summary>Printed once per data row.</summary>
public class DetailBand : Band;

/// <summary>Printed once, after the last detail.</summary>
public class ReportFooterBand : Band;

/// <summary>Printed at the bottom of every page.</summary>
public class PageFooterBand : Band;

/// <summary>The report's bands.</summary>
public class BandCollection : List<Band>;

/// <summary>The controls of a band.</summary>
public class XRControlCollection : List<XRControl>;
