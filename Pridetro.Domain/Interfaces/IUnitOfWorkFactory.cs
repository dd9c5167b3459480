namespace Pridetro.Domain.Interfaces;

/// <summary>
/// Creates independent units of work; the caller disposes each one.
/// </summary>
public interface IUnitOfWorkFactory
{
    IUnitOfWork Create();
}
