namespace Pridetro.Reports.InvoicePayments
{
    partial class RptDailyInvoicePayments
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
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyContact = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDate = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderReceipt = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderStudent = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderConcept = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderMethod = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderReference = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderAmount = new DevExpress.XtraReports.UI.XRLabel();
            lblDate = new DevExpress.XtraReports.UI.XRLabel();
            lblReceipt = new DevExpress.XtraReports.UI.XRLabel();
            lblStudent = new DevExpress.XtraReports.UI.XRLabel();
            lblConcept = new DevExpress.XtraReports.UI.XRLabel();
            lblMethod = new DevExpress.XtraReports.UI.XRLabel();
            lblReference = new DevExpress.XtraReports.UI.XRLabel();
            lblAmount = new DevExpress.XtraReports.UI.XRLabel();
            lineTotal = new DevExpress.XtraReports.UI.XRLine();
            lblTotalCaption = new DevExpress.XtraReports.UI.XRLabel();
            lblTotal = new DevExpress.XtraReports.UI.XRLabel();
            pageInfoPrinted = new DevExpress.XtraReports.UI.XRPageInfo();
            pageInfoNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            pageInfoPrinted,
            pageInfoNumber});
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblCompanyName,
            lblCompanyAddress,
            lblCompanyContact,
            lblTitle,
            lblPaymentDate});
            ReportHeader.HeightF = 125F;
            ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblHeaderDate,
            lblHeaderReceipt,
            lblHeaderStudent,
            lblHeaderConcept,
            lblHeaderMethod,
            lblHeaderReference,
            lblHeaderAmount});
            PageHeader.HeightF = 30F;
            PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblDate,
            lblReceipt,
            lblStudent,
            lblConcept,
            lblMethod,
            lblReference,
            lblAmount});
            Detail.HeightF = 32F;
            Detail.Name = "Detail";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lineTotal,
            lblTotalCaption,
            lblTotal});
            ReportFooter.HeightF = 40F;
            ReportFooter.Name = "ReportFooter";
            // 
            // lblCompanyName
            // 
            lblCompanyName.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            lblCompanyName.LocationFloat = new System.Drawing.PointF(0F, 0F);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.SizeF = new System.Drawing.SizeF(750F, 28F);
            lblCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCompanyAddress
            // 
            lblCompanyAddress.LocationFloat = new System.Drawing.PointF(0F, 28F);
            lblCompanyAddress.Name = "lblCompanyAddress";
            lblCompanyAddress.SizeF = new System.Drawing.SizeF(750F, 18F);
            lblCompanyAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblCompanyContact
            // 
            lblCompanyContact.LocationFloat = new System.Drawing.PointF(0F, 46F);
            lblCompanyContact.Name = "lblCompanyContact";
            lblCompanyContact.SizeF = new System.Drawing.SizeF(750F, 18F);
            lblCompanyContact.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lblTitle.LocationFloat = new System.Drawing.PointF(0F, 74F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new System.Drawing.SizeF(750F, 24F);
            lblTitle.Text = "Relación de pagos";
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblPaymentDate
            // 
            lblPaymentDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentDate]")});
            lblPaymentDate.LocationFloat = new System.Drawing.PointF(0F, 98F);
            lblPaymentDate.Name = "lblPaymentDate";
            lblPaymentDate.SizeF = new System.Drawing.SizeF(750F, 18F);
            lblPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            lblPaymentDate.TextFormatString = "Fecha de pago: {0:dd/MM/yyyy}";
            // 
            // lblHeaderDate
            // 
            lblHeaderDate.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDate.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderDate.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderDate.LocationFloat = new System.Drawing.PointF(0F, 5F);
            lblHeaderDate.Name = "lblHeaderDate";
            lblHeaderDate.SizeF = new System.Drawing.SizeF(75F, 22F);
            lblHeaderDate.Text = "Fecha";
            lblHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderReceipt
            // 
            lblHeaderReceipt.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderReceipt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderReceipt.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderReceipt.LocationFloat = new System.Drawing.PointF(75F, 5F);
            lblHeaderReceipt.Name = "lblHeaderReceipt";
            lblHeaderReceipt.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblHeaderReceipt.Text = "Recibo";
            lblHeaderReceipt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderStudent
            // 
            lblHeaderStudent.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderStudent.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderStudent.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderStudent.LocationFloat = new System.Drawing.PointF(165F, 5F);
            lblHeaderStudent.Name = "lblHeaderStudent";
            lblHeaderStudent.SizeF = new System.Drawing.SizeF(160F, 22F);
            lblHeaderStudent.Text = "Alumno";
            lblHeaderStudent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderConcept
            // 
            lblHeaderConcept.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderConcept.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderConcept.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderConcept.LocationFloat = new System.Drawing.PointF(325F, 5F);
            lblHeaderConcept.Name = "lblHeaderConcept";
            lblHeaderConcept.SizeF = new System.Drawing.SizeF(180F, 22F);
            lblHeaderConcept.Text = "Concepto";
            lblHeaderConcept.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderMethod
            // 
            lblHeaderMethod.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderMethod.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderMethod.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderMethod.LocationFloat = new System.Drawing.PointF(505F, 5F);
            lblHeaderMethod.Name = "lblHeaderMethod";
            lblHeaderMethod.SizeF = new System.Drawing.SizeF(85F, 22F);
            lblHeaderMethod.Text = "Método";
            lblHeaderMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderReference
            // 
            lblHeaderReference.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderReference.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderReference.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderReference.LocationFloat = new System.Drawing.PointF(590F, 5F);
            lblHeaderReference.Name = "lblHeaderReference";
            lblHeaderReference.SizeF = new System.Drawing.SizeF(70F, 22F);
            lblHeaderReference.Text = "Referencia";
            lblHeaderReference.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderAmount
            // 
            lblHeaderAmount.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderAmount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblHeaderAmount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderAmount.LocationFloat = new System.Drawing.PointF(660F, 5F);
            lblHeaderAmount.Name = "lblHeaderAmount";
            lblHeaderAmount.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblHeaderAmount.Text = "Importe";
            lblHeaderAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblDate
            // 
            lblDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentDate]")});
            lblDate.LocationFloat = new System.Drawing.PointF(0F, 3F);
            lblDate.Name = "lblDate";
            lblDate.SizeF = new System.Drawing.SizeF(75F, 28F);
            lblDate.TextFormatString = "{0:dd/MM/yyyy}";
            // 
            // lblReceipt
            // 
            lblReceipt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Id]")});
            lblReceipt.LocationFloat = new System.Drawing.PointF(75F, 3F);
            lblReceipt.Name = "lblReceipt";
            lblReceipt.SizeF = new System.Drawing.SizeF(90F, 28F);
            lblReceipt.TextFormatString = "C{0:D10}";
            // 
            // lblStudent
            // 
            lblStudent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Student.FullName]")});
            lblStudent.LocationFloat = new System.Drawing.PointF(165F, 3F);
            lblStudent.Name = "lblStudent";
            lblStudent.SizeF = new System.Drawing.SizeF(160F, 28F);
            // 
            // lblConcept
            // 
            lblConcept.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Invoice.Description]")});
            lblConcept.LocationFloat = new System.Drawing.PointF(325F, 3F);
            lblConcept.Name = "lblConcept";
            lblConcept.SizeF = new System.Drawing.SizeF(180F, 28F);
            // 
            // lblMethod
            // 
            lblMethod.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PaymentMethod.Name]")});
            lblMethod.LocationFloat = new System.Drawing.PointF(505F, 3F);
            lblMethod.Name = "lblMethod";
            lblMethod.SizeF = new System.Drawing.SizeF(85F, 28F);
            // 
            // lblReference
            // 
            lblReference.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Reference]")});
            lblReference.LocationFloat = new System.Drawing.PointF(590F, 3F);
            lblReference.Name = "lblReference";
            lblReference.SizeF = new System.Drawing.SizeF(70F, 28F);
            // 
            // lblAmount
            // 
            lblAmount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AmountPaid]")});
            lblAmount.LocationFloat = new System.Drawing.PointF(660F, 3F);
            lblAmount.Name = "lblAmount";
            lblAmount.SizeF = new System.Drawing.SizeF(90F, 28F);
            lblAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            lblAmount.TextFormatString = "{0:C2}";
            // 
            // lineTotal
            // 
            lineTotal.LocationFloat = new System.Drawing.PointF(0F, 0F);
            lineTotal.Name = "lineTotal";
            lineTotal.SizeF = new System.Drawing.SizeF(750F, 6F);
            // 
            // lblTotalCaption
            // 
            lblTotalCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblTotalCaption.LocationFloat = new System.Drawing.PointF(505F, 8F);
            lblTotalCaption.Name = "lblTotalCaption";
            lblTotalCaption.SizeF = new System.Drawing.SizeF(155F, 22F);
            lblTotalCaption.Text = "Total:";
            lblTotalCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            lblTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "sumSum([AmountPaid])")});
            lblTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            lblTotal.LocationFloat = new System.Drawing.PointF(660F, 8F);
            lblTotal.Name = "lblTotal";
            lblTotal.SizeF = new System.Drawing.SizeF(90F, 22F);
            lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblTotal.TextFormatString = "{0:C2}";
            // 
            // pageInfoPrinted
            // 
            pageInfoPrinted.LocationFloat = new System.Drawing.PointF(0F, 15F);
            pageInfoPrinted.Name = "pageInfoPrinted";
            pageInfoPrinted.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoPrinted.SizeF = new System.Drawing.SizeF(300F, 20F);
            pageInfoPrinted.TextFormatString = "Impreso el {0:dd/MM/yyyy HH:mm}";
            // 
            // pageInfoNumber
            // 
            pageInfoNumber.LocationFloat = new System.Drawing.PointF(450F, 15F);
            pageInfoNumber.Name = "pageInfoNumber";
            pageInfoNumber.SizeF = new System.Drawing.SizeF(300F, 20F);
            pageInfoNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            pageInfoNumber.TextFormatString = "Página {0} de {1}";
            // 
            // RptDailyInvoicePayments
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            ReportHeader,
            PageHeader,
            Detail,
            ReportFooter,
            BottomMargin});
            Font = new System.Drawing.Font("Arial", 8F);
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyContact;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblPaymentDate;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDate;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderReceipt;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderStudent;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderConcept;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderMethod;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderReference;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderAmount;
        private DevExpress.XtraReports.UI.XRLabel lblDate;
        private DevExpress.XtraReports.UI.XRLabel lblReceipt;
        private DevExpress.XtraReports.UI.XRLabel lblStudent;
        private DevExpress.XtraReports.UI.XRLabel lblConcept;
        private DevExpress.XtraReports.UI.XRLabel lblMethod;
        private DevExpress.XtraReports.UI.XRLabel lblReference;
        private DevExpress.XtraReports.UI.XRLabel lblAmount;
        private DevExpress.XtraReports.UI.XRLine lineTotal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCaption;
        private DevExpress.XtraReports.UI.XRLabel lblTotal;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoPrinted;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoNumber;
    }
}
