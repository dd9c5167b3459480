/*
 * Edits one postal-code record in five text boxes and hands the Save and Close button clicks to
 * the host through SaveClicked and CancelClicked instead of acting on them itself. The host reads
 * and writes the values through string properties. Any edit in a box sets Modified through the
 * handler wired in InitializeComponent, and nothing here resets it, so the host has to clear it.
 * ValidateData removes old error marks, marks each blank field, and shows one warning if any field
 * failed.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pridetro.WinForms.PostalCodes
{
    public partial class ucPostalCode : XtraUserControl
    {
        // --- Eventos para comunicar cambios a la ventana principal ---
        public event EventHandler SaveClicked;
        public event EventHandler CancelClicked;

        // --- Propiedades para acceder y modificar el estado del control ---

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Modified { get; set; }

        /// <summary>
        /// The getter trims and the setter turns null into an empty box, so writing "  44100 "
        /// reads back as "44100".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PostalCode { get => tePostalCode.Text.Trim(); set => tePostalCode.Text = value ?? ""; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Neighborhood { get => teNeighborhood.Text.Trim(); set => teNeighborhood.Text = value ?? ""; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string City { get => teCity.Text.Trim(); set => teCity.Text = value ?? ""; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string State { get => teState.Text.Trim(); set => teState.Text = value ?? ""; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Country { get => teCountry.Text.Trim(); set => teCountry.Text = value ?? ""; }

        /// <summary>
        /// Changes only the button caption; the designer default is "Guardar".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SaveButtonText { get => btnSave.Text; set => btnSave.Text = value; }

        // --- Métodos Públicos ---

        public void ClearErrors()
        {
            // An empty ErrorText removes the editor's error icon.
            tePostalCode.ErrorText = "";
            teNeighborhood.ErrorText = "";
            teCity.ErrorText = "";
            teState.ErrorText = "";
            teCountry.ErrorText = "";
        }

        public bool ValidateData()
        {
            // Clearing first drops marks from fields corrected since the last call.
            ClearErrors();
            bool isValid = true;

            // Every check runs, rather than stopping at the first failure, so all blank fields are
            // marked in one pass. A field holding only spaces counts as blank.
            if (string.IsNullOrWhiteSpace(PostalCode)) { SetError(tePostalCode, "El código postal es requerido."); isValid = false; }
            if (string.IsNullOrWhiteSpace(Neighborhood)) { SetError(teNeighborhood, "La colonia es requerida."); isValid = false; }
            if (string.IsNullOrWhiteSpace(City)) { SetError(teCity, "La ciudad es requerida."); isValid = false; }
            if (string.IsNullOrWhiteSpace(State)) { SetError(teState, "El estado es requerido."); isValid = false; }
            if (string.IsNullOrWhiteSpace(Country)) { SetError(teCountry, "El país es requerido."); isValid = false; }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return isValid;
        }

        // --- Constructor ---
        public ucPostalCode()
        {
            // Must run before the handlers below, since it creates btnSave and btnClose.
            InitializeComponent();

            // Conectamos los eventos de los botones a nuestros eventos públicos
            btnSave.Click += (s, e) => SaveClicked?.Invoke(this, e);
            // Raises the event with the control as sender rather than the button.
            btnClose.Click += (s, e) => CancelClicked?.Invoke(this, e);
        }

        // --- Métodos Privados de Ayuda ---
        private void control_EditValueChanged(object sender, EventArgs e) { this.Modified = true; }

        private static void SetError(DevExpress.XtraEditors.BaseEdit control, string message)
        {
            control.ErrorIconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
        }
    }
}
