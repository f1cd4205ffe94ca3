/*
 * A browser tab page that wraps a WebBrowser control with a navigation toolbar and reads page
 * content aloud through VoiceClass. Toolbar clicks drive the browser, and hovering a toolbar item
 * speaks its tooltip. When a document finishes loading, the page refreshes the toolbar, stores the
 * body markup and text in static fields, may speak the text, and hooks the document's context-menu
 * event. A right-click then runs one of four reading modes chosen from MainForm state: body
 * blocks, the focused element, sentences, or the word under the mouse. Several fields are static
 * and shared with MainForm, so the most recently constructed page's browser is the one
 * setBodyInnerHTML writes to.
 */
using system=global::System;
using system_Windows_Forms=global::System.Windows.Forms;
using drawing=global::System.Drawing;

namespace WindowsApplication587
{
    /// <summary>
    /// UpdateView keeps the tab's Text set to the shortened document title, so the tab header
    /// follows the loaded page.
    /// </summary>
    public class BrowserPage : system_Windows_Forms.TabPage
    {
        public static bool SpeekPage = true;
        public static bool SpeekMenu = false;
        public static int startindexSentence = 0;
        /// <summary>
        /// These two static fields are overwritten on every completed load in any BrowserPage with
        /// the body's markup and plain text, so they always hold the latest load across all tabs.
        /// </summary>
        public static string bodyHTML = string.Empty;
        public static string bodyTEXT = string.Empty;

        #region Private static fields

        public static string[] voicesName;
        
        #endregion

        #region Private Fields

        /// <summary>
        /// SetCompletedDocument takes element 0 of this array as the page's browser, so the array
        /// must hold a WebBrowser at index 0 before that call.
        /// </summary>
        public System.Array WebBrowserBrowserPageArray;
        public static System.Windows.Forms.HtmlDocument _BrowserDocument;
        /// <summary>
        /// Created on first use by the Behaviors property.
        /// </summary>
        private BehaviorContainer _Behaviors;

        #endregion

        #region Global static Fields

        /// <summary>
        /// The constructor assigns this page's browser here, so each new page replaces the previous
        /// one; setBodyInnerHTML writes through this reference.
        /// </summary>
        public static System.Windows.Forms.WebBrowser _Browser_static = null;

        #endregion

        #region Private Containers
        /// <summary>
        /// A component container that answers service requests for WebBrowser, or any type derived
        /// from it, with the wrapped browser. Components sited in it can therefore find the browser
        /// through GetService; WebBrowserBehavior reads it this way when its Site is set.
        /// </summary>
        protected class BehaviorContainer : system.ComponentModel.Container
        {
            #region Private field

            private system_Windows_Forms.WebBrowser _WebBrowser;
            
            #endregion

            #region Constructor

            public BehaviorContainer(system_Windows_Forms.WebBrowser wb)
            {
                _WebBrowser = wb;
            }
            
            #endregion

            #region Overrides

            /// <summary>
            /// Requests for any other type fall through to the base Container lookup.
            /// </summary>
            protected override object GetService(system.Type service)
            {
                if (typeof(system_Windows_Forms.WebBrowser).IsAssignableFrom(service))
                    return _WebBrowser;

                return base.GetService(service);
            }
            
            #endregion
        } 

        #endregion

        #region Constructor

        private system_Windows_Forms.ToolStrip toolStripTab;

        private system_Windows_Forms.ToolStripButton _Back;
        private system_Windows_Forms.ToolStripButton _Forward;
        private system_Windows_Forms.ToolStripTextBox _Address;
        private system_Windows_Forms.ToolStripButton _Go;
        private system_Windows_Forms.ToolStripButton _Search;
        private system_Windows_Forms.ToolStripButton _Home;
        private system_Windows_Forms.ToolStripButton _Stop;

        public system_Windows_Forms.WebBrowser _Browser;
        public system_Windows_Forms.ToolStripButton _Refresh;


