// Stand-in for DevExpress.XtraSplashScreen (not the real library), written from what Pridetro calls.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen;

/// <summary>Shows one small topmost "please wait" window at a time.</summary>
public static class SplashScreenManager
{
    private static Form _waitForm;

    public static void ShowDefaultWaitForm(string caption, string description)
    {
        CloseForm(false);
        _waitForm = new Form
        {
            FormBorderStyle = FormBorderStyle.FixedSingle,
            ControlBox = false,
            ShowInTaskbar = false,
            TopMost = true,
            StartPosition = FormStartPosition.CenterScreen,
            ClientSize = new Size(260, 78),
            Text = ""
        };
        var captionLabel = new Label { Text = caption, Bounds = new Rectangle(12, 8, 236, 20) };
        captionLabel.Font = new Font(captionLabel.Font, FontStyle.Bold);
        _waitForm.Controls.Add(captionLabel);
        _waitForm.Controls.Add(new Label { Text = description, Bounds = new Rectangle(12, 30, 236, 18) });
        _waitForm.Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(12, 52, 236, 14) });
        _waitForm.Show();
        _waitForm.Update();
    }

    public static void CloseForm(bool throwExceptionIfAlreadyClosed = true)
    {
        if (_waitForm == null)
        {
            if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No hay una ventana de espera abierta.");
            return;
        }
        // Dispose, not Close: Mono ignores Close while another form is the active modal dialog.
        _waitForm.Dispose();
        _waitForm = null;
    }
}
