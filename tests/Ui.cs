using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SpeechLib;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication587.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread, as Program.Main does, and reads what it did:
    /// its controls and fields, and the "speech:" lines that the speech stand-in writes.
    /// </summary>
    /// <summary>
    /// Keeps what the program writes to standard output and passes it on.
    /// </summary>
    class Tee : StringWriter
    {
        private readonly TextWriter _Next;
        public Tee(TextWriter next) { _Next = next; }
        public override void Write(char value) { base.Write(value); _Next.Write(value); }
        public override void Write(string value) { base.Write(value); _Next.Write(value); }
        public override void Write(char[] buffer, int index, int count) { base.Write(buffer, index, count); _Next.Write(buffer, index, count); }
    }

    static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        private static readonly Tee Output = new Tee(Console.Out);
        public static readonly string Pages = Path.Combine(Path.GetTempPath(), "audiobrowser-tests");

        static Ui()
        {
            Console.SetOut(TextWriter.Synchronized(Output));
            Directory.CreateDirectory(Pages);
            Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            Work.Add(() => {
                try { action(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds; false after the timeout.
        /// </summary>
        public static bool Until(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return true;
        }

        public static string[] Speech
        {
            get
            {
                return Output.ToString().Split('\n').Where(l => l.StartsWith("speech: "))
                    .Select(l => l.Substring(8).TrimEnd('\r')).ToArray();
            }
        }

        /// <summary>
        /// Waits until nothing is spoken, then forgets what was said so far.
        /// </summary>
        public static void Quiet()
        {
            Until(() => VoiceClass.SpVoiceObj == null || VoiceClass.SpVoiceObj.Status.RunningState == SpeechRunState.SRSEDone);
            Output.GetStringBuilder().Clear();
        }

        public static string Profile { get { return Path.Combine(Application.StartupPath, "profile.ini"); } }

        public static string Page(string name, string html)
        {
            string path = Path.Combine(Pages, name);
            File.WriteAllText(path, html, Encoding.UTF8);
            return new Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// Starts the program as Program.Main does, with profile.ini holding the given text (null: as it is), and
        /// waits until the start page titled startTitle has loaded in the tab.
        /// </summary>
        public static MainForm Start(string profile, string startTitle)
        {
            if (profile != null) File.WriteAllText(Profile, profile, Encoding.UTF8);
            Quiet();
            MainForm form = new MainForm();
            form.Show();
            if (!Until(() => form.bp.Text == startTitle)) throw new TimeoutException("the start page did not load: " + form.bp.Text);
            Until(() => VoiceClass.SpVoiceObj.Status.RunningState == SpeechRunState.SRSEDone);
            return form;
        }

        public static MainForm Start(string startTitle)
        {
            return Start("[NetSettings]\r\nDefaultUrl=" + Page("start.html",
                "<html><head><title>" + startTitle + "</title></head><body><p>Начало.</p></body></html>") + "\r\n", startTitle);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// A key pressed in the window, handled as the form handles its shortcuts.
        /// </summary>
        public static void Key(Form form, Keys keys)
        {
            MethodInfo process = typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new Type[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null);
            Message msg = Message.Create(form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero);
            process.Invoke(form, new object[] { msg, keys });
            Application.DoEvents();
        }

        public static void Hover(ToolStripItem item)
        {
            typeof(ToolStripItem).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// The page's view in the tab: its list of text blocks.
        /// </summary>
        public static ListBox View(MainForm form)
        {
            return form.bp._Browser.Controls.OfType<ListBox>().Single();
        }

        /// <summary>
        /// Clicks the line of the page's view that shows text, with the given button.
        /// </summary>
        public static void Click(MainForm form, string text, MouseButtons button, bool twice = false)
        {
            ListBox view = View(form);
            int index = Enumerable.Range(0, view.Items.Count).First(i => view.Items[i].ToString() == text);
            System.Drawing.Rectangle r = view.GetItemRectangle(index);
            MouseEventArgs e = new MouseEventArgs(button, twice ? 2 : 1, r.X + 2, r.Y + 2, 0);
            typeof(Control).GetMethod(twice ? "OnMouseDoubleClick" : "OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Serves html once per request on this machine's loopback, after the given delay.
        /// </summary>
        public static string Serve(string html, int delay)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() => {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    Thread.Sleep(delay);
                    byte[] body = Encoding.UTF8.GetBytes(html);
                    context.Response.ContentType = "text/html; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url;
        }
    }
}
