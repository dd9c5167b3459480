using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure.Persistence.Repositories;

/// <summary>
/// Repositorio para gestionar los conceptos de cobro predefinidos en el SAAS
/// </summary>
public class FeeConceptRepository(AppDbContext context) : IFeeConceptRepository
{
    #region Public methods
    /// <summary>
    /// Obtiene todos los conceptos de cobro
    /// </summary>
    public async Task<IEnumerable<FeeConcept>> FindAllAsync(CancellationToken cancellationToken = default)
    {
        // Untracked read-only list of all concepts, in no defined order.
        return await context.FeeConcepts
            .AsNoTracking()
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Busca un concepto de cobro por su código único
    /// </summary>
    public async Task<FeeConcept?> GetByCodeAsync(string code, CancellationToken cancellationToken = default)
    {
        // Compares the code exactly as given, with no trimming; returns null when no concept has
        // that code.
        return await context.FeeConcepts
            .AsNoTracking()
            .FirstOrDefaultAsync(c => c.Code == code, cancellationToken);
    }
    #endregion
}
