/*
 * Entry point: enables visual styles and runs MainForm on an STA thread, which the WebBrowser
 * control requires.
 */
using system=global::System;
using forms=global::System.Windows.Forms;


namespace WindowsApplication587 {
	static class Program {
		/// <summary>
		/// Главная точка входа для приложения.
		/// </summary>
		[system.STAThread]
		static void Main() {
			forms.Application.EnableVisualStyles();
			forms.Application.SetCompatibleTextRenderingDefault(false);
			forms.Application.Run(new WindowsApplication587.MainForm());
		}
	}
}
