using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Xunit;

// The program's parts are singletons (SingleTransducer, AnalogOutputs ...): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigLQT.Tests
{
    /// <summary> A main window made as Program.Main makes it, let go of the transducer when disposed. </summary>
    internal sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// The form is created when the MainWindow is constructed.
        /// </summary>
        public readonly MainForm Form = new MainForm();

        /// <summary>
        /// Reading Handle creates the native window without showing it, so code that needs a
        /// handle, such as Invoke, can run.
        /// </summary>
        public MainWindow() { IntPtr handle = Form.Handle; }

        /// <summary>
        /// GetField returns null for an unknown or public name, so a misspelled field shows up as a
        /// NullReferenceException.
        /// </summary>
        public T Field<T>(string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>
        /// Exceptions from the called method arrive wrapped in a TargetInvocationException.
        /// </summary>
        public object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

        public void Dispose()
        {
            // Cleared before disposing, so the singleton that later tests reuse does not call back
            // into a disposed form.
            SingleTransducer.Instance.OnTransducerChanged = null;
            Form.Dispose();
        }
    }

    public class ProgramTests
    {
        [Fact]
        public void MainWindowStartsWithEnglishConnectAndMenus()
        {
            using (var window = new MainWindow())
            {
                Assert.Equal("Connect", window.Field<Button>("btnConnect").Text);
                Assert.Equal("File", window.Field<ToolStripMenuItem>("mnuFile").Text);
                Assert.Equal("Transducer", window.Field<ToolStripMenuItem>("mnuTransducer").Text);
                Assert.Equal("Offline configuration", window.Field<ToolStripMenuItem>("mnuOfflineConfiguration").Text);
            }
        }

        [Fact]
        public void MeasuredValueColourAndTooltipClearWhenTheFaultClears()
        {
            SingleTransducer.Instance.SetTransducer(new VirtualLqt(VirtualTransducerData.GetTransducerData("LQT60-1136-A20"), null));
            var data = SingleTransducer.Instance.TdData;
            var label = new Label();
            var current = new MainForm.MeasuredDataControl(label, data.MeasuredData[MeasuredDataIds.I1], null);
            var voltage = new MainForm.MeasuredDataControl(new Label(), data.MeasuredData[MeasuredDataIds.U1], null);

            // A current fault on I1 is expected to colour the label orange.
            data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.I_OVER_RANGE;
            current.UpdateControlValue();
            Assert.Equal(Color.Orange, label.BackColor);

            data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.OK;
            // Both the I1 status and the general status are set to OK before the colour is
            // expected to clear.
            data.MeasuredData.Data_Status_General = MeasuredDataStatus.OK;
            current.UpdateControlValue();
            Assert.NotEqual(Color.Orange, label.BackColor);

            // A too low frequency is told on the frequency alone.
            data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_VERY_LOW;
            voltage.Control.Visible = true;
            voltage.UpdateControlValue();
            // The tooltip is a single private static in ToolTipHelper, shared by all controls, so
            // it is read by reflection.
            var toolTip = (ToolTip)typeof(Jalvovio.Libraries.NordaVia.ToolTipHelper).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal("", toolTip.GetToolTip(voltage.Control));
        }

        [Fact]
        public void AnEditLeavesApplyEnabledAfterTheDuplicateCheck()
        {
            using (var window = new MainWindow())
            {
                var edited = new TextBox();
                window.Form.handleTextInputStateEvent(edited, new Jalvovio.Libraries.NordaVia.TextInputControlEditStateEventArg(Jalvovio.Libraries.NordaVia.TextInputControlEditState.changed));
                // Runs any work the first event posted before the second event arrives.
                Application.DoEvents();
                // What the analog outputs' duplicate check sends when it has run.
                window.Form.handleTextInputStateEvent(AnalogOutputs.Instance, new Jalvovio.Libraries.NordaVia.TextInputControlEditStateEventArg(Jalvovio.Libraries.NordaVia.TextInputControlEditState.DataValidationFailed));
                Application.DoEvents();
                // The validation result sent after an edit must not disable Apply or clear its
                // yellow.
                Assert.True(window.Field<Button>("btnApply").Enabled);
                Assert.Equal(Color.Yellow, window.Field<Button>("btnApply").BackColor);
            }
        }

        [Fact]
        public void ConnectionChangeMakesTheAnalogTabLoadAgain()
        {
            using (var window = new MainWindow())
            {
                // Marks the tab as already visited; a connection change must set the flag back to
                // true.
                typeof(MainForm).GetField("bFirstTimeInAnalogtab", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window.Form, false);
                window.Call("connectionChanged", Transducer.ConnectionStates.Disconnected);
                Assert.True(window.Field<bool>("bFirstTimeInAnalogtab"));
            }
        }
    }
}
