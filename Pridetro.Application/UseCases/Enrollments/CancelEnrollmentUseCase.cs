using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;

namespace Pridetro.Application.UseCases.Enrollments;

/// <summary>
/// Caso de uso que cancela la inscripción activa de un estudiante en un ciclo escolar vigente o futuro.
/// </summary>
public class CancelEnrollmentUseCase : ICancelEnrollmentUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public CancelEnrollmentUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta la operación asíncrona para dar de baja activa del estudiante y cancelar facturas pendientes.
    /// </summary>
    /// <param name="studentId">El identificador del estudiante con la inscripción activa.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    public async Task ExecuteAsync(int studentId, CancellationToken cancellationToken = default)
    {
        // Only enrollments that are active in terms which have not expired are candidates for
        // withdrawal. Enrollments in past terms are left untouched.
        var activeEnrollments = await _unitOfWork.Enrollments.FindActiveByStudentInNonExpiredTermsAsync(
            studentId,
            cancellationToken
        );

        // The method fails before loading the student, so a student with nothing to withdraw keeps
        // their current status.
        if (!activeEnrollments.Any())
            throw new InvalidOperationException(
                "El estudiante no tiene una inscripción activa en un ciclo escolar vigente o futuro para dar de baja."
            );

        var student = await _unitOfWork.Students.FindByIdAsync(studentId, cancellationToken);

        if (student == null)
            throw new InvalidOperationException($"No se encontró el estudiante con ID {studentId}.");

        // The student is marked inactive even if they have pending invoices in other terms.
        student.SetStatus(StudentStatus.Inactive);

        // Facturas pendientes asociadas a los ciclos escolares de las inscripciones cancelables
        var pendingInvoices = await _unitOfWork.Invoices.FindPendingByStudentAsync(studentId, cancellationToken);

        // A set of the affected term IDs limits which invoices get cancelled.
        var affectedSchoolTermIds = activeEnrollments.Select(e => e.SchoolTermId).ToHashSet();

        // Transiciones de estado (retiro, cancelación)
        foreach (var enrollment in activeEnrollments)
            enrollment.Withdraw();

        // Only pending invoices in the withdrawn terms are cancelled. Invoices in other terms stay
        // pending.
        foreach (var invoice in pendingInvoices.Where(i => affectedSchoolTermIds.Contains(i.SchoolTermId)))
            invoice.SetStatus(InvoiceStatus.Cancelled);

        // Persistir cambios
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
