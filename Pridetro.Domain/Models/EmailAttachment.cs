/*
 * Positional record pairing an attachment's file name, content stream and content type.
 */
namespace Pridetro.Domain.Models;

public record EmailAttachment(string FileName, Stream ContentStream, string ContentType);
