/*
 * Hosts a ucEnrollment control in a fixed dialog and uses it to create one enrollment. The
 * constructor stores the injected use cases, passes three of them to the control, then wires the
 * save and cancel handlers. On Load, education levels and then school terms are fetched into the
 * control, followed by the service provider and the current date. Saving validates the input, asks
 * for confirmation, builds an Enrollment from the control's values and calls the create use case
 * under a wait form. On success it raises OnDataChanged and closes.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Domain.Interfaces.UseCases.Students;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Pridetro.WinForms.Enrollments
{

    public class frmAddEnrollment : XtraForm
    {
        private readonly ICreateEnrollmentUseCase _createEnrollmentUseCase;
        private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;
        private readonly IFindAllSchoolTermsListUseCase _findAllSchoolTermsListUseCase;
        private readonly IFindFeePriceByConceptCodeUseCase _findFeePriceByConceptCodeUseCase;
        private readonly IPridetroSettings _pridetroSettings;
        private readonly IFindStudentsUseCase _findStudentsUseCase;
        /// <summary>
        /// Not used directly in this form; Load hands it to the control.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        private System.ComponentModel.IContainer components = null!;
        private ucEnrollment ucEnrollment = null!;

        /// <summary>
        /// Raised only after a successful save and just before Close, so listeners can refresh
        /// their data.
        /// </summary>
        public event EventHandler? OnDataChanged;

        private void SetUI()
        {
            ucEnrollment.SaveButtonText = "Guardar";
            // SaveEnrollmentAsync dereferences the control's values with the null-forgiving
            // operator, so it relies on ValidateData having passed first.
            ucEnrollment.SaveClicked += async (s, e) =>
            {
                if (!ucEnrollment.ValidateData())
                    return;

                var result = XtraMessageBox.Show("¿Deseas guardar la inscripción?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result != DialogResult.Yes)
                    return;

                // The wait form opens before the await and is closed in the finally block, so it
                // goes away whether the save succeeds, returns false or throws.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
                try
                {
                    // A false result leaves the form open with its data, so the user can correct
                    // it and retry.
                    if (await SaveEnrollmentAsync())
                    {
                        OnDataChanged?.Invoke(this, EventArgs.Empty);
                        Close();
                    }
                }
                finally
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }


            };
            ucEnrollment.CancelClicked += (s, e) =>
            {
                // The discard prompt appears only when the control reports changes; an untouched
                // form closes at once.
                if (ucEnrollment.Modified)
                {
                    var result = XtraMessageBox.Show(
                        "¿Estás seguro de que quieres cerrar?\nSe perderán los cambios no guardados.",
                        "Confirmación",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning
                    );

                    if (result != DialogResult.Yes)
                        return;
                }

                Close();
            };
        }




        private async Task LoadEducationLevelsAsync()
        {
            // A failure is shown and swallowed, so Load goes on to the school terms and the level
            // list stays empty.
            try
            {
                var educationLevels = await _findAllEducationLevelsUseCase.ExecuteAsync();
                ucEnrollment.PopulateEducationLevels(educationLevels);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error al cargar los niveles educativos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task LoadSchoolTermsAsync()
        {
            // As with the education levels, the error is swallowed so the form still opens.
            try
            {
                var schoolTerms = await _findAllSchoolTermsListUseCase.ExecuteAsync();
                ucEnrollment.PopulateSchoolTerms(schoolTerms);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error al cargar los ciclos escolares: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        public frmAddEnrollment(
            ICreateEnrollmentUseCase createEnrollmentUseCase,
            IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
            IFindAllSchoolTermsListUseCase findAllSchoolTermsListUseCase,
            IFindStudentsUseCase findStudentsUseCase,
            IFindFeePriceByConceptCodeUseCase findFeePriceByConceptCodeUseCase,
            IPridetroSettings pridetroSettings,
            IServiceProvider serviceProvider)
        {

            _createEnrollmentUseCase = createEnrollmentUseCase;
            _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;
            _findAllSchoolTermsListUseCase = findAllSchoolTermsListUseCase;
            _findStudentsUseCase = findStudentsUseCase;
            _findFeePriceByConceptCodeUseCase = findFeePriceByConceptCodeUseCase;
            _pridetroSettings = pridetroSettings;
            _serviceProvider = serviceProvider;


            // Must run before the property assignments below, because it creates ucEnrollment;
            // SetUI comes after so its handlers attach to that instance.
            InitializeComponent();
            this.ucEnrollment.FindFeePriceByConceptCodeUseCase = _findFeePriceByConceptCodeUseCase;
            this.ucEnrollment.PridetroSettings = _pridetroSettings;
            this.ucEnrollment.FindStudentsUseCase = _findStudentsUseCase;
            SetUI();

        }

        private async Task<bool> SaveEnrollmentAsync()
        {
            // Any exception, including one from .Value on an unset value, is caught here and
            // reported, and false is returned.
            try
            {


                // DateOnly.FromDateTime keeps only the calendar date, so a picked value of 14:30
                // on some day becomes just that day.
                var enrollment = new Enrollment(
                    ucEnrollment.SelectedStudent!.Id,
                    ucEnrollment.SchoolTermId!.Value,
                    ucEnrollment.EducationLevelId!.Value,
                    ucEnrollment.Grade!.Value,
                    ucEnrollment.Group,
                    DateOnly.FromDateTime(ucEnrollment.EnrollmentDate!.Value));

                await _createEnrollmentUseCase.ExecuteAsync(enrollment);

                XtraMessageBox.Show("Inscripción guardada con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Ocurrió un error al guardar la inscripción: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// As an async void event handler, this awaits the two loads one after the other. The
        /// service provider and the default date are set only after both lists are populated.
        /// </summary>
        private async void frmAddEnrollment_Load(object sender, EventArgs e)
        {
            await LoadEducationLevelsAsync();
            await LoadSchoolTermsAsync();
            ucEnrollment.ServiceProvider = _serviceProvider;
            ucEnrollment.EnrollmentDate = DateTime.Now;
        }

        /// <summary>
        /// Disposes the designer container; the base call disposes the child controls, including
        /// ucEnrollment.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the control over the whole client area of a 463 by 373 dialog. The border is fixed,
        /// there are no minimize or maximize boxes, the dialog opens centered on the screen, and
        /// Load is hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucEnrollment = new ucEnrollment();
            this.SuspendLayout();
            // 
            // ucEnrollment
            // 
            this.ucEnrollment.Dock = DockStyle.Fill;
            this.ucEnrollment.Location = new System.Drawing.Point(0, 0);
            this.ucEnrollment.Margin = new Padding(4, 4, 4, 4);
            this.ucEnrollment.Name = "ucEnrollment";
            this.ucEnrollment.Size = new System.Drawing.Size(463, 373);
            this.ucEnrollment.TabIndex = 0;
            // 
            // frmAddEnrollment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 373);
            this.Controls.Add(this.ucEnrollment);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEnrollment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Nueva inscripción";
            this.Load += new EventHandler(this.frmAddEnrollment_Load);
            this.ResumeLayout(false);
        }
    }
}