        /// <summary>
        /// Wires every toolbar and browser event once per page; the toolbar is added to Controls
        /// here, after InitializeComponent has already added the browser.
        /// </summary>
        public BrowserPage()
        {
            // Must run first, because it creates every control that is subscribed below.
            InitializeComponent();

            this.Controls.Add(toolStripTab);
            
            _Back.Click += new system.EventHandler(_Back_Click);
            _Back.MouseHover += new System.EventHandler(_Back_MouseHover);
            _Forward.Click += new system.EventHandler(_Forward_Click);
            _Forward.MouseHover += new System.EventHandler(_Forward_MouseHover);
            _Address.KeyDown += new system_Windows_Forms.KeyEventHandler(_Address_KeyDown);
            _Address.MouseHover += new System.EventHandler(_Address_MouseHover);
            _Go.Click += new system.EventHandler(_Go_Click);
            _Go.MouseHover += new System.EventHandler(_Go_MouseHover);
            _Stop.Click += new system.EventHandler(_Stop_Click);
            _Stop.MouseHover += new System.EventHandler(_Stop_MouseHover);
            _Refresh.Click += new system.EventHandler(_Refresh_Click);
            _Refresh.MouseHover += new System.EventHandler(_Refresh_MouseHover);
            _Search.Click += new system.EventHandler(_Search_Click);
            _Search.MouseHover += new System.EventHandler(_Search_MouseHover);
            _Home.Click += new system.EventHandler(_Home_Click);
            _Home.MouseHover += new System.EventHandler(_Home_MouseHover);

            // Completion updates the view and hooks the context menu, a title change shows Stop,
            // and NewWindow can redirect popups into this tab.
            _Browser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(_Browser_DocumentCompleted);
            _Browser.DocumentTitleChanged += new System.EventHandler(_Browser_DocumentTitleChanged);
            _Browser.NewWindow += new system.ComponentModel.CancelEventHandler(_Browser_NewWindow);

            _Browser_static = _Browser;
        }
        #endregion

        #region Private Events

        #region Events for Browser
      
