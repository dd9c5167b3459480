/*
 * Shows students in a read-only grid filled page by page from the find-students use case through a
 * virtual server-mode source, and runs add, edit, delete, cancel-enrollment and attendance-report
 * actions from a shared toolbar. ConfigurationChanged empties the shared _loadedItems list and
 * loads page one; MoreRows works out the next page from how many rows are held and appends it.
 * Each load turns the grid's filter criteria into a StudentFilter. Add and edit windows live in
 * their own DI scopes, one window of each at a time, and refresh the grid when they report
 * changes.
 */
using Pridetro.Domain.Entities;
using Pridetro.WinForms.Helpers;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using System.Windows.Forms;

namespace Pridetro.WinForms.Students
{
    public partial class frmStudents : XtraUserControl
    {
        /// <summary>
        /// Rows per page; MoreRows derives the page number from it, so it assumes every earlier
        /// page came back this full.
        /// </summary>
        private const int DefaultBatchSize = 20;
        /// <summary>
        /// Root provider from which a new scope is opened per operation or window, so scoped
        /// services live only as long as that work.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Reused for every page load, including calls made from thread-pool tasks in the row
        /// events.
        /// </summary>
        private readonly IFindStudentsUseCase _findStudentsUseCase;
        /// <summary>
        /// Current add window, or null once it has closed; keeps at most one open.
        /// </summary>
        private frmAddStudent _frmAddStudent;
        private frmEditStudent _frmEditStudent;

        /// <summary>
        /// Parses the grid's current filter criteria into a StudentFilter, or uses an empty one
        /// when there are none, and fetches one page; the tuple holds that page's rows and the
        /// total matching count, which the row events compare with the list size to decide whether
        /// more rows remain.
        /// </summary>
        private async Task<(IEnumerable<Student>, int)> LoadStudents(VirtualServerModeConfigurationInfo configurationInfo, int page, int pageSize, CancellationToken cancellationToken = default)
        {
            var studentFilter = configurationInfo?.Filter == null
                ? new StudentFilter()
                : CriteriaParser.Parse<StudentFilter>(configurationInfo.Filter);

            // Guardians are requested on every load, whatever the filter held.
            studentFilter.IncludeGuardians = true;

            return await _findStudentsUseCase.ExecuteAsync(page, pageSize, studentFilter, cancellationToken);
        }

        private void RefreshStudents()
        {
            // Reloads the source, which starts again from page one through ConfigurationChanged.
            vsmsStudents.Refresh();
        }

        private void ClearGridFilters()
        {
            // Clears the auto-filter row values, which are the criteria LoadStudents parses.
            gvStudents.ClearColumnsFilter();
        }

