using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ConfigLQT.Tests
{
    public class ProgramTests
    {
        internal static string TextOf(MainForm form, string field) =>
            ((dynamic)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;

        [Fact]
        public void MainWindowStartsWithEnglishConnectAndMenus()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("Connect", TextOf(form, "btnConnect"));
                Assert.Equal("File", TextOf(form, "mnuFile"));
                Assert.Equal("Transducer", TextOf(form, "mnuTransducer"));
                Assert.Equal("Offline configuration", TextOf(form, "mnuOfflineConfiguration"));
                form.Close();
            }
        }
    }
}
