/*
 * Gives the tests one shared Windows Forms thread and one shared app state. Ui queues actions onto
 * a dedicated STA thread that pumps messages. A timer on that thread closes message boxes and file
 * or folder dialogs by reading and writing their private fields through reflection, and it logs
 * each box's text. Tests touch controls only through Run and Get, fire private handlers with
 * Click, and poll background results from their own thread with WaitFor. AppFixture is one
 * instance for the whole "App" collection: it moves the working directory into a per-process temp
 * folder, and its Reset stops monitoring, empties the lists and files and relaunches two router
 * processes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RouteManager.Tests
{
    /// <summary>
    /// Runs every form on one long-lived UI thread (Mono keeps a control on the thread that made
    /// it), answers message boxes and file dialogs from a timer on that thread, and records the
    /// message box texts.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Filled by Run from test threads and drained only by Loop, so every queued action runs on
        /// the one UI thread in the order it was added.
        /// </summary>
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Result given to every message box; Reset puts it back to OK, and a test that must
        /// confirm a Yes/No question sets Yes first.
        /// </summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// Answers for file and folder dialogs, used one per dialog in queue order; while it is
        /// empty a dialog stays open, so a path must be queued before the click that opens the
        /// dialog.
        /// </summary>
        public static readonly Queue<string> Paths = new Queue<string>();

        static Ui()
        {
            // The static constructor runs once, on first use of Ui, so all tests share this
            // thread; as a background thread it does not keep the test process alive.
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static void Loop()
        {
            // As Application.Run does, so that forms capture a context that posts to this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The timer belongs to this thread, so its Tick also fires inside the nested loop of a
            // modal ShowDialog started by a queued action; that is how a handler that opens a
            // dialog gets to return.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
            while (true)
            {
                Action action;
                // Waiting at most 20 ms keeps DoEvents running about fifty times a second even
                // when no work arrives.
                if (work.TryTake(out action, 20))
                {
                    action();
                }
                Application.DoEvents();
            }
        }

        static void AnswerDialogs()
        {
            // OpenForms is copied first because setting DialogResult closes a form and would
            // change the collection mid-loop; forms are matched only by runtime type name.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = form.GetType().Name;
                if (type == "MessageBoxForm")
                {
                    lock (Messages)
                    {
                        Messages.Add((string)Field(form, "msgbox_text"));
                    }
                    form.DialogResult = Answer;
                }
                else if (type == "DialogForm" && Paths.Count > 0)
                {
                    // The dialog form's owner field holds the dialog component; anything that is
                    // not a FileDialog is treated as a folder browser.
                    object owner = Field(form, "owner");
                    if (owner is FileDialog)
                    {
                        // The declaring type is passed because GetField on a derived type such as
                        // OpenFileDialog does not return a base class's private field.
                        SetField(owner, typeof(FileDialog), "fileNames", new string[] { Paths.Dequeue() });
                    }
                    else
                    {
                        SetField(owner, typeof(FolderBrowserDialog), "selectedPath", Paths.Dequeue());
                    }
                    form.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>Runs the action on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action action)
        {
            // The exception is caught inside the queued action and rethrown here as an inner
            // exception, so a failing handler fails the test and the UI loop keeps running.
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                try { action(); } catch (Exception e) { error = e; }
                done.Set();
            });
            // Calling Run from inside a queued action would block the queue's only consumer, so
            // such a call could end only by this two-minute timeout.
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(2)), "UI action timed out");
            if (error != null)
            {
                throw new Exception("UI action failed", error);
            }
        }

        public static T Get<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => result = func());
            return result;
        }

        /// <summary>Polls the condition on the test thread while the UI thread keeps pumping.</summary>
        public static void WaitFor(Func<bool> condition, int seconds, string what)
        {
            // Checks every 200 ms; with seconds = 40 that is about 200 checks before the assertion
            // fails. The condition may itself call Ui.Get, since this loop runs on the test
            // thread.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out waiting for " + what);
                Thread.Sleep(200);
            }
        }

        public static string[] TakeMessages()
        {
            // Copies and clears under one lock, so each assertion sees only the boxes shown since
            // the previous call.
            lock (Messages)
            {
                string[] all = Messages.ToArray();
                Messages.Clear();
                return all;
            }
        }

        public static object Field(object target, string name)
        {
            // Walks up the base types because private fields of a base class are not returned for
            // the derived type; the most derived match wins, and a name found nowhere throws
            // MissingFieldException.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        static void SetField(object target, Type type, string name, object value)
        {
            type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        public static T Control<T>(object form, string name)
        {
            // Designer controls are private fields, so they are fetched by field name; a wrong
            // type argument throws InvalidCastException.
            return (T)Field(form, name);
        }

        /// <summary>Calls a form's private handler, e.g. buttonAddGroup_Click.</summary>
        public static void Click(object form, string handler)
        {
            // The handler must be a non-public instance method taking (object, EventArgs), with
            // the form as sender; its exception arrives as a TargetInvocationException inside
            // Run's exception.
            Run(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty }));
        }
    }

    /// <summary>
    /// The shared state of a test run: a working folder with the two list files, and the router
    /// stand-ins on loopback addresses. Each test starts from empty lists and fresh routers.
    /// </summary>
    public class AppFixture : IDisposable
    {
        public const string RouterPassword = "secret1";
        readonly List<Process> routers = new List<Process>();

        public AppFixture()
        {
            // Named by process id so two runs never share list files; as the current directory it
            // holds the relative grouplist.txt and userlist.txt.
            string folder = Path.Combine(Path.GetTempPath(), "routemanager-tests-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
        }

        void StartRouter(string address, string name)
        {
            // Climbs to the first ancestor folder holding stubs; TrimEnd makes GetDirectoryName
            // drop a whole level. If no ancestor has it, top becomes null and Path.Combine throws.
            string top = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(top, "stubs")))
            {
                top = Path.GetDirectoryName(top.TrimEnd('/'));
            }
            ProcessStartInfo start = new ProcessStartInfo("dotnet",
                Path.Combine(top, "stubs/Router/bin/Release/net10.0/Router.dll") + " " + address + " " + name + " " + RouterPassword);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process process = Process.Start(start);
            // Blocks on the router's first output line and fails unless it reads listening, so no
            // test starts before the router is ready.
            Assert.Equal("listening", process.StandardOutput.ReadLine());
            routers.Add(process);
        }

        void StopRouters()
        {
            foreach (Process process in routers)
            {
                process.Kill();
                process.WaitForExit();
            }
            routers.Clear();
        }

        /// <summary>Stops all monitoring, empties the lists and their files, restarts the routers.</summary>
        public void Reset()
        {
            // Monitoring threads are stopped before the lists they work on are emptied, and the
            // files are emptied too so anything that reloads them finds no entries.
            ListOperation.ClearSSHThread();
            ListOperation.ClearPingThread();
            ListOperation.sshList.Clear();
            ListOperation.pingList.Clear();
            ListOperation.machineList.Clear();
            ListOperation.groupList.Clear();
            File.WriteAllText("grouplist.txt", "");
            File.WriteAllText("userlist.txt", "");
            Ui.TakeMessages();
            Ui.Answer = DialogResult.OK;
            StopRouters();
            StartRouter("127.0.0.2", "Router2");
            StartRouter("127.0.0.3", "Router3");
        }

        public void Dispose()
        {
            ListOperation.ClearSSHThread();
            ListOperation.ClearPingThread();
            StopRouters();
        }
    }

    /// <summary>
    /// xUnit creates the fixture once for every class marked [Collection("App")]; because a new
    /// test class instance is built per test, those classes call Reset in their constructors.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
