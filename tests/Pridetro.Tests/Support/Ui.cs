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

    /// <summary>
    /// One STA thread runs every form test: Mono's message loop does not end a second time in a
    /// process, and its WindowsFormsSynchronizationContext posts to the first thread that ever
    /// used it, so the loop posts through a control of its own instead.
    /// </summary>
    private static readonly Lazy<SynchronizationContext> Loop = new(() =>
    {
        SynchronizationContext? context = null;
        var ready = new ManualResetEventSlim();
        var thread = new Thread(() =>
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            var control = new Control();
            control.CreateControl();
            context = new LoopContext(control);
            SynchronizationContext.SetSynchronizationContext(context);
            XtraMessageBox.ShowHandler = (text, caption, buttons, icon) =>
            {
                Messages.Add((caption, text));
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer;
            };
            ready.Set();
            System.Windows.Forms.Application.Run();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        ready.Wait();
        return context!;
    });

    public static void Run(Func<Task> body)
    {
        Exception? error = null;
        var done = new ManualResetEventSlim();
        Loop.Value.Post(async _ =>
        {
            Messages.Clear();
            Answer = DialogResult.Yes;
            try { await body(); }
            catch (Exception ex) { error = ex; }
            finally
            {
                foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                done.Set();
            }
        }, null);
        if (!done.Wait(TimeSpan.FromMinutes(3)))
            throw new TimeoutException("The form test did not finish.");
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    private sealed class LoopContext(Control control) : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state) => control.BeginInvoke(d, state);

        public override void Send(SendOrPostCallback d, object? state) => control.Invoke(d, state);

        public override SynchronizationContext CreateCopy() => this;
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
