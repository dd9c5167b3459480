/*
 * A dialog gathers a school term, education level, grade and group, then builds and previews an
 * attendance report for the students enrolled under those criteria. On load it fetches the term
 * and level catalogs and binds them to the two search lookups. Picking a level rebuilds the grade
 * list from that level's grade count. The OK button validates all four fields, shows a wait form,
 * queries enrolled students through a filter built from the controls, and opens a print preview of
 * the report, or shows a notice when nothing matches.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Reports.Students;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pridetro.WinForms.Students
{
    public partial class frmStudentAttendanceReportFilters : XtraForm
    {
        private readonly IFindAllSchoolTermsListUseCase _findAllSchoolTermsListUseCase;
        private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;
        private readonly IFindEnrolledStudentsUseCase _findEnrolledStudentsUseCase;
        private readonly ICompanyProvider _companyProvider;

        public frmStudentAttendanceReportFilters(
            IFindAllSchoolTermsListUseCase findAllSchoolTermsListUseCase,
            IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
            IFindEnrolledStudentsUseCase findEnrolledStudentsUseCase,
            ICompanyProvider companyProvider)
        {
            _findAllSchoolTermsListUseCase = findAllSchoolTermsListUseCase;
            _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;
            _findEnrolledStudentsUseCase = findEnrolledStudentsUseCase;
            _companyProvider = companyProvider;

            // Initialize UI
            InitializeComponent();
        }

        /// <summary>
        /// This is an async void event handler, so exceptions cannot be awaited by a caller.
        /// LoadCatalogsAsync catches its own failures and shows them as a message box.
        /// </summary>
        private async void frmStudentAttendanceReportFilters_Load(object sender, EventArgs e)
        {
            await LoadCatalogsAsync();
        }
        private async System.Threading.Tasks.Task LoadCatalogsAsync()
        {
            // Terms load before levels. If the terms call throws, levels are never fetched, the
            // level lookup stays unbound, and the user sees a single error message.
            try
            {
                // Cargar ciclos escolares
                var schoolTerms = await _findAllSchoolTermsListUseCase.ExecuteAsync();
                PopulateSchoolTerms(schoolTerms);

                // Cargar niveles educativos
                var educationLevels = await _findAllEducationLevelsUseCase.ExecuteAsync();
                PopulateEducationLevels(educationLevels);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error al cargar los catálogos: {ex.Message}", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PopulateSchoolTerms(System.Collections.Generic.IEnumerable<SchoolTerm> schoolTerms)
        {
            // With Id as ValueMember, EditValue holds the selected term's Id rather than the term
            // object. LoadEnrolledStudents relies on this when it reads the value as int?.
            cmbSchoolTerm.Properties.DataSource = schoolTerms;
            cmbSchoolTerm.Properties.DisplayMember = nameof(SchoolTerm.Name);
            cmbSchoolTerm.Properties.ValueMember = nameof(SchoolTerm.Id);
        }

        private void PopulateEducationLevels(System.Collections.Generic.IEnumerable<EducationLevel> educationLevels)
        {
            cmbEducationLevel.Properties.DataSource = educationLevels;
            cmbEducationLevel.Properties.DisplayMember = nameof(EducationLevel.Name);
            cmbEducationLevel.Properties.ValueMember = nameof(EducationLevel.Id);
        }

        /// <summary>
        /// This fires on any change of the selected level, including when it is cleared, so the
        /// grade list always follows the current level.
        /// </summary>
        private void cmbEducationLevel_EditValueChanged(object sender, EventArgs e)
        {
            PopulateGradesForLevel();
        }

        /// <summary>
        /// GetSelectedDataRow returns the bound EducationLevel behind the current EditValue, or
        /// null when there is none. For example, a level with MaxGrades 3 yields grades 1, 2 and 3,
        /// and MaxGrades 0 yields an empty list.
        /// </summary>
        private void PopulateGradesForLevel()
        {
            // Obtener el nivel educativo seleccionado
            var selectedEducationLevel = cmbEducationLevel.GetSelectedDataRow() as EducationLevel;

            if (selectedEducationLevel != null)
            {
                // Generar lista de grados del 1 al MaxGrades del nivel seleccionado
                var grades = Enumerable.Range(1, selectedEducationLevel.MaxGrades).ToList();
                // The source is a plain list of ints, so EditValue is a boxed int.
                // LoadEnrolledStudents can then read it with as int?.
                cmbGrade.Properties.DataSource = grades;
            }
            else
            {
                // Si no hay nivel seleccionado, limpiar el combo de grados
                cmbGrade.Properties.DataSource = null;
                cmbGrade.EditValue = null;
            }
        }

        public void ClearErrors()
        {
            cmbSchoolTerm.ErrorText = "";
            cmbEducationLevel.ErrorText = "";
            cmbGrade.ErrorText = "";
            teGroup.ErrorText = "";
        }

        /// <summary>
        /// Every field is checked independently, so all missing fields get their own error icon in
        /// one pass. Errors are cleared first so that a corrected field loses its earlier marker.
        /// The group only has to contain a non-whitespace character.
        /// </summary>
        public bool ValidateData()
        {
            ClearErrors();

            bool isValid = true;

            // Validar ciclo escolar
            if (cmbSchoolTerm.EditValue == null)
            {
                SetError(cmbSchoolTerm, "El ciclo escolar es requerido.", ref isValid);
            }

            // Validar nivel educativo
            if (cmbEducationLevel.EditValue == null)
            {
                SetError(cmbEducationLevel, "El nivel educativo es requerido.", ref isValid);
            }

            // Validar grado
            if (cmbGrade.EditValue == null)
            {
                SetError(cmbGrade, "El grado es requerido.", ref isValid);
            }

            // Validar grupo
            if (string.IsNullOrWhiteSpace(teGroup.Text))
            {
                SetError(teGroup, "El grupo es requerido.", ref isValid);
            }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        /// <summary>
        /// The ref flag lets each failed check turn isValid to false. Nothing here ever sets it
        /// back to true.
        /// </summary>
        private static void SetError(BaseEdit control, string message, ref bool isValid)
        {
            control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
            isValid = false;
        }

        /// <summary>
        /// A filter property is set only when its control holds a value. The as int? cast leaves
        /// the property null if EditValue is not an int. The group text arrives upper-cased and at
        /// most five characters long, because of the editor settings in the designer.
        /// </summary>
        private async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<Student>> LoadEnrolledStudents()
        {
            var filter = new EnrolledStudentFilter();

            // Aplicar filtros seleccionados
            if (cmbSchoolTerm.EditValue != null)
            {
                filter.SchoolTermId = cmbSchoolTerm.EditValue as int?;
            }

            if (cmbEducationLevel.EditValue != null)
            {
                filter.EducationLevelId = cmbEducationLevel.EditValue as int?;
            }

            if (cmbGrade.EditValue != null)
            {
                filter.Grade = cmbGrade.EditValue as int?;
            }

            if (teGroup.EditValue != null)
            {
                filter.Group = teGroup.EditValue?.ToString();
            }

            return await _findEnrolledStudentsUseCase.ExecuteAsync(filter);
        }

        private async System.Threading.Tasks.Task GenerateReport()
        {
            var students = await LoadEnrolledStudents();
            var company = _companyProvider.CurrentCompany;

            // An empty result shows a notice and returns before any report is built. The wait
            // form is closed first so that it does not cover the notice.
            if (!students.ToList().Any())
            {
                SplashScreenManager.CloseForm(false);
                DevExpress.XtraEditors.XtraMessageBox.Show("No se encontró información con los criterios de búsqueda", "Atención",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            var report = new RptStudentAttendance(company);
            report.DataSource = students.ToList();
            // Set parameters
            report.Parameters["SchoolTerm"].Value = this.cmbSchoolTerm.Text;
            report.RequestParameters = false;


            var tool = new ReportPrintTool(report) { AutoShowParametersPanel = false };
            tool.ShowPreview();
        }

        /// <summary>
        /// Validation runs before the wait form appears, so a failed check returns without ever
        /// opening it.
        /// </summary>
        private async void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateData())
                return;

            SplashScreenManager.ShowDefaultWaitForm(
                "Por favor espere", "Cargando ...");

            try
            {
                await GenerateReport();
            }
            catch (Exception ex)
            {
                // The wait form is closed before the error box so that it does not cover the
                // message. The finally block then calls CloseForm again, as it does on every path
                // once the wait form has been shown.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show($"Error al generar el reporte: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
