using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mshtml;
using SpeechLib;
namespace WindowsApplication587
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public class MainForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStripContainer _ToolStripContainer;
		private System.Windows.Forms.TabControl _TabControl;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileoptionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem voicesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem voiceMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newpageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem modeSpeakingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem allElementsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem elementToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem elementSentenceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem elementWordToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rateToolStripMenuItem;
		private System.Windows.Forms.ToolStripComboBox voicetoolStripComboBox;
		private System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem originalToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fontcolorsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadFontsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nameColorToolStripMenuItem;
		private System.Windows.Forms.ToolStripComboBox colorStripComboBox;
		private System.Windows.Forms.ToolStripMenuItem sizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contextMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cursorsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cursordefToolStripMenuItem;
		private System.Windows.Forms.ToolStripComboBox cursortoolStripComboBox;
		private System.Windows.Forms.ToolStripMenuItem goToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restoreprevsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem savesettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loadsettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem savewhenquitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem hotkeysToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton newToolStripButton;
		private System.Windows.Forms.ToolStripButton openToolStripButton;
		private System.Windows.Forms.ToolStripButton saveToolStripButton;
		private System.Windows.Forms.ToolStripButton printToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripButton cutToolStripButton;
		private System.Windows.Forms.ToolStripButton copyToolStripButton;
		private System.Windows.Forms.ToolStripButton pasteToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton helpToolStripButton;
		private System.Windows.Forms.ToolStripButton changeSizeMenutoolStripButton;
		private System.Windows.Forms.ToolStripComboBox SpeechModetoolStripComboBox;
		private System.Windows.Forms.ToolStripComboBox zoomtoolStripComboBox;
		private System.Windows.Forms.ToolStripButton stopSpeaktoolStripButton;
		private System.Windows.Forms.ToolStripButton PausetoolStripButton;
		private System.Windows.Forms.ToolStripButton contextMenutoolStripButton;
		private System.Windows.Forms.ToolStripComboBox ChildrenNumbertoolStripComboBox;
		private System.Windows.Forms.ToolStripButton ColortoolStripButton;
		private System.Windows.Forms.ToolStripButton loadColorstoolStripButton;
		private System.Windows.Forms.ToolStripComboBox velocitytoolStripComboBox;
		private System.Windows.Forms.ToolStripMenuItem printsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBuffer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem WindowToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MaximizeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VidToolStripMenuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goToolStripMenuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goBackToolStripMenuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goHomeToolStripMenuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goForwardToolStripMenuItemToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem StopNavigatingtoolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem RefreshtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem TabtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem Menu_New;
		private System.Windows.Forms.ToolStripMenuItem TabRotationtoolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem closeTabToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeAllTabsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MinimizetoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSelected;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackColor;
		private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
		public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNextAuto;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDownloaded;
		public System.Windows.Forms.ToolStripTextBox navigatingtoolStripTextBox;
		
		#region Общие статические поля
		
		/// <summary>
		/// Путь к домашней странице
		/// </summary>
		public static string DefaultURL = "http://homepage.example";
		
		/// <summary>
		/// Нужный тег для просмотра тегов страницы
		/// </summary>
		public static int i = 0;

		/// <summary>
		/// Произносить тект страницы
		/// </summary>
		public static bool SpeekPage = true;

		/// <summary>
		/// Произносить тект меню
		/// </summary>
		public static bool SpeekMenu = true;
		
		/// <summary>
		/// Необходимость разговаривать, произнося техт навигации по умолчанию
		/// </summary>
		public static bool speakStart = true;

		/// <summary>
		/// Произносимый техт навигации
		/// </summary>
		public static string navigatingText = "Загружается новая страница";

		/// <summary>
		/// Произносимый техт окончания навигации
		/// </summary>
		public static string PageDownloaded = "Загрузилась";

		/// <summary>
		/// Произносить текст только что загруженной страницы
		/// </summary>
		public static bool SpeekNavigatedPage = false;

		/// <summary>
		/// Число, на которое ужумливается текст страницы
		/// </summary>
		public static int zoomNumber = 300;

		/// <summary>
		/// Текущий элемент страницы
		/// </summary>
		public static string OriginalStr = "";

		/// <summary>
		/// Конец текущего элемента страницы
		/// </summary>
		public static string EndStr = "";

		/// <summary>
		/// Предыдущий элемент страницы
		/// </summary>
		public static string oldStr = "";
		
		/// <summary>
		/// Сохранение html-кода страницы (для выделения по предложениям)
		/// </summary>
		public static string OldHTML = "";

		/// <summary>
		/// Индекс выбранного цвета выделенного текста
		/// </summary>
		public static int fontColorNumber;
		
		/// <summary>
		/// Цвет выделения текста в браузере
		/// </summary>
		public static Color fontColor = System.Drawing.Color.FromName("Red");

		/// <summary>
		/// Показывать ли контекстное меню при нажатии правой клавиши мыши
		/// </summary>
		public static bool contextMenu = false;

		/// <summary>
		/// Востанавливать HTML-код предыдущего элемента перед переходом к следующему
		/// </summary>
		public static bool RestorePreviouseElement = true;
		
		/// <summary>
		/// Произносить ли все элементы страницы автоматически при нажатии Далее
		/// </summary>
		public static bool ByAllElements = false;
		
		/// <summary>
		/// Навигация по элементам страниц
		/// </summary>
		public static bool ByElement = false;
		
		/// <summary>
		/// Навигация по предложениям текущего элемента
		/// </summary>
		public static bool BySentences = false;

		/// <summary>
		/// Навигация по словам текущего предложения
		/// </summary>
		public static bool ByWords = false;

		/// <summary>
		/// Количество элементов страницы, которое ещё разговаривать при переходе
		/// </summary>
		public static int ChildrenNumber = 0;

		/// <summary>
		/// Текущий HTML-элемент страницы
		/// </summary>
		public static HtmlElement HtmlElementForm1 = null;
		
		/// <summary>
		/// Были ли для текущего элемента присвоены значения HTML-кодам на странице
		/// </summary>
		public static bool settedHTMLBody = false;

		public static string[] ModeReading;

		/// <summary>
		/// надо ли автоматически воспроизводить следующий раздел при окончании предыдущего
		/// </summary>
		public static bool nextauto = false;
		
		public static string _Browser_Url;

		public static string TTSError = "Произношение невозможно. "
			+ "Проверьте наличие голосового движка (Пуск->Настройка->Панель управления->Речь) и установите нужный голос по умолчанию";
		#endregion
		
		// It refers to the actively selected mode of reading in menu, for example: "Весь элемент"
		public static string ModeReadingSelected;
		public static HtmlSelection _Selection;
		
		public static object[] ArrayFromBodyObj ;

		/// <summary>
		/// Массив пунктов меню для выбора цвета шрифта текста
		/// </summary>
		private ToolStripMenuItem[] masColorsitems;

		public string PageBackColor;

		public BrowserPage bp = null;

		/// <summary>
		/// Конфигурационный файл
		/// </summary>
		private CIni iniFile;
		
		public MainForm()
		{
			InitializeComponent();
			iniFile = new CIni(Application.StartupPath + "\\profile.ini");
			
			voicetoolStripComboBox.Items.AddRange(VoiceClass.voiceNames);
			voicetoolStripComboBox.SelectedItem = iniFile.ReadValue("Voice", "VoiceName", "");
			if (voicetoolStripComboBox.SelectedIndex == -1) {
				voicetoolStripComboBox.SelectedItem = VoiceClass.getDefaultVoice();
			}
			cursortoolStripComboBox.Items.AddRange(CursorList());
			
			VoiceClass.SpVoiceObj.StartStream += new SpeechStreamEventHandler(SpVoiceObj_StartStream);
			VoiceClass.SpVoiceObj.EndStream += new SpeechStreamEventHandler(SpVoiceObj_EndStream);
			
			GetAllFromPersonalIniFile();
			AppendTabPage();
			VoiceClass.VoiceClassObj.SpeakText_Default(timeOfDay());
		}
		
		/// <summary>
		/// Save settings when close app
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (savewhenquitToolStripMenuItem.Checked) {
				this.CreateConf();
			}
			
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this._ToolStripContainer = new System.Windows.Forms.ToolStripContainer();
			this._TabControl = new System.Windows.Forms.TabControl();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.TabtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Menu_New = new System.Windows.Forms.ToolStripMenuItem();
			this.TabRotationtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.closeTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeAllTabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileoptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VidToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StopNavigatingtoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.RefreshtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goBackToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goForwardToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goHomeToolStripMenuItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.voicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.voiceMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newpageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.modeSpeakingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.allElementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.elementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.elementSentenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.elementWordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemBuffer = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemSelected = new System.Windows.Forms.ToolStripMenuItem();
			this.navigatingtoolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripTextBoxDownloaded = new System.Windows.Forms.ToolStripTextBox();
			this.voicetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.originalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontcolorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nameColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.colorStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemBackColor = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cursorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cursordefToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cursortoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.goToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restoreprevsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNextAuto = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.savesettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadsettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.savewhenquitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MaximizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MinimizetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.hotkeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contextMenutoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ColortoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.loadColorstoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.stopSpeaktoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PausetoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.SpeechModetoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.zoomtoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.ChildrenNumbertoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.velocitytoolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.changeSizeMenutoolStripButton = new System.Windows.Forms.ToolStripButton();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this._ToolStripContainer.ContentPanel.SuspendLayout();
			this._ToolStripContainer.TopToolStripPanel.SuspendLayout();
			this._ToolStripContainer.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _ToolStripContainer
			// 
			this._ToolStripContainer.ContentPanel.Controls.Add(this._TabControl);
			this._ToolStripContainer.ContentPanel.Size = new System.Drawing.Size(837, 524);
			this._ToolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ToolStripContainer.LeftToolStripPanelVisible = false;
			this._ToolStripContainer.Location = new System.Drawing.Point(0, 0);
			this._ToolStripContainer.Name = "_ToolStripContainer";
			this._ToolStripContainer.RightToolStripPanelVisible = false;
			this._ToolStripContainer.Size = new System.Drawing.Size(837, 573);
			this._ToolStripContainer.TabIndex = 0;
			this._ToolStripContainer.Text = "toolStripContainer1";
			// 
			// _ToolStripContainer.TopToolStripPanel
			// 
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip1);
			this._ToolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip1);
			// 
			// _TabControl
			// 
			this._TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._TabControl.Location = new System.Drawing.Point(0, 0);
			this._TabControl.Name = "_TabControl";
			this._TabControl.SelectedIndex = 0;
			this._TabControl.Size = new System.Drawing.Size(837, 524);
			this._TabControl.TabIndex = 0;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem,
									this.editToolStripMenuItem,
									this.VidToolStripMenuItemToolStripMenuItem,
									this.voicesToolStripMenuItem,
									this.fontToolStripMenuItem,
									this.MenuToolStripMenuItem,
									this.cursorsToolStripMenuItem,
									this.goToolStripMenuItem,
									this.settingsToolStripMenuItem,
									this.WindowToolStripMenuItem,
									this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(837, 24);
			this.menuStrip1.TabIndex = 3;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.openToolStripMenuItem,
									this.toolStripSeparator4,
									this.saveToolStripMenuItem,
									this.toolStripSeparator5,
									this.TabtoolStripMenuItem,
									this.fileoptionsToolStripMenuItem,
									this.printPreviewToolStripMenuItem,
									this.printToolStripMenuItem,
									this.printsToolStripMenuItem,
									this.toolStripSeparator6,
									this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
			this.fileToolStripMenuItem.Text = "&Файл";
			this.fileToolStripMenuItem.ToolTipText = "Операции с файлом";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
			this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.openToolStripMenuItem.Text = "&Открыть";
			this.openToolStripMenuItem.ToolTipText = "Открыть файл с диска. Контрол о";
			this.openToolStripMenuItem.Visible = false;
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(262, 6);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
			this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.saveToolStripMenuItem.Text = "Со&хранить";
			this.saveToolStripMenuItem.ToolTipText = "Сохранить файл. Контрол эс";
			this.saveToolStripMenuItem.MouseHover += new System.EventHandler(this.saveToolStripMenuItem_MouseHover);
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(262, 6);
			// 
			// TabtoolStripMenuItem
			// 
			this.TabtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.Menu_New,
									this.TabRotationtoolStripMenuItem1,
									this.closeTabToolStripMenuItem,
									this.closeAllTabsToolStripMenuItem});
			this.TabtoolStripMenuItem.Name = "TabtoolStripMenuItem";
			this.TabtoolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.TabtoolStripMenuItem.Text = "&Вкладки";
			this.TabtoolStripMenuItem.ToolTipText = "Переход по вкладкам";
			this.TabtoolStripMenuItem.Visible = false;
			// 
			// Menu_New
			// 
			this.Menu_New.Enabled = false;
			this.Menu_New.Image = ((System.Drawing.Image)(resources.GetObject("Menu_New.Image")));
			this.Menu_New.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Menu_New.Name = "Menu_New";
			this.Menu_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
			this.Menu_New.Size = new System.Drawing.Size(244, 22);
			this.Menu_New.Text = "&Создать вкладку";
			this.Menu_New.ToolTipText = "Создание новой вкладки с переходом к ней. Контрол тэ";
			this.Menu_New.MouseHover += new System.EventHandler(this.Menu_New_MouseHover);
			this.Menu_New.Click += new System.EventHandler(this.Menu_New_Click);
			// 
			// TabRotationtoolStripMenuItem1
			// 
			this.TabRotationtoolStripMenuItem1.Enabled = false;
			this.TabRotationtoolStripMenuItem1.Name = "TabRotationtoolStripMenuItem1";
			this.TabRotationtoolStripMenuItem1.ShortcutKeyDisplayString = "Ctr+Tab";
			this.TabRotationtoolStripMenuItem1.Size = new System.Drawing.Size(244, 22);
			this.TabRotationtoolStripMenuItem1.Text = "Перехо&д по вкладкам";
			this.TabRotationtoolStripMenuItem1.ToolTipText = "Переход по вкладкам. Контрол табуляция";
			this.TabRotationtoolStripMenuItem1.MouseHover += new System.EventHandler(this.TabRotationtoolStripMenuItem1_MouseHover);
			// 
			// closeTabToolStripMenuItem
			// 
			this.closeTabToolStripMenuItem.Enabled = false;
			this.closeTabToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeTabToolStripMenuItem.Image")));
			this.closeTabToolStripMenuItem.Name = "closeTabToolStripMenuItem";
			this.closeTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
			this.closeTabToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.closeTabToolStripMenuItem.Text = "&Закрыть вкладку";
			this.closeTabToolStripMenuItem.ToolTipText = "Закрыть просматриваемую вкладку. Контрол дабл ю";
			this.closeTabToolStripMenuItem.MouseHover += new System.EventHandler(this.closeTabToolStripMenuItem_MouseHover);
			this.closeTabToolStripMenuItem.Click += new System.EventHandler(this.closeTabToolStripMenuItem_Click);
			// 
			// closeAllTabsToolStripMenuItem
			// 
			this.closeAllTabsToolStripMenuItem.Enabled = false;
			this.closeAllTabsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeAllTabsToolStripMenuItem.Image")));
			this.closeAllTabsToolStripMenuItem.Name = "closeAllTabsToolStripMenuItem";
			this.closeAllTabsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.closeAllTabsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.closeAllTabsToolStripMenuItem.Text = "За&крыть все вкладки";
			this.closeAllTabsToolStripMenuItem.ToolTipText = "Закрыть все вкладки. Контрол е";
			this.closeAllTabsToolStripMenuItem.MouseHover += new System.EventHandler(this.closeAllTabsToolStripMenuItem_MouseHover);
			this.closeAllTabsToolStripMenuItem.Click += new System.EventHandler(this.closeAllTabsToolStripMenuItem_Click);
			// 
			// fileoptionsToolStripMenuItem
			// 
			this.fileoptionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileoptionsToolStripMenuItem.Image")));
			this.fileoptionsToolStripMenuItem.Name = "fileoptionsToolStripMenuItem";
			this.fileoptionsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.fileoptionsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.fileoptionsToolStripMenuItem.Text = "П&араметры страницы";
			this.fileoptionsToolStripMenuItem.ToolTipText = "Установка параметров страницы перед распечаткой. Контрол эйч";
			this.fileoptionsToolStripMenuItem.MouseHover += new System.EventHandler(this.fileoptionsToolStripMenuItem_MouseHover);
			this.fileoptionsToolStripMenuItem.Click += new System.EventHandler(this.fileoptionsToolStripMenuItem_Click);
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.AutoToolTip = true;
			this.printPreviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPreviewToolStripMenuItem.Image")));
			this.printPreviewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.printPreviewToolStripMenuItem.Text = "П&редварительный просмотр";
			this.printPreviewToolStripMenuItem.ToolTipText = "Предварительный просмотр страницы перед распечаткой. Контрол ай";
			this.printPreviewToolStripMenuItem.MouseHover += new System.EventHandler(this.printPreviewToolStripMenuItem_MouseHover);
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.AutoToolTip = true;
			this.printToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripMenuItem.Image")));
			this.printToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.printToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.printToolStripMenuItem.Text = "&Печать (по умолчанию)";
			this.printToolStripMenuItem.ToolTipText = "Печать принтером по умолчанию. Контрол пэ";
			this.printToolStripMenuItem.MouseHover += new System.EventHandler(this.printToolStripMenuItem_MouseHover);
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// printsToolStripMenuItem
			// 
			this.printsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printsToolStripMenuItem.Image")));
			this.printsToolStripMenuItem.Name = "printsToolStripMenuItem";
			this.printsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
			this.printsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.printsToolStripMenuItem.Text = "П&ечать с выбором принтера";
			this.printsToolStripMenuItem.ToolTipText = "Печать с выбором принтера. Контрол джэй";
			this.printsToolStripMenuItem.MouseHover += new System.EventHandler(this.printsToolStripMenuItem_MouseHover);
			this.printsToolStripMenuItem.Click += new System.EventHandler(this.printsToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(262, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
			this.exitToolStripMenuItem.Text = "В&ыход";
			this.exitToolStripMenuItem.ToolTipText = "Закрыть программу. Контрол кю";
			this.exitToolStripMenuItem.MouseHover += new System.EventHandler(this.exitToolStripMenuItem_MouseHover);
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.undoToolStripMenuItem,
									this.redoToolStripMenuItem,
									this.toolStripSeparator7,
									this.cutToolStripMenuItem,
									this.copyToolStripMenuItem,
									this.pasteToolStripMenuItem,
									this.toolStripSeparator8,
									this.selectAllToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.editToolStripMenuItem.Text = "П&равка";
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control) 
									| System.Windows.Forms.Keys.Z)));
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.undoToolStripMenuItem.Text = "&Отменить";
			this.undoToolStripMenuItem.ToolTipText = "Вернуться к предыдущему шагу редактирования. Контрол шифт зэт";
			this.undoToolStripMenuItem.MouseHover += new System.EventHandler(this.undoToolStripMenuItem_MouseHover);
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// redoToolStripMenuItem
			// 
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.redoToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.redoToolStripMenuItem.Text = "&Вернуть";
			this.redoToolStripMenuItem.ToolTipText = "Вернуть отменённое";
			this.redoToolStripMenuItem.Visible = false;
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(200, 6);
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
			this.cutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
			this.cutToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.cutToolStripMenuItem.Text = "В&ырезать";
			this.cutToolStripMenuItem.ToolTipText = "Вырезать указанное курсором в буфер обмена. Контрол икс";
			this.cutToolStripMenuItem.MouseHover += new System.EventHandler(this.cutToolStripMenuItem_MouseHover);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.CheckOnClick = true;
			this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
			this.copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.copyToolStripMenuItem.Text = "&Копировать";
			this.copyToolStripMenuItem.ToolTipText = "Копировать указанное курсором в буфер обмена. Контрол си";
			this.copyToolStripMenuItem.MouseHover += new System.EventHandler(this.copyToolStripMenuItem_MouseHover);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
			this.pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.pasteToolStripMenuItem.Text = "В&ставить";
			this.pasteToolStripMenuItem.ToolTipText = "Вставить находящееся в буфере в курсорное место. Контрол вэ";
			this.pasteToolStripMenuItem.MouseHover += new System.EventHandler(this.pasteToolStripMenuItem_MouseHover);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(200, 6);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.AutoToolTip = true;
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.selectAllToolStripMenuItem.Text = "Вы&делить всё";
			this.selectAllToolStripMenuItem.ToolTipText = "Выделить всё на странице. Контрол А";
			this.selectAllToolStripMenuItem.MouseHover += new System.EventHandler(this.selectAllToolStripMenuItem_MouseHover);
			// 
			// VidToolStripMenuItemToolStripMenuItem
			// 
			this.VidToolStripMenuItemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.StopNavigatingtoolStripMenuItem1,
									this.RefreshtoolStripMenuItem,
									this.goToolStripMenuItemToolStripMenuItem});
			this.VidToolStripMenuItemToolStripMenuItem.Name = "VidToolStripMenuItemToolStripMenuItem";
			this.VidToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
			this.VidToolStripMenuItemToolStripMenuItem.Text = "&Вид";
			// 
			// StopNavigatingtoolStripMenuItem1
			// 
			this.StopNavigatingtoolStripMenuItem1.Name = "StopNavigatingtoolStripMenuItem1";
			this.StopNavigatingtoolStripMenuItem1.ShortcutKeyDisplayString = "Esc";
			this.StopNavigatingtoolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
			this.StopNavigatingtoolStripMenuItem1.Text = "&Остановить";
			this.StopNavigatingtoolStripMenuItem1.ToolTipText = "Остановить загрузку страницы. Искейп";
			this.StopNavigatingtoolStripMenuItem1.MouseHover += new System.EventHandler(this.StopNavigatingtoolStripMenuItem1_MouseHover);
			this.StopNavigatingtoolStripMenuItem1.Click += new System.EventHandler(this.StopNavigatingtoolStripMenuItem1_Click);
			// 
			// RefreshtoolStripMenuItem
			// 
			this.RefreshtoolStripMenuItem.Name = "RefreshtoolStripMenuItem";
			this.RefreshtoolStripMenuItem.ShortcutKeyDisplayString = "";
			this.RefreshtoolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.RefreshtoolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.RefreshtoolStripMenuItem.Text = "О&бновить";
			this.RefreshtoolStripMenuItem.ToolTipText = "Обновить страницу. Эф 5";
			this.RefreshtoolStripMenuItem.MouseHover += new System.EventHandler(this.RefreshtoolStripMenuItem_MouseHover);
			this.RefreshtoolStripMenuItem.Click += new System.EventHandler(this.RefreshtoolStripMenuItem_Click);
			// 
			// goToolStripMenuItemToolStripMenuItem
			// 
			this.goToolStripMenuItemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.goBackToolStripMenuItemToolStripMenuItem,
									this.goForwardToolStripMenuItemToolStripMenuItem,
									this.goHomeToolStripMenuItemToolStripMenuItem});
			this.goToolStripMenuItemToolStripMenuItem.Name = "goToolStripMenuItemToolStripMenuItem";
			this.goToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
			this.goToolStripMenuItemToolStripMenuItem.Text = "&Переход";
			this.goToolStripMenuItemToolStripMenuItem.ToolTipText = "Переход по загружавшимся в процессе работы страницам";
			this.goToolStripMenuItemToolStripMenuItem.MouseHover += new System.EventHandler(this.goToolStripMenuItemToolStripMenuItem_MouseHover);
			// 
			// goBackToolStripMenuItemToolStripMenuItem
			// 
			this.goBackToolStripMenuItemToolStripMenuItem.Name = "goBackToolStripMenuItemToolStripMenuItem";
			this.goBackToolStripMenuItemToolStripMenuItem.ShortcutKeyDisplayString = "Alt + <--";
			this.goBackToolStripMenuItemToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.goBackToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.goBackToolStripMenuItemToolStripMenuItem.Text = "&Назад";
			this.goBackToolStripMenuItemToolStripMenuItem.ToolTipText = "Переход на страницу назад. Альт стрелка влево";
			this.goBackToolStripMenuItemToolStripMenuItem.MouseHover += new System.EventHandler(this.goBackToolStripMenuItemToolStripMenuItem_MouseHover);
			this.goBackToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.goBackToolStripMenuItemToolStripMenuItem_Click);
			// 
			// goForwardToolStripMenuItemToolStripMenuItem
			// 
			this.goForwardToolStripMenuItemToolStripMenuItem.Name = "goForwardToolStripMenuItemToolStripMenuItem";
			this.goForwardToolStripMenuItemToolStripMenuItem.ShortcutKeyDisplayString = "Alt + -->";
			this.goForwardToolStripMenuItemToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
									| System.Windows.Forms.Keys.MButton) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.goForwardToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.goForwardToolStripMenuItemToolStripMenuItem.Text = "Впер&ёд";
			this.goForwardToolStripMenuItemToolStripMenuItem.ToolTipText = "Переход на страницу вперёд. Альт стрелка вправо";
			this.goForwardToolStripMenuItemToolStripMenuItem.MouseHover += new System.EventHandler(this.goForwardToolStripMenuItemToolStripMenuItem_MouseHover);
			this.goForwardToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.goForwardToolStripMenuItemToolStripMenuItem_Click);
			// 
			// goHomeToolStripMenuItemToolStripMenuItem
			// 
			this.goHomeToolStripMenuItemToolStripMenuItem.Name = "goHomeToolStripMenuItemToolStripMenuItem";
			this.goHomeToolStripMenuItemToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.goHomeToolStripMenuItemToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
			this.goHomeToolStripMenuItemToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.goHomeToolStripMenuItemToolStripMenuItem.Text = "&Домой";
			this.goHomeToolStripMenuItemToolStripMenuItem.ToolTipText = "Переход на страницу по умолчанию. Контрол Эйч";
			this.goHomeToolStripMenuItemToolStripMenuItem.MouseHover += new System.EventHandler(this.goHomeToolStripMenuItemToolStripMenuItem_MouseHover);
			this.goHomeToolStripMenuItemToolStripMenuItem.Click += new System.EventHandler(this.goHomeToolStripMenuItemToolStripMenuItem_Click);
			// 
			// voicesToolStripMenuItem
			// 
			this.voicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.pageToolStripMenuItem,
									this.voiceMenuToolStripMenuItem,
									this.newpageToolStripMenuItem,
									this.modeSpeakingToolStripMenuItem,
									this.toolStripSeparator10,
									this.stopToolStripMenuItem,
									this.pauseToolStripMenuItem,
									this.rateToolStripMenuItem,
									this.toolStripSeparator11,
									this.toolStripMenuItemBuffer,
									this.toolStripMenuItemSelected,
									this.navigatingtoolStripTextBox,
									this.toolStripTextBoxDownloaded,
									this.voicetoolStripComboBox});
			this.voicesToolStripMenuItem.Name = "voicesToolStripMenuItem";
			this.voicesToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
			this.voicesToolStripMenuItem.Text = "&Произношение";
			// 
			// pageToolStripMenuItem
			// 
			this.pageToolStripMenuItem.AutoToolTip = true;
			this.pageToolStripMenuItem.Checked = true;
			this.pageToolStripMenuItem.CheckOnClick = true;
			this.pageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.pageToolStripMenuItem.Name = "pageToolStripMenuItem";
			this.pageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
									| System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.pageToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.pageToolStripMenuItem.Text = "&При нажатии правой кнопки мыши";
			this.pageToolStripMenuItem.ToolTipText = "Произносить ли текст при нажатии правой кнопки мыши. Альт 5";
			this.pageToolStripMenuItem.MouseHover += new System.EventHandler(this.pageToolStripMenuItem_MouseHover);
			this.pageToolStripMenuItem.Click += new System.EventHandler(this.pageToolStripMenuItem_Click);
			// 
			// voiceMenuToolStripMenuItem
			// 
			this.voiceMenuToolStripMenuItem.AutoToolTip = true;
			this.voiceMenuToolStripMenuItem.CheckOnClick = true;
			this.voiceMenuToolStripMenuItem.Name = "voiceMenuToolStripMenuItem";
			this.voiceMenuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
									| System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.voiceMenuToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.voiceMenuToolStripMenuItem.Text = "&Меню";
			this.voiceMenuToolStripMenuItem.ToolTipText = "Произносить ли меню. Альт 6";
			this.voiceMenuToolStripMenuItem.MouseHover += new System.EventHandler(this.voiceMenuToolStripMenuItem_MouseHover);
			this.voiceMenuToolStripMenuItem.Click += new System.EventHandler(this.voiceMenuToolStripMenuItem_Click);
			// 
			// newpageToolStripMenuItem
			// 
			this.newpageToolStripMenuItem.AutoToolTip = true;
			this.newpageToolStripMenuItem.CheckOnClick = true;
			this.newpageToolStripMenuItem.Name = "newpageToolStripMenuItem";
			this.newpageToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
									| System.Windows.Forms.Keys.MButton) 
									| System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.newpageToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.newpageToolStripMenuItem.Text = "&Всю страницу после загрузки";
			this.newpageToolStripMenuItem.ToolTipText = "Произносить ли всю новую страницу. Альт 7";
			this.newpageToolStripMenuItem.MouseHover += new System.EventHandler(this.newpageToolStripMenuItem_MouseHover);
			this.newpageToolStripMenuItem.Click += new System.EventHandler(this.newpageToolStripMenuItem_Click);
			// 
			// modeSpeakingToolStripMenuItem
			// 
			this.modeSpeakingToolStripMenuItem.AutoToolTip = true;
			this.modeSpeakingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.allElementsToolStripMenuItem,
									this.elementToolStripMenuItem,
									this.elementSentenceToolStripMenuItem,
									this.elementWordToolStripMenuItem});
			this.modeSpeakingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("modeSpeakingToolStripMenuItem.Image")));
			this.modeSpeakingToolStripMenuItem.Name = "modeSpeakingToolStripMenuItem";
			this.modeSpeakingToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.modeSpeakingToolStripMenuItem.Text = "&Режим";
			this.modeSpeakingToolStripMenuItem.ToolTipText = "Выбор режима чтения. Альт 1, 2, 3 или 4";
			this.modeSpeakingToolStripMenuItem.MouseHover += new System.EventHandler(this.modeSpeakingToolStripMenuItem_MouseHover);
			// 
			// allElementsToolStripMenuItem
			// 
			this.allElementsToolStripMenuItem.AutoToolTip = true;
			this.allElementsToolStripMenuItem.Checked = true;
			this.allElementsToolStripMenuItem.CheckOnClick = true;
			this.allElementsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.allElementsToolStripMenuItem.Name = "allElementsToolStripMenuItem";
			this.allElementsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.allElementsToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
			this.allElementsToolStripMenuItem.Text = "Все элементы";
			this.allElementsToolStripMenuItem.ToolTipText = "Автоматический поочерёдный переход от элемента к элементу страницы. Альт 1";
			this.allElementsToolStripMenuItem.MouseHover += new System.EventHandler(this.allElementsToolStripMenuItem_MouseHover);
			this.allElementsToolStripMenuItem.Click += new System.EventHandler(this.allElementsToolStripMenuItem_Click);
			// 
			// elementToolStripMenuItem
			// 
			this.elementToolStripMenuItem.AutoToolTip = true;
			this.elementToolStripMenuItem.CheckOnClick = true;
			this.elementToolStripMenuItem.Name = "elementToolStripMenuItem";
			this.elementToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.elementToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
			this.elementToolStripMenuItem.Text = "Весь элемент";
			this.elementToolStripMenuItem.ToolTipText = "Работа только с одним указанным мышкой элементом страницы. Альт 2";
			this.elementToolStripMenuItem.MouseHover += new System.EventHandler(this.elementToolStripMenuItem_MouseHover);
			this.elementToolStripMenuItem.Click += new System.EventHandler(this.elementToolStripMenuItem_Click);
			// 
			// elementSentenceToolStripMenuItem
			// 
			this.elementSentenceToolStripMenuItem.AutoToolTip = true;
			this.elementSentenceToolStripMenuItem.CheckOnClick = true;
			this.elementSentenceToolStripMenuItem.Name = "elementSentenceToolStripMenuItem";
			this.elementSentenceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
									| System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.elementSentenceToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
			this.elementSentenceToolStripMenuItem.Text = "Элемент по предложениям";
			this.elementSentenceToolStripMenuItem.ToolTipText = "Автоматический поочерёдный переход от предложения к предложению одного указанного" +
			" мышкой элемента страницы. Альт 3";
			this.elementSentenceToolStripMenuItem.MouseHover += new System.EventHandler(this.elementSentenceToolStripMenuItem_MouseHover);
			this.elementSentenceToolStripMenuItem.Click += new System.EventHandler(this.elementSentenceToolStripMenuItem_Click);
			// 
			// elementWordToolStripMenuItem
			// 
			this.elementWordToolStripMenuItem.AutoToolTip = true;
			this.elementWordToolStripMenuItem.CheckOnClick = true;
			this.elementWordToolStripMenuItem.Name = "elementWordToolStripMenuItem";
			this.elementWordToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.elementWordToolStripMenuItem.Size = new System.Drawing.Size(255, 22);
			this.elementWordToolStripMenuItem.Text = "Элемент по словам";
			this.elementWordToolStripMenuItem.ToolTipText = "Автоматический поочерёдный переход от слова к слову одного указанного мышкой элем" +
			"ента страницы. Альт 4";
			this.elementWordToolStripMenuItem.MouseHover += new System.EventHandler(this.elementWordToolStripMenuItem_MouseHover);
			this.elementWordToolStripMenuItem.Click += new System.EventHandler(this.elementWordToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(291, 6);
			// 
			// stopToolStripMenuItem
			// 
			this.stopToolStripMenuItem.AutoToolTip = true;
			this.stopToolStripMenuItem.CheckOnClick = true;
			this.stopToolStripMenuItem.Enabled = false;
			this.stopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stopToolStripMenuItem.Image")));
			this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
			this.stopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
			this.stopToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.stopToolStripMenuItem.Text = "&Остановить";
			this.stopToolStripMenuItem.ToolTipText = "Остановить произношение. Альт икс";
			this.stopToolStripMenuItem.MouseHover += new System.EventHandler(this.stopToolStripMenuItem_MouseHover);
			this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
			// 
			// pauseToolStripMenuItem
			// 
			this.pauseToolStripMenuItem.AutoToolTip = true;
			this.pauseToolStripMenuItem.CheckOnClick = true;
			this.pauseToolStripMenuItem.Enabled = false;
			this.pauseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pauseToolStripMenuItem.Image")));
			this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
			this.pauseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt)));
			this.pauseToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.pauseToolStripMenuItem.Text = "Пауза";
			this.pauseToolStripMenuItem.ToolTipText = "Пауза или возобновление произношения. Альт зэт";
			this.pauseToolStripMenuItem.MouseHover += new System.EventHandler(this.pauseToolStripMenuItem_MouseHover);
			this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
			// 
			// rateToolStripMenuItem
			// 
			this.rateToolStripMenuItem.AutoToolTip = true;
			this.rateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rateToolStripMenuItem.Image")));
			this.rateToolStripMenuItem.Name = "rateToolStripMenuItem";
			this.rateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
			this.rateToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
			this.rateToolStripMenuItem.Text = "&Скорость:  0";
			this.rateToolStripMenuItem.ToolTipText = "Регуляция скорости произношения. Альт эр";
			this.rateToolStripMenuItem.MouseHover += new System.EventHandler(this.rateToolStripMenuItem_MouseHover);
			this.rateToolStripMenuItem.Click += new System.EventHandler(this.rateToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(291, 6);
			// 
			// toolStripMenuItemBuffer
			// 
			this.toolStripMenuItemBuffer.Name = "toolStripMenuItemBuffer";
			this.toolStripMenuItemBuffer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
			this.toolStripMenuItemBuffer.Size = new System.Drawing.Size(294, 22);
			this.toolStripMenuItemBuffer.Text = "&Буфер обмена";
			this.toolStripMenuItemBuffer.ToolTipText = "Произношение содержимого буфера обмена. Контрол джи";
			this.toolStripMenuItemBuffer.MouseHover += new System.EventHandler(this.toolStripMenuItemBuffer_MouseHover);
			this.toolStripMenuItemBuffer.Click += new System.EventHandler(this.toolStripMenuItemBuffer_Click);
			// 
			// toolStripMenuItemSelected
			// 
			this.toolStripMenuItemSelected.Name = "toolStripMenuItemSelected";
			this.toolStripMenuItemSelected.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Shift) 
									| System.Windows.Forms.Keys.Control)));
			this.toolStripMenuItemSelected.Size = new System.Drawing.Size(294, 22);
			this.toolStripMenuItemSelected.Text = "В&ыделенный текст";
			this.toolStripMenuItemSelected.ToolTipText = "Увеличение шрифта и произношение выделенного участка на странице. Контрол шифт а";
			this.toolStripMenuItemSelected.MouseHover += new System.EventHandler(this.toolStripMenuItemSelected_MouseHover);
			this.toolStripMenuItemSelected.Click += new System.EventHandler(this.toolStripMenuItemSelected_Click);
			// 
			// navigatingtoolStripTextBox
			// 
			this.navigatingtoolStripTextBox.AutoToolTip = true;
			this.navigatingtoolStripTextBox.Name = "navigatingtoolStripTextBox";
			this.navigatingtoolStripTextBox.Size = new System.Drawing.Size(160, 21);
			this.navigatingtoolStripTextBox.Text = "Загружается новая страница";
			this.navigatingtoolStripTextBox.ToolTipText = "Произносимое сообщение  при переходе на новую страницу. Редактируется вручную";
			this.navigatingtoolStripTextBox.TextChanged += new System.EventHandler(this.navigatingtoolStripTextBox_TextChanged);
			this.navigatingtoolStripTextBox.MouseHover += new System.EventHandler(this.navigatingtoolStripTextBox_MouseHover);
			// 
			// toolStripTextBoxDownloaded
			// 
			this.toolStripTextBoxDownloaded.Name = "toolStripTextBoxDownloaded";
			this.toolStripTextBoxDownloaded.Size = new System.Drawing.Size(100, 21);
			this.toolStripTextBoxDownloaded.Text = "Загрузилась";
			this.toolStripTextBoxDownloaded.ToolTipText = "Произносимое сообщение о полной загрузке страницы. Редактируется вручную";
			this.toolStripTextBoxDownloaded.TextChanged += new System.EventHandler(this.toolStripTextBoxDownloaded_TextChanged);
			this.toolStripTextBoxDownloaded.MouseHover += new System.EventHandler(this.toolStripTextBoxDownloaded_MouseHover);
			// 
			// voicetoolStripComboBox
			// 
			this.voicetoolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.voicetoolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.voicetoolStripComboBox.AutoToolTip = true;
			this.voicetoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.voicetoolStripComboBox.DropDownWidth = 200;
			this.voicetoolStripComboBox.Name = "voicetoolStripComboBox";
			this.voicetoolStripComboBox.Size = new System.Drawing.Size(200, 21);
			this.voicetoolStripComboBox.Sorted = true;
			this.voicetoolStripComboBox.ToolTipText = "Выбор голоса из списка уже установленных";
			this.voicetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.voicetoolStripComboBox_SelectedIndexChanged);
			this.voicetoolStripComboBox.MouseHover += new System.EventHandler(this.voicetoolStripComboBox_MouseHover);
			// 
			// fontToolStripMenuItem
			// 
			this.fontToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.originalToolStripMenuItem,
									this.fontcolorsToolStripMenuItem,
									this.sizeToolStripMenuItem,
									this.toolStripMenuItemBackColor});
			this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
			this.fontToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.fontToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.fontToolStripMenuItem.Text = "&Шрифт";
			// 
			// originalToolStripMenuItem
			// 
			this.originalToolStripMenuItem.CheckOnClick = true;
			this.originalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("originalToolStripMenuItem.Image")));
			this.originalToolStripMenuItem.Name = "originalToolStripMenuItem";
			this.originalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.originalToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.originalToolStripMenuItem.Text = "&Исходный";
			this.originalToolStripMenuItem.ToolTipText = "Вернуть первоначальный вид страницы. Эф 9";
			this.originalToolStripMenuItem.CheckedChanged += new System.EventHandler(this.originalToolStripMenuItem_CheckedChanged);
			this.originalToolStripMenuItem.MouseHover += new System.EventHandler(this.originalToolStripMenuItem_MouseHover);
			// 
			// fontcolorsToolStripMenuItem
			// 
			this.fontcolorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.loadFontsToolStripMenuItem,
									this.nameColorToolStripMenuItem});
			this.fontcolorsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fontcolorsToolStripMenuItem.Image")));
			this.fontcolorsToolStripMenuItem.Name = "fontcolorsToolStripMenuItem";
			this.fontcolorsToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.fontcolorsToolStripMenuItem.Text = "&Цвет шрифта";
			this.fontcolorsToolStripMenuItem.ToolTipText = "Установка цвета шрифта для произносимого текста";
			this.fontcolorsToolStripMenuItem.MouseHover += new System.EventHandler(this.fontcolorsToolStripMenuItem_MouseHover);
			// 
			// loadFontsToolStripMenuItem
			// 
			this.loadFontsToolStripMenuItem.Name = "loadFontsToolStripMenuItem";
			this.loadFontsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
			this.loadFontsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.loadFontsToolStripMenuItem.Text = "&Загрузить цвета";
			this.loadFontsToolStripMenuItem.ToolTipText = "Загрузить все цвета системы в пункт меню Названия. Альт бэ";
			this.loadFontsToolStripMenuItem.MouseHover += new System.EventHandler(this.loadFontsToolStripMenuItem_MouseHover);
			this.loadFontsToolStripMenuItem.Click += new System.EventHandler(this.loadFontsToolStripMenuItem_Click);
			// 
			// nameColorToolStripMenuItem
			// 
			this.nameColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.colorStripComboBox});
			this.nameColorToolStripMenuItem.Name = "nameColorToolStripMenuItem";
			this.nameColorToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
			this.nameColorToolStripMenuItem.Text = "&Названия";
			this.nameColorToolStripMenuItem.ToolTipText = "Названия шрифтов системы";
			this.nameColorToolStripMenuItem.MouseHover += new System.EventHandler(this.nameColorToolStripMenuItem_MouseHover);
			// 
			// colorStripComboBox
			// 
			this.colorStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.colorStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.colorStripComboBox.AutoToolTip = true;
			this.colorStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.colorStripComboBox.Name = "colorStripComboBox";
			this.colorStripComboBox.Size = new System.Drawing.Size(141, 21);
			this.colorStripComboBox.Sorted = true;
			this.colorStripComboBox.ToolTipText = "Выбор цвета шрифта выделенного текста из списка";
			this.colorStripComboBox.SelectedIndexChanged += new System.EventHandler(this.colorStripComboBox_SelectedIndexChanged);
			this.colorStripComboBox.MouseHover += new System.EventHandler(this.colorStripComboBox_MouseHover);
			// 
			// sizeToolStripMenuItem
			// 
			this.sizeToolStripMenuItem.AutoToolTip = true;
			this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
			this.sizeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
			this.sizeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.sizeToolStripMenuItem.Text = "&Размер";
			this.sizeToolStripMenuItem.ToolTipText = "Установка размера шрифта произносимого текста. Альт эф";
			this.sizeToolStripMenuItem.MouseHover += new System.EventHandler(this.sizeToolStripMenuItem_MouseHover);
			this.sizeToolStripMenuItem.Click += new System.EventHandler(this.sizeToolStripMenuItem_Click);
			// 
			// toolStripMenuItemBackColor
			// 
			this.toolStripMenuItemBackColor.Name = "toolStripMenuItemBackColor";
			this.toolStripMenuItemBackColor.ShortcutKeyDisplayString = "";
			this.toolStripMenuItemBackColor.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItemBackColor.Size = new System.Drawing.Size(191, 22);
			this.toolStripMenuItemBackColor.Text = "&Фон страницы";
			this.toolStripMenuItemBackColor.ToolTipText = "Оставлять ли фон для выделенного текста. Альт 8";
			this.toolStripMenuItemBackColor.MouseHover += new System.EventHandler(this.toolStripMenuItemBackColor_MouseHover);
			this.toolStripMenuItemBackColor.Click += new System.EventHandler(this.toolStripMenuItemBackColor_Click);
			// 
			// MenuToolStripMenuItem
			// 
			this.MenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.contextMenuToolStripMenuItem});
			this.MenuToolStripMenuItem.Name = "MenuToolStripMenuItem";
			this.MenuToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
			this.MenuToolStripMenuItem.Text = "&Контекстное меню";
			// 
			// contextMenuToolStripMenuItem
			// 
			this.contextMenuToolStripMenuItem.AutoToolTip = true;
			this.contextMenuToolStripMenuItem.CheckOnClick = true;
			this.contextMenuToolStripMenuItem.Name = "contextMenuToolStripMenuItem";
			this.contextMenuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Alt)));
			this.contextMenuToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.contextMenuToolStripMenuItem.Text = "&Показывать";
			this.contextMenuToolStripMenuItem.ToolTipText = "Показывать ли контекстное меню при нажатии правой клавиши мыши. Альт джи";
			this.contextMenuToolStripMenuItem.MouseHover += new System.EventHandler(this.contextMenuToolStripMenuItem_MouseHover);
			this.contextMenuToolStripMenuItem.Click += new System.EventHandler(this.contextMenuToolStripMenuItem_Click);
			// 
			// cursorsToolStripMenuItem
			// 
			this.cursorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.cursordefToolStripMenuItem,
									this.cursortoolStripComboBox});
			this.cursorsToolStripMenuItem.Name = "cursorsToolStripMenuItem";
			this.cursorsToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
			this.cursorsToolStripMenuItem.Text = "К&урсор меню";
			this.cursorsToolStripMenuItem.ToolTipText = "Выбор курсора";
			// 
			// cursordefToolStripMenuItem
			// 
			this.cursordefToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cursordefToolStripMenuItem.Image")));
			this.cursordefToolStripMenuItem.Name = "cursordefToolStripMenuItem";
			this.cursordefToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
			this.cursordefToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.cursordefToolStripMenuItem.Text = "&По умолчанию";
			this.cursordefToolStripMenuItem.ToolTipText = "Установка курсора меню по умолчанию. Альт тэ";
			this.cursordefToolStripMenuItem.MouseHover += new System.EventHandler(this.cursordefToolStripMenuItem_MouseHover);
			this.cursordefToolStripMenuItem.Click += new System.EventHandler(this.cursordefToolStripMenuItem_Click);
			// 
			// cursortoolStripComboBox
			// 
			this.cursortoolStripComboBox.AutoToolTip = true;
			this.cursortoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cursortoolStripComboBox.Name = "cursortoolStripComboBox";
			this.cursortoolStripComboBox.Size = new System.Drawing.Size(220, 21);
			this.cursortoolStripComboBox.ToolTipText = "Выбор курсора меню из списка";
			this.cursortoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.cursortoolStripComboBox_SelectedIndexChanged);
			this.cursortoolStripComboBox.MouseHover += new System.EventHandler(this.cursortoolStripComboBox_MouseHover);
			// 
			// goToolStripMenuItem
			// 
			this.goToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.nextToolStripMenuItem,
									this.restoreprevsToolStripMenuItem,
									this.toolStripMenuItemNextAuto});
			this.goToolStripMenuItem.Name = "goToolStripMenuItem";
			this.goToolStripMenuItem.Size = new System.Drawing.Size(139, 20);
			this.goToolStripMenuItem.Text = "П&оэлементный переход";
			// 
			// nextToolStripMenuItem
			// 
			this.nextToolStripMenuItem.AutoToolTip = true;
			this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
			this.nextToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.nextToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.nextToolStripMenuItem.Text = "&Далее";
			this.nextToolStripMenuItem.ToolTipText = "Переход к следующему текстовому элементу. Эф 11";
			this.nextToolStripMenuItem.MouseHover += new System.EventHandler(this.nextToolStripMenuItem_MouseHover);
			this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
			// 
			// restoreprevsToolStripMenuItem
			// 
			this.restoreprevsToolStripMenuItem.Checked = true;
			this.restoreprevsToolStripMenuItem.CheckOnClick = true;
			this.restoreprevsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.restoreprevsToolStripMenuItem.Name = "restoreprevsToolStripMenuItem";
			this.restoreprevsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back) 
									| System.Windows.Forms.Keys.ShiftKey) 
									| System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.restoreprevsToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.restoreprevsToolStripMenuItem.Text = "&Востановление предыдущего";
			this.restoreprevsToolStripMenuItem.ToolTipText = "Восстанавливать ли параметры предыдущего текстового элемента при переходе к следу" +
			"ющему. Альт 9";
			this.restoreprevsToolStripMenuItem.MouseHover += new System.EventHandler(this.restoreprevsToolStripMenuItem_MouseHover);
			this.restoreprevsToolStripMenuItem.Click += new System.EventHandler(this.restoreprevsToolStripMenuItem_Click);
			// 
			// toolStripMenuItemNextAuto
			// 
			this.toolStripMenuItemNextAuto.Name = "toolStripMenuItemNextAuto";
			this.toolStripMenuItemNextAuto.ShortcutKeyDisplayString = "";
			this.toolStripMenuItemNextAuto.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space) 
									| System.Windows.Forms.Keys.Alt)));
			this.toolStripMenuItemNextAuto.Size = new System.Drawing.Size(271, 22);
			this.toolStripMenuItemNextAuto.Text = "Далее автоматически";
			this.toolStripMenuItemNextAuto.ToolTipText = "Автоматический переход к следующему элементу. Аль 0";
			this.toolStripMenuItemNextAuto.Visible = false;
			this.toolStripMenuItemNextAuto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripMenuItemNextAuto_MouseMove);
			this.toolStripMenuItemNextAuto.Click += new System.EventHandler(this.toolStripMenuItemNextAuto_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.savesettingsToolStripMenuItem,
									this.loadsettingsToolStripMenuItem,
									this.defaultToolStripMenuItem,
									this.savewhenquitToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
			this.settingsToolStripMenuItem.Text = "У&становки";
			// 
			// savesettingsToolStripMenuItem
			// 
			this.savesettingsToolStripMenuItem.Name = "savesettingsToolStripMenuItem";
			this.savesettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
			this.savesettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.savesettingsToolStripMenuItem.Text = "&Сохранить";
			this.savesettingsToolStripMenuItem.ToolTipText = "Сохранить в файл все текущие параметры работы. Альт эс";
			this.savesettingsToolStripMenuItem.MouseHover += new System.EventHandler(this.savesettingsToolStripMenuItem_MouseHover);
			this.savesettingsToolStripMenuItem.Click += new System.EventHandler(this.savesettingsToolStripMenuItem_Click);
			// 
			// loadsettingsToolStripMenuItem
			// 
			this.loadsettingsToolStripMenuItem.Name = "loadsettingsToolStripMenuItem";
			this.loadsettingsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
			this.loadsettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.loadsettingsToolStripMenuItem.Text = "&Загрузить";
			this.loadsettingsToolStripMenuItem.ToolTipText = "Загрузить из файла параметры работы. Альт вэ";
			this.loadsettingsToolStripMenuItem.MouseHover += new System.EventHandler(this.loadsettingsToolStripMenuItem_MouseHover);
			this.loadsettingsToolStripMenuItem.Click += new System.EventHandler(this.loadsettingsToolStripMenuItem_Click);
			// 
			// defaultToolStripMenuItem
			// 
			this.defaultToolStripMenuItem.Enabled = false;
			this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
			this.defaultToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
			this.defaultToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.defaultToolStripMenuItem.Text = "&По умолчанию";
			this.defaultToolStripMenuItem.ToolTipText = "Загрузить параметры работы по умолчанию. Альт дэ";
			this.defaultToolStripMenuItem.Visible = false;
			// 
			// savewhenquitToolStripMenuItem
			// 
			this.savewhenquitToolStripMenuItem.Checked = true;
			this.savewhenquitToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.savewhenquitToolStripMenuItem.Name = "savewhenquitToolStripMenuItem";
			this.savewhenquitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
			this.savewhenquitToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
			this.savewhenquitToolStripMenuItem.Text = "С&охранять при выходе";
			this.savewhenquitToolStripMenuItem.ToolTipText = "Сохранять ли параметры работы при закрытии программы. Альт эйч";
			this.savewhenquitToolStripMenuItem.MouseHover += new System.EventHandler(this.savewhenquitToolStripMenuItem_MouseHover);
			this.savewhenquitToolStripMenuItem.Click += new System.EventHandler(this.savewhenquitToolStripMenuItem_Click);
			// 
			// WindowToolStripMenuItem
			// 
			this.WindowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.MaximizeToolStripMenuItem,
									this.MinimizetoolStripMenuItem});
			this.WindowToolStripMenuItem.Name = "WindowToolStripMenuItem";
			this.WindowToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
			this.WindowToolStripMenuItem.Text = "Ок&но";
			// 
			// MaximizeToolStripMenuItem
			// 
			this.MaximizeToolStripMenuItem.Name = "MaximizeToolStripMenuItem";
			this.MaximizeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.MaximizeToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.MaximizeToolStripMenuItem.Text = "&Развернуть";
			this.MaximizeToolStripMenuItem.ToolTipText = "Развернуть окно. Контрол эм";
			this.MaximizeToolStripMenuItem.MouseHover += new System.EventHandler(this.MaximizeToolStripMenuItem_MouseHover);
			this.MaximizeToolStripMenuItem.Click += new System.EventHandler(this.MaximizeToolStripMenuItem_Click);
			// 
			// MinimizetoolStripMenuItem
			// 
			this.MinimizetoolStripMenuItem.Name = "MinimizetoolStripMenuItem";
			this.MinimizetoolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
			this.MinimizetoolStripMenuItem.Size = new System.Drawing.Size(184, 22);
			this.MinimizetoolStripMenuItem.Text = "&Свернуть";
			this.MinimizetoolStripMenuItem.ToolTipText = "Свернуть окно. Контрол ка";
			this.MinimizetoolStripMenuItem.MouseHover += new System.EventHandler(this.MinimizetoolStripMenuItem_MouseHover);
			this.MinimizetoolStripMenuItem.Click += new System.EventHandler(this.MinimizetoolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripSeparator9,
									this.hotkeysToolStripMenuItem,
									this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.helpToolStripMenuItem.Text = "По&мощь";
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(190, 6);
			// 
			// hotkeysToolStripMenuItem
			// 
			this.hotkeysToolStripMenuItem.AutoToolTip = true;
			this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
			this.hotkeysToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.hotkeysToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.hotkeysToolStripMenuItem.Text = "&Горячие клавиши";
			this.hotkeysToolStripMenuItem.ToolTipText = "Список всех горячих клавиш с описанием. Эф 1";
			this.hotkeysToolStripMenuItem.MouseHover += new System.EventHandler(this.hotkeysToolStripMenuItem_MouseHover);
			this.hotkeysToolStripMenuItem.Click += new System.EventHandler(this.hotkeysToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.aboutToolStripMenuItem.Text = "&О программе...";
			this.aboutToolStripMenuItem.ToolTipText = "Сведения о программе и разработчиках";
			this.aboutToolStripMenuItem.Visible = false;
			this.aboutToolStripMenuItem.MouseHover += new System.EventHandler(this.aboutToolStripMenuItem_MouseHover);
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.newToolStripButton,
									this.openToolStripButton,
									this.saveToolStripButton,
									this.printToolStripButton,
									this.toolStripSeparator,
									this.cutToolStripButton,
									this.copyToolStripButton,
									this.pasteToolStripButton,
									this.toolStripSeparator1,
									this.contextMenutoolStripButton,
									this.ColortoolStripButton,
									this.loadColorstoolStripButton,
									this.toolStripSeparator3,
									this.stopSpeaktoolStripButton,
									this.PausetoolStripButton,
									this.SpeechModetoolStripComboBox,
									this.zoomtoolStripComboBox,
									this.ChildrenNumbertoolStripComboBox,
									this.velocitytoolStripComboBox,
									this.helpToolStripButton,
									this.changeSizeMenutoolStripButton});
			this.toolStrip1.Location = new System.Drawing.Point(3, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(628, 25);
			this.toolStrip1.TabIndex = 4;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// newToolStripButton
			// 
			this.newToolStripButton.AutoSize = false;
			this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
			this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newToolStripButton.Name = "newToolStripButton";
			this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.newToolStripButton.Text = "&Создать";
			this.newToolStripButton.ToolTipText = "Создать новое окно";
			this.newToolStripButton.Visible = false;
			this.newToolStripButton.MouseHover += new System.EventHandler(this.newToolStripButton_MouseHover);
			this.newToolStripButton.MouseLeave += new System.EventHandler(this.newToolStripButton_MouseLeave);
			this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
			// 
			// openToolStripButton
			// 
			this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
			this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripButton.Name = "openToolStripButton";
			this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.openToolStripButton.Text = "&Открыть";
			this.openToolStripButton.ToolTipText = "Открыть файл";
			this.openToolStripButton.Visible = false;
			// 
			// saveToolStripButton
			// 
			this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
			this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripButton.Name = "saveToolStripButton";
			this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.saveToolStripButton.Text = "Со&хранить";
			this.saveToolStripButton.ToolTipText = "Сохранить файл";
			this.saveToolStripButton.MouseHover += new System.EventHandler(this.saveToolStripButton_MouseHover);
			this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
			// 
			// printToolStripButton
			// 
			this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
			this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripButton.Name = "printToolStripButton";
			this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.printToolStripButton.Text = "&Печать";
			this.printToolStripButton.ToolTipText = "Печать страницы принтером по умолчанию";
			this.printToolStripButton.MouseHover += new System.EventHandler(this.printToolStripButton_MouseHover);
			this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// cutToolStripButton
			// 
			this.cutToolStripButton.AutoSize = false;
			this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
			this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cutToolStripButton.Name = "cutToolStripButton";
			this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.cutToolStripButton.Text = "&Вырезать";
			this.cutToolStripButton.ToolTipText = "Вырезать в буфер";
			this.cutToolStripButton.Visible = false;
			// 
			// copyToolStripButton
			// 
			this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
			this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyToolStripButton.Name = "copyToolStripButton";
			this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.copyToolStripButton.Text = "&Копировать";
			this.copyToolStripButton.ToolTipText = "Копировать в буфер";
			this.copyToolStripButton.Visible = false;
			// 
			// pasteToolStripButton
			// 
			this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
			this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteToolStripButton.Name = "pasteToolStripButton";
			this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.pasteToolStripButton.Text = "&Вставить";
			this.pasteToolStripButton.ToolTipText = "Вставить из буфера";
			this.pasteToolStripButton.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// contextMenutoolStripButton
			// 
			this.contextMenutoolStripButton.CheckOnClick = true;
			this.contextMenutoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.contextMenutoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("contextMenutoolStripButton.Image")));
			this.contextMenutoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.contextMenutoolStripButton.Name = "contextMenutoolStripButton";
			this.contextMenutoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.contextMenutoolStripButton.Text = "ContextMenu";
			this.contextMenutoolStripButton.ToolTipText = "Показывать контекстное меню при нажатии правой клавиши мышки";
			this.contextMenutoolStripButton.MouseHover += new System.EventHandler(this.contextMenutoolStripButton_MouseHover);
			this.contextMenutoolStripButton.Click += new System.EventHandler(this.contextMenutoolStripButton_Click);
			// 
			// ColortoolStripButton
			// 
			this.ColortoolStripButton.BackColor = System.Drawing.Color.Blue;
			this.ColortoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ColortoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ColortoolStripButton.Image")));
			this.ColortoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ColortoolStripButton.Name = "ColortoolStripButton";
			this.ColortoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.ColortoolStripButton.Text = "0";
			this.ColortoolStripButton.ToolTipText = "Цвет выделяемого текста";
			this.ColortoolStripButton.MouseHover += new System.EventHandler(this.ColortoolStripButton_MouseHover);
			this.ColortoolStripButton.Click += new System.EventHandler(this.ColortoolStripButton_Click);
			// 
			// loadColorstoolStripButton
			// 
			this.loadColorstoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.loadColorstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("loadColorstoolStripButton.Image")));
			this.loadColorstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.loadColorstoolStripButton.Name = "loadColorstoolStripButton";
			this.loadColorstoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.loadColorstoolStripButton.Text = "toolStripButton1";
			this.loadColorstoolStripButton.ToolTipText = "Загрузить все цвета шрифта текста";
			this.loadColorstoolStripButton.MouseHover += new System.EventHandler(this.loadColorstoolStripButton_MouseHover);
			this.loadColorstoolStripButton.Click += new System.EventHandler(this.loadColorstoolStripButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// stopSpeaktoolStripButton
			// 
			this.stopSpeaktoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.stopSpeaktoolStripButton.Enabled = false;
			this.stopSpeaktoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("stopSpeaktoolStripButton.Image")));
			this.stopSpeaktoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.stopSpeaktoolStripButton.Name = "stopSpeaktoolStripButton";
			this.stopSpeaktoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.stopSpeaktoolStripButton.ToolTipText = "Остановить произношение";
			this.stopSpeaktoolStripButton.MouseHover += new System.EventHandler(this.stopSpeaktoolStripButton_MouseHover);
			this.stopSpeaktoolStripButton.Click += new System.EventHandler(this.stopSpeaktoolStripButton_Click);
			// 
			// PausetoolStripButton
			// 
			this.PausetoolStripButton.CheckOnClick = true;
			this.PausetoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.PausetoolStripButton.Enabled = false;
			this.PausetoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PausetoolStripButton.Image")));
			this.PausetoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.PausetoolStripButton.Name = "PausetoolStripButton";
			this.PausetoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.PausetoolStripButton.ToolTipText = "Пауза, возобновление произношения";
			this.PausetoolStripButton.MouseHover += new System.EventHandler(this.PausetoolStripButton_MouseHover);
			this.PausetoolStripButton.Click += new System.EventHandler(this.PausetoolStripButton_Click);
			// 
			// SpeechModetoolStripComboBox
			// 
			this.SpeechModetoolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.SpeechModetoolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.SpeechModetoolStripComboBox.AutoToolTip = true;
			this.SpeechModetoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SpeechModetoolStripComboBox.DropDownWidth = 160;
			this.SpeechModetoolStripComboBox.Items.AddRange(new object[] {
									"Все элементы",
									"Весь элемент",
									"Элемент по предложениям",
									"Элемент по словам"});
			this.SpeechModetoolStripComboBox.Name = "SpeechModetoolStripComboBox";
			this.SpeechModetoolStripComboBox.Size = new System.Drawing.Size(160, 25);
			this.SpeechModetoolStripComboBox.ToolTipText = "Выбор режима чтения";
			this.SpeechModetoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.SpeechModetoolStripComboBox_SelectedIndexChanged);
			this.SpeechModetoolStripComboBox.MouseHover += new System.EventHandler(this.SpeechModetoolStripComboBox_MouseHover);
			// 
			// zoomtoolStripComboBox
			// 
			this.zoomtoolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.zoomtoolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.zoomtoolStripComboBox.AutoToolTip = true;
			this.zoomtoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.zoomtoolStripComboBox.DropDownWidth = 75;
			this.zoomtoolStripComboBox.Items.AddRange(new object[] {
									"100",
									"200",
									"300",
									"400",
									"500",
									"600",
									"700",
									"800",
									"900"});
			this.zoomtoolStripComboBox.MaxDropDownItems = 12;
			this.zoomtoolStripComboBox.Name = "zoomtoolStripComboBox";
			this.zoomtoolStripComboBox.Size = new System.Drawing.Size(75, 25);
			this.zoomtoolStripComboBox.ToolTipText = "Изменение размера шрифта произносимого текста";
			this.zoomtoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.zoomtoolStripComboBox_SelectedIndexChanged);
			this.zoomtoolStripComboBox.MouseHover += new System.EventHandler(this.zoomtoolStripComboBox_MouseHover);
			// 
			// ChildrenNumbertoolStripComboBox
			// 
			this.ChildrenNumbertoolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ChildrenNumbertoolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ChildrenNumbertoolStripComboBox.AutoToolTip = true;
			this.ChildrenNumbertoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChildrenNumbertoolStripComboBox.DropDownWidth = 75;
			this.ChildrenNumbertoolStripComboBox.Items.AddRange(new object[] {
									"0",
									"1",
									"2",
									"3",
									"4",
									"5",
									"6",
									"7",
									"8",
									"9",
									"10",
									"20",
									"30",
									"40",
									"50"});
			this.ChildrenNumbertoolStripComboBox.MaxDropDownItems = 20;
			this.ChildrenNumbertoolStripComboBox.Name = "ChildrenNumbertoolStripComboBox";
			this.ChildrenNumbertoolStripComboBox.Size = new System.Drawing.Size(75, 25);
			this.ChildrenNumbertoolStripComboBox.ToolTipText = "Размер шага для навигации по странице";
			this.ChildrenNumbertoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.ChildrenNumbertoolStripComboBox_SelectedIndexChanged);
			this.ChildrenNumbertoolStripComboBox.MouseHover += new System.EventHandler(this.ChildrenNumbertoolStripComboBox_MouseHover);
			// 
			// velocitytoolStripComboBox
			// 
			this.velocitytoolStripComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.velocitytoolStripComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.velocitytoolStripComboBox.AutoToolTip = true;
			this.velocitytoolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.velocitytoolStripComboBox.Items.AddRange(new object[] {
									"-10",
									"-9",
									"-8",
									"-7",
									"-6",
									"-5",
									"-4",
									"-3",
									"-2",
									"-1",
									"0",
									"1",
									"2",
									"3",
									"4",
									"5",
									"6",
									"7",
									"8",
									"9",
									"10"});
			this.velocitytoolStripComboBox.MaxDropDownItems = 25;
			this.velocitytoolStripComboBox.Name = "velocitytoolStripComboBox";
			this.velocitytoolStripComboBox.Size = new System.Drawing.Size(75, 25);
			this.velocitytoolStripComboBox.ToolTipText = "Скорость произношения";
			this.velocitytoolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.velocitytoolStripComboBox_SelectedIndexChanged);
			this.velocitytoolStripComboBox.MouseHover += new System.EventHandler(this.velocitytoolStripComboBox_MouseHover);
			// 
			// helpToolStripButton
			// 
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
			this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.helpToolStripButton.Text = "&Помощь";
			this.helpToolStripButton.MouseHover += new System.EventHandler(this.helpToolStripButton_MouseHover);
			this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
			// 
			// changeSizeMenutoolStripButton
			// 
			this.changeSizeMenutoolStripButton.AutoSize = false;
			this.changeSizeMenutoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.changeSizeMenutoolStripButton.DoubleClickEnabled = true;
			this.changeSizeMenutoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("changeSizeMenutoolStripButton.Image")));
			this.changeSizeMenutoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.changeSizeMenutoolStripButton.Name = "changeSizeMenutoolStripButton";
			this.changeSizeMenutoolStripButton.Size = new System.Drawing.Size(23, 22);
			this.changeSizeMenutoolStripButton.Text = "+/-";
			this.changeSizeMenutoolStripButton.ToolTipText = "Изменить размеры меню";
			this.changeSizeMenutoolStripButton.MouseHover += new System.EventHandler(this.changeSizeMenutoolStripButton_MouseHover);
			this.changeSizeMenutoolStripButton.Click += new System.EventHandler(this.changeSizeMenutoolStripButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(837, 573);
			this.Controls.Add(this._ToolStripContainer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.Text = "Аудиобраузер";
			this.InputLanguageChanged += new System.Windows.Forms.InputLanguageChangedEventHandler(this.MainForm_InputLanguageChanged);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this._ToolStripContainer.ContentPanel.ResumeLayout(false);
			this._ToolStripContainer.TopToolStripPanel.ResumeLayout(false);
			this._ToolStripContainer.TopToolStripPanel.PerformLayout();
			this._ToolStripContainer.ResumeLayout(false);
			this._ToolStripContainer.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Чтение личных настроек из конфигурационного файла
		/// </summary>
		private void GetAllFromPersonalIniFile() {
			try {
				int zoomIndex = iniFile.ReadValueInt("PersonalSettings", "zoomtoolCombo", 2);
				if (zoomIndex != -1 ) {
					zoomtoolStripComboBox.SelectedIndex = zoomIndex;
				}
				else {
					zoomtoolStripComboBox.SelectedIndex = 2;
				}
			}
			catch {
			}
			
			try {
				string navText = iniFile.ReadValue("PersonalSettings", "navigatingText", navigatingText);
				if (navText != "") {
					navigatingtoolStripTextBox.Text = navText;
				}
				else {
					navigatingtoolStripTextBox.Text = navigatingText;
				}
			}
			catch {
			}
			
			try {
				string pgText = iniFile.ReadValue("PersonalSettings", "PageDownloaded", PageDownloaded);
				if (pgText != "") {
					toolStripTextBoxDownloaded.Text = pgText;
				}
				else {
					toolStripTextBoxDownloaded.Text = PageDownloaded;
				}
			}
			catch {
			}
			
			try {
				int childrenIndex = iniFile.ReadValueInt("PersonalSettings", "ChildrenNumbertoolStripComboBox", 0);
				if (childrenIndex != -1) {
					ChildrenNumbertoolStripComboBox.SelectedIndex = childrenIndex;
				}
				else {
					ChildrenNumbertoolStripComboBox.SelectedIndex = 0;
				}
			}
			catch {
			}
			
			try {
				int speechmodeIndex = iniFile.ReadValueInt("PersonalSettings", "SpeechModetoolStripComboBox", 1);
				if (speechmodeIndex != -1) {
					SpeechModetoolStripComboBox.SelectedIndex = speechmodeIndex;
				}
				else {
					SpeechModetoolStripComboBox.SelectedIndex = 1;
				}
			}
			catch {
			}
			
			try {
				int cursorIndex = iniFile.ReadValueInt("PersonalSettings", "cursortoolStripComboBox", 5);
				if (cursorIndex != -1) {
					cursortoolStripComboBox.SelectedIndex = cursorIndex;
				}
				else {
					cursortoolStripComboBox.SelectedIndex = 5;
				}
			}
			catch {
			}
			
			try {
				int RateIndex = iniFile.ReadValueInt("PersonalSettings", "velocitytoolStripComboBox", 10);
				if (RateIndex != -1) {
					velocitytoolStripComboBox.SelectedIndex = RateIndex;
				}
				else {
					velocitytoolStripComboBox.SelectedIndex = 10;
				}
			}
			catch {
			}
			
			try {
				string urlPath = iniFile.ReadValue("NetSettings", "DefaultUrl", DefaultURL);
				if (urlPath != "") {
					_Browser_Url = urlPath;
				}
				else {
					_Browser_Url = DefaultURL;
				}
			}
			catch {
			}
			
			try {
				voiceMenuToolStripMenuItem.Checked = bool.Parse(iniFile.ReadValue("PersonalSettings", "voiceMenuToolStripMenuItem", "true"));
				if (voiceMenuToolStripMenuItem.Checked) {
					SpeekMenu = true;
				}
			}
			catch {
				voiceMenuToolStripMenuItem.Checked = true;
				SpeekMenu = true;
			}
		}
		
		
		/// <summary>
		/// Speaking after mouse is on the button printToolStripButton
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void printToolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(printToolStripButton.ToolTipText);
		}
		
		void helpToolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(helpToolStripButton.ToolTipText);
		}
		
		/// <summary>
		/// Выборка первого предложения из текста по знакам .,!?:; и его произношение
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static string GetAllSentences(string text)
		{
			char [] delimeter = new char[]{'.', ',', '!', '?', ':', ';'};
			string result ="";	
			if (text != null)
			{	
				int symbol = text.IndexOfAny(delimeter) + 1;
				if (symbol == -1 || symbol == 0)
				{
					result = text;
				}
				else
				{
					result = text.Substring(0, symbol);
				}
				
				oldStr += OriginalStr;
				OriginalStr = result;
				VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(result);
				result = "<font color=" + fontColor.Name + " size='+" + zoomNumber/100 + "'>" + result + "</font>";
			
				if (symbol == -1 || symbol == 0)
				{
					EndStr = "";
				}
				else
				{
					EndStr = text.Substring(symbol);
				}			
			}
			return result;
		}
		
		
		/// <summary>
		/// Список имеющихся курсоров
		/// </summary>
		private Cursor[] CursorList() {
			Cursor[] _Mas = new Cursor[28];
			_Mas[0] = Cursors.AppStarting;
			_Mas[1] = Cursors.Arrow;
			_Mas[2] = Cursors.Cross;
			_Mas[3] = Cursors.Default;
			_Mas[4] = Cursors.Hand;
			_Mas[5] = Cursors.Help;
			_Mas[6] = Cursors.HSplit;
			_Mas[7] = Cursors.IBeam;
			_Mas[8] = Cursors.No;
			_Mas[9] = Cursors.NoMove2D;
			_Mas[10] = Cursors.NoMoveHoriz;
			_Mas[11] = Cursors.NoMoveVert;
			_Mas[12] = Cursors.PanEast;
			_Mas[13] = Cursors.PanNE;
			_Mas[14] = Cursors.PanNorth;
			_Mas[15] = Cursors.PanNW;
			_Mas[16] = Cursors.PanSE;
			_Mas[17] = Cursors.PanSouth;
			_Mas[18] = Cursors.PanSW;
			_Mas[19] = Cursors.PanWest;
			_Mas[20] = Cursors.SizeAll;
			_Mas[21] = Cursors.SizeNESW;
			_Mas[22] = Cursors.SizeNS;
			_Mas[23] = Cursors.SizeNWSE;
			_Mas[24] = Cursors.SizeWE;
			_Mas[25] = Cursors.UpArrow;
			_Mas[26] = Cursors.VSplit;
			_Mas[27] = Cursors.WaitCursor;
			
			return _Mas;
		}

		private string timeOfDay()
		{
			string message = "Доброе утро";
			int hour = System.DateTime.Now.Hour;

			if (hour >= 12 && hour <= 17)
			{
				message = "Добрый день";
				return message;
			}
			else
				if (hour >= 18 && hour <= 23)
				{
					message = "Добрый вечер";
					return message;
				}
				else
					if (hour >= 0 && hour <= 5)
					{
						message = "Доброй ночи";
						return message;
					}
			return message;
		}
		
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
		}
		
		public void AppendTabPage()
		{
			bp = new BrowserPage();

			_TabControl.TabPages.Add(bp);

			bp._Browser.Parent = bp ;            
			_TabControl.SelectedTab = bp;
			bp._Browser.Navigating += new WebBrowserNavigatingEventHandler(_Browser_Navigating);
			bp._Browser.Navigate(_Browser_Url);
		}

		private void _Browser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (null != e.Url && "about:blank" != e.Url.AbsoluteUri)
			{
				if (e.Url.Host.ToString() == "homepage.example" || e.Url.IsFile || e.Url.Host.ToString() == "")
				{
					bp.Visible = true;
					bp._Refresh.Visible = false;
				
					VoiceClass.VoiceClassObj.SpeakNavigatingAsyncPurge(navigatingtoolStripTextBox.Text);
					return;
				}
				
				VoiceClass.VoiceClassObj.SpeakNavigatingAsyncPurge("Внешняя ссылка");
				e.Cancel = true;
				return;
			}
		}

		void Menu_New_Click(object sender, EventArgs e)
		{
			AppendTabPage();
		}

		void closeTabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 1)
			{
				_TabControl.TabPages.Remove(_TabControl.SelectedTab);

			}
		}

		void SpeechModetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ModeReadingSelected = (string)SpeechModetoolStripComboBox.SelectedItem;
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(SpeechModetoolStripComboBox.Text);
			allElementsToolStripMenuItem.Checked = false;
			elementToolStripMenuItem.Checked = false;
			elementSentenceToolStripMenuItem.Checked = false;
			elementWordToolStripMenuItem.Checked = false;
			if (SpeechModetoolStripComboBox.SelectedIndex == 0)
			{
				allElementsToolStripMenuItem.Checked = true;
				ChildrenNumbertoolStripComboBox.Visible = true;
			}
			if (SpeechModetoolStripComboBox.SelectedIndex == 1)
			{
				elementToolStripMenuItem.Checked = true;
				ChildrenNumbertoolStripComboBox.Visible = false;
			}
			if (SpeechModetoolStripComboBox.SelectedIndex == 2)
			{
				elementSentenceToolStripMenuItem.Checked = true;
				ChildrenNumbertoolStripComboBox.Visible = false;	
			}
			if (SpeechModetoolStripComboBox.SelectedIndex == 3)
			{
				elementWordToolStripMenuItem.Checked = true;
				ChildrenNumbertoolStripComboBox.Visible = false;
			}
		}

		void zoomtoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(zoomtoolStripComboBox.ToolTipText);
		}

		void closeAllTabsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 1)
			{
				_TabControl.TabPages.Clear();
			}
		}

		void zoomtoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(zoomtoolStripComboBox.Text);
			if (zoomtoolStripComboBox.SelectedItem != null)
			{
				zoomNumber = int.Parse(zoomtoolStripComboBox.SelectedItem.ToString());
				sizeToolStripMenuItem.Text = "Размер: " + zoomtoolStripComboBox.SelectedItem.ToString();
			}
		}

		void changeSizeMenutoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(printToolStripButton.ToolTipText);
			changeSizeMenutoolStripButton.Height = changeSizeMenutoolStripButton.Height + 10;	
		}
		
		void stopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Checked) 
			{
				stopToolStripMenuItem.Checked = false;
			}
			if (VoiceClass.VoiceClassObj.SpeechRunStatus() != 0) {
				VoiceClass.VoiceClassObj.PurgeBeforeSpeak();
			}
		}

		void pauseToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			if(pauseToolStripMenuItem.Checked)
			{
				pauseToolStripMenuItem.Checked = false;
				if (pauseToolStripMenuItem.Text.Equals("Пауза"))
				{
					pauseToolStripMenuItem.Text = "Возобновить";
					PausetoolStripButton.Checked = true;
					VoiceClass.PauseSpeak();
				}
				else
				{
					pauseToolStripMenuItem.Text = "Пауза";
					PausetoolStripButton.Checked = false;
					VoiceClass.ResumeSpeak();
				}	
			}
		}
		
		void SpVoiceObj_EndStream(int StreamNumber, object StreamPosition)
		{
			pauseToolStripMenuItem.Enabled = false;
			stopSpeaktoolStripButton.Enabled = false;
			PausetoolStripButton.Enabled = false;
			stopToolStripMenuItem.Enabled = false;
		}
		
		void SpVoiceObj_StartStream(int StreamNumber, object StreamPosition)
		{
			pauseToolStripMenuItem.Enabled = true;
			stopSpeaktoolStripButton.Enabled = true;
			PausetoolStripButton.Enabled = true;
			stopToolStripMenuItem.Enabled = true;
		}

		void contextMenutoolStripButton_Click(object sender, EventArgs e)
		{
			if (contextMenutoolStripButton.Checked)
			{
				contextMenuToolStripMenuItem.Checked = true;
				contextMenu = true;
				return;
			}
			contextMenuToolStripMenuItem.Checked = false;
			contextMenu = false;
		}

		void NextElement()
		{
			if (RestorePreviouseElement)
			{
				if (HtmlElementForm1 != null)
				{
					HtmlElementForm1.Style = "zoom:normal";	
				}
			}

			
			if (i < ArrayFromBodyObj.Length)
			{
				if (ArrayFromBodyObj[i] != null)
				{
					HtmlElementForm1 = (HtmlElement)ArrayFromBodyObj[i];	
					HtmlElementForm1.Style = "zoom:" + zoomtoolStripComboBox.Text + "%";
					
					HtmlElementForm1.ScrollIntoView(true);
					
					Rectangle HtmlRectangle = HtmlElementForm1.ClientRectangle;
				
					if (!HtmlRectangle.IsEmpty)
					{
						if (!HtmlElementForm1.OffsetRectangle.IsEmpty)
						{
							if (HtmlElementForm1.TagName.Equals("LI")
							    && HtmlElementForm1.Parent.TagName.Equals("LI"))
							{
								try {
									HtmlElementForm1.Focus();
								}
								catch {
									MessageBox.Show("Ошибка при чтении следующего элемента страницы");
								}
							}
						}
					}
					
					if (HtmlElementForm1 != null)
					{
						if (HtmlElementForm1.InnerText != null
							&& HtmlElementForm1.InnerText.Trim() != "")
						{
							string str = HtmlElementForm1.InnerText.Replace("\r\n", ".");
							VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(str);	
						}
					}
				}	
			}
		}
		
		void NextSentence()
		{
			if (EndStr != null)
			{
				string str = GetAllSentences(EndStr);
				if (!RestorePreviouseElement)
				{
					OldHTML += str;
					HtmlElementForm1.InnerHtml = OldHTML + EndStr;	
				}
				else {
					HtmlElementForm1.InnerHtml = oldStr + str + EndStr;	
				}
				
				if("".Equals(EndStr.Trim()))
				{
					EndStr = EndStr.Trim();
					BySentences = false;
				}	   
			}
		}
		
		private void FontLoading()
		{
			colorStripComboBox.Items.AddRange(getKnownColors());
			string[] _Mas = getKnownColors();
			int count = _Mas.Length;
			masColorsitems = new ToolStripMenuItem[count];
		    
			for (int localCounter = 0; localCounter < count ; localCounter ++)
			{
				masColorsitems[localCounter] = new ToolStripMenuItem();
				fontcolorsToolStripMenuItem.DropDownItems.Add(masColorsitems[localCounter]);
				masColorsitems[localCounter].Name = _Mas[localCounter];
				if (_Mas[localCounter] == fontColor.Name)
					fontColorNumber = localCounter;
				masColorsitems[localCounter].Size = new System.Drawing.Size(181, 22);
				masColorsitems[localCounter].Text = _Mas[localCounter].ToString();
				masColorsitems[localCounter].BackColor = Color.FromName(_Mas[localCounter].ToString());
				masColorsitems[localCounter].CheckOnClick = true;
				masColorsitems[localCounter].Click += new System.EventHandler(this.Form1_Click);	
			}
			masColorsitems[fontColorNumber].Checked = true;
			colorStripComboBox.SelectedItem = fontColor.Name;
		}

		void Form1_Click(object sender, EventArgs e)
		{
			masColorsitems[fontColorNumber].Checked = false;
			for (int localCounter = 0; localCounter < masColorsitems.Length; localCounter++)
			{
				if (masColorsitems[localCounter].Name == sender.ToString())
				{
					masColorsitems[localCounter].Checked = true;
					fontColor = Color.FromName(masColorsitems[localCounter].Name);
					ColortoolStripButton.BackColor = Color.FromName(masColorsitems[localCounter].Name);
					colorStripComboBox.SelectedItem = masColorsitems[localCounter].Name;
				}
				else
				{
					masColorsitems[localCounter].Checked = false;
				}
			}
		}

		void loadColorstoolStripButton_Click(object sender, EventArgs e)
		{
			loadFontsToolStripMenuItem.Enabled = false;
			loadColorstoolStripButton.Enabled = false;
			FontLoading();
		}
		
		private void LoadSettings()
		{
			CIni SettingsINI = new CIni(Application.StartupPath + "\\profile.ini");
			_Browser_Url = SettingsINI.ReadValue("NetSettings", "DefaultUrl", "http://homepage.example");
			AppendTabPage();

			zoomtoolStripComboBox.SelectedIndex = SettingsINI.ReadValueInt("PersonalSettings", "zoomtoolCombo", 2);
			navigatingtoolStripTextBox.Text = SettingsINI.ReadValue("PersonalSettings", "navigatingText", navigatingText);
			toolStripTextBoxDownloaded.Text = SettingsINI.ReadValue("PersonalSettings", "PageDownloaded", PageDownloaded);
			ChildrenNumbertoolStripComboBox.SelectedIndex = SettingsINI.ReadValueInt("PersonalSettings", "ChildrenNumbertoolStripComboBox", 0);
			SpeechModetoolStripComboBox.SelectedIndex = SettingsINI.ReadValueInt("PersonalSettings", "SpeechModetoolStripComboBox", 0);
			cursortoolStripComboBox.SelectedIndex = SettingsINI.ReadValueInt("PersonalSettings", "cursortoolStripComboBox", 3);
			velocitytoolStripComboBox.SelectedIndex = SettingsINI.ReadValueInt("PersonalSettings", "velocitytoolStripComboBox", 10);
		}
		
		private void CreateConf() 
		{
			CIni SettingsINI = new CIni(Application.StartupPath + "\\profile.ini");
			SettingsINI.WriteValue("Voice", "VoiceName", voicetoolStripComboBox.Text);
			SettingsINI.WriteValue("NetSettings", "DefaultUrl", DefaultURL);
			SettingsINI.WriteValueInt("PersonalSettings", "zoomtoolCombo", zoomtoolStripComboBox.SelectedIndex);
			SettingsINI.WriteValue("PersonalSettings", "voiceMenuToolStripMenuItem", voiceMenuToolStripMenuItem.Checked.ToString());
			
			SettingsINI.WriteValue("PersonalSettings", "navigatingText", navigatingtoolStripTextBox.Text);
			SettingsINI.WriteValue("PersonalSettings", "PageDownloaded", toolStripTextBoxDownloaded.Text);
			SettingsINI.WriteValueInt("PersonalSettings", "ChildrenNumbertoolStripComboBox", ChildrenNumbertoolStripComboBox.SelectedIndex);
			SettingsINI.WriteValueInt("PersonalSettings", "SpeechModetoolStripComboBox", SpeechModetoolStripComboBox.SelectedIndex);
			SettingsINI.WriteValueInt("PersonalSettings", "cursortoolStripComboBox", cursortoolStripComboBox.SelectedIndex);
			SettingsINI.WriteValueInt("PersonalSettings", "velocitytoolStripComboBox", velocitytoolStripComboBox.SelectedIndex);
		}
		
		private void helpFunction()
		{
			_Browser_Url = "file:\\" + Application.StartupPath + "\\help.htm";
			bp._Browser.Navigate(_Browser_Url);
		}

		void changeSizeMenutoolStripButton_Click(object sender, EventArgs e)
		{
			if (changeSizeMenutoolStripButton.Height > 25)
			{
				changeSizeMenutoolStripButton.Height = changeSizeMenutoolStripButton.Height - 10;	
			}
		}

		private string[] getKnownColors()
		{
		    Array values = Enum.GetValues(typeof(KnownColor));
			KnownColor[] KnownColors = new KnownColor[values.Length];
			Array.Copy(values, KnownColors, values.Length);
			string[] ColorNames = new string[KnownColors.Length];
			for (int i = 0; i < KnownColors.Length; i++)
			{
				ColorNames[i] = KnownColors[i].ToString();
			}
			return ColorNames;
		}
		
		void newToolStripButton_Click(object sender, EventArgs e)
		{
			AppendTabPage();
		}

		void allElementsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			allElementsToolStripMenuItem.Checked = true;
			ModeReadingSelected = allElementsToolStripMenuItem.Text;
			SpeechModetoolStripComboBox.SelectedIndex = 0;
			ChildrenNumbertoolStripComboBox.Visible = true;
			if (elementToolStripMenuItem.Checked)
				elementToolStripMenuItem.Checked = false;
			if (elementSentenceToolStripMenuItem.Checked)
				elementSentenceToolStripMenuItem.Checked = false;
			if (elementWordToolStripMenuItem.Checked)
				elementWordToolStripMenuItem.Checked = false;
		}
		
		void elementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			if (allElementsToolStripMenuItem.Checked)
				allElementsToolStripMenuItem.Checked = false;
			elementToolStripMenuItem.Checked = true;
			ModeReadingSelected = elementToolStripMenuItem.Text;
			SpeechModetoolStripComboBox.SelectedIndex = 1;
			ChildrenNumbertoolStripComboBox.Visible = false;
			if (elementSentenceToolStripMenuItem.Checked)
				elementSentenceToolStripMenuItem.Checked = false;
			if (elementWordToolStripMenuItem.Checked)
				elementWordToolStripMenuItem.Checked = false;
		}
		
		void elementSentenceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (allElementsToolStripMenuItem.Checked)
				allElementsToolStripMenuItem.Checked = false;
			if (elementToolStripMenuItem.Checked)
				elementToolStripMenuItem.Checked = false;
			elementSentenceToolStripMenuItem.Checked = true;
			ModeReadingSelected = elementSentenceToolStripMenuItem.Text;
			SpeechModetoolStripComboBox.SelectedIndex = 2;
			ChildrenNumbertoolStripComboBox.Visible = false;
			if (elementWordToolStripMenuItem.Checked)
				elementWordToolStripMenuItem.Checked = false;
		}
		
		void elementWordToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (allElementsToolStripMenuItem.Checked)
				allElementsToolStripMenuItem.Checked = false;
			
			if (elementToolStripMenuItem.Checked)
				elementToolStripMenuItem.Checked = false;
			if (elementSentenceToolStripMenuItem.Checked)
				elementSentenceToolStripMenuItem.Checked = false;
			elementWordToolStripMenuItem.Checked = true;
			ModeReadingSelected = elementWordToolStripMenuItem.Text;
			SpeechModetoolStripComboBox.SelectedIndex = 3;
			ChildrenNumbertoolStripComboBox.Visible = false; 
		}
		
		void originalToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			originalToolStripMenuItem.Checked = false;
			ByAllElements = false;
			ByWords = false;
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.Document.Body.InnerHtml = BrowserPage.bodyHTML;
		}
		
		void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
		}
		
		void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.ShowSaveAsDialog();
		}
		
		void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.Print();
		}
		
		void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.ShowPrintPreviewDialog();
		}
		
		void fileoptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.ShowPageSetupDialog();
		}
		
		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (savewhenquitToolStripMenuItem.Checked)
				if (_TabControl.TabCount > 0)
					CreateConf();
			this.Close();
		}
		
		void pageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (pageToolStripMenuItem.Checked)
				SpeekPage = true;
			else
				SpeekPage = false;
		}
		
		void voiceMenuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (voiceMenuToolStripMenuItem.Checked)
				SpeekMenu = true;
			else
				SpeekMenu = false;
		}
		
		void newpageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (newpageToolStripMenuItem.Checked)
				SpeekNavigatedPage = true;
			else
				SpeekNavigatedPage = false;
		}
		
		void stopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Checked) {
				stopToolStripMenuItem.Checked = false;
			}
			if (VoiceClass.VoiceClassObj.SpeechRunStatus() != 0) {
				VoiceClass.VoiceClassObj.PurgeBeforeSpeak();
			}
		}

		void pauseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (pauseToolStripMenuItem.Text.Equals("Пауза"))
			{
				pauseToolStripMenuItem.Text = "Возобновить";
				pauseToolStripMenuItem.Checked = true;
				try
				{
					if (VoiceClass.SpVoiceObj.Status.RunningState == SpeechRunState.SRSEIsSpeaking)
					{
						VoiceClass.PauseSpeak();
					}
				}
				catch 
				{
					MessageBox.Show(TTSError);
				}
				
			}
			else
			{
				pauseToolStripMenuItem.Text = "Пауза";
				pauseToolStripMenuItem.Checked = false;
				VoiceClass.ResumeSpeak();
			}
		}

		void rateToolStripMenuItem_Click(object sender, EventArgs e)
		{
			rateToolStripMenuItem.Checked = false;
			if (velocitytoolStripComboBox.SelectedIndex == velocitytoolStripComboBox.Items.Count - 1)
				velocitytoolStripComboBox.SelectedIndex = 0;
			else
				velocitytoolStripComboBox.SelectedIndex++;
			rateToolStripMenuItem.Text = "&Скорость: " + velocitytoolStripComboBox.SelectedItem;
		}
		
		void navigatingtoolStripTextBox_TextChanged(object sender, EventArgs e)
		{
			navigatingText = navigatingtoolStripTextBox.Text;
		}
		
		void voicetoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(voicetoolStripComboBox.Text);
			VoiceClass.SetVoiceName(voicetoolStripComboBox.Text);
		}
		
		void loadFontsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			loadFontsToolStripMenuItem.Enabled = false;
			loadColorstoolStripButton.Enabled = false;
			FontLoading();
		}
		
		void colorStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (colorStripComboBox.SelectedItem != null)
			{
				for (int localCounter = 0; localCounter < masColorsitems.Length; localCounter++)
				{
					if (masColorsitems[localCounter].Name == colorStripComboBox.SelectedItem.ToString())
					{
						fontColorNumber = localCounter;
						fontColor = Color.FromName(masColorsitems[localCounter].Name);
						ColortoolStripButton.BackColor = Color.FromName(masColorsitems[localCounter].Name);
						masColorsitems[localCounter].Checked = true;
					}
					else
					{
						masColorsitems[localCounter].Checked = false;
					}
				}	
			}
			if (VoiceClass.VoiceClassObj != null && colorStripComboBox.SelectedItem != null)
			
				VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(colorStripComboBox.SelectedItem.ToString());
		}

		void sizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			sizeToolStripMenuItem.Checked = false;
			zoomNumber +=100;
			if (zoomNumber > 900)
				zoomNumber = 100;
			zoomtoolStripComboBox.SelectedItem = zoomNumber.ToString();
			sizeToolStripMenuItem.Text = "Размер: " + zoomNumber;
		}
		
		void contextMenuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (contextMenuToolStripMenuItem.Checked)
			{
				contextMenutoolStripButton.Checked = true;
				contextMenu = true;
			}
			else
			{
				contextMenu = false;
				contextMenutoolStripButton.Checked = false;	
			}
		}
		
		void cursordefToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cursordefToolStripMenuItem.Checked = false;
			cursortoolStripComboBox.SelectedIndex = 3;
		}
		
		void cursortoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cursortoolStripComboBox.SelectedItem != null)
				this.Cursor = (Cursor)cursortoolStripComboBox.SelectedItem;
		}

		void NextPart()
		{
			if (ByAllElements)
			{
				NextElement();
				i++;
			}
			else
				if (BySentences)
				{
					if (HtmlElementForm1 != null)
						NextSentence();	    
				}
				else
					if (ByWords)
					{
						if (_Selection != null)
						{
							_Selection.RestoreHtml();
							_Selection = HtmlSelection.SelectNext(_Selection, 1);
							if (_Selection != null)
							{
								NextWord();
							}
						}
					}
		}
		
		void nextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NextPart();
		}
		
		void NextWord()
		{
			_Selection.ExpandWord();
			_Selection.WrapHtml("<font id={0} color=" + fontColor.Name + " size='+" + zoomNumber / 100 + "'>{1}</font>");
		}
		
		void restoreprevsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (restoreprevsToolStripMenuItem.Checked)
				RestorePreviouseElement = true;
			else
				RestorePreviouseElement = false;
		}
		
		void savesettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CreateConf();
		}
		
		void loadsettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoadSettings();
		}
		
		void hotkeysToolStripMenuItem_Click(object sender, EventArgs e)
		{
			helpFunction();
		}
		
		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			about aboutbox = new about();
			aboutbox.Show();
		}

		void SpeechModetoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(SpeechModetoolStripComboBox.ToolTipText);
		}

		void PausetoolStripButton_Click(object sender, EventArgs e)
		{
			if (pauseToolStripMenuItem.Text.Equals("Пауза")) 
			{
				pauseToolStripMenuItem.Text = "Возобновить";
				pauseToolStripMenuItem.Checked = true;
				try
				{
					if (VoiceClass.SpVoiceObj.Status.RunningState == SpeechRunState.SRSEIsSpeaking)
					{
						VoiceClass.PauseSpeak();
					}
				}
				catch 
				{
					MessageBox.Show(TTSError);
				}
			}
			else
			{
				pauseToolStripMenuItem.Text = "Пауза";
				pauseToolStripMenuItem.Checked = false;
				VoiceClass.ResumeSpeak();
			}
		}

		void stopSpeaktoolStripButton_Click(object sender, EventArgs e)
		{
			if (stopToolStripMenuItem.Checked) 
			{
				stopToolStripMenuItem.Checked = false;
			}
			if (VoiceClass.VoiceClassObj.SpeechRunStatus() != 0) {
				VoiceClass.VoiceClassObj.PurgeBeforeSpeak();
			}
		}
		
		void ChildrenNumbertoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(ChildrenNumbertoolStripComboBox.Text);
			ChildrenNumber = ChildrenNumbertoolStripComboBox.SelectedIndex;
		}

		void ChildrenNumbertoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(ChildrenNumbertoolStripComboBox.ToolTipText);
		}
		
		void velocitytoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(velocitytoolStripComboBox.ToolTipText);
		}
		
		void loadColorstoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(loadColorstoolStripButton.ToolTipText);
		}

		void ColortoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(ColortoolStripButton.ToolTipText);
		}

		void contextMenutoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(contextMenutoolStripButton.ToolTipText);
		}

		void PausetoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(PausetoolStripButton.ToolTipText);
		}

		void stopSpeaktoolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(stopSpeaktoolStripButton.ToolTipText);
		}
		
		void printToolStripButton_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.Print();
		}
		
		void ColortoolStripButton_Click(object sender, EventArgs e)
		{
			colorDialog1.ShowDialog();
			ColortoolStripButton.BackColor = colorDialog1.Color;
			fontColor = colorDialog1.Color;
			colorStripComboBox.SelectedItem = colorDialog1.Color.Name;
		}
		
		void helpToolStripButton_Click(object sender, EventArgs e)
		{
			helpFunction();
		}
		
		void velocitytoolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (velocitytoolStripComboBox.SelectedItem != null)
			{
				try
				{
					VoiceClass.SpVoiceObj.Rate = int.Parse(velocitytoolStripComboBox.SelectedItem.ToString());
					VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(velocitytoolStripComboBox.Text);
					rateToolStripMenuItem.Text = "&Скорость: " + velocitytoolStripComboBox.SelectedItem;
				}
				catch 
				{
					MessageBox.Show(TTSError);
				}
			}
		}
		
		void saveToolStripButton_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.ShowSaveAsDialog();
		}
		
		void MainForm_Shown(object sender, EventArgs e)
		{
			ModeReading = new string[4];
			ModeReading[0] = SpeechModetoolStripComboBox.Items[0].ToString(); 
			ModeReading[1] = SpeechModetoolStripComboBox.Items[1].ToString();
			ModeReading[2] = SpeechModetoolStripComboBox.Items[2].ToString();
			ModeReading[3] = SpeechModetoolStripComboBox.Items[3].ToString();
		}
		
		void toolStripMenuItemBuffer_Click(object sender, EventArgs e)
		{
			if (Clipboard.ContainsText())
			{
				VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(Clipboard.GetText());
			}
		}
		
		void pageToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(pageToolStripMenuItem.ToolTipText);
		}

		void voiceMenuToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(voiceMenuToolStripMenuItem.ToolTipText);
		}
		
		void newpageToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(newpageToolStripMenuItem.ToolTipText);
		}
		
		void modeSpeakingToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(modeSpeakingToolStripMenuItem.ToolTipText);
		}

		void stopToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(stopToolStripMenuItem.ToolTipText);
		}
		
		void pauseToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(pauseToolStripMenuItem.ToolTipText);
		}
		
		void rateToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(rateToolStripMenuItem.ToolTipText);
		}
		
		void navigatingtoolStripTextBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(navigatingtoolStripTextBox.ToolTipText);
		}
		
		void toolStripMenuItemBuffer_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(toolStripMenuItemBuffer.ToolTipText);
		}
		
		void voicetoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(voicetoolStripComboBox.ToolTipText);
		}
		
		void originalToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(originalToolStripMenuItem.ToolTipText);
		}
		
		void fontcolorsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(fontcolorsToolStripMenuItem.ToolTipText);
		}
		
		void sizeToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(sizeToolStripMenuItem.ToolTipText);
		}
		
		void contextMenuToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(contextMenuToolStripMenuItem.ToolTipText);
		}
		
		void cursordefToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(cursordefToolStripMenuItem.ToolTipText);
		}
		
		void cursortoolStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(cursortoolStripComboBox.ToolTipText);
		}
		
		void nextToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(nextToolStripMenuItem.ToolTipText);
		}
		
		void restoreprevsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(restoreprevsToolStripMenuItem.ToolTipText);
		}
		
		void savesettingsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(savesettingsToolStripMenuItem.ToolTipText);
		}
		
		void loadsettingsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(loadsettingsToolStripMenuItem.ToolTipText);
		}
		
		void savewhenquitToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(savewhenquitToolStripMenuItem.ToolTipText);
		}
		
		void hotkeysToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(hotkeysToolStripMenuItem.ToolTipText);
		}
		
		void aboutToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(aboutToolStripMenuItem.ToolTipText);
		}
		
		void elementWordToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(elementWordToolStripMenuItem.ToolTipText);
		}
		
		void elementToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(elementToolStripMenuItem.ToolTipText);
		}
		
		void elementSentenceToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(elementSentenceToolStripMenuItem.ToolTipText);
		}

		void saveToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(saveToolStripMenuItem.ToolTipText);
		}

		void Menu_New_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(Menu_New.ToolTipText);
		}

		void printPreviewToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(printPreviewToolStripMenuItem.ToolTipText);
		}

		void printToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(printToolStripMenuItem.ToolTipText);
		}

		void printsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(printsToolStripMenuItem.ToolTipText);
		}

		void fileoptionsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(fileoptionsToolStripMenuItem.ToolTipText);
		}

		void closeTabToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(closeTabToolStripMenuItem.ToolTipText);
		}
		
		void closeAllTabsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(closeAllTabsToolStripMenuItem.ToolTipText);
		}
		
		void exitToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(exitToolStripMenuItem.ToolTipText);
		}

		void printsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (_TabControl.TabCount > 0)
				BrowserPage._Browser_static.ShowPrintDialog();
		}
		
		void MainForm_InputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(e.InputLanguage.LayoutName);
		}

		void MaximizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
		}
		
		void MaximizeToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(MaximizeToolStripMenuItem.ToolTipText);	
		}
		
		void MinimizetoolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(MinimizetoolStripMenuItem.ToolTipText);
		}

		void MinimizetoolStripMenuItem_Click(object sender, EventArgs e)
		{
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}
		


		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (savewhenquitToolStripMenuItem.Checked)
				if (_TabControl.TabCount > 0)
					CreateConf();
		}

		void goHomeToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bp._Browser.Navigate("http://homepage.example");
		}

		void TabRotationtoolStripMenuItem1_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(TabRotationtoolStripMenuItem1.ToolTipText);
		}

		void undoToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(undoToolStripMenuItem.ToolTipText);
		}

		void cutToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(cutToolStripMenuItem.ToolTipText);
		}

		void copyToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(copyToolStripMenuItem.ToolTipText);
		}

		void pasteToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(pasteToolStripMenuItem.ToolTipText);
		}

		void selectAllToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(selectAllToolStripMenuItem.ToolTipText);
		}

		void StopNavigatingtoolStripMenuItem1_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(StopNavigatingtoolStripMenuItem1.ToolTipText);
		}

		void RefreshtoolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(RefreshtoolStripMenuItem.ToolTipText);
		}

		void goBackToolStripMenuItemToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(goBackToolStripMenuItemToolStripMenuItem.ToolTipText);
		}

		void goToolStripMenuItemToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(goToolStripMenuItemToolStripMenuItem.ToolTipText);
		}

		void goHomeToolStripMenuItemToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(goHomeToolStripMenuItemToolStripMenuItem.ToolTipText);
		}

		void goForwardToolStripMenuItemToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(goForwardToolStripMenuItemToolStripMenuItem.ToolTipText);
		}

		void allElementsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(allElementsToolStripMenuItem.ToolTipText);
		}

		void savewhenquitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (savewhenquitToolStripMenuItem.Checked)
			{
				savewhenquitToolStripMenuItem.Checked = false;
				return;
			}
			savewhenquitToolStripMenuItem.Checked = true;
		}

		void goBackToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (bp._Browser.CanGoBack)
			{
				bp._Browser.GoBack();
			}
		}

		void goForwardToolStripMenuItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (bp._Browser.CanGoForward)
			{
				bp._Browser.GoForward();
			}
		}

		void RefreshtoolStripMenuItem_Click(object sender, EventArgs e)
		{
			bp._Browser.Refresh();
		}

		void newToolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(newToolStripButton.ToolTipText);
		}

		void saveToolStripButton_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(saveToolStripButton.ToolTipText);
		}

		void toolStripMenuItemSelected_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(toolStripMenuItemSelected.ToolTipText);
		}

		void toolStripMenuItemSelected_Click(object sender, EventArgs e)
		{
			if (toolStripMenuItemBackColor.Checked)
				bp._Browser.Document.ExecCommand("BackColor", false, PageBackColor);

			bp._Browser.Document.ExecCommand("ForeColor", false, fontColor.Name);
			bp._Browser.Document.ExecCommand("Copy", false, null);
			if (Clipboard.ContainsText())
				VoiceClass.VoiceClassObj.SpeakTextAsyncPurge(Clipboard.GetText());
			bp._Browser.Document.ExecCommand("FontSize", false, zoomNumber/100 + 2);

		}

		void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bp._Browser.Document.ExecCommand("Undo", false, null);
		}

		void StopNavigatingtoolStripMenuItem1_Click(object sender, EventArgs e)
		{
			bp._Browser.Stop();
		}

		void loadFontsToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(loadFontsToolStripMenuItem.ToolTipText);
		}

		void nameColorToolStripMenuItem_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(nameColorToolStripMenuItem.ToolTipText);
		}

		void colorStripComboBox_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(colorStripComboBox.ToolTipText);
		}

		void toolStripMenuItemBackColor_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(toolStripMenuItemBackColor.ToolTipText);
		}

		void toolStripMenuItemBackColor_Click(object sender, EventArgs e)
		{
			if (colorStripComboBox.SelectedItem == null)
			{
				loadFontsToolStripMenuItem.Enabled = false;
				loadColorstoolStripButton.Enabled = false;
				FontLoading();
			}
			PageBackColor = colorStripComboBox.SelectedItem.ToString();
			if (toolStripMenuItemBackColor.Checked == true)
			{
				toolStripMenuItemBackColor.Checked = false;
				return;
			}
			toolStripMenuItemBackColor.Checked = true;
		}

		void toolStripMenuItemNextAuto_MouseMove(object sender, MouseEventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(toolStripMenuItemNextAuto.ToolTipText);
		}

		void toolStripMenuItemNextAuto_Click(object sender, EventArgs e)
		{
			if (toolStripMenuItemNextAuto.Checked == true)
			{
				toolStripMenuItemNextAuto.Checked = false;
				nextauto = false;
				return;
			}
			toolStripMenuItemNextAuto.Checked = true;
			nextauto = true;
		}

		void toolStripTextBoxDownloaded_MouseHover(object sender, EventArgs e)
		{
			VoiceClass.VoiceClassObj.SpeakMenuAsyncPurge(toolStripTextBoxDownloaded.ToolTipText);
		}

		void toolStripTextBoxDownloaded_TextChanged(object sender, EventArgs e)
		{
			PageDownloaded = toolStripTextBoxDownloaded.Text;
		}

		void newToolStripButton_MouseLeave(object sender, EventArgs e)
		{
			
		}
	}
}
