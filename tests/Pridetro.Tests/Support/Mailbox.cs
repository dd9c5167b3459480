/*
 * Reads the raw mail files in a Maildir's "new" folder and parses each into its recipient, decoded
 * subject and a flat list of parts. Parse splits the headers from the body, and Collect recurses
 * into multipart sections and decodes each leaf by its Content-Transfer-Encoding. DecodeWords
 * handles encoded-word subjects and file names. Tests call For with an address and then read Html
 * or Attachments.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Pridetro.Tests.Support;

/// <summary>
/// Reads the messages the SMTP stand-in keeps in its Maildir (PRIDETRO_MAILDIR).
/// </summary>
public static class Mailbox
{
    public record Part(string ContentType, string? FileName, byte[] Content)
    {
        public string Text => Encoding.UTF8.GetString(Content);
    }

    public record Message(string To, string Subject, List<Part> Parts)
    {
        public string Html => Parts.First(p => p.ContentType.StartsWith("text/html")).Text;
        public IEnumerable<Part> Attachments => Parts.Where(p => p.FileName != null);
    }

    /// <summary>
    /// Without the environment variable, the default path is used.
    /// </summary>
    private static string Folder => Path.Combine(
        Environment.GetEnvironmentVariable("PRIDETRO_MAILDIR") ?? "/tmp/pridetro-smtp/Maildir", "new");

    /// <summary>
    /// Files are read as ASCII and kept when the To header contains the address, ignoring case. A
    /// missing folder gives an empty list.
    /// </summary>
    public static List<Message> For(string to) =>
        Directory.Exists(Folder)
            ? Directory.GetFiles(Folder).Select(f => Parse(File.ReadAllText(f, Encoding.ASCII)))
                .Where(m => m.To.IndexOf(to, StringComparison.OrdinalIgnoreCase) >= 0).ToList()
            : [];

    public static Message Parse(string raw)
    {
        var (headers, body) = Split(raw);
        var parts = new List<Part>();
        Collect(headers, body, parts);
        return new Message(Header(headers, "To"), DecodeWords(Header(headers, "Subject")), parts);
    }

    private static void Collect(string headers, string body, List<Part> parts)
    {
        var contentType = Header(headers, "Content-Type");
        // For example, 'multipart/mixed; boundary="b1"' gives b1.
        var boundary = Regex.Match(contentType, "boundary=\"?([^\";]+)\"?").Groups[1].Value;
        if (contentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
        {
            // Splitting on "--b1" and skipping the first piece drops the preamble. A section that
            // starts with "--" follows the closing "--b1--", so the loop stops there.
            foreach (var section in body.Split(["--" + boundary], StringSplitOptions.None).Skip(1))
            {
                if (section.StartsWith("--")) break;
                var (h, b) = Split(section.TrimStart('\r', '\n'));
                Collect(h, b, parts);
            }
            return;
        }
        var encoding = Header(headers, "Content-Transfer-Encoding").ToLowerInvariant();
        // Line breaks are stripped before the base64 decode. Any other encoding is taken as UTF-8
        // text.
        var content = encoding == "base64" ? Convert.FromBase64String(Regex.Replace(body, @"\s", ""))
            : encoding == "quoted-printable" ? QuotedPrintable(body)
            : Encoding.UTF8.GetBytes(body);
        // Disposition is joined before the content type, so filename= is found ahead of name=.
        var name = Regex.Match(Header(headers, "Content-Disposition") + ";" + contentType, "(?:file)?name=\"?([^\";]+)\"?");
        parts.Add(new Part(contentType.ToLowerInvariant(), name.Success ? DecodeWords(name.Groups[1].Value) : null, content));
    }

    private static (string Headers, string Body) Split(string raw)
    {
        // A blank line ends the headers, with CRLF tried before LF alone. With no blank line,
        // everything is headers and the body is empty.
        var index = raw.IndexOf("\r\n\r\n", StringComparison.Ordinal);
        var gap = 4;
        if (index < 0) { index = raw.IndexOf("\n\n", StringComparison.Ordinal); gap = 2; }
        return index < 0 ? (raw, "") : (raw.Substring(0, index), raw.Substring(index + gap));
    }

    private static string Header(string headers, string name)
    {
        // Continuation lines are folded in first. The header name is then matched at a line start,
        // ignoring case, and a missing header gives "".
        var unfolded = Regex.Replace(headers, @"\r?\n[ \t]+", " ");
        var match = Regex.Match(unfolded, $"^{name}:[ \t]*(.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        return match.Success ? match.Groups[1].Value.Trim() : "";
    }

    private static byte[] QuotedPrintable(string text)
    {
        var bytes = new List<byte>();
        // Soft line breaks are removed first. Then "=41" becomes the byte 0x41, and an "=" without
        // two hex digits after it is kept as it is.
        var soft = Regex.Replace(text, "=\r?\n", "");
        for (var i = 0; i < soft.Length; i++)
        {
            if (soft[i] == '=' && i + 2 < soft.Length && Uri.IsHexDigit(soft[i + 1]) && Uri.IsHexDigit(soft[i + 2]))
            {
                bytes.Add(Convert.ToByte(soft.Substring(i + 1, 2), 16));
                i += 2;
            }
            else bytes.AddRange(Encoding.UTF8.GetBytes(soft[i].ToString()));
        }
        return bytes.ToArray();
    }

    /// <summary>
    /// An encoded word has the form =?charset?B-or-Q?text?=. The whitespace after it is consumed so
    /// that adjacent words join, and in Q form underscores become spaces.
    /// </summary>
    private static string DecodeWords(string text) =>
        Regex.Replace(text, @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=\s*", m =>
        {
            var charset = Encoding.GetEncoding(m.Groups[1].Value);
            var bytes = m.Groups[2].Value.ToUpperInvariant() == "B"
                ? Convert.FromBase64String(m.Groups[3].Value)
                : QuotedPrintable(m.Groups[3].Value.Replace('_', ' '));
            return charset.GetString(bytes);
        });
}
