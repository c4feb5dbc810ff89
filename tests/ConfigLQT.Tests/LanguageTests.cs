/*
 * Checks the language resources and the language menu. One test opens the English and Swedish
 * resource tables embedded in the NordaVia library's assembly and requires every English key to
 * have a Swedish entry. The other clicks the Swedish menu entry on a window and checks that a menu
 * caption is translated and that the choice is stored in the application settings, then switches
 * back to English.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Xunit;

namespace ConfigLQT.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EveryEnglishKeyIsInTheSwedishTable()
        {
            var assembly = typeof(LanguageControl).Assembly;
            const string tables = "Jalvovio.Libraries.NordaVia.Resources.LanguageResources.LanguageResource_";
            using (var english = new ResourceReader(assembly.GetManifestResourceStream(tables + "Eng.resources")))
            using (var swedish = new ResourceReader(assembly.GetManifestResourceStream(tables + "Swe.resources")))
            {
                var swedishKeys = swedish.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToList();
                // Except yields the English keys that are absent from the Swedish list; extra
                // Swedish keys pass, and the translated values are not compared.
                Assert.Empty(english.Cast<DictionaryEntry>().Select(e => (string)e.Key).Except(swedishKeys));
            }
        }

        [Fact]
        public void ChoosingSwedishTranslatesTheMenusAndIsKept()
        {
            // The settings class is reached by reflection, through its static Default property, so
            // that the stored Language value can be read.
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly
                .GetType("ConfigLQT.Properties.Settings").GetProperty("Default").GetValue(null);
            using (var window = new MainWindow())
            {
                var languages = window.Field<ToolStripMenuItem>("mnuLanguage").DropDownItems.Cast<ToolStripItem>();
                try
                {
                    // Entries are picked by Tag, which stays "Swedish" or "English" while the
                    // captions are translated.
                    languages.Single(i => (string)i.Tag == "Swedish").PerformClick();
                    Assert.Equal("Arkiv", window.Field<ToolStripMenuItem>("mnuFile").Text);
                    Assert.Equal("Swedish", settings["Language"]);
                }
                finally
                {
                    // Switching back inside finally restores English, along with the stored
                    // setting, even when an assertion above fails.
                    languages.Single(i => (string)i.Tag == "English").PerformClick();
                }
                Assert.Equal("File", window.Field<ToolStripMenuItem>("mnuFile").Text);
            }
        }
    }
}
