using System.Globalization;

namespace Pridetro.Domain.Models;

public class MonthlyPaymentReportItem
{
    public string StudentFullName { get; set; } = string.Empty;

    public DateOnly? EnrollmentPaymentDate { get; set; }

    /// <summary>
    /// Scholarship percentage for the enrollment.
    /// </summary>
    public decimal ScholarshipPercentage { get; set; }

    /// <summary>
    /// Expected range is 1 to 12.
    /// </summary>
    public int MonthNum { get; set; }

    /// <summary>
    /// Out-of-range MonthNum yields the literal "Invalid Month"; the name follows the current
    /// culture, so 3 gives "March" in English.
    /// </summary>
    public string MonthName
        => MonthNum >= 1 && MonthNum <= 12
            ? CultureInfo.CurrentCulture.TextInfo.ToTitleCase(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(MonthNum))
            : "Invalid Month";

    /// <summary>
    /// Virtual column to order by MonthNum but starting from the school term start month, wrapping around the year if needed.
    /// E.g. "August, September, October ... July" instead of "January, February ... December"
    /// </summary>
    public int MonthOrder { get; set; }

    public DateOnly? PaymentDate { get; set; }
}