        /// <summary>
        /// Each toolbar hover handler speaks that item's ToolTipText through the shared voice
        /// object.
        /// </summary>
        private void _Address_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Address.ToolTipText);
        }

        private void _Home_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Home.ToolTipText);
        }

        private void _Search_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Search.ToolTipText);
        }

        private void _Refresh_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Refresh.ToolTipText);
        }

        private void _Stop_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Stop.ToolTipText);
        }

        private void _Go_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Go.ToolTipText);
        }

        private void _Forward_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Forward.ToolTipText);
        }

        private void _Back_MouseHover(object sender, system.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Back.ToolTipText);
        }

        private void _Go_Click(system.Object sender, system.EventArgs e)
        {

           _Browser.Navigate(_Address.Text);

        }

        private void DrawCursorsOnForm(system_Windows_Forms.Cursor cursor)
        {
            drawing.Graphics g = this.CreateGraphics();
            drawing.Rectangle r1 =
                new drawing.Rectangle(new drawing.Point(10, 10),
                              new drawing.Size(cursor.Size.Width * 2, cursor.Size.Height * 2));

            cursor.DrawStretched(g, r1);
        }

        /// <summary>
        /// Runs when the page tries to open a new window. The redirect is skipped entirely while
        /// MainForm.contextMenu is set.
        /// </summary>
        private void _Browser_NewWindow(object sender, system.ComponentModel.CancelEventArgs e)
        {
            if (!MainForm.contextMenu)
            {
                // Only a status text that holds an absolute URI redirects the popup; any other text
                // leaves the new window as it is.
                system.Uri newUrl;
                if (_Browser != null && _Browser.StatusText.Length > 0 && system.Uri.TryCreate(_Browser.StatusText, system.UriKind.Absolute, out newUrl))
                {
                    // For this host the popup is cancelled and the target loads in this tab. For
                    // example, a status text naming a page on this host parses to a Uri whose Host
                    // matches, so this branch runs.
                    if (newUrl.Host == "portal.example")
                    {
                        e.Cancel = true;
                        _Browser.Navigate(newUrl);
                        return;
                    }
                    else
                    {
                        // Targets on other hosts also load in this tab, but e.Cancel stays false,
                        // so the new window is still allowed to open.
                        _Browser.Navigate(newUrl);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Home and Search both navigate to the same start address that InitializeComponent gives
        /// the browser's initial Url.
        /// </summary>
        private void _Home_Click(system.Object sender, system.EventArgs e)
        {

            _Browser.Navigate("http://portal.example");


        }

        private void _Search_Click(system.Object sender, system.EventArgs e)
        {
            _Browser.Navigate("http://portal.example");
        }

        /// <summary>
        /// A title change is treated as a load in progress: Stop is shown and Refresh hidden until
        /// UpdateView, run on DocumentCompleted, swaps them back.
        /// </summary>
        private void _Browser_DocumentTitleChanged(system.Object sender, system.EventArgs e)
        {
            _Stop.Visible = true;
            _Refresh.Visible = false;
        }

        /// <summary>
        /// Builds the list of elements for the all-elements reading mode by walking Body.All in
        /// document order. It keeps an element whose InnerText is neither empty nor a single space
        /// and that has at least MainForm.ChildrenNumber children. It skips such an element when
        /// its trimmed text equals that of the previous qualifying element, so nested wrappers with
        /// the same text are read once. For example, texts "A b", " A b ", "C" give [first, third,
        /// null, ...]. The array is sized to All.Count, so unused trailing slots stay null.
        /// </summary>
        private System.Object[] getArrayFromBody2()
        {
            System.Object[] results = new System.Object[_Browser.Document.Body.All.Count];
            string oldstr = "";
            int newindex = 0;
            foreach (System.Windows.Forms.HtmlElement he in _Browser.Document.Body.All)
            {
                if (he.InnerText != null)
                {
                    string s = he.InnerText;
                    string trims = null;
                    if (s != null && he.Children.Count >= MainForm.ChildrenNumber && s != "" && s != " ")
                    {
                        trims = s.Trim();
                        if (!trims.Equals(oldstr))
                        {
                            results[newindex++] = he;
                        }
                        oldstr = trims;
                    }
                }
                
                    
            }
            return results;
        }

        /// <summary>
        /// Rebuilds MainForm.ArrayFromBodyObj from the current page and reads its first element:
        /// the element is zoomed, scrolled into view and spoken.
        /// </summary>
        private void DoAllHTMLElements()
        {
            MainForm.ArrayFromBodyObj = getArrayFromBody2();

            // Slot 0 is missing or null when no element qualified, and then nothing is read.
            if (MainForm.ArrayFromBodyObj != null && MainForm.ArrayFromBodyObj.Length > 0 && MainForm.ArrayFromBodyObj[0] != null)
            {
               MainForm.HtmlElementForm1 = (System.Windows.Forms.HtmlElement)MainForm.ArrayFromBodyObj[0];
                // Setting Style replaces the element's whole inline style with only the zoom; for
                // example, zoomNumber 150 gives "zoom:150%".
                MainForm.HtmlElementForm1.Style = "zoom:" + MainForm.zoomNumber + "%";
                MainForm.HtmlElementForm1.ScrollIntoView(true);

                // Each CRLF becomes a period, so "Home\r\nNews" is spoken as "Home.News".
                string str = MainForm.HtmlElementForm1.InnerText.Replace("\r\n", ".");
                VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(str);
            }
        }

        /// <summary>
        /// Applies the same zoom style as the all-elements mode and moves focus to the element; a
        /// null element is ignored.
        /// </summary>
        public void ZoomHtmlElement(System.Windows.Forms.HtmlElement el)
        {
            if (el != null)
            {

                el.Style = "zoom:" + MainForm.zoomNumber + "%";
                el.Focus();
            }
        }


        /// <summary>
        /// Returns the element's ALT attribute, or an empty string for a null element.
        /// </summary>
        public string GetAlt(System.Windows.Forms.HtmlElement el)
        {
            if (el != null)
            {
                string result = string.Empty;
                if (el != null)
                {
                    result = el.GetAttribute("ALT");
                }

                return result;
            }

            else return "";
        }

        /// <summary>
        /// Tag names are compared case-sensitively against upper-case SUBMIT and INPUT; only those
        /// elements yield their VALUE attribute, and all others give an empty string.
        /// </summary>
        public string GetAttributeFormButton(System.Windows.Forms.HtmlElement elemn)
        {
            if (elemn != null)
            {
                string result = string.Empty;
                if (elemn.TagName.Equals("SUBMIT") || elemn.TagName.Equals("INPUT")) result = elemn.GetAttribute("VALUE");
                return result;

            }

            else return "";
        }

        /// <summary>
        /// Composes the spoken label for an element: ALT text, then any form value, a comma, then
        /// the inner text with CRLF turned into periods. For example, a link with no ALT and the
        /// text "News\r\nToday" gives ",News.Today".
        /// </summary>
        public string GetAllText(System.Windows.Forms.HtmlElement elemn)
        {

            string result = string.Empty;
            if (elemn != null)
            {
                result = GetAlt(elemn);
                result += GetAttributeFormButton(elemn);


                string strr = elemn.InnerText.Replace("\r\n", ".");
                return result + "," + strr;
            }

            else return "";
        }

        /// <summary>
        /// Prefers ALT and falls back to TITLE only when ALT is empty.
        /// </summary>
        public string GetIMGTitleAlt(System.Windows.Forms.HtmlElement el)
        {
            if (el != null)
            {
                string result = string.Empty;
                if (el != null)
                {
                    result = el.GetAttribute("ALT");
                    if (result == "") result = el.GetAttribute("TITLE");

                }

                return result;
            }

            else return "";
        }

        /// <summary>
        /// Builds the text for the focused-element reading mode from the document's active element.
        /// An anchor whose first child is an IMG is zoomed and labelled with that image's ALT or
        /// TITLE. Then any element with non-blank inner text, BODY included, is zoomed again and
        /// its label replaced by GetAllText, so an image link that also has text is read by its
        /// text. With no browser or no active element the result is empty.
        /// </summary>
        public string GetZoomedHtmlElement()
        {
            string result = string.Empty;
            if (_Browser != null)
            {
                System.Windows.Forms.HtmlElement el = _Browser.Document.ActiveElement;
                if (el != null)
                {
                    if (!(el.TagName.Equals("BODY") || el.TagName.Equals("HEAD") || el.TagName.Equals("HTML")) && el.TagName.Equals("A") && el.Children.Count > 0 && el.FirstChild.TagName.Equals("IMG"))
                    {
                        ZoomHtmlElement(el);
                        System.Windows.Forms.HtmlElement el2 = el.FirstChild;
                        result = GetIMGTitleAlt(el2);
                    }




                    if (el.InnerText != null)
                    {
                        if (el.InnerText.Trim() != "")
                        {
                            ZoomHtmlElement(el);
                    
                            result = GetAllText(el);
                        }
                    }

                }

                return result;
                
            }
            else return result;
        }

        /// <summary>
        /// Prepares the sentence reading mode on the active element. It returns false when there is
        /// no browser or no active element, when the element is BODY, HEAD or HTML, or when its
        /// inner text is null or blank. Otherwise it scrolls the element into view, clears
        /// MainForm's sentence bookkeeping, rewrites the element's markup from its sentences and
        /// returns true.
        /// </summary>
        public bool initHtmlElement()
        {
            if (_Browser != null)
            {
                MainForm.HtmlElementForm1 = _Browser.Document.ActiveElement;
                if (MainForm.HtmlElementForm1 != null)
                {
                    if (!(MainForm.HtmlElementForm1.TagName.Equals("BODY") || MainForm.HtmlElementForm1.TagName.Equals("HEAD") || MainForm.HtmlElementForm1.TagName.Equals("HTML")) && MainForm.HtmlElementForm1.InnerText != null)
                    {
                        if (MainForm.HtmlElementForm1.InnerText.Trim() != "")
                        {
                            MainForm.HtmlElementForm1.ScrollIntoView(true);
                            // These four MainForm strings are reset before GetAllSentences runs,
                            // so state left from the previous element does not leak into this one.
                            MainForm.OriginalStr = "";
                            MainForm.EndStr = "";
                            MainForm.oldStr = "";
                            MainForm.OldHTML = "";
                            string str1 = MainForm.HtmlElementForm1.InnerText;
                            if (str1 != null)
                            {
                                MainForm.OldHTML = MainForm.GetAllSentences(str1);
                                // EndStr is read after GetAllSentences has run, so whatever value
                                // that call leaves in it is appended.
                                MainForm.HtmlElementForm1.InnerHtml = MainForm.OldHTML + MainForm.EndStr;

                                // The produced markup is passed to SpeakText_Default only when
                                // MainForm.nextauto is set.
                                if (MainForm.nextauto)
                                {
                                    VoiceClass.VoiceClassObj.SpeakText_Default(MainForm.OldHTML);
                                }
                            }
                            else
                            {
                                return true;
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }






        /// <summary>
        /// Word reading mode. The previously highlighted word is restored before _Selection is
        /// replaced; otherwise its wrapper id would be lost.
        /// </summary>
        private void WordsInHTMLElement(system_Windows_Forms.HtmlElementEventArgs e)
        {
            if (MainForm._Selection != null)
            {
                MainForm._Selection.RestoreHtml();
            }

            MainForm._Selection = HtmlSelection.Create(_Browser.Document, e.MousePosition);
            if (MainForm._Selection != null)
            {
                MainForm._Selection.ExpandWord();
                // The size step uses integer division, so zoomNumber 250 gives size '+2' and
                // anything below 100 gives '+0'. WrapHtml fills {0} with the wrapper's Guid id,
                // which RestoreHtml later looks up, and {1} with the word's markup.
                MainForm._Selection.WrapHtml("<font id={0} color=" + MainForm.fontColor.Name + " size='+" + (MainForm.zoomNumber / 100) + "'>{1}</font>");

            }
            
        }

        /// <summary>
        /// A right-click is the trigger for reading. When MainForm.contextMenu is false, the
        /// browser's own menu is suppressed, all four mode flags are cleared, and the mode matching
        /// ModeReadingSelected among ModeReading entries 0 to 3 runs and sets its own flag. If no
        /// entry matches, every flag stays false. When contextMenu is true, only ByAllElements is
        /// set.
        /// </summary>
        void Document_ContextMenuShowing(object sender, system.Windows.Forms.HtmlElementEventArgs e)
        {
            MainForm.ByAllElements = true;
            if (!MainForm.contextMenu)
            {
                e.ReturnValue = false;
                e.BubbleEvent = false;

                MainForm.ByAllElements = false;
                MainForm.ByElement = false;
                MainForm.BySentences = false;
                MainForm.ByWords = false;
                if (MainForm.ModeReadingSelected == MainForm.ModeReading[0])
                {
                    // MainForm.i is set to 1 before DoAllHTMLElements reads slot 0.
                    MainForm.i = 1;
                    DoAllHTMLElements();
                    MainForm.ByAllElements = true;
                    return;

                }
                else if (MainForm.ModeReadingSelected == MainForm.ModeReading[1])
                {
                    VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(GetZoomedHtmlElement());
                    MainForm.ByElement = true;
                    return;

                }
                else if (MainForm.ModeReadingSelected == MainForm.ModeReading[2])
                {

                    // BySentences is set only when initHtmlElement found readable text.
                    if (this.initHtmlElement())
                    {
                        MainForm.BySentences = true;
                        return;
                    }
                    else MainForm.BySentences = false;
                    return;
                }

                else if (MainForm.ModeReadingSelected == MainForm.ModeReading[3])
                {
                    this.WordsInHTMLElement(e);
                    MainForm.ByWords = true;
                }

            }

        }

        /// <summary>
        /// Only the Return key navigates, using the box text exactly as typed.
        /// </summary>
        void _Address_KeyDown(object sender, system_Windows_Forms.KeyEventArgs e)
        {
            if (e.KeyCode == system_Windows_Forms.Keys.Return)
            {
                _Browser.Navigate(_Address.Text);
            }
        }

        void _Refresh_Click(object sender, system.EventArgs e)
        {
            _Browser.Refresh();
        }

        /// <summary>
        /// Swaps Stop back to Refresh before stopping, the same state UpdateView leaves after a
        /// completed load.
        /// </summary>
        void _Stop_Click(object sender, system.EventArgs e)
        {
            _Stop.Visible = false;
            _Refresh.Visible = true;
            _Browser.Stop();
        }

        void _Forward_Click(object sender, System.EventArgs e)
        {
            _Browser.GoForward();
        }

        /// <summary>
        /// Replaces only the _Browser reference; the handlers wired in the constructor and
        /// _Browser_static stay on the browser created there.
        /// </summary>
        public void SetCompletedDocument()
        {
            _Browser = (system_Windows_Forms.WebBrowser)this.WebBrowserBrowserPageArray.GetValue(0);
        }

        //Событие на загрузку документа
        void _Browser_DocumentCompleted(object sender, system.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            // Completions of about:blank are ignored entirely.
            if (e.Url.AbsoluteUri != "about:blank")
            {
                if (_Browser.Url != null)
                {
                    // When navigated pages are not spoken in full, the MainForm.PageDownloaded
                    // text is spoken instead; otherwise the whole body text is spoken after it is
                    // captured below.
                    if (!MainForm.SpeekNavigatedPage)
                    {
                        VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(MainForm.PageDownloaded);
                    }
                    
                        // _Browser_Url records the URL carried by the event, and DefaultURL
                        // records the browser's current Url.
                        MainForm._Browser_Url = e.Url.ToString();

                    UpdateView();

                    bodyHTML = _Browser.Document.Body.InnerHtml;
                    bodyTEXT = _Browser.Document.Body.InnerText;
                  
                    if (MainForm.SpeekNavigatedPage)
                    {
                        VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(bodyTEXT);
                    }
                    // Unsubscribing first means repeated completions do not add the handler twice,
                    // since delegate removal matches on method and target.
                    _Browser.Document.ContextMenuShowing -= new system.Windows.Forms.HtmlElementEventHandler(Document_ContextMenuShowing);

                    MainForm.DefaultURL = _Browser.Url.ToString();

                    _Browser.Document.ContextMenuShowing += new system.Windows.Forms.HtmlElementEventHandler(Document_ContextMenuShowing);



                }
            }
        }

        void _Back_Click(object sender, System.EventArgs e)
        {
            _Browser.GoBack();
        }
        #endregion Events for Browser

        #region Private Methods

        /// <summary>
        /// The getter returns the browser's URL. The setter navigates only when the new URI's host
        /// equals the one compared here and ignores any other URI; a null value raises
        /// NullReferenceException on value.Host.
        /// </summary>
        public System.Uri Url
        {
            get { return _Browser.Url; }
            set
            {
                if (value.Host.ToString() == "portal.example")
                {

                    _Browser.Url = value;


                }
            }
        }

        /// <summary>
        /// Syncs the toolbar with the browser: Back and Forward follow CanGoBack and CanGoForward,
        /// the address box shows Url (empty when null), and the tab text shows the shortened title.
        /// Refresh is then shown instead of Stop.
        /// </summary>
        public void UpdateView()
        {
            if (_Browser.CanGoBack)
            {
                _Back.Enabled = true;
            }
            else
            {
                _Back.Enabled = false;
            }
            if (_Browser.CanGoForward)
            {

                _Forward.Enabled = true;
            }
            else
            {
                _Forward.Enabled = false;
            }
            _Address.Text = _Browser.Url != null ? _Browser.Url.ToString() : "";
            this.Text = _Browser.Document != null ? GetDocumentTitle() : "";
            _Stop.Visible = false;
            _Refresh.Visible = true;
        }
        private string GetDocumentTitle()
        {
            // Titles of up to 30 characters are returned whole; longer ones are cut to their first
            // 30 characters plus "...", so a 45-character title becomes 33 characters.
            int maxLength = 30;

            if (_Browser.Document.Title.Length <= maxLength)
                return _Browser.Document.Title;

            return _Browser.Document.Title.Substring(0, maxLength) + "...";
        }

        /// <summary>
        /// Replaces the body markup in the most recently constructed page's browser, and does
        /// nothing before any page exists.
        /// </summary>
        public static void setBodyInnerHTML(string txt)
        {
            if (_Browser_static != null)
            {
                _Browser_static.Document.Body.InnerHtml = txt;
            }
        }

       #endregion

        #endregion
        
        #region Protected Methods

        /// <summary>
        /// Created on first access around the current _Browser; replacing _Browser later with
        /// SetCompletedDocument does not update an existing container.
        /// </summary>
        protected BehaviorContainer Behaviors
        {
            get
            {
                if (_Behaviors == null)
                    _Behaviors = new BehaviorContainer(_Browser);
                return _Behaviors;
            }
        }
        #endregion 
        
        #region Handlers




        /// <summary>
        /// These handlers speak the same tooltips as the hover handlers wired in the constructor.
        /// </summary>
        private void lefttoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Back.ToolTipText);
        }

        private void righttoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Forward.ToolTipText);
        }

        private void adresstoolStripTextBox_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Address.ToolTipText);
        }

        private void gotoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Go.ToolTipText);
        }

        private void stoptoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Stop.ToolTipText);
        }

        private void refreshtoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Refresh.ToolTipText);
        }

        private void searchtoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Search.ToolTipText);
        }

        private void hometoolStripButton_MouseHover(object sender, System.EventArgs e)
        {
            VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(_Home.ToolTipText);
        }

        


        #endregion

        #region Windows Form Designer generated code

        //Поле обязательное для дизайнера.
        private system.ComponentModel.IContainer components;

        //Освобожние любых используемых ресурсов.
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base.Dispose then
            // disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        //Необходимый метод для поддержки конструктора - не изменяйте
        //содержимое данного метода при помощи редактора кода.
        private void InitializeComponent()
        {
            system.ComponentModel.ComponentResourceManager resources = new system.ComponentModel.ComponentResourceManager(typeof(BrowserPage));
           this._Browser = new System.Windows.Forms.WebBrowser();
            this.toolStripTab = new System.Windows.Forms.ToolStrip();
            this._Back = new System.Windows.Forms.ToolStripButton();
            this._Forward = new System.Windows.Forms.ToolStripButton();
            this._Address = new System.Windows.Forms.ToolStripTextBox();
            this._Go = new System.Windows.Forms.ToolStripButton();
            this._Stop = new System.Windows.Forms.ToolStripButton();
            this._Refresh = new System.Windows.Forms.ToolStripButton();
            this._Search = new System.Windows.Forms.ToolStripButton();
            this._Home = new System.Windows.Forms.ToolStripButton();
            this.toolStripTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Browser
            // 
            this._Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Browser.Location = new System.Drawing.Point(0, 0);
            this._Browser.MinimumSize = new System.Drawing.Size(20, 20);
            this._Browser.Name = "_Browser";
            this._Browser.Size = new System.Drawing.Size(422, 331);
            this._Browser.TabIndex = 1;
            this._Browser.Url = new System.Uri("http://portal.example", System.UriKind.Absolute);
            // 
            // toolStripTab
            // 
            this.toolStripTab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._Back,
            this._Forward,
            this._Address,
            this._Go,
            this._Stop,
            this._Refresh,
            this._Search,
            this._Home});
            this.toolStripTab.Location = new System.Drawing.Point(0, 0);
            this.toolStripTab.Name = "toolStripTab";
            this.toolStripTab.Size = new System.Drawing.Size(100, 25);
            this.toolStripTab.TabIndex = 0;
            this.toolStripTab.Text = "toolStrip2";
            // 
            // _Back
            // 
            this._Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Back.Enabled = false;
            this._Back.Image = ((System.Drawing.Image)(resources.GetObject("_Back.Image")));
            this._Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Back.Name = "_Back";
            this._Back.Size = new System.Drawing.Size(23, 22);
            this._Back.Text = "Назад";
            this._Back.ToolTipText = "Перейти на страницу назад";
            // 
            // _Forward
            // 
            this._Forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Forward.Enabled = false;
            this._Forward.Image = ((System.Drawing.Image)(resources.GetObject("_Forward.Image")));
            this._Forward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Forward.Name = "_Forward";
            this._Forward.Size = new System.Drawing.Size(23, 22);
            this._Forward.Text = "Вперед";
            this._Forward.ToolTipText = "Перейти на страницу вперед";
            // 
            // _Address
            // 
            this._Address.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._Address.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.AllUrl;
            this._Address.Name = "_Address";
            this._Address.Size = new System.Drawing.Size(420, 21);
            this._Address.Text = "http://portal.example";
            this._Address.ToolTipText = "Поле для ввода адреса";
            // 
            // _Go
            // 
            this._Go.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Go.Image = ((System.Drawing.Image)(resources.GetObject("_Go.Image")));
            this._Go.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Go.Name = "_Go";
            this._Go.Size = new System.Drawing.Size(23, 20);
            this._Go.Text = "Перейти";
            this._Go.ToolTipText = "Переход на страницу введенного адреса";
            // 
            // _Stop
            // 
            this._Stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Stop.Image = ((System.Drawing.Image)(resources.GetObject("_Stop.Image")));
            this._Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Stop.Name = "_Stop";
            this._Stop.Size = new System.Drawing.Size(23, 20);
            this._Stop.Text = "Остановить";
            this._Stop.ToolTipText = "Остановить загрузку страницы";
            // 
            // _Refresh
            // 
            this._Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Refresh.Image = ((System.Drawing.Image)(resources.GetObject("_Refresh.Image")));
            this._Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Refresh.Name = "_Refresh";
            this._Refresh.Size = new System.Drawing.Size(23, 20);
            this._Refresh.Text = "Обновить";
            this._Refresh.ToolTipText = "Обновить загруженную страницу";
            // 
            // _Search
            // 
            this._Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Search.Image = ((System.Drawing.Image)(resources.GetObject("_Search.Image")));
            this._Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Search.Name = "_Search";
            this._Search.Size = new System.Drawing.Size(23, 20);
            this._Search.Text = "Поиск";
            this._Search.ToolTipText = "Перейти на поисковую страницу";
            this._Search.Visible = false;
            // 
            // _Home
            // 
            this._Home.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._Home.Image = ((System.Drawing.Image)(resources.GetObject("_Home.Image")));
            this._Home.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._Home.Name = "_Home";
            this._Home.Size = new System.Drawing.Size(23, 20);
            this._Home.Text = "Домой";
            // 
            // BrowserPage
            // 
            this.Controls.Add(this._Browser);
            this.Size = new System.Drawing.Size(422, 331);
            this.toolStripTab.ResumeLayout(false);
            this.toolStripTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
