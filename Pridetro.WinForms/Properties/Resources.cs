/*
 * Exposes SVG images embedded in this assembly as static properties named after their files. Each
 * read of a property calls Load, which opens the manifest resource built from a fixed namespace
 * prefix and the property name, so every read returns a new SvgImage. Renaming a property also
 * changes the resource it looks for.
 */
using DevExpress.Utils.Svg;

namespace Pridetro.WinForms.Properties;

/// <summary>
/// Images the designers name, read from the SVG files embedded in this assembly.
/// </summary>
internal static class Resources
{
    /// <summary>
    /// GetManifestResourceStream returns null when no resource has the built name; the using
    /// disposes the stream once FromStream has read it.
    /// </summary>
    private static SvgImage Load(string name)
    {
        using var stream = typeof(Resources).Assembly.GetManifestResourceStream($"Pridetro.WinForms.Resources.{name}.svg")!;
        return SvgImage.FromStream(stream);
    }

    /// <summary>
    /// nameof keeps the property and resource names identical, so print, for example, loads
    /// Pridetro.WinForms.Resources.print.svg.
    /// </summary>
    internal static SvgImage actions_addcircled => Load(nameof(actions_addcircled));
    internal static SvgImage actions_deletecircled => Load(nameof(actions_deletecircled));
    internal static SvgImage actions_edit => Load(nameof(actions_edit));
    internal static SvgImage actions_reload => Load(nameof(actions_reload));
    internal static SvgImage actions_send1 => Load(nameof(actions_send1));
    internal static SvgImage actions_send2 => Load(nameof(actions_send2));
    internal static SvgImage bo_report => Load(nameof(bo_report));
    internal static SvgImage clearfilter => Load(nameof(clearfilter));
    internal static SvgImage exportfile => Load(nameof(exportfile));
    internal static SvgImage glyph_mail => Load(nameof(glyph_mail));
    internal static SvgImage paymentunpaid => Load(nameof(paymentunpaid));
    internal static SvgImage print => Load(nameof(print));
    internal static SvgImage security_key => Load(nameof(security_key));
    internal static SvgImage security_key1 => Load(nameof(security_key1));
    internal static SvgImage security_visibility => Load(nameof(security_visibility));
    internal static SvgImage security_visibilityoff => Load(nameof(security_visibilityoff));
}
