using System.IO;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Companies;

namespace Pridetro.Application.UseCases.Companies;

/// <summary>
/// Implementa el caso de uso para actualizar una compañía.
/// </summary>
public class UpdateCompanyUseCase : IUpdateCompanyUseCase
{
    /// <summary>
    /// The logo is stored under LocalApplicationData/Pridetro/Assets.
    /// </summary>
    private const string APP_NAME = "Pridetro";
    private const string ASSETS_FOLDER_NAME = "Assets";

    private readonly IUnitOfWork _unitOfWork;

    public UpdateCompanyUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta el caso de uso para actualizar una compañía.
    /// </summary>
    /// <param name="companyId">El identificador de la compañía a actualizar.</param>
    /// <param name="company">La entidad de la compañía a buscar, usada para actualizar.</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    /// <returns>Una tarea que representa la operación asíncrona.</returns>
    /// <exception cref="InvalidOperationException">Se lanza si la compañía a actualizar no existe.</exception>
    public async Task ExecuteAsync(int companyId, Company company, CancellationToken cancellationToken = default)
    {
        var existingCompany = await _unitOfWork.Companies.FindByIdAsync(companyId, cancellationToken);

        if (existingCompany == null)
            throw new InvalidOperationException($"No se encontró la compañía con ID {companyId}.");

        var oldLogoUrl = existingCompany.LogoUrl;
        // An incoming LogoUrl that differs from the stored one is treated as a new file path to
        // import.
        var logoHasChanged = oldLogoUrl != company.LogoUrl;

        // The file is copied only if the path exists on disk. A changed but missing path is still
        // stored as given.
        if (logoHasChanged && !string.IsNullOrWhiteSpace(company.LogoUrl) && File.Exists(company.LogoUrl))
        {
            var tempPath = company.LogoUrl;

            var appDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                APP_NAME,
                ASSETS_FOLDER_NAME
            );

            // CreateDirectory does nothing if the folder already exists.
            Directory.CreateDirectory(appDir);

            // A GUID file name avoids collisions with earlier logos while keeping the original
            // extension.
            var fileName = $"{Guid.NewGuid()}{Path.GetExtension(tempPath)}";
            var finalPath = Path.Combine(appDir, fileName);

            File.Copy(tempPath, finalPath);
            // The entity now points to the copy, so the temporary source file can be removed
            // without breaking the logo.
            company.LogoUrl = finalPath;
        }

        existingCompany.Update(
            company.Name,
            company.LegalName,
            company.TaxId,
            company.Email,
            company.Phone,
            logoHasChanged ? company.LogoUrl : oldLogoUrl,
            company.Street,
            company.PostalCodeId,
            company.PostalCode,
            company.Neighborhood,
            company.City,
            company.State,
            company.Country,
            company.BankName,
            company.BankAccount,
            company.BankBranch,
            company.Clabe,
            company.TaxRegimeId
        );

        _unitOfWork.Companies.Update(existingCompany);
        // The new logo path is saved before the old file is touched.
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        // The old logo is deleted only after a successful save, so a failed save never leaves the
        // company pointing to a deleted file.
        if (logoHasChanged && !string.IsNullOrWhiteSpace(oldLogoUrl) && File.Exists(oldLogoUrl))
            File.Delete(oldLogoUrl);
    }
}
