/*
 * Exercises offline configuration through a window whose private members are reached by name with
 * Field and Call. Choosing a virtual transducer loads its template into the shared
 * SingleTransducer and into the input boxes, and leaving offline mode clears the flag. A settings
 * file that fails to read must leave the transducer data unchanged. A ConfigLQT.ini with two users
 * shows that picking a user narrows the offered virtual transducers and shows them under mapped
 * model names.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Xunit;

namespace ConfigLQT.Tests
{
    public class OfflineTests
    {
        [Fact]
        public void ChoosingAVirtualTransducerFillsTheInputsAndLeavingOfflineWorks()
        {
            using (var window = new MainWindow())
            {
                // Offline mode is entered first so that the virtual transducer list is in use when
                // an item is chosen.
                window.Call("setOfflineConfigMode");
                var choice = window.Field<ComboBox>("cbVirtualTransducers");
                choice.SelectedItem = "LQT60F-1100-A05";
                // Pumps pending window messages so that work queued by the selection has run
                // before the checks.
                Application.DoEvents();
                // The template is read on its own to supply the values that the boxes must show.
                var template = VirtualTransducerData.GetTransducerData("LQT60F-1100-A05");
                Assert.Equal("LQT60F-1100-A05", SingleTransducer.Instance.TdProdData.DeviceData.Config.DeviceModel);
                Assert.Equal(template.UserData.AcInputs.Voltage.PrimaryInput, window.Field<TextBox>("txtMQ_PrimaryVolt").Text);
                Assert.Equal(template.UserData.AcInputs.Current.SecondaryInput, window.Field<TextBox>("txtMQ_SecondaryCurrent").Text);

                window.Call("setConnectConfigMode");
                Assert.False(window.Field<bool>("offlineConfigMode"));
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileLeavesTheDataAsItWas()
        {
            // A primary voltage that differs after the failed read would show that the data was
            // partly overwritten.
            var transducer = new VirtualLqt(VirtualTransducerData.GetTransducerData("LQT60-1135-A44"), null);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "not a settings file");
            string before = transducer.Data.UserData.AcInputs.Voltage.PrimaryInput;
            // Any exception type is accepted; what matters is the unchanged value afterwards.
            Assert.ThrowsAny<System.Exception>(() => transducer.ReadUserDataFromFile(file));
            Assert.Equal(before, transducer.Data.UserData.AcInputs.Voltage.PrimaryInput);
            File.Delete(file);
        }

        [Fact]
        public void AUserSwitchChangesTheOfferedVirtualTransducersAndModelNames()
        {
            // The program reads ConfigLQT.ini from its working directory at start.
            string start = Directory.GetCurrentDirectory(), dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Two users: Jalvovio with no entries, and PrivateLabel, which shows LQT60-1135-A44 as
            // PL600-1135-A44 and offers just two virtual transducers.
            File.WriteAllText(Path.Combine(dir, "ConfigLQT.ini"), "<AppConfiguration><UserMappingList><User Name=\"Jalvovio\" />"
                + "<User Name=\"PrivateLabel\"><ModelName Model=\"LQT60-1135-A44\" Name=\"PL600-1135-A44\" />"
                + "<VirtualTransducer>LQT60-1135-A44</VirtualTransducer><VirtualTransducer>LT10I-110000</VirtualTransducer></User>"
                + "</UserMappingList></AppConfiguration>");
            // The working directory has to change before the window is built, because the ini file
            // is read at start; finally restores it and removes the folder.
            Directory.SetCurrentDirectory(dir);
            try
            {
                using (var window = new MainWindow())
                {
                    var users = window.Field<ToolStripMenuItem>("mnuSettingsUser");
                    Assert.Equal(2, users.DropDownItems.Count);
                    // The count under the first user is taken as the baseline for the narrowed
                    // list.
                    window.Call("initcbVirtualTransducers");
                    int all = window.Field<ComboBox>("cbVirtualTransducers").Items.Count;

                    // Picks the second entry, PrivateLabel, which has to refill the combo box with
                    // its own, shorter list.
                    users.DropDownItems[1].PerformClick();
                    var offered = window.Field<ComboBox>("cbVirtualTransducers").Items;
                    Assert.True(offered.Count < all);
                    Assert.Contains("PL600-1135-A44", offered.Cast<object>().Select(o => o.ToString()));
                }
            }
            finally
            {
                Directory.SetCurrentDirectory(start);
                Directory.Delete(dir, true);
            }
        }
    }
}
