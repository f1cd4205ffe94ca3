/*
 * Covers browsing, loading announcements, element and sentence reading, page restore, pop-up links
 * and failed loads in the browser tab, plus one direct check of HtmlSelection.WrapHtml. Each UI
 * test runs inside Ui.Run, opens a MainForm with Ui.Start and disposes it in finally. Private
 * controls of the tab page form.bp are reached by name through Ui.Field, and input goes in through
 * Ui.Key and Ui.Click. Checks on speech clear the record with Ui.Quiet before the action, then
 * compare Ui.Speech. Page loads are awaited with Ui.Until on the tab's title.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication587.Tests
{
    public class BrowserTests
    {
        /// <summary>
        /// The article has a heading, a paragraph of three sentences ending in '.', '!' and '?', a
        /// paragraph nested in a div whose '&amp;amp;' must be spoken as '&amp;', and a link with
        /// target _blank to second.html, which Second writes.
        /// </summary>
        private const string Article = "<html><head><title>Статья</title></head><body>"
            + "<h1>Заголовок статьи</h1>"
            + "<p>Первое предложение. Второе предложение! Третье?</p>"
            + "<div><p>Вложенный абзац &amp; текст.</p></div>"
            + "<p><a href=\"second.html\" target=\"_blank\">Во всплывающем окне</a></p>"
            + "</body></html>";

        /// <summary>
        /// Writes the second page and returns the address that Go and the address box use for it.
        /// </summary>
        private static string Second()
        {
            return Ui.Page("second.html", "<html><head><title>Вторая</title></head><body><p>Это вторая страница.</p></body></html>");
        }

        private static MainForm StartOnArticle()
        {
            // Called first so that second.html exists before the article with its link to it is
            // loaded.
            Second();
            // The profile text sets DefaultUrl in [NetSettings] to the article, so the form opens
            // on it, and "Статья" is the title the start expects.
            return Ui.Start("[NetSettings]\r\nDefaultUrl=" + Ui.Page("article.html", Article) + "\r\n", "Статья");
        }

        /// <summary>
        /// Navigates as a user would: the address goes into the tab's private address box and its
        /// Go button is clicked.
        /// </summary>
        private static void Go(MainForm form, string url)
        {
            Ui.Field<ToolStripTextBox>(form.bp, "_Address").Text = url;
            Ui.Field<ToolStripButton>(form.bp, "_Go").PerformClick();
        }

        /// <summary>
        /// Going to the second page enables Back but not Forward. Back returns to the start page
        /// and enables Forward, and Alt+Right then goes forward again.
        /// </summary>
        [Fact]
        public void AddressAndHistoryMoveTheTabBetweenPages()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    string second = Second();
                    Go(form, second);
                    Assert.True(Ui.Until(() => form.bp.Text == "Вторая"));
                    Assert.Equal(second, Ui.Field<ToolStripTextBox>(form.bp, "_Address").Text);
                    Assert.True(Ui.Field<ToolStripButton>(form.bp, "_Back").Enabled);
                    Assert.False(Ui.Field<ToolStripButton>(form.bp, "_Forward").Enabled);

                    Ui.Field<ToolStripButton>(form.bp, "_Back").PerformClick();
                    Assert.True(Ui.Until(() => form.bp.Text == "Старт"));
                    Assert.True(Ui.Field<ToolStripButton>(form.bp, "_Forward").Enabled);
                    Ui.Key(form, Keys.Alt | Keys.Right);
                    Assert.True(Ui.Until(() => form.bp.Text == "Вторая"));
                }
                finally { form.Dispose(); }
            });
        }

        /// <summary>
        /// Both announcement texts are edited first, so the test proves that the current texts are
        /// spoken rather than the ones loaded at start.
        /// </summary>
        [Fact]
        public void LoadingIsAnnouncedWithTheEditedTexts()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    form.navigatingtoolStripTextBox.Text = "Открываю";
                    Ui.Field<ToolStripTextBox>(form, "toolStripTextBoxDownloaded").Text = "Готово";
                    Ui.Quiet();
                    Go(form, Second());
                    Assert.True(Ui.Until(() => form.bp.Text == "Вторая"));
                    // For a local file page, the edited navigating text is the first thing spoken.
                    Assert.Equal("Открываю", Ui.Speech.First());

                    Ui.Quiet();
                    // For a page from Ui.Serve the expected speech is exactly "Внешняя ссылка" and
                    // then the edited downloaded text, with no navigating text before them.
                    Go(form, Ui.Serve("<html><head><title>Сетевая</title></head><body><p>Сетевой текст.</p></body></html>", 1500));
                    Assert.True(Ui.Until(() => form.bp.Text == "Сетевая"));
                    Assert.Equal(new[] { "Внешняя ссылка", "Готово" }, Ui.Speech);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void WholePageIsSpokenAfterLoadingWhenChecked()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // Alt+7 is pressed again in finally, so the next test does not start with
                    // whole-page reading switched on.
                    Ui.Key(form, Keys.Alt | Keys.D7);
                    Ui.Quiet();
                    Go(form, Ui.Serve("<html><head><title>Сетевая</title></head><body><h1>Новости</h1><p>Сетевой текст.</p></body></html>", 1500));
                    Assert.True(Ui.Until(() => form.bp.Text == "Сетевая"));
                    // The spoken page is the heading's text and the paragraph's text joined by two
                    // spaces, after "Внешняя ссылка".
                    Assert.Equal(new[] { "Внешняя ссылка", "Новости  Сетевой текст." }, Ui.Speech);
                }
                finally
                {
                    Ui.Key(form, Keys.Alt | Keys.D7);
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void AllElementsAreReadByRightClickThenF11()
        {
            Ui.Run(() => {
                MainForm form = StartOnArticle();
                try
                {
                    // In the mode chosen by Alt+1, a right-click on the paragraph still starts
                    // reading at the first element, the h1, and leaves it as
                    // MainForm.HtmlElementForm1.
                    Ui.Key(form, Keys.Alt | Keys.D1);
                    Ui.Quiet();
                    Ui.Click(form, "Первое предложение. Второе предложение! Третье?", MouseButtons.Right);
                    Assert.Equal(new[] { "Заголовок статьи" }, Ui.Speech);
                    Assert.Equal("H1", MainForm.HtmlElementForm1.TagName);

                    Ui.Quiet();
                    // Each F11 moves to the next element: the paragraph, whose style now carries a
                    // zoom, and then the nested paragraph, whose entity is spoken decoded.
                    Ui.Key(form, Keys.F11);
                    Assert.Equal(new[] { "Первое предложение. Второе предложение! Третье?" }, Ui.Speech);
                    Assert.Contains("zoom", MainForm.HtmlElementForm1.Style.ToLower());
                    Ui.Quiet();
                    Ui.Key(form, Keys.F11);
                    Assert.Equal(new[] { "Вложенный абзац & текст." }, Ui.Speech);

                    // A page where no element qualifies, with or without any element in its body.
                    foreach (string body in new[] { "Только текст.<br>", "Только текст." })
                    {
                        // The page with '<br>' has one element in its body and the other has none.
                        // In both cases the right-click must speak nothing.
                        string title = "Текст " + body.Length;
                        Go(form, Ui.Page(body.Length + ".html", "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>"));
                        // The condition also requires Ui.View to list items, so the right-click is
                        // not made before that list is filled for the new page.
                        Assert.True(Ui.Until(() => form.bp.Text == title && Ui.View(form).Items.Count > 0));
                        Ui.Quiet();
                        Ui.Click(form, "Только текст.", MouseButtons.Right);
                        Assert.Empty(Ui.Speech);
                    }
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void SentencesOfAnElementAreHighlightedOneByOne()
        {
            Ui.Run(() => {
                MainForm form = StartOnArticle();
                try
                {
                    // In the mode chosen by Alt+3, a right-click speaks only the first sentence
                    // and sets MainForm.BySentences.
                    Ui.Key(form, Keys.Alt | Keys.D3);
                    Ui.Quiet();
                    Ui.Click(form, "Первое предложение. Второе предложение! Третье?", MouseButtons.Right);
                    Assert.Equal(new[] { "Первое предложение." }, Ui.Speech);
                    Assert.True(MainForm.BySentences);

                    Ui.Quiet();
                    Ui.Key(form, Keys.F11);
                    // The next sentence keeps its leading space. Only that sentence is wrapped in
                    // a font tag with the highlight colour and size zoomNumber/100; for a zoom of
                    // 300 the tag reads size='+3'. The sentence is also listed in the view.
                    Assert.Equal(new[] { " Второе предложение!" }, Ui.Speech);
                    Assert.Equal("Первое предложение.<font color=" + MainForm.fontColor.Name + " size='+" + MainForm.zoomNumber / 100
                        + "'> Второе предложение!</font> Третье?", MainForm.HtmlElementForm1.InnerHtml);
                    Assert.Contains("Второе предложение!", Ui.View(form).Items.Cast<object>().Select(i => i.ToString()));
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void F9RestoresTheOriginalPageAfterAReading()
        {
            Ui.Run(() => {
                MainForm form = StartOnArticle();
                try
                {
                    // The body markup is saved before reading, because a sentence reading writes
                    // font tags into the live document, as the next assert shows.
                    string original = form.bp._Browser.Document.Body.InnerHtml;
                    Ui.Key(form, Keys.Alt | Keys.D3);
                    Ui.Click(form, "Первое предложение. Второе предложение! Третье?", MouseButtons.Right);
                    Assert.Contains("<font", form.bp._Browser.Document.Body.InnerHtml);

                    // F9 must put back the exact saved markup and list the untouched paragraph in
                    // the view again.
                    Ui.Key(form, Keys.F9);
                    Assert.Equal(original, form.bp._Browser.Document.Body.InnerHtml);
                    Assert.Contains("Первое предложение. Второе предложение! Третье?", Ui.View(form).Items.Cast<object>().Select(i => i.ToString()));
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void F1OpensTheHotkeyPage()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    Ui.Key(form, Keys.F1);
                    Assert.True(Ui.Until(() => form.bp.Text == "Горячие клавиши"));
                    Assert.Contains("F11", form.bp._Browser.Document.Body.InnerText);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void PopUpLinkOpensInTheTab()
        {
            Ui.Run(() => {
                MainForm form = StartOnArticle();
                try
                {
                    // The link's target is _blank, yet the page opens in the same tab and no
                    // second tab appears.
                    Ui.Click(form, "Во всплывающем окне", MouseButtons.Left, true);
                    Assert.True(Ui.Until(() => form.bp.Text == "Вторая"));
                    Assert.Equal(1, Ui.Field<TabControl>(form, "_TabControl").TabCount);

                    // A status text that is no address leaves the new window alone.
                    WebBrowser browser = form.bp._Browser;
                    // The private status field of the control is set to text that is not an
                    // address, and OnNewWindow is called by reflection with a fresh
                    // CancelEventArgs. The window is then neither cancelled nor does the tab leave
                    // its page.
                    typeof(WebBrowserBase).GetField("status", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(browser, "Готово");
                    CancelEventArgs e = new CancelEventArgs();
                    typeof(WebBrowser).GetMethod("OnNewWindow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(browser, new object[] { e });
                    Assert.False(e.Cancel);
                    Assert.Equal("Вторая", form.bp.Text);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void FailedLoadFinishesWithItsErrorMessage()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // The file URL points to a page that does not exist. The test waits only for
                    // the title to change, then expects the failing address in
                    // BrowserPage.bodyTEXT.
                    Go(form, new System.Uri(System.IO.Path.Combine(Ui.Pages, "missing.html")).AbsoluteUri);
                    Assert.True(Ui.Until(() => form.bp.Text != "Старт"));
                    Assert.Contains("missing.html", BrowserPage.bodyTEXT);
                }
                finally { form.Dispose(); }
            });
        }

        /// <summary>
        /// A text range of Internet Explorer's document, as word reading holds it: only what WrapHtml uses.
        /// </summary>
        class Range : mshtml.IHTMLTxtRange
        {
            /// <summary>
            /// Stays null until pasteHTML is called, which is what WordWrapLeavesAnEmptyRangeAlone
            /// checks.
            /// </summary>
            public string Pasted;
            public string text { get; set; }
            /// <summary>
            /// htmlText mirrors text, and the bookmark calls always succeed. Every other member
            /// throws, so any other use by WrapHtml fails the test.
            /// </summary>
            public string htmlText { get { return text; } }
            public string getBookmark() { return "mark"; }
            public bool moveToBookmark(string Bookmark) { return true; }
            public void pasteHTML(string html) { Pasted = html; }
            public void moveToPoint(int x, int y) { throw new System.NotSupportedException(); }
            public void scrollIntoView(bool fStart) { throw new System.NotSupportedException(); }
            public mshtml.IHTMLTxtRange duplicate() { throw new System.NotSupportedException(); }
            public void setEndPoint(string how, mshtml.IHTMLTxtRange SourceRange) { throw new System.NotSupportedException(); }
            public bool expand(string Unit) { throw new System.NotSupportedException(); }
            public void select() { throw new System.NotSupportedException(); }
            public mshtml.IHTMLElement parentElement() { throw new System.NotSupportedException(); }
            public int move(string Unit, int Count) { throw new System.NotSupportedException(); }
        }

        [Fact]
        public void WordWrapLeavesAnEmptyRangeAlone()
        {
            // The HtmlSelection is created without running a constructor, and only its range field
            // is set by reflection, so WrapHtml works on this Range alone.
            HtmlSelection selection = (HtmlSelection)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(HtmlSelection));
            Range range = new Range { text = "" };
            typeof(HtmlSelection).GetField("_SelectedTextRange", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(selection, range);
            // With empty range text, WrapHtml must return without pasting anything.
            selection.WrapHtml("<font id={0}>{1}</font>");
            Assert.Null(range.Pasted);
        }
    }
}
