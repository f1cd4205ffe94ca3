/*
 * Tests MainForm's start, the saving and loading of its settings, menu and clipboard speech, pause
 * and stop, rate, colour, highlight size, the context-menu switch, the cursor, exit, and
 * MainForm.GetAllSentences. Many checks read static state of MainForm and VoiceClass, so some
 * tests put that state back before they end. The profile file Ui.Profile links saving, loading and
 * the next start.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SpeechLib;
using Xunit;

namespace WindowsApplication587.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Short name for Ui.Field, which reads a private control of the form by name.
        /// </summary>
        private static T F<T>(object form, string name) { return Ui.Field<T>(form, name); }

        [Fact]
        public void StartOpensTheWindowOnThePageSavedAtExit()
        {
            Ui.Run(() => {
                string url = Ui.Page("saved.html", "<html><head><title>Сохранённая</title></head><body><p>Текст.</p></body></html>");
                // The profile also holds a DefaultURL in [PersonalSettings] that points nowhere.
                // The page opened must be the one from DefaultUrl in [NetSettings].
                MainForm form = Ui.Start("[PersonalSettings]\r\nDefaultURL=file:///nowhere.html\r\n[NetSettings]\r\nDefaultUrl=" + url + "\r\n", "Сохранённая");
                try
                {
                    Assert.Equal("Аудиобраузер", form.Text);
                    Assert.Equal(11, F<MenuStrip>(form, "menuStrip1").Items.Count);
                    Assert.Equal(1, F<TabControl>(form, "_TabControl").TabCount);
                    Assert.Equal(url, form.bp._Browser.Url.AbsoluteUri);
                    ToolStripComboBox voices = F<ToolStripComboBox>(form, "voicetoolStripComboBox");
                    Assert.True(voices.Items.Count > 0);
                    Assert.Equal(VoiceClass.getDefaultVoice(), voices.SelectedItem);
                    Assert.Equal(28, F<ToolStripComboBox>(form, "cursortoolStripComboBox").Items.Count);
                    // The greeting spoken at start is one of the four time-of-day phrases, and the
                    // navigating text is spoken as well.
                    Assert.Contains(Ui.Speech, s => new[] { "Доброе утро", "Добрый день", "Добрый вечер", "Доброй ночи" }.Contains(s));
                    Assert.Contains(form.navigatingtoolStripTextBox.Text, Ui.Speech);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void SavedSettingsAreReadBackByTheNextStart()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                string voice;
                try
                {
                    // Index 4 is saved as 4 and shows as "500" at the next start. Velocity index
                    // 13 comes back as rate 3, so the list runs from -10 at index 0.
                    F<ToolStripComboBox>(form, "zoomtoolStripComboBox").SelectedIndex = 4;
                    F<ToolStripComboBox>(form, "velocitytoolStripComboBox").SelectedIndex = 13;
                    ToolStripComboBox voices = F<ToolStripComboBox>(form, "voicetoolStripComboBox");
                    voices.SelectedIndex = voices.Items.Count - 1;
                    voice = voices.Text;
                    form.navigatingtoolStripTextBox.Text = "Открываю";
                    F<ToolStripMenuItem>(form, "savesettingsToolStripMenuItem").PerformClick();
                    Assert.Equal(4, new CIni(Ui.Profile).ReadValueInt("PersonalSettings", "zoomtoolCombo", -1));
                }
                finally { form.Dispose(); }

                // No profile text is given here, and the checks expect the values the first form
                // saved.
                form = Ui.Start(null, "Старт");
                try
                {
                    Assert.Equal("500", F<ToolStripComboBox>(form, "zoomtoolStripComboBox").Text);
                    Assert.Equal(3, VoiceClass.SpVoiceObj.Rate);
                    Assert.Equal(voice, F<ToolStripComboBox>(form, "voicetoolStripComboBox").Text);
                    Assert.Equal("Открываю", form.navigatingtoolStripTextBox.Text);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void LoadSettingsTakesTheFileAndOpensItsPageInANewTab()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    string url = Ui.Page("loaded.html", "<html><head><title>Из файла</title></head><body><p>Текст.</p></body></html>");
                    // After Alt+V, zoomtoolCombo=6 gives 700, mode 2 gives "Элемент по
                    // предложениям", cursor 4 gives Hand, and velocity 12 gives rate 2. The file's
                    // page opens in a second tab.
                    File.WriteAllText(Ui.Profile, "[NetSettings]\nDefaultUrl=" + url + "\n[PersonalSettings]\nzoomtoolCombo=6\nnavigatingText=Переход\n"
                        + "PageDownloaded=Готово\nChildrenNumbertoolStripComboBox=3\nSpeechModetoolStripComboBox=2\ncursortoolStripComboBox=4\nvelocitytoolStripComboBox=12\n");
                    Ui.Key(form, Keys.Alt | Keys.V);
                    Assert.True(Ui.Until(() => form.bp.Text == "Из файла"));
                    Assert.Equal(2, F<TabControl>(form, "_TabControl").TabCount);
                    Assert.Equal(700, MainForm.zoomNumber);
                    Assert.Equal("Переход", MainForm.navigatingText);
                    Assert.Equal("Готово", MainForm.PageDownloaded);
                    Assert.Equal(3, MainForm.ChildrenNumber);
                    Assert.Equal("Элемент по предложениям", MainForm.ModeReadingSelected);
                    Assert.Equal(Cursors.Hand, form.Cursor);
                    Assert.Equal(2, VoiceClass.SpVoiceObj.Rate);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void MenuSpeechSpeaksTooltipsOnlyWhileSwitchedOn()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    ToolStripMenuItem exit = F<ToolStripMenuItem>(form, "exitToolStripMenuItem");
                    Ui.Quiet();
                    Ui.Hover(exit);
                    // Hovering speaks the item's text together with its hotkey. After Alt+6
                    // nothing is spoken, and the second Alt+6 turns menu speech back on for later
                    // tests.
                    Assert.Equal(new[] { "Закрыть программу. Контрол кю" }, Ui.Speech);

                    Ui.Key(form, Keys.Alt | Keys.D6);
                    Ui.Quiet();
                    Ui.Hover(exit);
                    Assert.Empty(Ui.Speech);
                    Ui.Key(form, Keys.Alt | Keys.D6);
                    Assert.True(MainForm.SpeekMenu);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void CtrlGSpeaksTheClipboardWhilePageSpeechIsOn()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // Ctrl+G speaks the clipboard. After Alt+5 it is silent, and Alt+5 is pressed
                    // again in finally to restore page speech.
                    Clipboard.SetText("Текст из буфера");
                    Ui.Quiet();
                    Ui.Key(form, Keys.Control | Keys.G);
                    Assert.Equal(new[] { "Текст из буфера" }, Ui.Speech);

                    Ui.Key(form, Keys.Alt | Keys.D5);
                    Ui.Quiet();
                    Ui.Key(form, Keys.Control | Keys.G);
                    Assert.Empty(Ui.Speech);
                }
                finally
                {
                    Ui.Key(form, Keys.Alt | Keys.D5);
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void PauseResumeAndStopControlTheRunningSpeech()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // A speech engine that takes five seconds for every utterance.
            string slow = Path.Combine(Ui.Pages, "slow-speech");
            Directory.CreateDirectory(slow);
            // The script reads and discards its input, then sleeps for five seconds. It is made
            // executable with chmod, since only a file named espeak-ng that can run is useful
            // first in PATH.
            File.WriteAllText(Path.Combine(slow, "espeak-ng"), "#!/bin/sh\ncat > /dev/null\nexec sleep 5\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(slow, "espeak-ng")).WaitForExit();
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                // PATH is changed only after the form has started, and it is restored in finally
                // before dispose.
                Environment.SetEnvironmentVariable("PATH", slow + ":" + path);
                try
                {
                    ToolStripMenuItem pause = F<ToolStripMenuItem>(form, "pauseToolStripMenuItem");
                    // Choosing a rate speaks it, as the rate test shows, so this gives the slow
                    // engine an utterance to pause.
                    F<ToolStripComboBox>(form, "velocitytoolStripComboBox").SelectedIndex = 12;
                    Assert.True(Ui.Until(() => pause.Enabled));

                    // Alt+Z toggles the menu item between "Возобновить" and "Пауза"; while paused,
                    // the pause toolbar button is enabled.
                    Ui.Key(form, Keys.Alt | Keys.Z);
                    Assert.Equal("Возобновить", pause.Text);
                    Assert.True(F<ToolStripButton>(form, "PausetoolStripButton").Enabled);
                    Ui.Key(form, Keys.Alt | Keys.Z);
                    Assert.Equal("Пауза", pause.Text);

                    // Alt+X stops the speech: the pause item is disabled again, and the voice
                    // reports SRSEDone.
                    Ui.Key(form, Keys.Alt | Keys.X);
                    Assert.True(Ui.Until(() => !pause.Enabled, 3000));
                    Assert.Equal(SpeechRunState.SRSEDone, VoiceClass.SpVoiceObj.Status.RunningState);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                    form.Dispose();
                }
            });
        }

        [Fact]
        public void RateFollowsTheListAndAltRStepsItRound()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    ToolStripComboBox rates = F<ToolStripComboBox>(form, "velocitytoolStripComboBox");
                    Ui.Quiet();
                    // Choosing "5" sets rate 5 and speaks "5". Alt+R steps it to 6 and updates the
                    // menu text. From "10", Alt+R goes round to -10.
                    rates.SelectedItem = "5";
                    Assert.Equal(5, VoiceClass.SpVoiceObj.Rate);
                    Assert.Equal(new[] { "5" }, Ui.Speech);
                    Ui.Key(form, Keys.Alt | Keys.R);
                    Assert.Equal(6, VoiceClass.SpVoiceObj.Rate);
                    Assert.Equal("&Скорость: 6", F<ToolStripMenuItem>(form, "rateToolStripMenuItem").Text);
                    rates.SelectedItem = "10";
                    Ui.Key(form, Keys.Alt | Keys.R);
                    Assert.Equal(-10, VoiceClass.SpVoiceObj.Rate);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void LoadedColoursArePickedFromTheList()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    ToolStripComboBox colours = F<ToolStripComboBox>(form, "colorStripComboBox");
                    // Alt+B fills the list with every KnownColor, disables its own menu item and
                    // selects "Red".
                    Ui.Key(form, Keys.Alt | Keys.B);
                    Assert.Equal(Enum.GetValues(typeof(KnownColor)).Length, colours.Items.Count);
                    Assert.False(F<ToolStripMenuItem>(form, "loadFontsToolStripMenuItem").Enabled);
                    Assert.Equal("Red", colours.SelectedItem);

                    colours.SelectedItem = "Green";
                    Assert.Equal(Color.Green, MainForm.fontColor);
                    Assert.Equal(Color.Green, F<ToolStripButton>(form, "ColortoolStripButton").BackColor);
                    Assert.Contains("Green", Ui.Speech);
                    // fontColor is static and other tests build markup from it, so it is set back
                    // to Red.
                    colours.SelectedItem = "Red";
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void HighlightSizeFollowsTheListAndAltFStepsItRound()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // Alt+F steps 800 to 900, and from 900 it goes round to 100, which the list
                    // shows too.
                    F<ToolStripComboBox>(form, "zoomtoolStripComboBox").SelectedItem = "800";
                    Assert.Equal(800, MainForm.zoomNumber);
                    Ui.Key(form, Keys.Alt | Keys.F);
                    Assert.Equal(900, MainForm.zoomNumber);
                    Assert.Equal("Размер: 900", F<ToolStripMenuItem>(form, "sizeToolStripMenuItem").Text);
                    Ui.Key(form, Keys.Alt | Keys.F);
                    Assert.Equal(100, MainForm.zoomNumber);
                    Assert.Equal("100", F<ToolStripComboBox>(form, "zoomtoolStripComboBox").Text);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void ContextMenuSwitchKeepsMenuAndButtonTogether()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    ToolStripButton button = F<ToolStripButton>(form, "contextMenutoolStripButton");
                    // Alt+G turns the context menu on and checks the button. Clicking the button
                    // turns it off and unchecks the menu item, so both stay in step whichever one
                    // is used.
                    Ui.Key(form, Keys.Alt | Keys.G);
                    Assert.True(MainForm.contextMenu);
                    Assert.True(button.Checked);
                    button.PerformClick();
                    Assert.False(MainForm.contextMenu);
                    Assert.False(F<ToolStripMenuItem>(form, "contextMenuToolStripMenuItem").Checked);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void CursorIsPickedFromTheListAndAltTRestoresTheDefault()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // Index 20 gives SizeAll, and Alt+T puts back the default cursor.
                    F<ToolStripComboBox>(form, "cursortoolStripComboBox").SelectedIndex = 20;
                    Assert.Equal(Cursors.SizeAll, form.Cursor);
                    Ui.Key(form, Keys.Alt | Keys.T);
                    Assert.Equal(Cursors.Default, form.Cursor);
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void ExitSavesTheSettingsAndClosesTheWindow()
        {
            Ui.Run(() => {
                MainForm form = Ui.Start("Старт");
                try
                {
                    // The profile is deleted first, so the DefaultUrl read afterwards must come
                    // from what Ctrl+Q saved.
                    File.Delete(Ui.Profile);
                    Ui.Key(form, Keys.Control | Keys.Q);
                    Assert.True(form.IsDisposed || !form.Visible);
                    Assert.Equal(MainForm.DefaultURL, new CIni(Ui.Profile).ReadValue("NetSettings", "DefaultUrl", ""));
                }
                finally { form.Dispose(); }
            });
        }

        [Fact]
        public void GetAllSentencesHighlightsTheFirstSentenceAndKeepsTheRest()
        {
            Ui.Run(() => {
                // The static zoom, colour and string state is set here because this test runs no
                // form, and other tests leave these values changed.
                MainForm.zoomNumber = 300;
                MainForm.fontColor = Color.Red;
                MainForm.oldStr = MainForm.OriginalStr = "";
                Ui.Quiet();
                // Text up to the first comma, "Раз,", is wrapped with size '+3' (300/100) and
                // spoken, and the rest goes to EndStr. Text with no mark is wrapped whole and
                // leaves EndStr empty. oldStr then holds "Раз," from the call before.
                Assert.Equal("<font color=Red size='+3'>Раз,</font>", MainForm.GetAllSentences("Раз, два. Три"));
                Assert.Equal(new[] { "Раз," }, Ui.Speech);
                Assert.Equal(" два. Три", MainForm.EndStr);
                Assert.Equal("Раз,", MainForm.OriginalStr);
                Assert.Equal("<font color=Red size='+3'>Без знаков</font>", MainForm.GetAllSentences("Без знаков"));
                Assert.Equal("", MainForm.EndStr);
                Assert.Equal("Раз,", MainForm.oldStr);
            });
        }
    }
}
