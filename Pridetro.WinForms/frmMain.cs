using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;

namespace Pridetro.WinForms
{
    /// <summary>
    /// Main window: one navigation button per module; each module is resolved from the container
    /// the first time it is opened and kept while the window lives.
    /// </summary>
    public partial class frmMain : XtraForm
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly Dictionary<Type, Control> _modules = new();

        public frmMain(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            InitializeComponent();
            AddModule<Students.frmStudents>("Alumnos");
            AddModule<Enrollments.frmEnrollments>("Inscripciones");
            AddModule<Payments.frmPayments>("Pagos");
            AddModule<SchoolTerms.frmSchoolTerms>("Ciclos escolares");
            AddModule<FeePrices.frmFeePrices>("Precios");
        }

        private void AddModule<TModule>(string caption) where TModule : Control
        {
            var button = new SimpleButton { Text = caption, Dock = DockStyle.Top, Height = 40 };
            button.Click += (s, e) => ShowModule<TModule>();
            pnlNavigation.Controls.Add(button);
            // Dock Top stacks the last added on top, so each new button is sent to the bottom.
            button.BringToFront();
        }

        public TModule ShowModule<TModule>() where TModule : Control
        {
            if (!_modules.TryGetValue(typeof(TModule), out var module))
            {
                module = _serviceProvider.GetRequiredService<TModule>();
                module.Dock = DockStyle.Fill;
                pnlContent.Controls.Add(module);
                _modules[typeof(TModule)] = module;
            }
            module.BringToFront();
            return (TModule)module;
        }
    }
}
