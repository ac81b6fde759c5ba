using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Runs the dialogs on one STA thread: Run calls the host's code, and when a visible form of type T
/// appears, hands it to act (which ends the dialog through its own buttons).
/// </summary>
static class Ui
{
    static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

    static Ui()
    {
        Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    public static void Run<T>(Action host, Action<T> act) where T : Form
    {
        Exception error = null;
        using (ManualResetEventSlim done = new ManualResetEventSlim())
        {
            queue.Add(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null)
                        return;
                    timer.Stop();
                    try { act(form); }
                    catch (Exception ex) { error = ex; form.Close(); }
                };
                timer.Start();
                try { host(); }
                catch (Exception ex) { error = error ?? ex; }
                timer.Dispose();
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromSeconds(60)))
                throw new TimeoutException("dialog " + typeof(T).Name + " did not close");
        }
        if (error != null)
            throw new Exception("dialog " + typeof(T).Name + " failed", error);
    }

    /// <summary>Runs the host's code on the UI thread (for non-modal windows).</summary>
    public static void Do(Action action)
    {
        Exception error = null;
        using (ManualResetEventSlim done = new ManualResetEventSlim())
        {
            queue.Add(() => { try { action(); } catch (Exception ex) { error = ex; } done.Set(); });
            done.Wait();
        }
        if (error != null)
            throw new Exception("UI action failed", error);
    }

    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
    }

    public static void Click(object form, string button)
    {
        Field<Button>(form, button).PerformClick();
    }
}
