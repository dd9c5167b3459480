/*
 * Shows one grid row per student and month of a school term with the date that month's tuition was
 * paid, filtered by a required term and an optional level, grade and group. On load the form fills
 * the term and level lookups, and choosing a level rebuilds the grade list. The search button
 * checks that a term is chosen and opens a wait form. It then builds a filter from the editors,
 * fetches rows from the report use case, sorts them and binds them to the grid. The wait form is
 * closed before any message box is shown.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Pridetro.WinForms.Payments
{
    /// <summary>
    /// "Pagos por mes": for a school term, and optionally a level, grade and group, one row per
    /// enrolled student and month of the term with the date that month's tuition was paid.
    /// </summary>
    public partial class frmMonthlyPayments : XtraForm
    {
        /// <summary>
        /// Use cases are supplied through the constructor and kept for the form's lifetime.
        /// </summary>
        private readonly IFindAllSchoolTermsListUseCase _findAllSchoolTermsListUseCase;
        private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;
        private readonly IGetMonthlyPaymentsReportUseCase _getMonthlyPaymentsReportUseCase;

        public frmMonthlyPayments(
            IFindAllSchoolTermsListUseCase findAllSchoolTermsListUseCase,
            IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
            IGetMonthlyPaymentsReportUseCase getMonthlyPaymentsReportUseCase)
        {
            _findAllSchoolTermsListUseCase = findAllSchoolTermsListUseCase;
            _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;
            _getMonthlyPaymentsReportUseCase = getMonthlyPaymentsReportUseCase;
            InitializeComponent();
        }

        private async Task LoadCatalogsAsync()
        {
            try
            {
                // Each result is turned into a list before binding. Each lookup shows Name while
                // its EditValue holds the chosen Id, which LoadMonthlyPaymentsAsync reads back as
                // int?.
                cmbSchoolTerm.Properties.DataSource = (await _findAllSchoolTermsListUseCase.ExecuteAsync()).ToList();
                cmbSchoolTerm.Properties.DisplayMember = nameof(SchoolTerm.Name);
                cmbSchoolTerm.Properties.ValueMember = nameof(SchoolTerm.Id);

                cmbEducationLevel.Properties.DataSource = (await _findAllEducationLevelsUseCase.ExecuteAsync()).ToList();
                cmbEducationLevel.Properties.DisplayMember = nameof(EducationLevel.Name);
                cmbEducationLevel.Properties.ValueMember = nameof(EducationLevel.Id);
            }
            catch (Exception ex)
            {
                // A failure in either call stops loading at that point, so the term list may
                // already be bound while the level list stays empty.
                XtraMessageBox.Show($"Error al cargar los catálogos: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void ClearErrors()
        {
            // Only the term editor is ever marked, matching the single check in ValidateData.
            cmbSchoolTerm.ErrorText = "";
        }

        /// <summary>
        /// Only the school term is required; level, grade and group narrow the rows when given.
        /// </summary>
        public bool ValidateData()
        {
            ClearErrors();
            var isValid = true;

            if (cmbSchoolTerm.EditValue == null) { SetError(cmbSchoolTerm, "El ciclo escolar es requerido.", ref isValid); }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        /// <summary>
        /// Clears the caller's flag through ref, so several checks could run before the one summary
        /// message.
        /// </summary>
        private static void SetError(BaseEdit control, string message, ref bool isValid)
        {
            control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
            isValid = false;
        }

        private async Task LoadMonthlyPaymentsAsync()
        {
            // An empty editor gives null, since as int? yields null for null or non-int values,
            // and the use case then gets no filter for that field. Blank group text becomes null,
            // and " 3A " is sent as "3A".
            var filter = new MonthlyPaymentsReportFilter
            {
                SchoolTermId = cmbSchoolTerm.EditValue as int?,
                EducationLevelId = cmbEducationLevel.EditValue as int?,
                Grade = cmbGrade.EditValue as int?,
                Group = string.IsNullOrWhiteSpace(teGroup.Text) ? null : teGroup.Text.Trim()
            };

            // MonthOrder runs from the term's first month, so each student's months read in term order.
            var rows = (await _getMonthlyPaymentsReportUseCase.ExecuteAsync(filter))
                .OrderBy(r => r.StudentFullName)
                .ThenBy(r => r.MonthOrder)
                .ToList();

            // The grid is rebound even when no rows come back, so an earlier result does not stay
            // on screen.
            gcMonthlyPayments.DataSource = rows;

            if (rows.Count == 0)
            {
                // The wait form is closed first so that it does not cover the message.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show("No se encontró información con los criterios de búsqueda", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// async void is needed to await inside an event handler; errors are already caught inside
        /// LoadCatalogsAsync.
        /// </summary>
        private async void frmMonthlyPayments_Load(object sender, EventArgs e)
        {
            await LoadCatalogsAsync();
        }

        private void cmbEducationLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Grades run from 1 to the chosen level's MaxGrades; no level leaves no grade to pick.
            if (cmbEducationLevel.GetSelectedDataRow() is EducationLevel level)
            {
                // A level with MaxGrades 6 gives the choices 1, 2, 3, 4, 5, 6.
                cmbGrade.Properties.DataSource = Enumerable.Range(1, level.MaxGrades).ToList();
            }
            else
            {
                cmbGrade.Properties.DataSource = null;
                cmbGrade.EditValue = null;
            }
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            // An invalid form returns before the wait form opens, so there is nothing to close.
            if (!ValidateData())
                return;

            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Cargando ...");
            try
            {
                await LoadMonthlyPaymentsAsync();
            }
            catch (Exception ex)
            {
                // Closed before the message box so the error is not hidden behind the wait form;
                // finally then calls CloseForm again.
                SplashScreenManager.CloseForm(false);
                XtraMessageBox.Show($"Error al consultar los pagos: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
