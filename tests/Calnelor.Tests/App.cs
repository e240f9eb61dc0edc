using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Calnelor.Class;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calnelor.Tests
{
    /// <summary>
    /// Every test class joins this collection, so the program is closed after the last test.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppCollection>, IDisposable
    {
        public void Dispose() { App.Stop(); }
    }

    /// <summary>
    /// Runs the stubs and the program in this process: frmMain on its own UI thread, as
    /// Program.Main runs it, in a fresh working folder with the statics a new process would have.
    /// </summary>
    public static class App
    {
        public const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public static readonly string Root = FindRoot();
        public static string WorkDir;
        public static frmMain Main;
        private static Control host;
        private static Thread uiThread;
        private static bool stopping;
        private static readonly List<frmMain> started = new List<frmMain>();
        private static Process api, push;

        static App()
        {
            // Each start leaves a Socket.IO client whose threads wait in the thread pool; web
            // replies are read there too, so the pool must not wait to grow.
            ThreadPool.SetMinThreads(200, 200);
            // The browser the shell hands links and files to writes what it got into a file.
            string browser = Path.Combine(Path.GetTempPath(), "calnelor-browser.sh");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> \"" + Opened + "\"\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            push = StartNode("stubs/push/server.js", 5081);

            // One UI thread for every start: WinForms under Mono posts completions (such as a
            // WebClient's) to the thread that first used them, so that thread must live on. After
            // Application.Exit it runs a new message loop.
            Control created = null;
            uiThread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Console.Error.WriteLine("UI thread: " + e.Exception);
                var control = new Control();
                control.CreateControl();
                created = control;
                while (!stopping)
                {
                    Application.Run(new ApplicationContext());
                }
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            Wait(() => created != null, "the UI thread");
            host = created;
        }

        /// <summary>
        /// Closes the program and ends the UI thread and the stubs once every test has run.
        /// </summary>
        public static void Stop()
        {
            Ui(() =>
            {
                stopping = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    form.Close();
                }
                // A tray icon left to the finalizer would reach for the display after it is gone.
                foreach (frmMain main in started)
                {
                    main.notifycations.Dispose();
                }
                Application.ExitThread();
            });
            uiThread.Join(10000);
            StopApi();
            push.StandardInput.Close();
            push.WaitForExit();
        }

        public static readonly string Opened = Path.Combine(Path.GetTempPath(), "calnelor-opened.txt");

        static string FindRoot()
        {
            string dir = Path.GetDirectoryName(typeof(App).Assembly.Location);
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }

        /// <summary>
        /// Also drops this process's idle connections to a stub stopped before.
        /// </summary>
        public static void StartApi()
        {
            api = StartNode("stubs/api/server.js", 5080);
            ServicePointManager.FindServicePoint(new Uri(Properties.Config.apiUrl)).CloseConnectionGroup(null);
        }

        public static void StopApi()
        {
            if (api != null && !api.HasExited)
            {
                api.StandardInput.Close();
                api.WaitForExit();
                Wait(() => !Listening(5080), "the API stub to stop");
            }
        }

        /// <summary>
        /// The stub ends when its input closes, so it also ends with this process.
        /// </summary>
        static Process StartNode(string script, int port)
        {
            Assert.False(Listening(port), "port " + port + " is taken before " + script + " starts");
            var p = Process.Start(new ProcessStartInfo("sh", "-c 'node \"" + Path.Combine(Root, script) + "\" & read _; kill $!'")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true });
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            Wait(() => Listening(port), "the stub on port " + port);
            return p;
        }

        static bool Listening(int port)
        {
            using (var client = new TcpClient())
            {
                try { client.Connect("127.0.0.1", port); return true; } catch (SocketException) { return false; }
            }
        }

        /// <summary>
        /// Starts the program anew, as a new process would, with a fresh API stub: seed prepares a
        /// new working folder first (through the program's own classes), then frmMain is made and
        /// shown, and the splash gives way to the top page. Restart keeps the working folder.
        /// </summary>
        public static void Start(Action seed = null)
        {
            WorkDir = Path.Combine(Path.GetTempPath(), "calnelor-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            Restart(seed);
        }

        public static void Restart(Action seed = null)
        {
            if (Main != null && !Main.IsDisposed)
            {
                Ui(() => Main.Close());
            }
            StopApi();
            StartApi();
            Environment.CurrentDirectory = WorkDir;
            seed?.Invoke();
            frmMain.lstPage.Clear();
            frmMain.arrLanguages.Clear();
            frmMain.strSessionId = "";
            frmMain.cookieStore = new CookieContainer();
            frmMain.objLogin = new LoginCls();
            frmMain.socket?.Close();
            frmMain.socket = null;
            Main = Ui(() =>
            {
                // Program.Main makes the window before any message loop runs, so with no
                // synchronization context; the web calls of its constructor expect that.
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                var created = new frmMain();
                SynchronizationContext.SetSynchronizationContext(context);
                started.Add(created);
                created.Show();
                return created;
            });
            Wait(() => Ui(() => frmMain.lstIndex) == 0, "the top page");
        }

        public static void Wait(Func<bool> condition, string what, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs f on the UI thread. A call held there longer than 30 s (by a dialog no test
        /// expected) fails, and its dialogs are closed so the next test can go on.
        /// </summary>
        public static T Ui<T>(Func<T> f)
        {
            IAsyncResult run = host.BeginInvoke(f);
            if (!run.AsyncWaitHandle.WaitOne(30000))
            {
                string[] dialogs = { };
                IAsyncResult close = host.BeginInvoke((Func<string[]>)(() =>
                {
                    var modal = Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray();
                    foreach (Form form in modal)
                    {
                        form.Close();
                    }
                    return modal.Select(form => form.GetType().Name + " " + form.Text).ToArray();
                }));
                if (close.AsyncWaitHandle.WaitOne(5000))
                {
                    dialogs = (string[])host.EndInvoke(close);
                }
                throw new TimeoutException("the UI thread was held by: " + string.Join(", ", dialogs));
            }
            try { return (T)host.EndInvoke(run); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Ui(Action a) { Ui(() => { a(); return 0; }); }

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, All).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// A click on a control, through the handler its form wires to it.
        /// </summary>
        public static void Click(object form, string handler) { Ui(() => Call(form, handler, form, EventArgs.Empty)); }

        public static T Get<T>(object target, string field) { return (T)target.GetType().GetField(field, All).GetValue(target); }

        public static T Page<T>(int index) where T : Form { return Ui(() => (T)frmMain.lstPage[index].Controls[0]); }

        /// <summary>
        /// Runs the action on the UI thread and answers the modal dialog it opens: answer gets
        /// the dialog's window and closes it. Returns that window's class name and text.
        /// </summary>
        public static string WithDialog(Action action, Action<Form> answer)
        {
            IAsyncResult run = host.BeginInvoke(action);
            Form dialog = null;
            Wait(() => run.IsCompleted || (dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal))) != null, "a dialog");
            if (dialog == null)
            {
                host.EndInvoke(run);
                return null;
            }
            string text = Ui(() => dialog.GetType().Name + ": " + string.Join(" ", dialog.GetType().GetFields(All)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
            Ui(() => answer(dialog));
            Wait(() => run.IsCompleted, "the dialog to close");
            host.EndInvoke(run);
            return text;
        }

        public static string Lib(long id) { return Path.Combine(WorkDir, "lib", id.ToString()); }

        /// <summary>
        /// A stored customer whose library holds four items of the API stub's bookshelf, each with
        /// its file in its own folder.
        /// </summary>
        public static void SeedCustomer()
        {
            var user = new Model.UserCls();
            user.access_token = "customer-token-1";
            user.setUser();
            AddItem(101, "M001", 1, "Cutter manual", "1.0", "cutter_1.0.pdf", "/files/manual/M001");
            AddItem(102, "V001", 2, "Setup movie", "1.0", "setup.mp4", "/files/movie/V001");
            AddItem(103, "C001", 0, "Product catalog", "2024", "catalog.pdf", "http://127.0.0.1:5080/files/catalog/C001/catalog.pdf");
            AddItem(104, "M002", 1, "Press manual", "3.0", "press.pdf", "/files/manual/M002");
        }

        public static void SeedStaff()
        {
            var user = new Model.UserCls();
            user.id = 2;
            user.access_token = "staff-token-1";
            user.user_kind = "staff";
            user.setUser();
            AddItem(201, "T001", 3, "Sales material", "1.0", "sales_1.0.pdf", "/files/material/T001");
        }

        public static void AddItem(long id, string idContents, int kind, string name, string version, string file, string fileUrl, string localPath = null)
        {
            // An item given its own path has no files there.
            if (localPath == null)
            {
                localPath = Lib(id);
                Directory.CreateDirectory(Path.Combine(localPath, "thumb"));
                File.WriteAllText(Path.Combine(localPath, file), name);
            }
            new Model.LibraryCls().setLibrary(new Dictionary<string, dynamic>
            {
                { "id", id }, { "id_contents", idContents }, { "product_name", name }, { "version", version },
                { "lang_id", 1L }, { "file", file }, { "file_url", fileUrl }, { "thumbnail", "" }, { "thumbnail_file", "" },
                { "kind", kind }, { "local_path", localPath }, { "file_size", (long)name.Length }
            });
        }

        /// <summary>
        /// A call to the API stub as a browser would make it, with a session of its own.
        /// </summary>
        public static dynamic Api(string path, object body = null, string email = "customer@example.com", string password = "customer-pass")
        {
            using (var client = new Class.CookieWebClientCls())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers.Add("Authorization", "Basic " + Properties.Config.AUTHORIZATION);
                client.UploadString(Properties.Config.apiUrl + "login/index", JsonConvert.SerializeObject(new { email, password }));
                client.Headers["Authorization"] = "Basic " + Properties.Config.AUTHORIZATION;
                string reply = body == null ? client.DownloadString(Properties.Config.apiUrl + path)
                    : client.UploadString(Properties.Config.apiUrl + path, JsonConvert.SerializeObject(body));
                return JsonConvert.DeserializeObject(reply);
            }
        }
    }
}
