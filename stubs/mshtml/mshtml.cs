// Stand-in for Internet Explorer's interop assembly Microsoft.mshtml (namespace mshtml).
// Declarations only, of exactly what HtmlSelection names. Under Mono, HtmlElement.DomElement
// always throws NotSupportedException, so no mshtml object can ever reach HtmlSelection here
// and nothing below has, or needs, an implementation.

namespace mshtml
{
    public interface IHTMLElement
    {
        string tagName { get; }
        object document { get; }
        string outerHTML { get; set; }
    }

    public interface IHTMLTxtRange
    {
        string text { get; set; }
        string htmlText { get; }
        void moveToPoint(int x, int y);
        void scrollIntoView(bool fStart);
        IHTMLTxtRange duplicate();
        void setEndPoint(string how, IHTMLTxtRange SourceRange);
        bool expand(string Unit);
        void select();
        IHTMLElement parentElement();
        string getBookmark();
        bool moveToBookmark(string Bookmark);
        void pasteHTML(string html);
        int move(string Unit, int Count);
    }

    public abstract class HTMLBodyClass
    {
        public abstract IHTMLTxtRange createTextRange();
        public abstract string innerHTML { get; set; }
    }

    public abstract class HTMLDocumentClass
    {
        public abstract IHTMLElement getElementById(string v);
    }
}
