// Runs every window of the tests on one UI thread with its own message loop, as the program does.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests drive windows, serial ports and device stand-ins that poll in real time: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvvaVik.Tests
{
    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UiCollection
    {
    }

    public static class Ui
    {
        private static readonly Control marshal;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        /// <summary>Runs f on the UI thread and returns its result; its exception is rethrown here.</summary>
        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            marshal.Invoke(new Action(() =>
            {
                try { result = f(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
            {
                throw new AggregateException(error);
            }
            return result;
        }

        public static void Run(Action a)
        {
            Run(() => { a(); return 0; });
        }

        /// <summary>Starts a on the UI thread without waiting (for actions that open a modal dialog).</summary>
        public static void Post(Action a)
        {
            marshal.BeginInvoke(a);
        }

        /// <summary>The fonts of windows closed before are finalized first, not while this one creates its own
        /// (a font finalized under load crashed libgdiplus: a double free in GdipDeleteFontFamily).</summary>
        public static T Show<T>(Func<T> create) where T : Form
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            return Run(() => { T form = create(); form.Show(); return form; });
        }

        /// <summary>Polls cond on the UI thread until it holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> cond, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Run(cond))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>Waits for an open modal dialog (message box or ShowDialog form) of type T.</summary>
        public static T Dialog<T>(int timeoutMs = 10000) where T : Form
        {
            T found = null;
            WaitFor(() => (found = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal && f.Visible)) != null, timeoutMs);
            Assert.True(found != null, "no dialog " + typeof(T).Name + " appeared");
            return found;
        }

        /// <summary>Waits for a message box and returns its text and caption ("caption: text").</summary>
        public static string MessageBox(int timeoutMs = 10000)
        {
            Form box = Box(timeoutMs);
            return Run(() =>
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                return box.Text + ": " + (text != null ? text.GetValue(box) : "");
            });
        }

        /// <summary>Clicks the button of form whose text is buttonText (e.g. "OK", "Yes", "确定").</summary>
        public static void Click(Form form, string buttonText)
        {
            Run(() => All<Button>(form).First(b => b.Text == buttonText).PerformClick());
        }

        /// <summary>Answers the next message box with the button buttonText and returns its text.</summary>
        public static string Answer(string buttonText = "OK")
        {
            string text = MessageBox();
            Click(Box(), buttonText);
            return text;
        }

        /// <summary>The open message box (Mono's MessageBoxForm), not another modal window.</summary>
        private static Form Box(int timeoutMs = 10000)
        {
            Form found = null;
            WaitFor(() => (found = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)) != null, timeoutMs);
            Assert.True(found != null, "no message box appeared");
            return found;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        public static System.Collections.Generic.IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        public static void Close(Form form)
        {
            Run(() => form.Dispose());
        }
    }
}
