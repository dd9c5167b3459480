/*
 * Produces HTML email bodies from templates embedded in this assembly as manifest resources; the
 * payment-reminder body gets invoice values substituted, while the other two are returned exactly
 * as stored. Templates are read from the resource on every call, with no caching.
 */
using Pridetro.Domain.Entities;

namespace Pridetro.Infrastructure.Services;

    public class EmailTemplateRenderer : IEmailTemplateRenderer
    {
        public string RenderPaymentReminder(Invoice invoice)
        {
            var template = LoadTemplate("Pridetro.Infrastructure.EmailTemplates.PaymentReminderTemplate.html");
            var bodyBuilder = new System.Text.StringBuilder(template);
            // StringBuilder.Replace removes a placeholder when the replacement is null, so an
            // invoice without a loaded Student, or without a description, leaves that spot empty
            // instead of failing.
            bodyBuilder.Replace("{StudentFirstName}", invoice.Student?.GeneralInfo ?? invoice.Student?.EnrollmentNumber);
            bodyBuilder.Replace("{InvoiceDescription}", invoice.Description);
            // N2 and the date pattern follow the current culture: 1234.5 renders as 1,234.50 under
            // en-US, and the slash in dd/MM/yyyy becomes that culture's date separator.
            bodyBuilder.Replace("{TotalAmount}", invoice.TotalAmount.ToString("N2"));
            bodyBuilder.Replace("{DueDate}", invoice.DueDate.ToString("dd/MM/yyyy"));
            return bodyBuilder.ToString();
        }

        public string RenderPaymentMessage()
        {
            return LoadTemplate("Pridetro.Infrastructure.EmailTemplates.PaymentMessageTemplate.html");
        }

        public string RenderMonthlyPaymentsReport()
        {
            return LoadTemplate("Pridetro.Infrastructure.EmailTemplates.MonthlyPaymentsReportTemplate.html");
        }

        private static string LoadTemplate(string resourceName)
        {
            // Only files built as embedded resources are found under these names; an unknown name
            // throws FileNotFoundException.
            using var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)
                               ?? throw new System.IO.FileNotFoundException($"No se pudo encontrar la plantilla de correo '{resourceName}'. Asegúrate de que sea un 'Recurso Incrustado'.");
            
            using var reader = new System.IO.StreamReader(stream);
            return reader.ReadToEnd();
        }
    }
