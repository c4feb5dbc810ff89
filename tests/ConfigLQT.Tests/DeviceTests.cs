/*
 * Runs the transducer library against a device process started for each test. StartDevice launches
 * it on a port file and checks that a scan finds exactly one device, Connect follows the program's
 * connect steps and waits for Connected, and Stop disconnects and kills it. Every wait goes
 * through StandIn.Until, which pumps the Windows Forms message loop so the library's timers and
 * dialogs keep running on the test thread. A background timer checks every 300 ms for a visible
 * "Error" window, records its text and closes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Jalvovio.Libraries.NordaVia;
using Xunit;

namespace ConfigLQT.Tests
{
    /// <summary> The program's library against the device stand-in (stubs/lqt_device.py), each test with its own. </summary>
    [Collection("device")]
    public class DeviceTests : IDisposable
    {
        private const string Port = "/dev/ttyUSB73";
        private readonly List<string> dialogs = new List<string>();
        private readonly System.Threading.Timer dialogCloser;
        private Process device;
        private Transducer lqt;
        private Form window;

        public DeviceTests()
        {
            // Error boxes (ErrorHandler.ShowDialogError) would wait for a click: keep their text and close them.
            dialogCloser = new System.Threading.Timer(_ =>
            {
                try
                {
                    // ToList takes a snapshot before any box is closed; the catch covers OpenForms
                    // changing while it is enumerated from this pool thread.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Error" && f.Visible).ToList())
                    {
                        // The message text is read by reflection from a private field; if the
                        // field is absent, ?. yields null and an empty string is recorded. The
                        // lock is needed because the test thread reads dialogs when it builds a
                        // failure message.
                        lock (dialogs)
                            dialogs.Add("" + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                        // Close is posted with BeginInvoke because this callback runs on a
                        // thread-pool thread, not on the thread that owns the box.
                        box.BeginInvoke((Action)box.Close);
                    }
                }
                catch (InvalidOperationException) { }
            }, null, 300, 300);
        }

        /// <summary>
        /// Stop comes first so the library disconnects before the process and port go away; window
        /// is null in every test but the silent-device one.
        /// </summary>
        public void Dispose()
        {
            Stop();
            window?.Dispose();
            dialogCloser.Dispose();
        }

        /// <summary>
        /// False while lqt is null, so Stop and waits work even when Connect never ran or failed.
        /// </summary>
        private bool Connected => lqt != null && lqt.ConnectionStatus == Transducer.ConnectionStates.Connected;

        private void StartDevice(string model)
        {
            device = StandIn.Start(Port, model);
            // ConnectTransducer would wait in a dialog for none or several devices.
            Assert.Single(TransducerUtils.ScanTransducers());
        }

        /// <summary>
        /// Waiting for the exit before File.Delete means the port file goes only once the process
        /// is gone; the HasExited check skips a process that has already ended.
        /// </summary>
        private void KillDevice()
        {
            if (device != null && !device.HasExited)
            {
                device.Kill();
                device.WaitForExit();
            }
            File.Delete(Port);
        }

        /// <summary>
        /// Disconnects only when connected, then pauses 150 ms before the kill, so the disconnect
        /// runs while the device process still exists.
        /// </summary>
        private void Stop()
        {
            if (Connected)
                lqt.Disconnect();
            Thread.Sleep(150);
            KillDevice();
        }

        /// <summary> As MainForm.ToggleConnect does. </summary>
        private void Connect()
        {
            // Returns null when the choice dialog is closed without applying, as the test of
            // several devices shows, so NotNull fails here in that case.
            lqt = TransducerUtils.ConnectTransducer();
            Assert.NotNull(lqt);
            // The silent-device test's button disconnects through
            // SingleTransducer.Instance.Transducer, so this must be the same lqt.
            SingleTransducer.Instance.SetTransducer(lqt);
            SingleTransducer.Instance.Transducer.Initiate();
            Assert.True(StandIn.Until(() => Connected, 20), lqt + " did not connect");
        }

        private void ReadBackUserData()
        {
            var groups = new HashSet<DataGroups>();
            // Both the handler and the wait lock the set, since the callback and the waiting loop
            // may run on different threads.
            lqt.SubscribeReceivedGroupSettings(g => { lock (groups) groups.Add(g); });
            lqt.ReadUserData();
            var wanted = new[] { DataGroups.AcInputUserSet, DataGroups.AnalogOutputUserSet, DataGroups.BinaryOutputUserSet, DataGroups.ModbusOutputUserSet };
            Assert.True(StandIn.Until(() => { lock (groups) return wanted.All(groups.Contains); }, 15), "user data did not come back");
        }

        [Fact]
        public void EachFamilyConnectsAndMeasuresFrequency()
        {
            // One device at a time: Stop at the end of each pass frees the port for the next
            // model. If an assert fails mid-loop, Dispose still stops the current one.
            foreach (var model in new[] { "LQT60F", "LT10", "LQT60" })
            {
                StartDevice(model);
                Connect();
                Assert.StartsWith(model + "-", lqt.Data.ProdData.DeviceData.Config.DeviceModel);
                // Waits for a first positive frequency before checking it lies within 0.1 Hz of
                // 50.
                Assert.True(StandIn.Until(() => lqt.Data.MeasuredData.F123.Value.ParseAndGetDouble() > 0, 10), model + " measured nothing");
                Assert.InRange(lqt.Data.MeasuredData.F123.Value.ParseAndGetDouble(), 49.9, 50.1);
                Stop();
            }
        }

        [Fact]
        public void WrittenSettingsReadBackAndSurviveRestart()
        {
            StartDevice("LQT60F");
            Connect();
            var user = lqt.Data.UserData;
            // The system connection dialog writes at once; Apply writes every user group.
            user.DeviceData.SystemConnection = SystemConnectionTypes.SC_04;
            lqt.WriteGroupData(DataGroups.AcInputUserSet);
            user.AcInputs.Voltage.PrimaryInput = "690";
            user.AcInputs.Current.PrimaryInput = "150";
            user.AnalogOutputs[0][1].InValue = "2000";
            user.AnalogOutputs[0][1].OutValue = "16";
            user.BinaryOutputs[0].OutputMode = BinaryOutputUserData.OutputModes.FixedMode;
            user.BinaryOutputs[0].PulseFreq = "250";
            user.Modbus.Address = "42";
            lqt.WriteUserData();

            for (int pass = 0; pass < 2; pass++)
            {
                var watch = Stopwatch.StartNew();
                if (pass == 1)
                {
                    // As the restart menu: restart, wait for Connected, read the user data.
                    lqt.Restart();
                    Assert.True(StandIn.Until(() => Connected, 20), "not connected after the restart");
                }
                // Overwrites the local copies with other values, so the asserts below pass only if
                // ReadBackUserData replaced them with what the device holds. For example,
                // SystemConnection is set to SC_00 here and must come back as SC_04.
                user.DeviceData.SystemConnection = SystemConnectionTypes.SC_00;
                user.AcInputs.Voltage.PrimaryInput = user.AcInputs.Current.PrimaryInput = "1";
                user.AnalogOutputs[0][1].InValue = user.AnalogOutputs[0][1].OutValue = "1";
                user.BinaryOutputs[0].OutputMode = BinaryOutputUserData.OutputModes.PulseMode;
                user.BinaryOutputs[0].PulseFreq = "1";
                user.Modbus.Address = "1";
                ReadBackUserData();
                // On the restart pass the watch spans restart, reconnect and read-back, so at
                // least 1.5 s shows the device really was off the line.
                if (pass == 1)  // the device was off the line for at least one ack timeout
                    Assert.True(watch.Elapsed.TotalSeconds > 1.5, "no restart seen");
                Assert.Equal(SystemConnectionTypes.SC_04, user.DeviceData.SystemConnection);
                Assert.Equal(690.0, user.AcInputs.Voltage.PrimaryInput.ParseAndGetDouble());
                Assert.Equal(150.0, user.AcInputs.Current.PrimaryInput.ParseAndGetDouble());
                Assert.Equal(2000.0, user.AnalogOutputs[0][1].InValue.ParseAndGetDouble());
                Assert.Equal(16.0, user.AnalogOutputs[0][1].OutValue.ParseAndGetDouble());
                Assert.Equal(BinaryOutputUserData.OutputModes.FixedMode, user.BinaryOutputs[0].OutputMode);
                Assert.Equal(250.0, user.BinaryOutputs[0].PulseFreq.ParseAndGetDouble());
                Assert.Equal("42", user.Modbus.Address);
            }
        }

        [Fact]
        public void ClosingTheChoiceOfSeveralWithoutApplyConnectsNone()
        {
            StartDevice("LQT60F");
            // A second device on another port makes the scan find two, so ConnectTransducer opens
            // its choice dialog instead of connecting.
            var second = StandIn.Start(Port + "1", "LT10");
            try
            {
                // Ticks the LQT60F in the dialog, then closes it as its window's close box does.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                // A Forms timer ticks on the UI thread, which keeps pumping messages while the
                // dialog is modal; it stops after the first tick that finds the list visible.
                closer.Tick += (s, e) =>
                {
                    var list = Application.OpenForms.OfType<TransducerList>().FirstOrDefault();
                    if (list == null || !list.Visible)
                        return;
                    closer.Stop();
                    var grid = (DataGridView)list.Controls.Find("dgvTransducers", true)[0];
                    // Column 1 holds the model name and column 0 the tick box.
                    grid.Rows.Cast<DataGridViewRow>().First(r => "LQT60F".Equals(r.Cells[1].Value)).Cells[0].Value = true;
                    list.Close();
                };
                closer.Start();
                Assert.Null(TransducerUtils.ConnectTransducer());
                closer.Dispose();
            }
            finally
            {
                // Only the second process is cleaned here; the first is stopped by Dispose.
                second.Kill();
                second.WaitForExit();
                File.Delete(Port + "1");
            }
        }

        [Fact]
        public void WriteToSilentDeviceEndsInDisconnect()
        {
            // The fifth ack timeout clicks btnConnect on the form given to setMainform; MainForm's disconnects.
            window = new Form();
            var button = new Button { Name = "btnConnect" };
            button.Click += (s, e) => SingleTransducer.Instance.Transducer.Disconnect();
            window.Controls.Add(button);
            window.Show();
            // The handler's disconnect goes through SingleTransducer, which Connect sets below.
            Lqt60FPacketManager1.setMainform(window, null);
            StartDevice("LQT60F");
            Connect();
            // Stopped, not killed: the line stays up and nothing answers.
            Process.Start("kill", "-STOP " + device.Id).WaitForExit();
            var watch = Stopwatch.StartNew();
            lqt.WriteUserData();
            Assert.True(StandIn.Until(() => !Connected, 20), "still connected after 20 s; error boxes: " + string.Join(" / ", dialogs));
            // At least 5 s means the disconnect came from the repeated ack timeouts, not from an
            // immediate failure.
            Assert.InRange(watch.Elapsed.TotalSeconds, 5, 20);
        }
    }

    /// <summary> Starts the device stand-in (stubs/lqt_device.py) on a port, and waits in a message loop. </summary>
    internal static class StandIn
    {
        /// <summary>
        /// Polls every 20 ms while pumping messages, and checks done once more after the deadline,
        /// so a condition met at the last moment still counts.
        /// </summary>
        public static bool Until(Func<bool> done, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static Process Start(string port, string model)
        {
            // CodeBase, not Location: xunit runs a shadow copy.
            var root = new DirectoryInfo(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath));
            // Walks up from the test assembly's folder to the one that holds the solution, where
            // the script path is relative.
            while (!File.Exists(Path.Combine(root.FullName, "ConfigLQT.sln")))
                root = root.Parent;
            // Removes any leftover port file, so the wait below sees only the one made by the new
            // process.
            File.Delete(port);
            var device = Process.Start(new ProcessStartInfo("python3", "stubs/lqt_device.py --port " + port + " --model " + model)
                { WorkingDirectory = root.FullName, UseShellExecute = false, RedirectStandardOutput = true });
            Assert.True(Until(() => File.Exists(port), 10), "the stand-in made no " + port);
            return device;
        }
    }
}
