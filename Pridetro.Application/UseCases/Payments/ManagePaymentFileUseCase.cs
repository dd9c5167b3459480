/*
 * Maintains the receipt text files. GenerateOrAppendRecord adds one line at the end of a named
 * file, and RemoveRecord rewrites a file without the lines whose FOLIO number equals a given
 * payment id. CreatePaymentUseCase appends lines and DeletePaymentUseCase removes them, and both
 * name the files by date.
 */
using System.Text.RegularExpressions;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments
{
    public class ManagePaymentFileUseCase : IManagePaymentFileUseCase
    {
        /// <summary>
        /// Every receipt file lives under C:\Pridetro; the constructor creates the folder if it does
        /// not exist.
        /// </summary>
        private const string BASE_DIRECTORY = @"C:\";
        private const string PAYMENTS_FOLDER = "Pridetro";

        private readonly string _directoryPath = Path.Combine(BASE_DIRECTORY, PAYMENTS_FOLDER);

        public ManagePaymentFileUseCase()
        {
            if (!Directory.Exists(_directoryPath))
            {
                Directory.CreateDirectory(_directoryPath);
            }
        }

        public void GenerateOrAppendRecord(string fileName, string record)
        {
            var fullPath = Path.Combine(_directoryPath, fileName);

            // When the file does not exist, an empty one is created before the append.
            // AppendAllText then adds the record with a trailing newline, so each record takes
            // exactly one line.
            if (!File.Exists(fullPath))
            {
                using (File.Create(fullPath)) { }
            }

            File.AppendAllText(fullPath, record + Environment.NewLine);
        }

        public void RemoveRecord(string fileName, int paymentId)
        {
            var fullPath = Path.Combine(_directoryPath, fileName);

            // A missing file leaves nothing to remove, so the method returns without error.
            if (!File.Exists(fullPath))
                return;

            var identifier = paymentId.ToString();

            var updatedLines = File.ReadAllLines(fullPath)
                .ToList()
                .Where(line =>
                {
                    // Only the digits after the first FOLIO in a line are compared, and as whole
                    // strings. For payment 12, a line ending in FOLIO 12| is dropped, but a line
                    // ending in FOLIO 123| is kept. Lines with no FOLIO are always kept.
                    var match = Regex.Match(line, @"FOLIO (\d+)", RegexOptions.IgnoreCase);

                    if (!match.Success)
                        return true;

                    return !string.Equals(
                        match.Groups[1].Value,
                        identifier,
                        StringComparison.OrdinalIgnoreCase);
                })
                .ToList();

            // The whole file is rewritten from the kept lines, in their original order.
            File.WriteAllLines(fullPath, updatedLines);
        }
    }
}
