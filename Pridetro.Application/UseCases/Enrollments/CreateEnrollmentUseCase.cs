using System.Globalization;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;

namespace Pridetro.Application.UseCases.Enrollments;

/// <summary>
/// Caso de uso que crea una inscripción y genera facturas (colegiaturas y cuota de inscripción).
/// </summary>
public class CreateEnrollmentUseCase : ICreateEnrollmentUseCase
{
    // Claves de configuración y valores por defecto para la generación de facturas por inscripción.
    private const string ENROLLMENT_FEE_CONCEPT_CODE_KEY = "EnrollmentFeeConceptCode";
    /// <summary>
    /// This default applies when the setting is missing. Its value must match a fee concept code
    /// that has a price for the term and level.
    /// </summary>
    private const string DEFAULT_ENROLLMENT_FEE_CONCEPT_CODE = FeeConceptCode.EnrollmentFee;

    private const string ENROLLMENT_DUE_DAYS_KEY = "EnrollmentDueDays";
    /// <summary>
    /// Stored as a string and parsed with int.Parse, so a non-numeric setting value throws.
    /// </summary>
    private const string DEFAULT_ENROLLMENT_DUE_DAYS = "7";

    private const string TUITION_FEE_CONCEPT_CODE_KEY = "TuitionFeeConceptCode";
    private const string DEFAULT_TUITION_FEE_CONCEPT_CODE = FeeConceptCode.Tuition;

    private const string TUITION_DUE_DATE_DAY_KEY = "TuitionDueDateDay";
    /// <summary>
    /// Used as the day of the month for every tuition invoice. It must exist in every month
    /// generated; a value of 31 would throw in a 30-day month.
    /// </summary>
    private const string DEFAULT_TUITION_DUE_DATE_DAY = "15";

    // Julio y Agosto no generan colegiatura porque la escuela está cerrada
    private static readonly HashSet<int> SkippedTuitionMonths = [7, 8];

    /// <summary>
    /// The culture is used to produce Spanish month names in the invoice descriptions.
    /// </summary>
    private static readonly CultureInfo SpanishCulture = new("es-MX");

    private readonly IUnitOfWork _unitOfWork;
    private readonly IPridetroSettings _settings;

    public CreateEnrollmentUseCase(IUnitOfWork unitOfWork, IPridetroSettings settings)
    {
        _unitOfWork = unitOfWork;
        _settings = settings;
    }

    /// <summary>
    /// Ejecuta la operación asíncrona para registrar una inscripción e inyectar las facturas iniciales del ciclo.
    /// </summary>
    /// <param name="enrollment">La entidad de inscripción a registrar.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <exception cref="InvalidOperationException">Se lanza si el alumno ya se encuentra inscrito en el ciclo escolar.</exception>
    /// <exception cref="InvalidOperationException">Se lanza si no se encuentra ningún estudiante con el id proporcionado.</exception>
    /// <exception cref="InvalidOperationException">Se lanza si no se encuentra ningún ciclo escolar con el id proporcionado.</exception>
    /// <exception cref="InvalidOperationException">Se lanza si no se encuentra un precio de inscripción o de colegiatura para el nivel educativo en el ciclo escolar.</exception>
    public async Task ExecuteAsync(Enrollment enrollment, CancellationToken cancellationToken = default)
    {
        // Validar que el alumno no esté ya inscrito en el mismo ciclo
        var alreadyEnrolled = await _unitOfWork.Enrollments.ExistsAsync(
            enrollment.StudentId,
            enrollment.SchoolTermId,
            cancellationToken
        );

        // A repeat enrollment in the same term is rejected before anything is changed.
        if (alreadyEnrolled)
            throw new InvalidOperationException("El alumno ya se encuentra inscrito en este ciclo escolar.");

        // Obtener los registros relacionados
        var student = await _unitOfWork.Students.FindByIdAsync(enrollment.StudentId, cancellationToken);

        if (student == null)
            throw new InvalidOperationException($"No se encontró el estudiante con ID {enrollment.StudentId}.");

        var schoolTerm = await _unitOfWork.SchoolTerms.FindByIdAsync(enrollment.SchoolTermId, cancellationToken);

        if (schoolTerm == null)
            throw new InvalidOperationException($"No se encontró el ciclo escolar con ID {enrollment.SchoolTermId}.");

        // Actualizar el estatus del alumno a activo y actualizar su nivel, grado y grupo
        student.UpdateAcademicInfo(enrollment.EducationLevelId, enrollment.Grade, enrollment.Group);
        // The student's academic info and status change in memory. They are persisted only if both
        // invoice steps succeed and the final save runs.
        student.SetStatus(StudentStatus.Active);

        // Agregar la inscripción antes de crear las facturas
        await _unitOfWork.Enrollments.AddAsync(enrollment, cancellationToken);

        // Generar las facturas correspondientes del ciclo escolar
        await GenerateEnrollmentInvoiceAsync(enrollment, schoolTerm, student, cancellationToken);
        // If no tuition price is found, this throws, and because the save is never reached nothing
        // is persisted, including the enrollment.
        await GenerateMonthlyInvoices(enrollment, schoolTerm, student, cancellationToken);

        // Persistir los cambios
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }

