using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Pridetro.Tests.Support;

/// <summary>
/// Runs a form test as the program runs its forms: on an STA thread with a WinForms message loop,
/// so async handlers resume on the UI thread. Message boxes are answered from the test.
/// </summary>
public static class Ui
{
    /// <summary>
    /// Every message box shown during the test, in order (caption, text).
    /// </summary>
    public static List<(string Caption, string Text)> Messages { get; } = [];

    /// <summary>
    /// The answer the next message boxes get; Yes unless a test says otherwise.
    /// </summary>
    public static DialogResult Answer { get; set; } = DialogResult.Yes;

    public static void Run(Func<Task> body)
    {
        Exception? error = null;
        var thread = new Thread(() =>
        {
            Messages.Clear();
            Answer = DialogResult.Yes;
            XtraMessageBox.ShowHandler = (text, caption, buttons, icon) =>
            {
                Messages.Add((caption, text));
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer;
            };
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var context = SynchronizationContext.Current;
            context.Post(async _ =>
            {
                try { await body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                    System.Windows.Forms.Application.ExitThread();
                }
            }, null);
            System.Windows.Forms.Application.Run();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        if (!thread.Join(TimeSpan.FromMinutes(3)))
            throw new TimeoutException("The form test did not finish.");
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>
    /// Lets the message loop run until the condition holds.
    /// </summary>
    public static async Task Until(Func<bool> condition, int timeoutMilliseconds = 30000)
    {
        var watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > timeoutMilliseconds)
                throw new TimeoutException("The expected state was not reached.");
            await Task.Delay(50);
        }
    }
}
