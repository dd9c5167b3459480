namespace Pridetro.Reports.Students
{
    partial class RptStudentAttendance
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
            SchoolTerm = new DevExpress.XtraReports.Parameters.Parameter();
            pageInfoNumber = new DevExpress.XtraReports.UI.XRPageInfo();
            lblCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            lblCompanyAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblSchoolTerm = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderEnrollmentNumber = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderStudent = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderEducationLevel = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderGrade = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderGroup = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay1 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay2 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay3 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay4 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay5 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay6 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay7 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay8 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay9 = new DevExpress.XtraReports.UI.XRLabel();
            lblHeaderDay10 = new DevExpress.XtraReports.UI.XRLabel();
            lblEnrollmentNumber = new DevExpress.XtraReports.UI.XRLabel();
            lblStudent = new DevExpress.XtraReports.UI.XRLabel();
            lblEducationLevel = new DevExpress.XtraReports.UI.XRLabel();
            lblGrade = new DevExpress.XtraReports.UI.XRLabel();
            lblGroup = new DevExpress.XtraReports.UI.XRLabel();
            lblDay1 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay2 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay3 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay4 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay5 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay6 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay7 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay8 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay9 = new DevExpress.XtraReports.UI.XRLabel();
            lblDay10 = new DevExpress.XtraReports.UI.XRLabel();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            pageInfoNumber});
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblCompanyName,
            lblCompanyAddress,
            lblTitle,
            lblSchoolTerm});
            ReportHeader.HeightF = 110F;
            ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblHeaderEnrollmentNumber,
            lblHeaderStudent,
            lblHeaderEducationLevel,
            lblHeaderGrade,
            lblHeaderGroup,
            lblHeaderDay1,
            lblHeaderDay2,
            lblHeaderDay3,
            lblHeaderDay4,
            lblHeaderDay5,
            lblHeaderDay6,
            lblHeaderDay7,
            lblHeaderDay8,
            lblHeaderDay9,
            lblHeaderDay10});
            PageHeader.HeightF = 22F;
            PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            lblEnrollmentNumber,
            lblStudent,
            lblEducationLevel,
            lblGrade,
            lblGroup,
            lblDay1,
            lblDay2,
            lblDay3,
            lblDay4,
            lblDay5,
            lblDay6,
            lblDay7,
            lblDay8,
            lblDay9,
            lblDay10});
            Detail.HeightF = 22F;
            Detail.Name = "Detail";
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
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            lblTitle.LocationFloat = new System.Drawing.PointF(0F, 54F);
            lblTitle.Name = "lblTitle";
            lblTitle.SizeF = new System.Drawing.SizeF(750F, 24F);
            lblTitle.Text = "Lista de asistencia";
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblSchoolTerm
            // 
            lblSchoolTerm.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "?SchoolTerm")});
            lblSchoolTerm.LocationFloat = new System.Drawing.PointF(0F, 78F);
            lblSchoolTerm.Name = "lblSchoolTerm";
            lblSchoolTerm.SizeF = new System.Drawing.SizeF(750F, 20F);
            lblSchoolTerm.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            lblSchoolTerm.TextFormatString = "Ciclo escolar: {0}";
            // 
            // lblHeaderEnrollmentNumber
            // 
            lblHeaderEnrollmentNumber.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderEnrollmentNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderEnrollmentNumber.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderEnrollmentNumber.LocationFloat = new System.Drawing.PointF(0F, 0F);
            lblHeaderEnrollmentNumber.Name = "lblHeaderEnrollmentNumber";
            lblHeaderEnrollmentNumber.SizeF = new System.Drawing.SizeF(80F, 22F);
            lblHeaderEnrollmentNumber.Text = "Matrícula";
            lblHeaderEnrollmentNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderStudent
            // 
            lblHeaderStudent.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderStudent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderStudent.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderStudent.LocationFloat = new System.Drawing.PointF(80F, 0F);
            lblHeaderStudent.Name = "lblHeaderStudent";
            lblHeaderStudent.SizeF = new System.Drawing.SizeF(210F, 22F);
            lblHeaderStudent.Text = "Alumno";
            lblHeaderStudent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderEducationLevel
            // 
            lblHeaderEducationLevel.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderEducationLevel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderEducationLevel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderEducationLevel.LocationFloat = new System.Drawing.PointF(290F, 0F);
            lblHeaderEducationLevel.Name = "lblHeaderEducationLevel";
            lblHeaderEducationLevel.SizeF = new System.Drawing.SizeF(100F, 22F);
            lblHeaderEducationLevel.Text = "Nivel";
            lblHeaderEducationLevel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblHeaderGrade
            // 
            lblHeaderGrade.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderGrade.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderGrade.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderGrade.LocationFloat = new System.Drawing.PointF(390F, 0F);
            lblHeaderGrade.Name = "lblHeaderGrade";
            lblHeaderGrade.SizeF = new System.Drawing.SizeF(45F, 22F);
            lblHeaderGrade.Text = "Grado";
            lblHeaderGrade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderGroup
            // 
            lblHeaderGroup.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderGroup.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderGroup.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            lblHeaderGroup.LocationFloat = new System.Drawing.PointF(435F, 0F);
            lblHeaderGroup.Name = "lblHeaderGroup";
            lblHeaderGroup.SizeF = new System.Drawing.SizeF(45F, 22F);
            lblHeaderGroup.Text = "Grupo";
            lblHeaderGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblHeaderDay1
            // 
            lblHeaderDay1.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay1.LocationFloat = new System.Drawing.PointF(480F, 0F);
            lblHeaderDay1.Name = "lblHeaderDay1";
            lblHeaderDay1.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay2
            // 
            lblHeaderDay2.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay2.LocationFloat = new System.Drawing.PointF(507F, 0F);
            lblHeaderDay2.Name = "lblHeaderDay2";
            lblHeaderDay2.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay3
            // 
            lblHeaderDay3.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay3.LocationFloat = new System.Drawing.PointF(534F, 0F);
            lblHeaderDay3.Name = "lblHeaderDay3";
            lblHeaderDay3.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay4
            // 
            lblHeaderDay4.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay4.LocationFloat = new System.Drawing.PointF(561F, 0F);
            lblHeaderDay4.Name = "lblHeaderDay4";
            lblHeaderDay4.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay5
            // 
            lblHeaderDay5.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay5.LocationFloat = new System.Drawing.PointF(588F, 0F);
            lblHeaderDay5.Name = "lblHeaderDay5";
            lblHeaderDay5.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay6
            // 
            lblHeaderDay6.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay6.LocationFloat = new System.Drawing.PointF(615F, 0F);
            lblHeaderDay6.Name = "lblHeaderDay6";
            lblHeaderDay6.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay7
            // 
            lblHeaderDay7.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay7.LocationFloat = new System.Drawing.PointF(642F, 0F);
            lblHeaderDay7.Name = "lblHeaderDay7";
            lblHeaderDay7.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay8
            // 
            lblHeaderDay8.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay8.LocationFloat = new System.Drawing.PointF(669F, 0F);
            lblHeaderDay8.Name = "lblHeaderDay8";
            lblHeaderDay8.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay9
            // 
            lblHeaderDay9.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay9.LocationFloat = new System.Drawing.PointF(696F, 0F);
            lblHeaderDay9.Name = "lblHeaderDay9";
            lblHeaderDay9.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblHeaderDay10
            // 
            lblHeaderDay10.BackColor = System.Drawing.Color.Gainsboro;
            lblHeaderDay10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblHeaderDay10.LocationFloat = new System.Drawing.PointF(723F, 0F);
            lblHeaderDay10.Name = "lblHeaderDay10";
            lblHeaderDay10.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblEnrollmentNumber
            // 
            lblEnrollmentNumber.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblEnrollmentNumber.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[EnrollmentNumber]")});
            lblEnrollmentNumber.LocationFloat = new System.Drawing.PointF(0F, 0F);
            lblEnrollmentNumber.Name = "lblEnrollmentNumber";
            lblEnrollmentNumber.SizeF = new System.Drawing.SizeF(80F, 22F);
            lblEnrollmentNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblStudent
            // 
            lblStudent.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblStudent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LastName] + ' ' + [FirstName]")});
            lblStudent.LocationFloat = new System.Drawing.PointF(80F, 0F);
            lblStudent.Name = "lblStudent";
            lblStudent.SizeF = new System.Drawing.SizeF(210F, 22F);
            lblStudent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblEducationLevel
            // 
            lblEducationLevel.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblEducationLevel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[EducationLevel.Name]")});
            lblEducationLevel.LocationFloat = new System.Drawing.PointF(290F, 0F);
            lblEducationLevel.Name = "lblEducationLevel";
            lblEducationLevel.SizeF = new System.Drawing.SizeF(100F, 22F);
            lblEducationLevel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblGrade
            // 
            lblGrade.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblGrade.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Grade]")});
            lblGrade.LocationFloat = new System.Drawing.PointF(390F, 0F);
            lblGrade.Name = "lblGrade";
            lblGrade.SizeF = new System.Drawing.SizeF(45F, 22F);
            lblGrade.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblGroup
            // 
            lblGroup.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblGroup.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Group]")});
            lblGroup.LocationFloat = new System.Drawing.PointF(435F, 0F);
            lblGroup.Name = "lblGroup";
            lblGroup.SizeF = new System.Drawing.SizeF(45F, 22F);
            lblGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDay1
            // 
            lblDay1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay1.LocationFloat = new System.Drawing.PointF(480F, 0F);
            lblDay1.Name = "lblDay1";
            lblDay1.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay2
            // 
            lblDay2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay2.LocationFloat = new System.Drawing.PointF(507F, 0F);
            lblDay2.Name = "lblDay2";
            lblDay2.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay3
            // 
            lblDay3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay3.LocationFloat = new System.Drawing.PointF(534F, 0F);
            lblDay3.Name = "lblDay3";
            lblDay3.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay4
            // 
            lblDay4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay4.LocationFloat = new System.Drawing.PointF(561F, 0F);
            lblDay4.Name = "lblDay4";
            lblDay4.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay5
            // 
            lblDay5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay5.LocationFloat = new System.Drawing.PointF(588F, 0F);
            lblDay5.Name = "lblDay5";
            lblDay5.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay6
            // 
            lblDay6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay6.LocationFloat = new System.Drawing.PointF(615F, 0F);
            lblDay6.Name = "lblDay6";
            lblDay6.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay7
            // 
            lblDay7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay7.LocationFloat = new System.Drawing.PointF(642F, 0F);
            lblDay7.Name = "lblDay7";
            lblDay7.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay8
            // 
            lblDay8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay8.LocationFloat = new System.Drawing.PointF(669F, 0F);
            lblDay8.Name = "lblDay8";
            lblDay8.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay9
            // 
            lblDay9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay9.LocationFloat = new System.Drawing.PointF(696F, 0F);
            lblDay9.Name = "lblDay9";
            lblDay9.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // lblDay10
            // 
            lblDay10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            lblDay10.LocationFloat = new System.Drawing.PointF(723F, 0F);
            lblDay10.Name = "lblDay10";
            lblDay10.SizeF = new System.Drawing.SizeF(27F, 22F);
            // 
            // pageInfoNumber
            // 
            pageInfoNumber.LocationFloat = new System.Drawing.PointF(450F, 15F);
            pageInfoNumber.Name = "pageInfoNumber";
            pageInfoNumber.SizeF = new System.Drawing.SizeF(300F, 20F);
            pageInfoNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            pageInfoNumber.TextFormatString = "Página {0} de {1}";
            // 
            // SchoolTerm
            // 
            SchoolTerm.Description = "Ciclo escolar";
            SchoolTerm.Name = "SchoolTerm";
            SchoolTerm.Visible = false;
            // 
            // RptStudentAttendance
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            TopMargin,
            ReportHeader,
            PageHeader,
            Detail,
            BottomMargin});
            Font = new System.Drawing.Font("Arial", 8F);
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            SchoolTerm});
        }

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.Parameters.Parameter SchoolTerm;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoNumber;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyName;
        private DevExpress.XtraReports.UI.XRLabel lblCompanyAddress;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSchoolTerm;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderEnrollmentNumber;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderStudent;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderEducationLevel;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderGrade;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderGroup;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay1;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay2;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay3;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay4;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay5;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay6;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay7;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay8;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay9;
        private DevExpress.XtraReports.UI.XRLabel lblHeaderDay10;
        private DevExpress.XtraReports.UI.XRLabel lblEnrollmentNumber;
        private DevExpress.XtraReports.UI.XRLabel lblStudent;
        private DevExpress.XtraReports.UI.XRLabel lblEducationLevel;
        private DevExpress.XtraReports.UI.XRLabel lblGrade;
        private DevExpress.XtraReports.UI.XRLabel lblGroup;
        private DevExpress.XtraReports.UI.XRLabel lblDay1;
        private DevExpress.XtraReports.UI.XRLabel lblDay2;
        private DevExpress.XtraReports.UI.XRLabel lblDay3;
        private DevExpress.XtraReports.UI.XRLabel lblDay4;
        private DevExpress.XtraReports.UI.XRLabel lblDay5;
        private DevExpress.XtraReports.UI.XRLabel lblDay6;
        private DevExpress.XtraReports.UI.XRLabel lblDay7;
        private DevExpress.XtraReports.UI.XRLabel lblDay8;
        private DevExpress.XtraReports.UI.XRLabel lblDay9;
        private DevExpress.XtraReports.UI.XRLabel lblDay10;
    }
}