    /// <summary>
    /// Genera la factura asociada a la cuota de inscripción.
    /// </summary>
    /// <param name="enrollment">La entidad de inscripción.</param>
    /// <param name="schoolTerm">La entidad de ciclo escolar.</param>
    /// <param name="student">La entidad del estudiante.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <exception cref="InvalidOperationException">Se lanza si no se encuentra un precio de inscripción para el nivel educativo en el ciclo escolar actual.</exception>
    private async Task GenerateEnrollmentInvoiceAsync(
        Enrollment enrollment,
        SchoolTerm schoolTerm,
        Student student,
        CancellationToken cancellationToken
    )
    {
        var enrollmentFeeConceptCode = _settings.GetSettingValue(
            ENROLLMENT_FEE_CONCEPT_CODE_KEY,
            DEFAULT_ENROLLMENT_FEE_CONCEPT_CODE
        );

        var enrollmentPrice = await _unitOfWork.FeePrices.GetPriceByConceptCodeAsync(
            enrollment.SchoolTermId,
            enrollment.EducationLevelId,
            enrollmentFeeConceptCode,
            cancellationToken
        );

        if (enrollmentPrice == null)
            throw new InvalidOperationException(
                "No se encontró un precio de inscripción para el nivel educativo en el ciclo escolar actual."
            );

        // int.Parse throws if the configured value is not an integer.
        var enrollmentDueDays = int.Parse(
            _settings.GetSettingValue(ENROLLMENT_DUE_DAYS_KEY, DEFAULT_ENROLLMENT_DUE_DAYS)
        );

        // The enrollment fee falls due the configured number of days after today (UTC). For
        // example, with today 2024-03-20 and 7, the result is 2024-03-27.
        var dueDate = DateOnly.FromDateTime(DateTime.UtcNow).AddDays(enrollmentDueDays);

        // The scholarship applies only when HasScholarship is true. It is a percentage in the
        // 0–100 scale.
        var discountPercentage = student.HasScholarship ? student.ScholarshipPercentage : 0m;

        var (payableAmount, discountAmount, periodDiscountPercentage) = CalculateDiscount(
            enrollmentPrice.TotalAmount,
            discountPercentage
        );

        // The billing month is taken from the due date.
        var invoice = new Invoice(
            student.Id,
            schoolTerm.Id,
            enrollment.EducationLevelId,
            enrollment.Grade,
            enrollment.Group,
            enrollmentPrice.FeeConceptId,
            $"Inscripción {schoolTerm.Name}",
            payableAmount,
            dueDate,
            dueDate.Month,
            InvoiceStatus.Pending
        )
        {
            DiscountAmount = discountAmount,
            DiscountPercentage = periodDiscountPercentage,
        };

        await _unitOfWork.Invoices.AddAsync(invoice, cancellationToken);
    }

