using Pridetro.Domain.Enums;
using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// One charge to a student: the enrollment fee or a month's tuition of a school term.
/// SubtotalAmount is the amount invoiced (any scholarship already deducted) and TotalAmount what is
/// due; they differ only after ApplyDiscount.
/// </summary>
public class Invoice
{
    public int Id { get; private set; }

    public int StudentId { get; private set; }
    public int SchoolTermId { get; private set; }
    public int EducationLevelId { get; private set; }
    public int Grade { get; private set; }
    public string Group { get; private set; }
    public int FeeConceptId { get; private set; }

    public string Description { get; private set; }

    public decimal SubtotalAmount { get; private set; }

    /// <summary>
    /// Set at creation to the scholarship discount; ApplyDiscount replaces it.
    /// </summary>
    public decimal DiscountAmount { get; set; }

    /// <summary>
    /// Decimal form: 0.25 means 25%.
    /// </summary>
    public decimal DiscountPercentage { get; set; }

    public decimal TotalAmount { get; private set; }

    public DateOnly DueDate { get; private set; }

    /// <summary>
    /// Billing month, 1 to 12.
    /// </summary>
    public int PeriodNumber { get; private set; }

    public InvoiceStatus Status { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation properties
    public Student? Student { get; private set; }
    public SchoolTerm? SchoolTerm { get; private set; }
    public EducationLevel? EducationLevel { get; private set; }
    public FeeConcept? FeeConcept { get; private set; }
    public ICollection<InvoiceReminder> Reminders { get; private set; } = new List<InvoiceReminder>();

    public string StatusDescription => Status.GetDescription();

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private Invoice()
    {
        Group = null!;
        Description = null!;
    }

    public Invoice(
        int studentId,
        int schoolTermId,
        int educationLevelId,
        int grade,
        string group,
        int feeConceptId,
        string description,
        decimal amount,
        DateOnly dueDate,
        int periodNumber,
        InvoiceStatus status)
    {
        StudentId = studentId;
        SchoolTermId = schoolTermId;
        EducationLevelId = educationLevelId;
        Grade = grade;
        Group = group;
        FeeConceptId = feeConceptId;
        Description = description;
        SubtotalAmount = amount;
        TotalAmount = amount;
        DueDate = dueDate;
        PeriodNumber = periodNumber;
        Status = status;
    }

    /// <summary>
    /// Replaces the discount with discountPercentage (percentage scale, 10 = 10%) of baseAmount and
    /// sets TotalAmount to what remains; zero or less leaves TotalAmount equal to baseAmount.
    /// </summary>
    public void ApplyDiscount(decimal discountPercentage, decimal baseAmount)
    {
        DiscountPercentage = discountPercentage > 0m ? discountPercentage / 100 : 0m;
        DiscountAmount = baseAmount * DiscountPercentage;
        TotalAmount = baseAmount - DiscountAmount;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }

    public void SetStatus(InvoiceStatus status)
    {
        Status = status;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
