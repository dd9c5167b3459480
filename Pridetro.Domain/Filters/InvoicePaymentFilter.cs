/*
 * Holds optional criteria for invoice payments. Direct payment fields are tagged through nameof.
 * Most text criteria use dotted paths that start at "Invoice" and can go two levels deep, such as
 * "Invoice.Student.FullName".
 */
using Pridetro.Domain.Attributes;

namespace Pridetro.Domain.Filters;

public class InvoicePaymentFilter
{
    [FilterProperty(nameof(Id))]
    public int? Id { get; set; }

    // Navigating filters for fields in other entities

    [FilterProperty("Invoice.Student.FullName")]
    public string? StudentFullName { get; set; }

    [FilterProperty("Invoice.Student.EnrollmentNumber")]
    public string? StudentEnrollmentNumber { get; set; }

    [FilterProperty("Invoice.Description")]
    public string? InvoiceDescription { get; set; }

    [FilterProperty("Invoice.FeeConcept.Description")]
    public string? FeeConceptDescription { get; set; }

    [FilterProperty("Invoice.EducationLevel.Name")]
    public string? EducationLevelName { get; set; }

    [FilterProperty("Invoice.SchoolTerm.Name")]
    public string? SchoolTermName { get; set; }

    [FilterProperty("Invoice.StatusDescription")]
    public string? InvoiceStatusDescription { get; set; }

    // Direct filters for InvoicePayment fields
    [FilterProperty(nameof(PaymentDate))]
    public DateOnly? PaymentDate { get; set; }

    /// <summary>
    /// AmountPaid is one decimal value, not a range.
    /// </summary>
    [FilterProperty(nameof(AmountPaid))]
    public decimal? AmountPaid { get; set; }

    /// <summary>
    /// This path starts at "PaymentMethod" rather than "Invoice", unlike the other dotted paths in
    /// this class.
    /// </summary>
    [FilterProperty("PaymentMethod.DisplayName")]
    public string? PaymentMethodDisplayName { get; set; }

    [FilterProperty(nameof(Reference))]
    public string? Reference { get; set; }

    [FilterProperty(nameof(CreatedAt))]
    public DateOnly? CreatedAt { get; set; }
}
