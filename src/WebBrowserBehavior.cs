/*
 * Base class for components that attach to a WebBrowser through their site. Assigning a site asks
 * it for the WebBrowser service and calls Attach when one is found. Clearing the site calls Detach
 * and forgets the browser. BrowserPage's BehaviorContainer answers that service request with the
 * page's browser.
 */
using system=global::System;
using forms=global::System.Windows.Forms;

namespace WindowsApplication587
{
    public  abstract class WebBrowserBehavior : system.ComponentModel.Component
    {
        public forms.WebBrowser _WebBrowser;
        protected abstract void Attach();
        protected abstract void Detach(); 
        public override system.ComponentModel.ISite Site 
        { 
                get 
                { 
                    return base.Site; 
                } 
                set 
                { 
                    
                    base.Site = value; 
                    if (value != null) { 
                        _WebBrowser = (forms.WebBrowser) GetService(typeof(forms.WebBrowser)); 
                        if (_WebBrowser != null) 
                        { 
                            Attach(); 
                        }

                    } else  
                        if (_WebBrowser != null) { 
                            Detach(); 
                            _WebBrowser = null; 
                        } 
                } 
          }
        protected forms.WebBrowser WebBrowser 
        { 
            get 
            { 

                return this._WebBrowser; 
            } 
        } 
    } 
}
