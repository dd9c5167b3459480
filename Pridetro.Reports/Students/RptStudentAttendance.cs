using Pridetro.Domain.Entities;
using DevExpress.XtraReports.UI;

namespace Pridetro.Reports.Students
{
    /// <summary>
    /// Lista de asistencia: compañía y ciclo escolar (parámetro SchoolTerm) en el encabezado, un
    /// renglón por alumno inscrito del DataSource y columnas en blanco para marcar la asistencia.
    /// </summary>
    public partial class RptStudentAttendance : XtraReport
    {
        public RptStudentAttendance(Company company)
        {
            InitializeComponent();
            lblCompanyName.Text = company.Name;
            lblCompanyAddress.Text = $"{company.Street}, {company.Neighborhood}, {company.City}, {company.State}, C.P. {company.PostalCode}";
        }
    }
}
