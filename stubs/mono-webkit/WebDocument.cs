// Part of the stand-in browser engine "mono-webkit" (see WebBrowser.cs): the page's document and
// its elements over HtmlAgilityPack's tree, as Mono's HtmlDocument and HtmlElement read them.
// Members that the program never reaches throw NotSupportedException.

using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>
    /// What documents and elements share: the node they stand for, compared by that node.
    /// </summary>
    public abstract class WebNode : INode
    {
        internal readonly WebBrowser Browser;
        internal readonly HtmlNode Node;

        protected WebNode(WebBrowser browser, HtmlNode node)
        {
            Browser = browser;
            Node = node;
        }

        public override bool Equals(object obj)
        {
            WebNode other = obj as WebNode;
            return other != null && other.Node == Node;
        }

        public override int GetHashCode() { return Node.GetHashCode(); }

        // Mono casts both to IElement: only elements are returned.
        public INode FirstChild
        {
            get
            {
                foreach (HtmlNode child in Node.ChildNodes)
                    if (child.NodeType == HtmlNodeType.Element) return new WebElement(Browser, child);
                return null;
            }
        }

        public INode Parent
        {
            get
            {
                HtmlNode parent = Node.ParentNode;
                // The html element's parent, the document node, comes back as null, and a
                // document's own Parent is null as well.
                return parent != null && parent.NodeType == HtmlNodeType.Element ? new WebElement(Browser, parent) : null;
            }
        }

        public INode AppendChild(INode child) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void AttachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, Delegate handler) { throw new NotSupportedException(); }
        public void DetachEventHandler(string eventName, EventHandler handler) { throw new NotSupportedException(); }
        public void FireEvent(string eventName) { throw new NotSupportedException(); }
        public INode InsertBefore(INode newChild, INode refChild) { throw new NotSupportedException(); }
        public INode RemoveChild(INode child) { throw new NotSupportedException(); }
        public INode ReplaceChild(INode newChild, INode oldChild) { throw new NotSupportedException(); }
        public IntPtr AccessibleObject { get { throw new NotSupportedException(); } }
        public IAttributeCollection Attributes { get { throw new NotSupportedException(); } }
        public INodeList ChildNodes { get { throw new NotSupportedException(); } }
        public INode LastChild { get { throw new NotSupportedException(); } }
        public string LocalName { get { throw new NotSupportedException(); } }
        public INode Next { get { throw new NotSupportedException(); } }
        public IDocument Owner { get { throw new NotSupportedException(); } }
        public INode Previous { get { throw new NotSupportedException(); } }
        public NodeType Type { get { throw new NotSupportedException(); } }
        public string Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        /// <summary>
        /// None of these events is ever raised here.
        /// </summary>
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }

    public class WebDocument : WebNode, IDocument
    {
        internal readonly HtmlDocument Html;
        private readonly string _Url;
        internal HtmlNode ActiveNode;

        public WebDocument(WebBrowser browser, string url, string html) : this(browser, url, Parse(html)) { }

        private WebDocument(WebBrowser browser, string url, HtmlDocument html) : base(browser, html.DocumentNode)
        {
            Html = html;
            _Url = url;
        }

        private static HtmlDocument Parse(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            return doc;
        }

        public string Url { get { return _Url; } }

        public string Title
        {
            get
            {
                HtmlNode title = Html.DocumentNode.SelectSingleNode("//title");
                return title == null ? "" : Collapse(title.InnerText).Trim();
            }
            set { throw new NotSupportedException(); }
        }

        public IElement DocumentElement
        {
            get
            {
                foreach (HtmlNode child in Html.DocumentNode.ChildNodes)
                    if (child.NodeType == HtmlNodeType.Element) return new WebElement(Browser, child);
                return null;
            }
        }

        public IElement Body
        {
            get
            {
                HtmlNode body = Html.DocumentNode.SelectSingleNode("//body");
                // Falls back to the root element when the markup has no body tag, since
                // HtmlAgilityPack, unlike a browser, adds none. For an empty document this gives
                // null.
                return body != null ? new WebElement(Browser, body) : DocumentElement;
            }
        }

        /// <summary>
        /// The active element is the one last right-clicked in the view, not the focused one as in
        /// a browser. Before any right click it is the body.
        /// </summary>
        public IElement Active { get { return ActiveNode != null ? new WebElement(Browser, ActiveNode) : Body; } }

        /// <summary>
        /// True for nodes that show no text: scripts, styles, the head and what is inside them.
        /// </summary>
        internal static bool Hidden(HtmlNode node)
        {
            for (; node != null; node = node.ParentNode)
                if (node.NodeType == HtmlNodeType.Comment || node.Name == "script" || node.Name == "style" || node.Name == "head" || node.Name == "noscript")
                    return true;
            return false;
        }

        internal static string Collapse(string text)
        {
            return Regex.Replace(HtmlEntity.DeEntitize(text), @"\s+", " ");
        }

        public IAttribute CreateAttribute(string name) { throw new NotSupportedException(); }
        public IElement CreateElement(string tagName) { throw new NotSupportedException(); }
        public IElement GetElement(int x, int y) { throw new NotSupportedException(); }
        public IElement GetElementById(string id) { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public string InvokeScript(string script) { throw new NotSupportedException(); }
        public void Write(string text) { throw new NotSupportedException(); }
        public string ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Anchors { get { throw new NotSupportedException(); } }
        public IElementCollection Applets { get { throw new NotSupportedException(); } }
        public string BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public string Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IDocumentType DocType { get { throw new NotSupportedException(); } }
        public string Domain { get { throw new NotSupportedException(); } }
        public string ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Forms { get { throw new NotSupportedException(); } }
        public IElementCollection Images { get { throw new NotSupportedException(); } }
        public IDOMImplementation Implementation { get { throw new NotSupportedException(); } }
        public string LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElementCollection Links { get { throw new NotSupportedException(); } }
        public IStylesheetList Stylesheets { get { throw new NotSupportedException(); } }
        public string VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IWindow Window { get { throw new NotSupportedException(); } }

        public event EventHandler LoadStopped;
    }

    public class WebElement : WebNode, IElement
    {
        private static readonly string[] Blocks = {
            "address", "article", "aside", "blockquote", "center", "dd", "div", "dl", "dt", "fieldset", "footer",
            "form", "h1", "h2", "h3", "h4", "h5", "h6", "header", "hr", "li", "main", "nav", "ol", "p", "pre",
            "section", "table", "tbody", "td", "tfoot", "th", "thead", "tr", "ul" };

        public WebElement(WebBrowser browser, HtmlNode node) : base(browser, node) { }

        public string TagName { get { return Node.Name.ToUpperInvariant(); } }

        /// <summary>
        /// The text as Internet Explorer gives it: entities decoded, white space folded, and
        /// "\r\n" between block elements.
        /// </summary>
        public string InnerText
        {
            get
            {
                StringBuilder text = new StringBuilder();
                AppendText(Node, text);
                return text.ToString().Trim();
            }
            set { throw new NotSupportedException(); }
        }

        private static void AppendText(HtmlNode node, StringBuilder text)
        {
            if (node.NodeType == HtmlNodeType.Text)
            {
                string s = WebDocument.Collapse(node.InnerText);
                if (text.Length == 0 || text[text.Length - 1] == ' ' || text[text.Length - 1] == '\n') s = s.TrimStart();
                text.Append(s);
                return;
            }
            if (node.NodeType != HtmlNodeType.Element || WebDocument.Hidden(node)) return;
            if (node.Name == "br")
            {
                NewLine(text, true);
                return;
            }
            bool block = Array.IndexOf(Blocks, node.Name) >= 0;
            if (block) NewLine(text, false);
            foreach (HtmlNode child in node.ChildNodes) AppendText(child, text);
            if (block) NewLine(text, false);
        }

        private static void NewLine(StringBuilder text, bool always)
        {
            while (text.Length > 0 && text[text.Length - 1] == ' ') text.Length--;
            if (always || (text.Length > 0 && text[text.Length - 1] != '\n')) text.Append("\r\n");
        }

        public string InnerHTML
        {
            get { return Node.InnerHtml; }
            set
            {
                // Setting markup reparses it into the tree and redraws the list. Scripts in it are
                // not run.
                Node.InnerHtml = value;
                Browser.RefreshView();
            }
        }

        public string OuterHTML { get { return Node.OuterHtml; } set { throw new NotSupportedException(); } }

        public string Style
        {
            get { return Node.GetAttributeValue("style", ""); }
            set
            {
                // The new style is stored but has no effect on the view: display:none or
                // visibility:hidden leaves the element's text listed.
                Node.SetAttributeValue("style", value);
                Browser.RefreshView();
            }
        }

        public string GetAttribute(string name)
        {
            HtmlAttribute attribute = Node.Attributes[name.ToLowerInvariant()];
            return attribute == null ? "" : HtmlEntity.DeEntitize(attribute.Value);
        }

        public IElementCollection Children
        {
            get
            {
                WebElementCollection children = new WebElementCollection();
                foreach (HtmlNode child in Node.ChildNodes)
                    if (child.NodeType == HtmlNodeType.Element) children.Add(new WebElement(Browser, child));
                return children;
            }
        }

        public IElementCollection All
        {
            get
            {
                WebElementCollection all = new WebElementCollection();
                foreach (HtmlNode node in Node.Descendants())
                    if (node.NodeType == HtmlNodeType.Element) all.Add(new WebElement(Browser, node));
                return all;
            }
        }

        /// <summary>
        /// alignWithTop is ignored: the element's first line goes to the top of the list and is
        /// selected, and nothing happens if it has no line.
        /// </summary>
        public void ScrollIntoView(bool alignWithTop) { Browser.ScrollIntoView(Node); }

        /// <summary>
        /// Sizes and offsets are those of the element's first list line, in list-box coordinates,
        /// not of a laid-out box. An element with no line of its own or inside it gives 0 for each.
        /// </summary>
        public int ClientWidth { get { return Browser.Bounds(Node).Width; } }
        public int ClientHeight { get { return Browser.Bounds(Node).Height; } }
        public int OffsetLeft { get { return Browser.Bounds(Node).Left; } }
        public int OffsetTop { get { return Browser.Bounds(Node).Top; } }
        public int OffsetWidth { get { return Browser.Bounds(Node).Width; } }
        public int OffsetHeight { get { return Browser.Bounds(Node).Height; } }

        IElement IElement.AppendChild(IElement child) { throw new NotSupportedException(); }
        public void Blur() { throw new NotSupportedException(); }
        public void Focus() { throw new NotSupportedException(); }
        public IElementCollection GetElementsByTagName(string id) { throw new NotSupportedException(); }
        public bool HasAttribute(string name) { throw new NotSupportedException(); }
        public void SetAttribute(string name, string value) { throw new NotSupportedException(); }
        public System.IO.Stream ContentStream { get { throw new NotSupportedException(); } }
        public bool Disabled { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public IElement OffsetParent { get { throw new NotSupportedException(); } }
        public string OuterText { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollHeight { get { throw new NotSupportedException(); } }
        public int ScrollLeft { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollTop { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public int ScrollWidth { get { throw new NotSupportedException(); } }
        public int TabIndex { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
    }

    /// <summary>
    /// Elements in document order; Mono reads them through GetEnumerator and Count.
    /// </summary>
    public class WebElementCollection : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int index] { get { return (IElement)this[index]; } set { throw new NotSupportedException(); } }
        INode INodeList.this[int index] { get { return (INode)this[index]; } set { throw new NotSupportedException(); } }
    }
}