    /// <summary>
    /// Genera las facturas mensuales de colegiatura del ciclo escolar.
    /// </summary>
    /// <param name="enrollment">La entidad de inscripción.</param>
    /// <param name="schoolTerm">La entidad de ciclo escolar.</param>
    /// <param name="student">La entidad del estudiante.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    private async Task GenerateMonthlyInvoices(
        Enrollment enrollment,
        SchoolTerm schoolTerm,
        Student student,
        CancellationToken cancellationToken
    )
    {
        var tuitionFeeConceptCode = _settings.GetSettingValue(
            TUITION_FEE_CONCEPT_CODE_KEY,
            DEFAULT_TUITION_FEE_CONCEPT_CODE
        );

        // Obtener el precio de colegiatura según el nivel y ciclo escolar
        var feePrice = await _unitOfWork.FeePrices.GetPriceByConceptCodeAsync(
            enrollment.SchoolTermId,
            enrollment.EducationLevelId,
            tuitionFeeConceptCode,
            cancellationToken
        );

        if (feePrice == null)
            throw new InvalidOperationException(
                "No se encontró un precio de colegiatura para el nivel educativo en el ciclo escolar actual."
            );

        // Calcular el número de meses que dura el ciclo escolar
        var startMonth = schoolTerm.StartAt.Month;
        var startYear = schoolTerm.StartAt.Year;
        var endMonth = schoolTerm.EndAt.Month;
        var endYear = schoolTerm.EndAt.Year;

        // Inclusive month count. For example, Aug 2024 to Jun 2025 gives (1)*12 + (6-8) + 1 = 11
        // periods.
        var numberOfPeriods = (endYear - startYear) * 12 + (endMonth - startMonth) + 1;

        var tuitionDueDay = int.Parse(_settings.GetSettingValue(TUITION_DUE_DATE_DAY_KEY, DEFAULT_TUITION_DUE_DATE_DAY));

        // Generar las facturas mensuales
        for (var i = 0; i < numberOfPeriods; i++)
        {
            // Period i+1 adds i months to the start month. The day is replaced by tuitionDueDay.
            var dueDate = CalculateDueDate(schoolTerm.StartAt, i + 1, tuitionDueDay);

            // Skipped months still use up a period. In the 11-period example, August is dropped,
            // which leaves 10 invoices.
            if (SkippedTuitionMonths.Contains(dueDate.Month))
                continue;

            // The same discount is applied to every month; it does not vary by period.
            var discountPercentage = student.HasScholarship ? student.ScholarshipPercentage : 0m;

            var (payableAmount, discountAmount, periodDiscountPercentage) = CalculateDiscount(
                feePrice.TotalAmount,
                discountPercentage
            );

            var invoice = new Invoice(
                student.Id,
                schoolTerm.Id,
                enrollment.EducationLevelId,
                enrollment.Grade,
                enrollment.Group,
                feePrice.FeeConceptId,
                $"Colegiatura {SpanishCulture.TextInfo.ToTitleCase(dueDate.ToString("MMMM", SpanishCulture))}/{dueDate.Year} - Ciclo {schoolTerm.Name}",
                payableAmount,
                dueDate,
                dueDate.Month,
                InvoiceStatus.Pending
            )
            {
                DiscountAmount = discountAmount,
                DiscountPercentage = periodDiscountPercentage,
            };

            // The invoices are added but not saved here. The caller commits them together with the
            // enrollment.
            await _unitOfWork.Invoices.AddAsync(invoice, cancellationToken);
        }
    }

    /// <summary>
    /// Calcula el monto a pagar, descuento y porcentaje de descuento de forma simple: monto base y porcentaje.
    /// El porcentaje debe expresarse en formato porcentual (por ejemplo, 50% = 50m).
    /// </summary>
    /// <param name="baseAmount">Monto base.</param>
    /// <param name="percentage">Porcentaje (50 = 50%).</param>
    /// <returns>Una tupla con (PayableAmount, DiscountAmount, DiscountPercentage), donde el porcentaje se devuelve en formato decimal.</returns>
    /// <remarks>
    /// Si el porcentaje es menor o igual a cero, el monto a pagar es el monto base y el descuento es cero.
    /// En caso contrario, el monto a pagar es el monto base menos el descuento calculado.
    /// </remarks>
    private (decimal PayableAmount, decimal DiscountAmount, decimal DiscountPercentage) CalculateDiscount(
        decimal baseAmount,
        decimal percentage
    )
    {
        // A zero or negative percentage gives no discount. Values above 100 are not capped.
        if (percentage <= 0m)
            return (baseAmount, 0m, 0m);

        // Convertir formato porcentual a decimal y calcular
        var periodDiscountPercentage = percentage / 100;
        var discountAmount = baseAmount * periodDiscountPercentage;
        var payableAmount = baseAmount - discountAmount;

        return (payableAmount, discountAmount, periodDiscountPercentage);
    }

    /// <summary>
    /// Calcula la fecha de vencimiento de una factura según el número de período.
    /// </summary>
    /// <param name="termStartDate">Fecha de inicio del ciclo escolar.</param>
    /// <param name="periodNumber">Número del período (1 = primer mes, 2 = segundo mes, etc.).</param>
    /// <param name="dueDay">Día de vencimiento.</param>
    /// <returns>La fecha de vencimiento calculada.</returns>
    private DateOnly CalculateDueDate(DateOnly termStartDate, int periodNumber, int dueDay)
    {
        // Sumar meses al inicio del ciclo escolar
        var calculatedDate = termStartDate.AddMonths(periodNumber - 1);

        // Establecer el día de vencimiento
        return new DateOnly(calculatedDate.Year, calculatedDate.Month, dueDay);
    }
}
