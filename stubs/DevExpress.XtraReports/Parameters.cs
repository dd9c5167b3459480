// Stands in for DevExpress.XtraReports.Parameters: report parameters, read in expressions as ?Name.
namespace DevExpress.XtraReports.Parameters;

/// <summary>A named value the report prints; the preview does not ask for it.</summary>
public class Parameter : System.ComponentModel.Component
{
    public string Name { get; set; } = string.Empty;

    public string Description { get; set; } = string.Empty;

    public Type Type { get; set; } = typeof(string);

    public object? Value { get; set; }

    public bool Visible { get; set; } = true;
}

/// <summary>The report's parameters, found by name.</summary>
public class ParameterCollection : List<Parameter>
{
    public Parameter? this[string name] => Find(p => p.Name == name);
}
