using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.LqtTransducer;
using Xunit;
using static Jalvovio.Libraries.NordaVia.LanguageControl;

namespace ConfigLQT.Tests
{
    /// <summary>
    /// Firmware upgrade of an LQT60F against the device stand-in (stubs/lqt_device.py) on a port of its own.
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        private const string Port = "/dev/ttyUSB20";
        private readonly Process device;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly Form parent = new Form();
        private Lqt60F lqt;
        private string seen;     // the texts of the upgrade dialog or message box the watcher closed
        private int[] progress;  // the dialog's progress bar then: value, maximum

        public FirmwareTests()
        {
            device = StandIn.Start(Port, "LQT60F");
            Directory.CreateDirectory(dir);
            IntPtr handle = parent.Handle;
            // Runs inside the modal loops: closes the upgrade dialog once it has ended, and any message box.
            watcher.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f is LqtFirmwareUpgradeForm && f.Controls.OfType<Button>().Single().Text == Translations.Close)
                    {
                        var bar = f.Controls.OfType<ProgressBar>().Single();
                        progress = new[] { bar.Value, bar.Maximum };
                        seen = string.Join("|", f.Controls.OfType<Label>().Select(l => l.Text));
                        f.Close();
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        f.Close();
                    }
            };
            watcher.Start();
        }

        public void Dispose()
        {
            watcher.Dispose();
            lqt?.Disconnect();
            Thread.Sleep(150);
            device.Kill();
            device.WaitForExit();
            File.Delete(Port);
            parent.Dispose();
            Directory.Delete(dir, true);
        }

        private void Connect()
        {
            lqt = new Lqt60F(new LqtComPort(Port));
            lqt.SetParentForm(parent);
            lqt.Initiate();
            Assert.True(StandIn.Until(() => lqt.ConnectionStatus == Transducer.ConnectionStates.Connected, 20), "no connection");
        }

        /// <summary>An image of 10013 bytes carrying its firmware string, as the stand-in's README convention says.</summary>
        private string Image(string firmware)
        {
            var bytes = new byte[10000];
            new Random(1).NextBytes(bytes);
            string path = Path.Combine(dir, firmware + ".bin");
            File.WriteAllBytes(path, bytes.Concat(Encoding.ASCII.GetBytes(firmware)).Concat(new byte[] { 0x5A }).ToArray());
            return path;
        }

        [Fact]
        public void SmallImageReachesTheEndAndTheDeviceReportsTheNewFirmware()
        {
            Connect();
            Assert.Equal("FWLQT_UV2.10", lqt.Data.ProdData.DeviceData.Status.Firmware);
            lqt.FirmwareUpgrade("FWLQT_UV2.20.bin", Image("FWLQT_UV2.20"));
            Assert.True(StandIn.Until(() => seen != null, 20), "the upgrade dialog did not end");
            Assert.StartsWith(Translations.FirmwareUpgradeSuccess + "|", seen);
            Assert.Equal(new[] { 10016, 10016 }, progress);  // padded to whole 32-bit words
            // The stand-in runs the image only when all the told bytes came; then it restarts.
            Thread.Sleep(2500);
            Connect();
            Assert.Equal("FWLQT_UV2.20", lqt.Data.ProdData.DeviceData.Status.Firmware);
        }

        /// <summary>A bootloader line that acknowledges every step and keeps what was written to it.</summary>
        private class AckingLine : ILqtCommunication
        {
            public readonly List<byte[]> Written = new List<byte[]>();
            public bool IsOpen() => true;
            public void Open(bool logExceptionOnFailure = true) { }
            public void Close(bool logExceptionOnFailure = true) { }
            public void Write(params byte[] data) => Written.Add(data);
            public void Write(byte[] data, int offset, int length) => Written.Add(data.Skip(offset).Take(length).ToArray());
            public List<byte> Read() => new byte[] { 0x06 }.Concat(new byte[24]).ToList();  // ACK and the identify words
            public void SetReceivedDataEvent(EventHandler receivedDataEvent) { }
            public void RemoveReceivedDataEvent(EventHandler receivedDataEvent) { }
            public int GetBytesToRead() => 0;
            public OpenCloseChanged OnConnectionChanged { get; set; }
        }

        [Fact]
        public void AnAbortedUpgradeNeverEndsTheImageOrRunsIt()
        {
            var line = new AckingLine();
            var mgr = new LqtUpgradeManager(line, Image("FWLQT_UV2.20"), "FWLQT_UV2.20.bin");
            mgr.SubscribeProgress((pos, max) => mgr.SetAbort());
            Assert.False(mgr.Upgrade());
            Assert.DoesNotContain(line.Written, w => w.SequenceEqual(new byte[] { 0x03 }) || w.SequenceEqual(new byte[] { (byte)'E' }));
        }

        [Fact]
        public void FileThatFailsTheCheckIsRefusedBeforeAnythingIsSent()
        {
            Connect();
            lqt.FirmwareUpgrade("FWLQT_UV2.60.bin", Image("FWLQT_UV2.60"));
            Assert.Equal("FWLQT_UV2.60.bin - " + Translations.InvalidFirmwareVer + ". This hardware support upgrades up to version 2.49", seen);
            Assert.Null(typeof(Transducer).GetField("upgradeManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lqt));
            // FIRMWARE_UPGRADE would have taken the device off the line: it stays connected, as it was.
            Assert.False(StandIn.Until(() => lqt.ConnectionStatus != Transducer.ConnectionStates.Connected, 3));
            Assert.Equal("FWLQT_UV2.10", lqt.Data.ProdData.DeviceData.Status.Firmware);
        }
    }
}
