/*
 * Loads settings asynchronously and reads a value by key, falling back to a caller-supplied
 * default.
 */
namespace Pridetro.Domain.Interfaces.Services;

public interface IPridetroSettings
{
    Task LoadSettingsAsync(CancellationToken cancellationToken = default);
    string GetSettingValue(string key, string defaultValue = "");
}
