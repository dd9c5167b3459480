namespace Pridetro.Reports.InvoicePayments
{
    partial class RptPaymentReceiptPreform
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblReceiptCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblReceipt = new DevExpress.XtraReports.UI.XRLabel();
            lblDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblDate = new DevExpress.XtraReports.UI.XRLabel();
            lblStudentCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblStudent = new DevExpress.XtraReports.UI.XRLabel();
            lblEnrollmentCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblEnrollment = new DevExpress.XtraReports.UI.XRLabel();
            lblBillingTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblTaxIdCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblTaxId = new DevExpress.XtraReports.UI.XRLabel();
            lblLegalNameCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblLegalName = new DevExpress.XtraReports.UI.XRLabel();
            lblBillingAddressCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblBillingAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblConceptCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblConcept = new DevExpress.XtraReports.UI.XRLabel();
            lblDescriptionCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblDescription = new DevExpress.XtraReports.UI.XRLabel();
            lblMethodCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblMethod = new DevExpress.XtraReports.UI.XRLabel();
            lblReferenceCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblReference = new DevExpress.XtraReports.UI.XRLabel();
            lblAmountCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            lineHeader = new DevExpress.XtraReports.UI.XRLine();
            lineBilling = new DevExpress.XtraReports.UI.XRLine();
            lineCut = new DevExpress.XtraReports.UI.XRLine();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblTitle,
            lblReceiptCaption,
            lblReceipt,
            lblDateCaption,
            lblDate,
            lblStudentCaption,
            lblStudent,
            lblEnrollmentCaption,
            lblEnrollment,
            lblBillingTitle,
            lblTaxIdCaption,
            lblTaxId,
            lblLegalNameCaption,
            lblLegalName,
            lblBillingAddressCaption,
            lblBillingAddress,
            lblConceptCaption,
            lblConcept,
            lblDescriptionCaption,
            lblDescription,
            lblMethodCaption,
            lblMethod,
            lblReferenceCaption,
            lblReference,
            lblAmountCaption,
            lblAmount,
            lineHeader,
            lineBilling,
            lineCut});
            Detail.HeightF = 480F;
            Detail.Name = "Detail";
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            lblTitle.LocationFloat = new System.Drawing.PointF(0F, 10F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new System.Drawing.SizeF(450F, 30F);
            lblTitle.Text = "RECIBO DE PAGO";
            // 
            // lblReceiptCaption
            // 
            lblReceiptCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblReceiptCaption.LocationFloat = new System.Drawing.PointF(470F, 10F);
            lblReceiptCaption.Name = "lblReceiptCaption";
            lblReceiptCaption.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblReceiptCaption.Text = "Recibo:";
            lblReceiptCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReceipt
            // 
            lblReceipt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Id]")});
            lblReceipt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblReceipt.LocationFloat = new System.Drawing.PointF(560F, 10F);
            lblReceipt.Name = "lblReceipt";
            lblReceipt.SizeF = new System.Drawing.SizeF(190F, 22F);
            lblReceipt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblReceipt.TextFormatString = "C{0:D10}";
            // 
            // lblDateCaption
            // 
            lblDateCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblDateCaption.LocationFloat = new System.Drawing.PointF(470F, 34F);
            lblDateCaption.Name = "lblDateCaption";
            lblDateCaption.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblDateCaption.Text = "Fecha:";
            lblDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDate
            // 
            lblDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentDate]")});
            lblDate.LocationFloat = new System.Drawing.PointF(560F, 34F);
            lblDate.Name = "lblDate";
            lblDate.SizeF = new System.Drawing.SizeF(190F, 22F);
            lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblStudentCaption
            // 
            lblStudentCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblStudentCaption.LocationFloat = new System.Drawing.PointF(0F, 75F);
            lblStudentCaption.Name = "lblStudentCaption";
            lblStudentCaption.SizeF = new System.Drawing.SizeF(140F, 22F);
            lblStudentCaption.Text = "Alumno:";
            // 
            // lblStudent
            // 
            lblStudent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.FullName]")});
            lblStudent.LocationFloat = new System.Drawing.PointF(140F, 75F);
            lblStudent.Name = "lblStudent";
            lblStudent.SizeF = new System.Drawing.SizeF(360F, 22F);
            // 
            // lblEnrollmentCaption
            // 
            lblEnrollmentCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblEnrollmentCaption.LocationFloat = new System.Drawing.PointF(500F, 75F);
            lblEnrollmentCaption.Name = "lblEnrollmentCaption";
            lblEnrollmentCaption.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblEnrollmentCaption.Text = "Matrícula:";
            // 
            // lblEnrollment
            // 
            lblEnrollment.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.EnrollmentNumber]")});
            lblEnrollment.LocationFloat = new System.Drawing.PointF(590F, 75F);
            lblEnrollment.Name = "lblEnrollment";
            lblEnrollment.SizeF = new System.Drawing.SizeF(160F, 22F);
            // 
            // lblBillingTitle
            // 
            lblBillingTitle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]")});
            lblBillingTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblBillingTitle.LocationFloat = new System.Drawing.PointF(0F, 105F);
            lblBillingTitle.Name = "lblBillingTitle";
            lblBillingTitle.SizeF = new System.Drawing.SizeF(750F, 20F);
            lblBillingTitle.Text = "Datos de facturación";
            // 
            // lblTaxIdCaption
            // 
            lblTaxIdCaption.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]")});
            lblTaxIdCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblTaxIdCaption.LocationFloat = new System.Drawing.PointF(0F, 127F);
            lblTaxIdCaption.Name = "lblTaxIdCaption";
            lblTaxIdCaption.SizeF = new System.Drawing.SizeF(140F, 20F);
            lblTaxIdCaption.Text = "RFC:";
            // 
            // lblTaxId
            // 
            lblTaxId.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.BillingDetail.TaxId]")});
            lblTaxId.LocationFloat = new System.Drawing.PointF(140F, 127F);
            lblTaxId.Name = "lblTaxId";
            lblTaxId.SizeF = new System.Drawing.SizeF(230F, 20F);
            // 
            // lblLegalNameCaption
            // 
            lblLegalNameCaption.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]")});
            lblLegalNameCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblLegalNameCaption.LocationFloat = new System.Drawing.PointF(0F, 149F);
            lblLegalNameCaption.Name = "lblLegalNameCaption";
            lblLegalNameCaption.SizeF = new System.Drawing.SizeF(140F, 20F);
            lblLegalNameCaption.Text = "Razón social:";
            // 
            // lblLegalName
            // 
            lblLegalName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.BillingDetail.LegalName]")});
            lblLegalName.LocationFloat = new System.Drawing.PointF(140F, 149F);
            lblLegalName.Name = "lblLegalName";
            lblLegalName.SizeF = new System.Drawing.SizeF(610F, 20F);
            // 
            // lblBillingAddressCaption
            // 
            lblBillingAddressCaption.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]")});
            lblBillingAddressCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblBillingAddressCaption.LocationFloat = new System.Drawing.PointF(0F, 171F);
            lblBillingAddressCaption.Name = "lblBillingAddressCaption";
            lblBillingAddressCaption.SizeF = new System.Drawing.SizeF(140F, 20F);
            lblBillingAddressCaption.Text = "Domicilio:";
            // 
            // lblBillingAddress
            // 
            lblBillingAddress.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "[Invoice.Student.BillingDetail.UseForReceipt]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.BillingDetail.Street] + ', ' + [Invoice.Student.BillingDetail.Neighborhood] + ', ' + [Invoice.Student.BillingDetail.City] + ', ' + [Invoice.Student.BillingDetail.State] + ', C.P. ' + [Invoice.Student.BillingDetail.PostalCode]")});
            lblBillingAddress.LocationFloat = new System.Drawing.PointF(140F, 171F);
            lblBillingAddress.Name = "lblBillingAddress";
            lblBillingAddress.SizeF = new System.Drawing.SizeF(610F, 36F);
            // 
            // lblConceptCaption
            // 
            lblConceptCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblConceptCaption.LocationFloat = new System.Drawing.PointF(0F, 225F);
            lblConceptCaption.Name = "lblConceptCaption";
            lblConceptCaption.SizeF = new System.Drawing.SizeF(140F, 22F);
            lblConceptCaption.Text = "Concepto:";
            // 
            // lblConcept
            // 
            lblConcept.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.FeeConcept.Description]")});
            lblConcept.LocationFloat = new System.Drawing.PointF(140F, 225F);
            lblConcept.Name = "lblConcept";
            lblConcept.SizeF = new System.Drawing.SizeF(610F, 22F);
            // 
            // lblDescriptionCaption
            // 
            lblDescriptionCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblDescriptionCaption.LocationFloat = new System.Drawing.PointF(0F, 249F);
            lblDescriptionCaption.Name = "lblDescriptionCaption";
            lblDescriptionCaption.SizeF = new System.Drawing.SizeF(140F, 22F);
            lblDescriptionCaption.Text = "Descripción:";
            // 
            // lblDescription
            // 
            lblDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Description]")});
            lblDescription.LocationFloat = new System.Drawing.PointF(140F, 249F);
            lblDescription.Name = "lblDescription";
            lblDescription.SizeF = new System.Drawing.SizeF(610F, 22F);
            // 
            // lblMethodCaption
            // 
            lblMethodCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblMethodCaption.LocationFloat = new System.Drawing.PointF(0F, 273F);
            lblMethodCaption.Name = "lblMethodCaption";
            lblMethodCaption.SizeF = new System.Drawing.SizeF(140F, 22F);
            lblMethodCaption.Text = "Método de pago:";
            // 
            // lblMethod
            // 
            lblMethod.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentMethod.Name]")});
            lblMethod.LocationFloat = new System.Drawing.PointF(140F, 273F);
            lblMethod.Name = "lblMethod";
            lblMethod.SizeF = new System.Drawing.SizeF(360F, 22F);
            // 
            // lblReferenceCaption
            // 
            lblReferenceCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblReferenceCaption.LocationFloat = new System.Drawing.PointF(0F, 297F);
            lblReferenceCaption.Name = "lblReferenceCaption";
            lblReferenceCaption.SizeF = new System.Drawing.SizeF(140F, 22F);
            lblReferenceCaption.Text = "Referencia:";
            // 
            // lblReference
            // 
            lblReference.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Reference]")});
            lblReference.LocationFloat = new System.Drawing.PointF(140F, 297F);
            lblReference.Name = "lblReference";
            lblReference.SizeF = new System.Drawing.SizeF(360F, 22F);
            // 
            // lblAmountCaption
            // 
            lblAmountCaption.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lblAmountCaption.LocationFloat = new System.Drawing.PointF(400F, 335F);
            lblAmountCaption.Name = "lblAmountCaption";
            lblAmountCaption.SizeF = new System.Drawing.SizeF(200F, 30F);
            lblAmountCaption.Text = "Importe pagado:";
            lblAmountCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblAmount
            // 
            lblAmount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AmountPaid]")});
            lblAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lblAmount.LocationFloat = new System.Drawing.PointF(600F, 335F);
            lblAmount.Name = "lblAmount";
            lblAmount.SizeF = new System.Drawing.SizeF(150F, 30F);
            lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblAmount.TextFormatString = "{0:C2}";
            // 
            // lineHeader
            // 
            lineHeader.LocationFloat = new System.Drawing.PointF(0F, 62F);
            lineHeader.Name = "lineHeader";
            lineHeader.SizeF = new System.Drawing.SizeF(750F, 8F);
            // 
            // lineBilling
            // 
            lineBilling.LocationFloat = new System.Drawing.PointF(0F, 212F);
            lineBilling.Name = "lineBilling";
            lineBilling.SizeF = new System.Drawing.SizeF(750F, 8F);
            // 
            // lineCut
            // 
            lineCut.LocationFloat = new System.Drawing.PointF(0F, 455F);
            lineCut.Name = "lineCut";
            lineCut.SizeF = new System.Drawing.SizeF(750F, 8F);
            // 
            // RptPaymentReceiptPreform
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            Detail,
            BottomMargin});
            Font = new System.Drawing.Font("Arial", 9F);
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblReceiptCaption;
        private DevExpress.XtraReports.UI.XRLabel lblReceipt;
        private DevExpress.XtraReports.UI.XRLabel lblDateCaption;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblStudentCaption;
        private DevExpress.XtraReports.UI.XRLabel lblStudent;
        private DevExpress.XtraReports.UI.XRLabel lblEnrollmentCaption;
        private DevExpress.XtraReports.UI.XRLabel lblEnrollment;
        private DevExpress.XtraReports.UI.XRLabel lblBillingTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTaxIdCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTaxId;
        private DevExpress.XtraReports.UI.XRLabel lblLegalNameCaption;
        private DevExpress.XtraReports.UI.XRLabel lblLegalName;
        private DevExpress.XtraReports.UI.XRLabel lblBillingAddressCaption;
        private DevExpress.XtraReports.UI.XRLabel lblBillingAddress;
        private DevExpress.XtraReports.UI.XRLabel lblConceptCaption;
        private DevExpress.XtraReports.UI.XRLabel lblConcept;
        private DevExpress.XtraReports.UI.XRLabel lblDescriptionCaption;
        private DevExpress.XtraReports.UI.XRLabel lblDescription;
        private DevExpress.XtraReports.UI.XRLabel lblMethodCaption;
        private DevExpress.XtraReports.UI.XRLabel lblMethod;
        private DevExpress.XtraReports.UI.XRLabel lblReferenceCaption;
        private DevExpress.XtraReports.UI.XRLabel lblReference;
        private DevExpress.XtraReports.UI.XRLabel lblAmountCaption;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLine lineHeader;
        private DevExpress.XtraReports.UI.XRLine lineBilling;
        private DevExpress.XtraReports.UI.XRLine lineCut;
    }
}
