namespace Pridetro.Domain.Enums;

/// <summary>
/// Fee concept codes as stored in fee_concepts.code; they match the defaults of the
/// EnrollmentFeeConceptCode and TuitionFeeConceptCode settings.
/// </summary>
public static class FeeConceptCode
{
    public const string EnrollmentFee = "enrollment";
    public const string Tuition = "tuition";
}
