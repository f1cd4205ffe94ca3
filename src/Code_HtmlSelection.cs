/*
 * Wraps an MSHTML text range so that single words in the browser's document can be picked,
 * highlighted and spoken. Create builds a range at a screen point, ExpandWord widens it to the
 * whole word, and WrapHtml speaks the word and pastes a font wrapper whose id is a fresh Guid.
 * RestoreHtml later finds that id and puts the original markup back. Each instance remembers only
 * its last wrap, so callers must restore the old selection before replacing it.
 */
using system=global::System;
using forms=global::System.Windows.Forms;
using drawing=global::System.Drawing;

namespace WindowsApplication587 {
	public class HtmlSelection {

		private mshtml.IHTMLTxtRange _SelectedTextRange;
		private HtmlInfo _LastHtml;


		/// <summary>
		/// Moves a body text range to the point and scrolls it into view. When the body markup
		/// starts with a form tag, no range is kept; when the move fails, speech reports it and the
		/// unmoved range is kept.
		/// </summary>
		private HtmlSelection(forms.HtmlDocument hd, drawing.Point p) {

			if ((hd != null) && (hd.Body != null) && (hd.Body.DomElement != null))
			{
				mshtml.HTMLBodyClass hb = (mshtml.HTMLBodyClass)hd.Body.DomElement;

				_SelectedTextRange = hb.createTextRange();
				if ((hb != null) && (hb.innerHTML != null))
				{
					if (!hb.innerHTML.Trim().ToLower().StartsWith("<form"))//в теге FORM нет поля TextRange
					{
						try
						{
							_SelectedTextRange.moveToPoint(p.X, p.Y);
							_SelectedTextRange.scrollIntoView(true);
						}
						catch
						{
							VoiceClass.VoiceClassObj.SpeakTextAsyncPurge("Невозможно чтение по словам для этой страницы");
						}
					}

					else
					{
						hb = null;
						_SelectedTextRange = null;
						VoiceClass.VoiceClassObj.SpeakTextAsyncPurge("Невозможно чтение по словам для этой страницы");
					}
				}
			} 
		}



		private HtmlSelection(forms.HtmlDocument hd, forms.HtmlElement he) {

			if ((hd != null) && (hd.Body != null) && (hd.Body.DomElement != null))
			{
				mshtml.HTMLBodyClass hb = (mshtml.HTMLBodyClass)hd.Body.DomElement;
				if ((hb != null) && (_SelectedTextRange != null))
				{
					_SelectedTextRange = hb.createTextRange();
					_SelectedTextRange.scrollIntoView(true);
				}
			} 
		}

		/// <summary>
		/// Duplicates the source range and aligns both end points to it, so moving the copy leaves
		/// the source untouched.
		/// </summary>
		private HtmlSelection(HtmlSelection src) {
			if ((src != null) && (src._SelectedTextRange != null ))
			{
				_SelectedTextRange = src._SelectedTextRange.duplicate();
				_SelectedTextRange.setEndPoint("StartToStart", src._SelectedTextRange);
				_SelectedTextRange.setEndPoint("EndToEnd", src._SelectedTextRange);
			} 
		}

		public void ExpandWord()
		{
			if ((_SelectedTextRange != null))
			{
				_SelectedTextRange.expand("word");
			} 
		}

		public void Select() {
			if ((_SelectedTextRange != null))
			{
				_SelectedTextRange.select();
			} 
		}

		public override string ToString() {
			
			return _SelectedTextRange.text;
		}
		
		/// <summary>
		/// Returns null when there is no document, no range, or when the range's parent element is
		/// BODY, so callers must check for null.
		/// </summary>
		public static HtmlSelection Create(forms.HtmlDocument hd, drawing.Point point) {
			if (hd != null)
			{
				HtmlSelection result = new HtmlSelection(hd, point);
				if (result._SelectedTextRange == null) return null;
				
				if (result._SelectedTextRange.htmlText != null)
				{
					switch(result._SelectedTextRange.parentElement().tagName) 
					{
						case "BODY":
						{
							return null;
						}
					}
				}
					
				return result;
			}

			return null;
		}



		/// <summary>
		/// The word is spoken only when its first character is a letter or digit. The paste is
		/// skipped when the markup contains form, script or th start tags or the text is blank. The
		/// bookmark taken before the paste returns the range to its position afterwards.
		/// </summary>
		public void WrapHtml(string format) {

			if (_SelectedTextRange.htmlText != null)
			{
				_LastHtml = new HtmlInfo(_SelectedTextRange.htmlText, format);
				string newText = string.Format(format, _LastHtml.Id, _SelectedTextRange.htmlText);
			
				if (_SelectedTextRange.text != null && _SelectedTextRange.text != "" && char.IsLetterOrDigit(_SelectedTextRange.text, 0)) VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(_SelectedTextRange.text);

				string strbm = _SelectedTextRange.getBookmark();
				
				if (!_SelectedTextRange.htmlText.ToLower().Contains("<form ") && !_SelectedTextRange.htmlText.ToLower().Contains("<script ") && !_SelectedTextRange.htmlText.ToLower().Contains("<th ") && _SelectedTextRange.text != " " && _SelectedTextRange.text != "" && _SelectedTextRange.text != null) _SelectedTextRange.pasteHTML(newText);
				_SelectedTextRange.moveToBookmark(strbm);
			} 

		}

		// Restore original html of the last selected text
		public void RestoreHtml()
		{
			// Replaces the wrapper found by the saved Guid with the saved markup. Any failure
			// during this is swallowed, and the saved state is cleared either way, so a second
			// call does nothing.
			if(_LastHtml == null) return;

			

			try {
				mshtml.HTMLDocumentClass hdc = (mshtml.HTMLDocumentClass)_SelectedTextRange.parentElement().document;
				mshtml.IHTMLElement he = hdc.getElementById(_LastHtml.Id.ToString());
				if((he != null)) he.outerHTML = _LastHtml.OriginalHtml;
				
			} catch {
			}
			_LastHtml = null;
		}

		/// <summary>
		/// Moves a copy by count words and returns null when fewer words could be moved; for
		/// example, asking for 3 when only 2 remain gives null.
		/// </summary>
		public static HtmlSelection SelectNext(HtmlSelection hs, int count) {

			if (hs._SelectedTextRange.text != null)
			{
				HtmlSelection result = new HtmlSelection(hs);
				int n = result._SelectedTextRange.move("word", count);
				if (n < count) return null;
				result.ExpandWord();
				return result;
			} 

			return null;
		}
	}

	/// <summary>
	/// Pairs the original markup with the new Guid that becomes the wrapper's id.
	/// </summary>
	internal class HtmlInfo {

		public readonly system.Guid Id;
		public readonly string OriginalHtml;
		public readonly string Format;
		
		public HtmlInfo(string originalHtml, string format) {
			OriginalHtml = originalHtml;
			Id = system.Guid.NewGuid();
			Format = format;
		}
	}
}
