// Stand-in for the browser engine (a renderer) that Mono's System.Windows.Forms.WebBrowser loads
// from the assembly "mono-webkit" when MONO_BROWSER_ENGINE=webkit. It loads file:, http:, https:
// and about:blank pages, keeps their DOM (parsed by HtmlAgilityPack) and shows a page as a plain
// list of its text blocks; it renders nothing more. It does only what the program reaches through
// Mono's WebBrowser, HtmlDocument and HtmlElement: every other member throws NotSupportedException.

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Control _Control;
        private SynchronizationContext _Context;
        private ListBox _View;
        private WebDocument _Document;
        private readonly List<string> _History = new List<string>();
        private int _Index = -1;
        // Every Go, Back, Forward, Reload, Stop and Shutdown starts a new generation; a load
        // raises its events only while its generation is still the current one.
        private int _Generation;

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;

        public bool Load(IntPtr handle, int width, int height)
        {
            // width and height are ignored. If handle belongs to no Control, the list is shown
            // nowhere, yet Initialized still reports true.
            _Control = Control.FromHandle(handle);
            _Context = SynchronizationContext.Current ?? new SynchronizationContext();
            _View = new ListBox();
            _View.Dock = DockStyle.Fill;
            _View.IntegralHeight = false;
            _View.MouseUp += View_MouseUp;
            _View.MouseDoubleClick += View_MouseDoubleClick;
            if (_Control != null) _Control.Controls.Add(_View);
            return true;
        }

        public bool Initialized { get { return _View != null; } }
        public IDocument Document { get { return _Document; } }
        public INavigation Navigation { get { return this; } }

        /// <summary>
        /// Focus, activation and resize calls do nothing here; the docked list box follows the
        /// control's size by itself.
        /// </summary>
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Resize(int width, int height) { }
        public void Shutdown() { Interlocked.Increment(ref _Generation); }

        public void ExecuteScript(string script) { throw new NotSupportedException(); }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public bool Offline { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }

        #region Navigation

        public void Go(string url) { Start(url, -1); }

        public bool Back()
        {
            if (!CanGoBack) return false;
            Start(_History[_Index - 1], _Index - 1);
            return true;
        }

        public bool Forward()
        {
            if (!CanGoForward) return false;
            Start(_History[_Index + 1], _Index + 1);
            return true;
        }

        public void Reload(ReloadOption option)
        {
            // option is ignored: every reload fetches the current entry anew, as nothing is cached
            // here.
            if (_Index >= 0) Start(_History[_Index], _Index);
        }

        /// <summary>
        /// Cancels no download: the background fetch runs to its end, and only its document and
        /// events are dropped.
        /// </summary>
        public void Stop() { Interlocked.Increment(ref _Generation); }

        public bool CanGoBack { get { return _Index > 0; } }
        public bool CanGoForward { get { return _Index >= 0 && _Index < _History.Count - 1; } }

        public void Go(int index) { throw new NotSupportedException(); }
        public void Go(int index, bool relative) { throw new NotSupportedException(); }
        public void Go(string url, LoadFlags flags) { throw new NotSupportedException(); }
        public void Home() { throw new NotSupportedException(); }
        public void Reload() { throw new NotSupportedException(); }
        public int HistoryCount { get { throw new NotSupportedException(); } }

        /// <summary>
        /// Loads url in the background; historyIndex is the history entry it goes to, or -1 for
        /// a new entry after the current one.
        /// </summary>
        private void Start(string url, int historyIndex)
        {
            int generation = Interlocked.Increment(ref _Generation);
            string uri = Absolute(url);
            Post(generation, delegate {
                if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(uri, ""));
            });
            ThreadPool.QueueUserWorkItem(delegate {
                string html;
                try
                {
                    html = Fetch(uri);
                }
                catch (System.Exception ex)
                {
                    // A failed load is not reported as an error. It becomes a page whose title and
                    // text are the exception message, and the load events still fire for it.
                    html = "<html><head><title>" + WebUtility.HtmlEncode(ex.Message) + "</title></head><body><p>"
                        + WebUtility.HtmlEncode(ex.Message) + "</p></body></html>";
                }
                Post(generation, delegate {
                    _Document = new WebDocument(this, uri, html);
                    if (historyIndex < 0)
                    {
                        _History.RemoveRange(_Index + 1, _History.Count - _Index - 1);
                        _History.Add(uri);
                        _Index = _History.Count - 1;
                    }
                    else _Index = historyIndex;
                    RefreshView();
                    if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(uri));
                    if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(uri));
                });
            });
        }

        private void Post(int generation, Action action)
        {
            _Context.Post(delegate { if (generation == _Generation) action(); }, null);
        }

        /// <summary>
        /// An absolute URI for what Navigate was given: backslashes (as in "file:\\" + path)
        /// become slashes, and an address without a scheme is taken as http.
        /// </summary>
        internal static string Absolute(string url)
        {
            string s = (url ?? "").Trim().Replace('\\', '/');
            Uri uri;
            if (s.StartsWith("/")) s = "file://" + s;
            if (!Uri.TryCreate(s, UriKind.Absolute, out uri) && !Uri.TryCreate("http://" + s, UriKind.Absolute, out uri))
                return "about:blank";
            return uri.AbsoluteUri;
        }

        private static string Fetch(string uri)
        {
            Uri u = new Uri(uri);
            if (u.AbsoluteUri == "about:blank")
                return "<html><head></head><body></body></html>";
            if (u.IsFile)
                return File.ReadAllText(u.LocalPath);
            if (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps)
                throw new NotSupportedException("Адрес не поддерживается: " + uri);
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(u);
            }
        }

        #endregion

        #region View

        /// <summary>
        /// One line of the view: an element that holds text of its own.
        /// </summary>
        private class Line
        {
            public HtmlAgilityPack.HtmlNode Node;
            public string Text;
            public override string ToString() { return Text; }
        }

        internal void RefreshView()
        {
            if (_View == null) return;
            int top = _View.TopIndex;
            _View.BeginUpdate();
            _View.Items.Clear();
            if (_Document != null)
            {
                foreach (HtmlAgilityPack.HtmlNode node in _Document.Html.DocumentNode.Descendants())
                {
                    // Scripts are never run and CSS is not applied, so text that a page hides by
                    // style still appears as a line.
                    if (node.NodeType != HtmlAgilityPack.HtmlNodeType.Element || WebDocument.Hidden(node)) continue;
                    StringBuilder own = new StringBuilder();
                    foreach (HtmlAgilityPack.HtmlNode child in node.ChildNodes)
                        if (child.NodeType == HtmlAgilityPack.HtmlNodeType.Text)
                            own.Append(' ').Append(WebDocument.Collapse(child.InnerText));
                    string text = own.ToString().Trim();
                    if (text != "") _View.Items.Add(new Line { Node = node, Text = text });
                }
            }
            _View.EndUpdate();
            if (top < _View.Items.Count) _View.TopIndex = top;
        }

        /// <summary>
        /// The index of the first line of node or of an element inside it, or -1.
        /// </summary>
        private int LineOf(HtmlAgilityPack.HtmlNode node)
        {
            for (int i = 0; i < _View.Items.Count; i++)
                for (HtmlAgilityPack.HtmlNode n = ((Line)_View.Items[i]).Node; n != null; n = n.ParentNode)
                    if (n == node) return i;
            return -1;
        }

        internal void ScrollIntoView(HtmlAgilityPack.HtmlNode node)
        {
            int i = LineOf(node);
            if (i < 0) return;
            _View.TopIndex = i;
            _View.SelectedIndex = i;
        }

        internal System.Drawing.Rectangle Bounds(HtmlAgilityPack.HtmlNode node)
        {
            int i = LineOf(node);
            return i < 0 ? System.Drawing.Rectangle.Empty : _View.GetItemRectangle(i);
        }

        private void View_MouseUp(object sender, MouseEventArgs e)
        {
            int i = _View.IndexFromPoint(e.Location);
            if (e.Button != MouseButtons.Right || i < 0 || _Document == null) return;
            _View.SelectedIndex = i;
            _Document.ActiveNode = ((Line)_View.Items[i]).Node;
            if (ContextMenuShown != null) ContextMenuShown(this, new ContextMenuEventArgs(e.X, e.Y));
        }

        private void View_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int i = _View.IndexFromPoint(e.Location);
            if (i < 0 || _Document == null) return;
            HtmlAgilityPack.HtmlNode link = ((Line)_View.Items[i]).Node;
            while (link != null && !(link.Name == "a" && link.Attributes["href"] != null)) link = link.ParentNode;
            if (link == null) return;
            Uri target;
            if (!Uri.TryCreate(new Uri(_Document.Url), HtmlAgilityPack.HtmlEntity.DeEntitize(link.GetAttributeValue("href", "")), out target)) return;
            if (link.GetAttributeValue("target", "").ToLowerInvariant() == "_blank")
            {
                if (StatusChanged != null) StatusChanged(this, new StatusChangedEventArgs(target.AbsoluteUri, 0));
                // For target="_blank" no window opens here: the address goes out only through
                // StatusChanged, followed by CreateNewWindow.
                if (CreateNewWindow != null) CreateNewWindow(this, new CreateNewWindowEventArgs(false));
                return;
            }
            // Links open on a double click of a line inside them, not on a single click, and
            // NavigationRequested is never raised first.
            Go(target.AbsoluteUri);
        }

        #endregion
    }
}
