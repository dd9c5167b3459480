using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Settings;

namespace Pridetro.Application.Common.Services;

/// <summary>
/// Clase que proporciona acceso a la configuración de Pridetro.
/// </summary>
public class PridetroSettings : IPridetroSettings
{
    /// <summary>
    /// The settings are cached in memory. They are empty until LoadSettingsAsync has run.
    /// </summary>
    private readonly IFindAllSettingsUseCase _findAllSettingsUseCase;
    /// <summary>
    /// Starts empty, so lookups made before loading return their defaults.
    /// </summary>
    private List<Setting> _settings = [];

    public PridetroSettings(IFindAllSettingsUseCase findAllSettingsUseCase)
    {
        _findAllSettingsUseCase = findAllSettingsUseCase;
    }

    /// <summary>
    /// Carga la configuración de Pridetro desde el origen de datos.
    /// </summary>
    public async Task LoadSettingsAsync(CancellationToken cancellationToken = default)
    {
        // Replaces the entire cache, so later changes in the store are not seen until this is
        // called again.
        _settings = (await _findAllSettingsUseCase.ExecuteAsync(cancellationToken)).ToList();
    }

    /// <summary>
    /// Obtiene el valor de una configuración.
    /// </summary>
    public string GetSettingValue(string key, string defaultValue = "")
    {
        // The key match is case-sensitive and ordinal. If keys are duplicated, the first one wins.
        var setting = _settings.FirstOrDefault(s => s.KeyName == key);
        // The default is used both when the key is missing and when its ValueText is null.
        return setting?.ValueText ?? defaultValue;
    }
}
