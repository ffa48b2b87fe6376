using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADELIN;
using DRADELIN.Integration;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DRADELIN.Integration.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (settings, Config.xml, MainForm) and drives its controls.
    /// </summary>
    public static class Harness
    {
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Mono's WinForms wants every window on one thread: all GUI work of the tests runs on this one.
        /// </summary>
        public static void Run(Action action)
        {
            Exception failure = null;
            using (System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try { action(); }
                    catch (Exception err) { failure = err; }
                    finally { done.Set(); }
                });
                if (uiThread == null)
                {
                    // Console output of the test host that nobody reads can block it: the program's writes are dropped.
                    Console.SetOut(System.IO.TextWriter.Null);
                    Console.SetError(System.IO.TextWriter.Null);
                    uiThread = new System.Threading.Thread(() => { foreach (Action next in work.GetConsumingEnumerable()) next(); });
                    uiThread.IsBackground = true;
                    uiThread.SetApartmentState(System.Threading.ApartmentState.STA);
                    uiThread.Start();
                }
                done.WaitOne();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        private static System.Threading.Thread uiThread = null;

        /// <summary>Starts the main window, runs the test on it, closes it: all on the GUI thread.</summary>
        public static void WithMain(Action<MainForm> test, NameValueCollection settings = null)
        {
            Run(() =>
            {
                MainForm form = Start(settings);
                try { test(form); }
                finally { Close(form); }
            });
        }

        public static NameValueCollection Settings(string runMode = "Run", int port = 1, string configFile = "Config.xml")
        {
            return new NameValueCollection
            {
                { "ServerHost", "127.0.0.1" }, { "ServerPort", port.ToString() }, { "ClientIP", "127.0.0.1" },
                { "UserName", "3378001" }, { "UserFullName", "张警官" }, { "RunMode", runMode },
                { "ConfigFile", configFile }, { "Database", "XLDB.db" }, { "PhotoFolder", "Photo" },
                { "PlanPower", "1" }, { "PlanRunMode", "0" },
            };
        }

        /// <summary>Loads the program, shows its main window and waits until the project tree is built.</summary>
        public static MainForm Start(NameValueCollection settings = null)
        {
            Program.Load(settings ?? Settings());
            // The program's folder is its working directory; here the template's icon paths are made to point into it.
            foreach (System.Xml.XmlNode node in PublicMessage.XmlNodeSubSystemTemplate.ChildNodes)
                node.Attributes["Icon"].Value = Program.InProgramFolder(node.Attributes["Icon"].Value);
            MainForm form = new MainForm();
            form.Show();
            TreeView tree = Tree(form);
            Pump(() => tree.Nodes.Count > 0);
            Pump(() => false, 300);
            return form;
        }

        public static void Close(Form form)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                if (open != form)
                    open.Dispose();
            form.Close();
            form.Dispose();
            Messenger.Disconnect();
            Application.DoEvents();
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        public static bool Pump(Func<bool> done, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (done())
                    return true;
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            FieldInfo field = null;
            while (field == null && type != null)
            {
                field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                type = type.BaseType;
            }
            return (T)field.GetValue(owner);
        }

        /// <summary>Calls a handler or protected method by name, as the control's event would.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            Type type = owner.GetType();
            while (type != null)
            {
                MethodInfo info = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                if (info != null)
                    return info.Invoke(owner, args);
                type = type.BaseType;
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        public static TreeView Tree(MainForm form)
        {
            return Field<TreeView>(form.configPage, "treeViewProject");
        }

        public static string StatusMessage(MainForm form)
        {
            return Field<Label>(form.statusInfo, "messagePanel").Text;
        }

        /// <summary>
        /// Answers the next dialog or message box that opens while action runs: answer gets the new form.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer, Func<Form, bool> which = null)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form opened = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible && (which == null || which(f)));
                if (opened == null)
                    return;
                timer.Stop();
                answer(opened);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>A fresh copy of Config.xml under another name, with one text replaced where given.</summary>
        public static string CopyConfig(string name, string text = "", string replacement = "")
        {
            string config = System.IO.File.ReadAllText(Program.InProgramFolder("Config.xml"));
            System.IO.File.WriteAllText(Program.InProgramFolder(name), text.Length == 0 ? config : config.Replace(text, replacement));
            return name;
        }

        /// <summary>Closes a message box (or any dialog) and returns its text.</summary>
        public static string Dismiss(Form box)
        {
            // Mono's message box paints its text itself: it is read from the form's string fields.
            string text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)
                .Concat(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))));
            box.Close();
            return text;
        }
    }

    /// <summary>
    /// The event server stand-in, started as its own process on a free loopback port; keeps what it prints.
    /// </summary>
    public sealed class EventServer : IDisposable
    {
        public readonly int Port;
        private readonly System.Diagnostics.Process process;
        private readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

        public EventServer()
        {
            System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            Port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + Program.InProgramFolder("EventServer.exe") + "\" " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = System.Diagnostics.Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Printed(line => line.Contains("listening"));
        }

        /// <summary>Waits until the server has printed a line that matches.</summary>
        public bool Printed(Func<string, bool> match, int milliseconds = 5000)
        {
            return Harness.Pump(() => { lock (lines) return lines.Any(match); }, milliseconds);
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }

    /// <summary>
    /// Another client of the event server, as a second copy of the program would be: sends events and keeps what it receives.
    /// </summary>
    public sealed class Peer : IDisposable
    {
        private readonly System.Net.Sockets.TcpClient client;
        private readonly System.IO.StreamWriter writer;
        private readonly System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();

        public Peer(EventServer server)
        {
            client = new System.Net.Sockets.TcpClient("127.0.0.1", server.Port);
            writer = new System.IO.StreamWriter(client.GetStream(), new System.Text.UTF8Encoding(false));
            System.IO.StreamReader reader = new System.IO.StreamReader(client.GetStream(), System.Text.Encoding.UTF8);
            System.Threading.Thread thread = new System.Threading.Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        lock (lines) lines.Add(line);
                }
                catch (System.IO.IOException) { }
                catch (ObjectDisposedException) { }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Send(string xml)
        {
            writer.Write(xml + "\n");
            writer.Flush();
        }

        public bool Received(Func<string, bool> match, int milliseconds = 5000)
        {
            return Harness.Pump(() => { lock (lines) return lines.Any(match); }, milliseconds);
        }

        public int Count { get { lock (lines) return lines.Count; } }

        public void Dispose()
        {
            client.Close();
        }
    }
}