        private async Task DeleteStudent(Student student, CancellationToken cancellationToken = default)
        {
            var result = XtraMessageBox.Show($"¿Estás seguro de que quieres eliminar al estudiante {student.FullName} ({student.EnrollmentNumber})?", "Confirmar Eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer but Yes leaves the student untouched.
            if (result != DialogResult.Yes) return;

            try
            {
                // The scope is disposed when the method returns, after the awaited delete has
                // finished.
                using var scope = _serviceProvider.CreateScope();
                var deleteStudentUseCase = scope.ServiceProvider.GetRequiredService<IDeleteStudentUseCase>();
                await deleteStudentUseCase.ExecuteAsync(student.Id, cancellationToken);
                
                XtraMessageBox.Show("Estudiante eliminado con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshStudents();
            }
            catch (Exception ex)
            {
                // Any exception, cancellation included, ends here with a message and no refresh.
                XtraMessageBox.Show("Ocurrió un error inesperado: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task CancelEnrollmentAsync(Student student, CancellationToken cancellationToken = default)
        {
            var result = XtraMessageBox.Show($"¿Estás seguro de que quieres dar de baja al estudiante {student.FullName} ({student.EnrollmentNumber})?", "Confirmar Baja", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes) return;

            try
            {
                using var scope = _serviceProvider.CreateScope();
                var cancelEnrollmentUseCase = scope.ServiceProvider.GetRequiredService<ICancelEnrollmentUseCase>();
                // The grid reloads only on success, so the toolbar's cancel button follows the new
                // status once the focus changes.
                await cancelEnrollmentUseCase.ExecuteAsync(student.Id, cancellationToken);

                XtraMessageBox.Show("El estudiante ha sido dado de baja exitosamente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                RefreshStudents();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error al dar de baja al estudiante: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenAddForm()
        {
            // A closed form is disposed, so both null and IsDisposed mean a new window is needed.
            if (_frmAddStudent == null || _frmAddStudent.IsDisposed)
            {
                // Not disposed here: the form and its dependencies come from this scope, so it is
                // disposed only in FormClosed.
                var scope = _serviceProvider.CreateScope();
                _frmAddStudent = scope.ServiceProvider.GetRequiredService<frmAddStudent>();
                _frmAddStudent.OnDataChanged += (s, e) => RefreshStudents();
                _frmAddStudent.FormClosed += (s, args) => {
                    _frmAddStudent = null;
                    scope.Dispose();
                };

                _frmAddStudent.Show();
            }
            else
            {
                // A second request brings the existing window forward and restores it if
                // minimized.
                _frmAddStudent.Activate();
                _frmAddStudent.WindowState = FormWindowState.Normal;
            }
        }

        private void OpenEditForm(Student student)
        {
            // Only one edit window exists; while it is open, a request for another student shows
            // that window and does not load the newly focused student.
            if (_frmEditStudent == null || _frmEditStudent.IsDisposed)
            {
                var scope = _serviceProvider.CreateScope();
                _frmEditStudent = scope.ServiceProvider.GetRequiredService<frmEditStudent>();
                // The form receives only the id and loads the student itself rather than using the
                // grid's row object.
                _frmEditStudent.LoadStudent(student.Id);
                _frmEditStudent.OnDataChanged += (s, e) => RefreshStudents();
                _frmEditStudent.FormClosed += (s, args) => {
                    _frmEditStudent = null;
                    scope.Dispose();
                };
                
                _frmEditStudent.Show();
            }
            else
            {
                _frmEditStudent.Activate();
                _frmEditStudent.WindowState = FormWindowState.Normal;
            }
        }

        private void openStudentAttendanceFiltersForm()
        {
            // ShowDialog blocks until the window closes, so the scope is disposed only after it is
            // done.
            using var scope = _serviceProvider.CreateScope();
            var reportForm = scope.ServiceProvider.GetRequiredService<frmStudentAttendanceReportFilters>();
            reportForm.ShowDialog(this);
        }

        public frmStudents(IServiceProvider serviceProvider, IFindStudentsUseCase findStudentsUseCase)
        {
            _serviceProvider = serviceProvider;
            _findStudentsUseCase = findStudentsUseCase;
            InitializeComponent();
            ConfigureActionToolbar();
        }

        private void ConfigureActionToolbar()
        {
            ucActionToolbar.ShowNewButton = true;
            ucActionToolbar.ShowEditButton = true;
            ucActionToolbar.ShowDeleteButton = true;
            ucActionToolbar.ShowRefreshButton = true;
            ucActionToolbar.ShowClearFiltersButton = true;
            ucActionToolbar.ShowReportsButton = true; // Enable Reports button
            
            // Add Student Cancellation Button
            ucActionToolbar.ShowCustomButton1 = true;
            ucActionToolbar.CustomButton1Text = "Dar de baja";
            // Row actions start disabled until FocusedRowChanged reports a Student.
            ucActionToolbar.EnableEditButton = false;
            ucActionToolbar.EnableDeleteButton = false;
            ucActionToolbar.EnableCustomButton1 = false;

            ucActionToolbar.NewClicked += (s, e) => OpenAddForm();
            ucActionToolbar.RefreshClicked += (s, e) => RefreshStudents();
            ucActionToolbar.ClearFiltersClicked += (s, e) => ClearGridFilters();
            // GetFocusedRow yields a Student only on a loaded data row; elsewhere the pattern
            // fails and the click does nothing.
            ucActionToolbar.EditClicked += (s, e) => { if (gvStudents.GetFocusedRow() is Student student) OpenEditForm(student); };
            ucActionToolbar.DeleteClicked += async (s, e) => 
            { 
                if (gvStudents.GetFocusedRow() is Student student) 
                {
                    var confirmation = XtraMessageBox.Show($"Deseas proceder con la eliminación del alumno: {student.EnrollmentNumber}?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (confirmation != DialogResult.Yes) return;
                    await DeleteStudent(student);
                }
            };

            ucActionToolbar.CustomButton1Clicked += async (s, e) =>
            {
                if (gvStudents.GetFocusedRow() is Student student)
                {
                    await CancelEnrollmentAsync(student);
                }
            };

            gvStudents.FocusedRowChanged += (s, e) =>
            {
                var currentStudent = gvStudents.GetFocusedRow() as Student;
                var hasSelection = currentStudent != null;
                ucActionToolbar.EnableEditButton = hasSelection;
                ucActionToolbar.EnableDeleteButton = hasSelection;
                // Enable Cancellation Button if student is Active
                ucActionToolbar.EnableCustomButton1 = hasSelection && currentStudent?.Status == StudentStatus.Active;
            };

            // This toolbar entry and the designer's popup item both open the same report filters
            // form.
            ucActionToolbar.AddReportItem("Lista de asistencia", (s, e) => openStudentAttendanceFiltersForm());
        }

        /// <summary>
        /// Shared by the UI thread and the row tasks, hence every access under a lock; its count is
        /// the offset for the next page.
        /// </summary>
        private List<Student> _loadedItems = new List<Student>();

        private void vsmsStudents_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
        {
            // Emptied before the task starts so rows from the previous configuration are not
            // counted.
            lock (_loadedItems) _loadedItems.Clear();
            e.RowsTask = Task.Run(async () =>
            {
                var (rows, totalRows) = await LoadStudents(e.ConfigurationInfo, 1, DefaultBatchSize, e.CancellationToken);
                // A cancelled task of an earlier filter or sort adds nothing, and the lock keeps
                // the list from being cleared while rows are added.
                lock (_loadedItems)
                {
                    e.CancellationToken.ThrowIfCancellationRequested();
                    _loadedItems.AddRange(rows);
                    // Returns a copy of every held row; with 45 matches and 20 loaded, 45 > 20
                    // tells the source more rows exist.
                    return new VirtualServerModeRowsTaskResult(_loadedItems.ToList(), totalRows > _loadedItems.Count, null);
                }
            }, e.CancellationToken);
        }

        private void vsmsStudents_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
        {
            // A request carrying any UserData ends without a row task.
            if (e.UserData != null) return;

            // Example: with 40 rows held, 40 / 20 + 1 asks for page 3.
            var page = (_loadedItems.Count / DefaultBatchSize) + 1;
            e.RowsTask = Task.Run(async () =>
            {
                var (rows, totalRows) = await LoadStudents(e.ConfigurationInfo, page, DefaultBatchSize, e.CancellationToken);
                // As above: rows of a cancelled configuration are not added.
                lock (_loadedItems)
                {
                    e.CancellationToken.ThrowIfCancellationRequested();
                    _loadedItems.AddRange(rows);
                    // Only the new page is returned, which the source appends; with 45 matches and
                    // 45 now held, the false flag stops further requests.
                    return new VirtualServerModeRowsTaskResult(rows.ToArray(), _loadedItems.Count < totalRows, null);
                }
            }, e.CancellationToken);
        }

        private void frmStudents_Load(object sender, EventArgs e)
        {
            // Automatic width is turned off so BestFitColumns can size each column to its content,
            // letting the grid scroll sideways.
            gvStudents.OptionsView.ColumnAutoWidth = false;
            gvStudents.BestFitColumns();
        }

        private void itemStudentAttendance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            openStudentAttendanceFiltersForm();
        }

        private void gvStudents_KeyDown(object sender, KeyEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Ctrl+C copies the focused cell's value as text; a null or empty value copies
            // nothing, and the key is marked handled either way so the grid's own copy does not
            // run.
            if (e.Control && e.KeyCode == Keys.C)
            {
                var cellValue = view?.GetRowCellValue(view.FocusedRowHandle, view.FocusedColumn);
                var text = cellValue?.ToString();
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                }
                e.Handled = true;
            }
        }
    }
}
