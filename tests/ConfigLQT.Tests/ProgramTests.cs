/*
 * Drives the main configuration window and the measured-value display through reflection, as most
 * of what is checked is private to MainForm. MainWindow builds the form, forces its handle, reads
 * private fields and calls private methods by name, and on disposal detaches the handlers that the
 * singleton views keep pointing at the form. Tests that change the global transducer or the output
 * views affect the tests that run after them, which is why everything here runs one test at a
 * time.
 */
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
        public readonly MainForm Form = new MainForm();

        /// <summary>
        /// Reading Handle forces the window handle and its controls to be created without showing
        /// the form, so handle-bound code works in tests that never call Show.
        /// </summary>
        public MainWindow() { IntPtr handle = Form.Handle; }

        /// <summary>
        /// A misspelt name makes GetField return null and the call fail with
        /// NullReferenceException; a wrong T fails the cast with InvalidCastException.
        /// </summary>
        public T Field<T>(string name) =>
            (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>
        /// The arguments must match the private method's parameters, and any exception the method
        /// throws arrives wrapped in TargetInvocationException.
        /// </summary>
        public object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);

        public void Dispose()
        {
            // The singleton outlives this window, so its callback is cleared to keep a later
            // test's transducer change from reaching a disposed form.
            SingleTransducer.Instance.OnTransducerChanged = null;
            // The output views are singletons: they forget this window's handler with it.
            AnalogOutputs.Instance.outputs.ForEach(o => o.TextInputEventHandler = null);
            BinaryOutputs.Instance.outputs.ForEach(o => o.TextInputEventHandler = null);
            ModbusOutput.Instance.TextInputEventHandler = null;
            // The form is disposed only after every singleton has let go of its handlers.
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
            // The global transducer is replaced with a virtual one of this model and is not
            // restored afterwards.
            SingleTransducer.Instance.SetTransducer(new VirtualLqt(VirtualTransducerData.GetTransducerData("LQT60-1136-A20"), null));
            var data = SingleTransducer.Instance.TdData;
            var label = new Label();
            // Each MeasuredDataControl ties one label to one measured value, and
            // UpdateControlValue sets that label's colour and tooltip from the value's status.
            var current = new MainForm.MeasuredDataControl(label, data.MeasuredData[MeasuredDataIds.I1], null);
            var voltage = new MainForm.MeasuredDataControl(new Label(), data.MeasuredData[MeasuredDataIds.U1], null);

            data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.I_OVER_RANGE;
            current.UpdateControlValue();
            Assert.Equal(Color.Orange, label.BackColor);

            // Both the I1 status and the general status are set to OK, as the orange colour has to
            // go once neither reports a fault.
            data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.OK;
            data.MeasuredData.Data_Status_General = MeasuredDataStatus.OK;
            current.UpdateControlValue();
            Assert.NotEqual(Color.Orange, label.BackColor);

            // A too low frequency is told on the frequency alone.
            data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_VERY_LOW;
            voltage.Control.Visible = true;
            voltage.UpdateControlValue();
            // The tooltip lives in a private static field of ToolTipHelper; an empty text means
            // the voltage label shows nothing for the frequency fault.
            var toolTip = (ToolTip)typeof(Jalvovio.Libraries.NordaVia.ToolTipHelper).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal("", toolTip.GetToolTip(voltage.Control));
        }

        [Fact]
        public void AnEditLeavesApplyEnabledAfterTheDuplicateCheck()
        {
            using (var window = new MainWindow())
            {
                var edited = new TextBox();
                // A plain text box reports a change first, and DoEvents lets the work this posts
                // run before the duplicate check's result arrives.
                window.Form.handleTextInputStateEvent(edited, new Jalvovio.Libraries.NordaVia.TextInputControlEditStateEventArg(Jalvovio.Libraries.NordaVia.TextInputControlEditState.changed));
                Application.DoEvents();
                // What the analog outputs' duplicate check sends when it has run.
                window.Form.handleTextInputStateEvent(AnalogOutputs.Instance, new Jalvovio.Libraries.NordaVia.TextInputControlEditStateEventArg(Jalvovio.Libraries.NordaVia.TextInputControlEditState.DataValidationFailed));
                Application.DoEvents();
                // After both events Apply must still be enabled and yellow, so a failed check
                // alone must not undo the edit state.
                Assert.True(window.Field<Button>("btnApply").Enabled);
                Assert.Equal(Color.Yellow, window.Field<Button>("btnApply").BackColor);
            }
        }

        [Fact]
        public void AnInputThatRepeatsAnotherTurnsApplyRed()
        {
            using (var window = new MainWindow())
            {
                window.Form.Show();
                // In offline mode, choosing a model in the combo box sets updateAll, and the
                // update thread clears it once the tabs are built.
                window.Call("setOfflineConfigMode");
                window.Field<ComboBox>("cbVirtualTransducers").SelectedItem = "LQT60-1136-A20";
                // The update thread's next pass adds the tabs and fills the output views.
                Assert.True(StandIn.Until(() => !window.Field<bool>("updateAll"), 10));
                window.Field<TabControl>("tabs").SelectedTab = window.Field<TabPage>("tabAnalogOutputs");
                var first = window.Field<TextBox>("txtAO2_InpSec1");
                var second = window.Field<TextBox>("txtAO2_InpSec2");
                var apply = window.Field<Button>("btnApply");
                // Setting the rows to 3 and then 2 makes the value change even when it is already
                // 2, since NumericUpDown raises ValueChanged only on a change.
                window.Field<RadioButton>("rbAO2_On").Checked = true;
                window.Field<NumericUpDown>("updAO2_Rows").Value = 3;
                window.Field<NumericUpDown>("updAO2_Rows").Value = 2;
                Assert.True(StandIn.Until(() => second.Visible, 10));
                // Typing starts once the update thread has taken in these changes.
                window.Form.UpdateUi();
                Assert.True(StandIn.Until(() => !window.Field<bool>("updateAll"), 10));
                // The second input gets 0.5 before the first does, so the first's edit is the one
                // that repeats another value.
                second.Text = "0.5";
                for (int i = 0; i < 3; i++)
                    Application.DoEvents();
                first.Text = "0.5";
                // The colour the edit itself gives, before any later refresh.
                for (int i = 0; i < 3; i++)
                    Application.DoEvents();
                // The repeated input must leave Apply disabled and red straight after the edit.
                Assert.False(apply.Enabled);
                Assert.Equal(Color.Red, apply.BackColor);
            }
        }

        [Fact]
        public void ConnectionChangeMakesTheAnalogTabLoadAgain()
        {
            using (var window = new MainWindow())
            {
                // The flag is cleared first, so it can only be true again if connectionChanged
                // sets it.
                typeof(MainForm).GetField("bFirstTimeInAnalogtab", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window.Form, false);
                window.Call("connectionChanged", Transducer.ConnectionStates.Disconnected);
                Assert.True(window.Field<bool>("bFirstTimeInAnalogtab"));
            }
        }
    }
}
