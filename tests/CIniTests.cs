/*
 * Checks that CIni returns defaults for a missing file, section or key, and parses integers. It
 * also checks that writing one key keeps every other line of the file in place and matches
 * sections and keys without regard to case. Each test works on its own randomly named file under
 * Ui.Pages.
 */
using System.IO;
using Xunit;

namespace WindowsApplication587.Tests
{
    public class CIniTests
    {
        private static string NewPath()
        {
            // A random name gives each test a fresh file that does not exist yet.
            return Path.Combine(Ui.Pages, Path.GetRandomFileName() + ".ini");
        }

        [Fact]
        public void MissingFileSectionOrKeyGivesTheDefault()
        {
            string path = NewPath();
            CIni ini = new CIni(path);
            Assert.Equal("http://homepage.example", ini.ReadValue("NetSettings", "DefaultUrl", "http://homepage.example"));
            Assert.Equal(2, ini.ReadValueInt("PersonalSettings", "zoomtoolCombo", 2));

            // The file is written after the CIni was made, and the reads still see it, so values
            // are not held from construction.
            File.WriteAllText(path, "[PersonalSettings]\nzoomtoolCombo=4\nnavigatingText=\n");
            Assert.Equal(4, ini.ReadValueInt("PersonalSettings", "zoomtoolCombo", 2));
            Assert.Equal(7, ini.ReadValueInt("Other", "zoomtoolCombo", 7));
            Assert.Equal("x", ini.ReadValue("PersonalSettings", "PageDownloaded", "x"));
            // An empty value is returned as "" rather than the default, but as an integer it gives
            // the default, 3.
            Assert.Equal("", ini.ReadValue("PersonalSettings", "navigatingText", "x"));
            Assert.Equal(3, ini.ReadValueInt("PersonalSettings", "navigatingText", 3));
        }

        [Fact]
        public void WritingOneKeyKeepsEveryOtherLineAndIgnoresCase()
        {
            string path = NewPath();
            File.WriteAllText(path, "; заметка\n[Voice]\nVoiceName=Russian\n\n[PersonalSettings]\nzoomtoolCombo=1\nnavigatingText=Идёт загрузка\n");
            CIni ini = new CIni(path);

            // The existing key is matched across case and rewritten in place in the caller's case,
            // ZOOMTOOLCOMBO=5. A new key goes to the end of its section, and a new section goes to
            // the end of the file. The comment and blank lines stay.
            ini.WriteValueInt("personalsettings", "ZOOMTOOLCOMBO", 5);
            ini.WriteValue("PersonalSettings", "PageDownloaded", "Готово");
            ini.WriteValue("NetSettings", "DefaultUrl", "file:///tmp/a.html");

            Assert.Equal(new[] {
                "; заметка", "[Voice]", "VoiceName=Russian", "", "[PersonalSettings]", "ZOOMTOOLCOMBO=5",
                "navigatingText=Идёт загрузка", "PageDownloaded=Готово", "[NetSettings]", "DefaultUrl=file:///tmp/a.html" },
                File.ReadAllLines(path));
            Assert.Equal(5, new CIni(path).ReadValueInt("PERSONALSETTINGS", "zoomtoolcombo", 0));
            Assert.Equal("Идёт загрузка", new CIni(path).ReadValue("PersonalSettings", "NavigatingText", ""));
        }
    }
}
