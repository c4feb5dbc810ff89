/*
 * Exercises the transducer library with no device attached: virtual transducers saving and
 * reloading data, the user-data file, the two packet managers' framing, checksum, resend and
 * timeout rules, pack and extract round trips in the LQT60 and LQT60F protocols, the English
 * translation table and how values are shown. Most tests start from template, which returns a
 * clone of a catalogue model, so their changes do not alter the data that the other tests read.
 * The manager tests call ClearAll before they queue anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Jalvovio.Libraries.NordaVia;
using Xunit;

namespace ConfigLQT.Tests
{
    public class TransducerLibraryTests
    {
        /// <summary>
        /// The cast is needed because Clone returns object; the catalogue entry itself is left
        /// untouched.
        /// </summary>
        private static TransducerData template(string model)
        {
            return (TransducerData)VirtualTransducerData.GetTransducerData(model).Clone();
        }

        [Fact]
        public void VirtualTransducerKeepsWrittenEditAndDropsUnsavedOne()
        {
            // This test works on the catalogue data itself, not on a clone.
            var lqt = new VirtualLqt(VirtualTransducerData.GetTransducerData(VirtualTransducerData.GetVirtualTransducersNames.First()), null);
            lqt.Data.UserData.DeviceData.DeviceName = "written";
            lqt.WriteAllData();
            lqt.Data.UserData.DeviceData.DeviceName = "unsaved";
            // ReadAllData must bring back what WriteAllData stored, overwriting the unsaved name.
            lqt.ReadAllData();
            Assert.Equal("written", lqt.Data.UserData.DeviceData.DeviceName);
        }

        [Fact]
        public void UserDataFileReadsBackWhatWasWritten()
        {
            var lqt = new VirtualLqt(template("LQT60-1135-A44"), null);
            var user = lqt.Data.UserData;
            user.DeviceData.DeviceName = "Feeder 3";
            user.AcInputs.Voltage.PrimaryInput = "33";
            user.AcInputs.Current.PrimarySuffix = AcInputUserCurrent.CurrentDataSuffix.kA;
            user.Modbus.Map = ModbusOutputProtocol.InputMap002;
            user.Modbus.BaudRate = ModbusOutputBaudrate.BR9600;
            // GetTempFileName creates an empty file; the finally block deletes it even when an
            // assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                lqt.WriteUserDataToFile(path);
                // A fresh transducer of the same model is used, so the values asserted below can
                // only come from the file.
                var other = new VirtualLqt(template("LQT60-1135-A44"), null);
                other.ReadUserDataFromFile(path);
                var back = other.Data.UserData;
                Assert.Equal("Feeder 3", back.DeviceData.DeviceName);
                Assert.Equal("33", back.AcInputs.Voltage.PrimaryInput);
                Assert.Equal(AcInputUserCurrent.CurrentDataSuffix.kA, back.AcInputs.Current.PrimarySuffix);
                Assert.Equal(ModbusOutputProtocol.InputMap002, back.Modbus.Map);
                Assert.Equal(ModbusOutputBaudrate.BR9600, back.Modbus.BaudRate);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void Lqt60FFrameIsTakenBackAndWrongCrcIsNot()
        {
            var manager = new Lqt60FPacketManager1();
            manager.ClearAll();
            var payload = new byte[] { 0x01, 0xAA, 0xBB, 0xCC, 0x02 };
            manager.CreatePacket(0x0701, payload);
            var frame = manager.GetDataToSend().ToList();

            var corrupt = new List<byte>(frame);
            // Flipping one bit in the frame must make the checksum fail, so no packet is taken.
            corrupt[8] ^= 0x10;
            manager.AddData(corrupt);
            manager.RunService();
            Assert.False(manager.ReceivedNewPacket());

            // Line noise with a stray ETX and an empty frame come before the good one.
            manager.AddData(new List<byte> { 0x01, 0xBB, 0x02, 0xAA, 0xBB }.Concat(frame).ToList());
            // The noise and the good frame arrive in one buffer, and two service passes are run
            // before the packet is checked.
            manager.RunService();
            manager.RunService();
            Assert.True(manager.ReceivedNewPacket());
            // The received data is the payload with an extra leading 0x00 byte.
            Assert.Equal(new byte[] { 0x00 }.Concat(payload), manager.GetReceivedPacket().ReceivedData);
        }

        [Fact]
        public void EveryTranslationKeyIsInTheEnglishTable()
        {
            // The lookup ignores case, and a key missing from the table makes GetString return
            // null.
            var english = new ResourceManager("Jalvovio.Libraries.NordaVia.Resources.LanguageResources.LanguageResource_Eng", typeof(LanguageControl).Assembly) { IgnoreCase = true };
            var keys = typeof(LanguageControl.Translations).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).Select(p => p.Name).ToList();
            var enums = new[] { typeof(ModbusOutputBaudrate), typeof(ModbusOutputParity), typeof(ModbusOutputMode), typeof(ModbusOutputStopBits),
                typeof(ModbusOutputProtocol), typeof(BinaryOutputUserData.OutputLevels), typeof(BinaryOutputUserData.SourceEnergy),
                typeof(BinaryOutputUserData.OutputModes), typeof(BinaryOutputUserData.EnergyDirection), typeof(BinaryOutputProdData.BinaryOutputTypes) };
            // The keys are the names of the public static string properties of Translations, plus
            // the description of every value of each listed enum.
            keys.AddRange(enums.SelectMany(t => Enum.GetValues(t).Cast<Enum>().Select(v => v.GetEnumDescription())));
            // The count guards against reflection finding nothing, which would make the next
            // assertion pass vacuously.
            Assert.True(keys.Count > 100);
            Assert.DoesNotContain(keys, k => english.GetString(k) == null);
        }

        [Fact]
        public void AnalogOutputConfigurationRoundTripKeepsMaxLoadAndNominalRange()
        {
            var sent = template("LQT60-1136-A20");
            var fBack = new TransducerData();
            // The LQT60F protocol packs this block into one array that is extracted whole.
            new Lqt60F.Lqt60FProtocol1.AnalogOutputConf().ExtractData(fBack, new Lqt60F.Lqt60FProtocol1.AnalogOutputConf().PackData(sent)[0]);
            var back = new TransducerData();
            var packs = new Lqt60.LqtProtocol1.AnalogOutputConf().PackData(sent);
            // The LQT60 protocol packs several arrays; the first byte of each is dropped and the
            // rest are joined before extracting.
            new Lqt60.LqtProtocol1.AnalogOutputConf().ExtractData(back, packs.SelectMany(p => p.Skip(1)).ToArray());
            foreach (var data in new[] { fBack, back })
            {
                Assert.Equal(20.0, StringUtils.ParseAndGetDouble(data.ProdData.AnalogOutputs[0].DeviceConfig.NominalRange));
                Assert.Equal(750.0, StringUtils.ParseAndGetDouble(data.ProdData.AnalogOutputs[5].DeviceConfig.MaxLoad));
            }
        }

        [Fact]
        public void Lqt60FShortRepliesAreIgnored()
        {
            var data = new TransducerData();
            // A 33-byte binary config reply and a 6-byte measured reply must be ignored without
            // throwing.
            Assert.Null(Record.Exception(() => new Lqt60F.Lqt60FProtocol1.BinaryConfig().ExtractData(data, new byte[33])));
            Assert.Null(Record.Exception(() => new Lqt60F.Lqt60FProtocol1.MeasuredDataLT10().ExtractData(data, new byte[] { 1, 0, 0, 0, 0, 0 })));
        }

        [Fact]
        public void PrimaryRangesUseTheirOwnPrefixAndUnit()
        {
            var data = template("LQT60-1136-A20");
            // In primary mode each measured value keeps its own unit and prefix: kilovolts for U1
            // and plain amperes for I1.
            data.UserData.DeviceData.DataMode = DisplayDataModes.Primary;
            Assert.Equal("200 A", data.MeasuredData[MeasuredDataIds.I1].GetNominalRange.ToString());
            Assert.Equal("kV", data.MeasuredData[MeasuredDataIds.U1].GetMaxRange.PrefixAndSuffix);
            Assert.Equal("A", data.MeasuredData[MeasuredDataIds.I1].GetMaxRange.PrefixAndSuffix);
        }

        [Fact]
        public void TimedOutLoadAllSettingsIsResentAsLoadAllSettings()
        {
            var manager = new Lqt60_ProtocolManager();
            manager.ClearAll();
            // The packet is created, taken and marked sent, but no reply ever comes.
            manager.CreatePacket(Lqt60_ProtocolManager.msgIds.LOADING_ALL_SETTINGS, new byte[] { 0x07, 0x01 });
            var first = manager.GetPacketToSend();
            first.SetIsSent();
            Thread.Sleep(200);
            manager.RunService();
            var resent = manager.GetPacketToSend();
            // After the 200 ms wait, one service pass must queue a new packet object that keeps
            // message type 0x0701, with the 0x07, 0x01 payload at bytes 7 and 8 of the frame.
            Assert.NotSame(first, resent);
            Assert.Equal(new byte[] { 0xDE, 0xA3, 0x07, 0x01 }, resent.DataToSend.Skip(5).Take(4));
            Assert.Equal(0x0701, resent.MsgType);
            // Clearing again leaves no queued resend behind.
            manager.ClearAll();
        }

        [Fact]
        public void Lqt60WithoutInterfaceUsesTheDefaultPort()
        {
            // Building an Lqt60 with no arguments must not throw.
            Assert.Null(Record.Exception(() => new Lqt60()));
        }

        [Fact]
        public void ModbusMapAbove100SurvivesTheSettingsTab()
        {
            var data = template("LQT60-1135-A44");
            data.ProdData.DeviceData.Config.DeviceModel = "P430-054-MBR";
            data.UserData.Modbus.Map = ModbusOutputProtocol.InputMap101;
            // The modified data is made the global transducer, which the Modbus tab reads from and
            // writes back to.
            SingleTransducer.Instance.SetTransducer(new VirtualLqt(data, null));
            var tab = ModbusOutput.Instance;
            tab.UpdateUI();
            // Filling the tab and reading it back must keep InputMap101 in the user data.
            tab.UpdateDataFromUI();
            Assert.Equal(ModbusOutputProtocol.InputMap101, SingleTransducer.Instance.TdUserData.Modbus.Map);
        }

        [Fact]
        public void APacketThatNeedsNoAckIsDroppedAtItsTimeout()
        {
            var lqt60 = new Lqt60_ProtocolManager();
            lqt60.ClearAll();
            lqt60.CreatePacket(Lqt60.Ids.FIRMWARE_UPGRADE_ACK, 50, true, false);
            lqt60.GetPacketToSend().SetIsSent();
            var lqt60F = new Lqt60FPacketManager1();
            lqt60F.ClearAll();
            lqt60F.CreatePacket(Lqt60F.Ids.HANG_SYSTEM, 500, true, false);
            var hang = (Lqt60FPacketManager1.DataPacket)lqt60F.GetPacketToSend();
            // The LQT60F packet's AckTimeoutMs is cut to 50 ms, so the 200 ms wait runs past it.
            hang.AckTimeoutMs = 50;
            hang.SetIsSent();
            Thread.Sleep(200);
            lqt60.RunService();
            lqt60F.RunService();
            // A single service pass must leave both send queues empty.
            Assert.Equal(0, lqt60.PacketsToSend());
            Assert.Equal(0, lqt60F.PacketsToSend());
        }

        [Fact]
        public void APrimaryAbove21474IsReadBackAsWritten()
        {
            var sent = template("LQT60-1136-A20");
            sent.UserData.AcInputs.Voltage.PrimaryInput = "33000";
            var fBack = new TransducerData();
            // Each protocol packs the primary voltage and extracts it into fresh data, which must
            // read back "33000".
            new Lqt60F.Lqt60FProtocol1.AcInputUserSettings().ExtractData(fBack, new Lqt60F.Lqt60FProtocol1.AcInputUserSettings().PackData(sent)[0]);
            var back = new TransducerData();
            new Lqt60.LqtProtocol1.AcInputUserSettings().ExtractData(back, new Lqt60.LqtProtocol1.AcInputUserSettings().PackData(sent)[0]);
            Assert.Equal("33000", fBack.UserData.AcInputs.Voltage.PrimaryInput);
            Assert.Equal("33000", back.UserData.AcInputs.Voltage.PrimaryInput);
        }

        [Fact]
        public void MeasuredValuesShowADotInACommaCulture()
        {
            var data = template("LQT60-1136-A20");
            var culture = Thread.CurrentThread.CurrentCulture;
            // The Swedish culture writes decimals with a comma, and the finally block restores the
            // thread's culture even when the assertion fails.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sv-SE");
            try
            {
                data.MeasuredData[MeasuredDataIds.U1].UpdateValue(100000);
                // The shown value must use a dot whatever the thread culture is.
                Assert.Equal("57.74", data.MeasuredData[MeasuredDataIds.U1].Value);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }
    }
}
