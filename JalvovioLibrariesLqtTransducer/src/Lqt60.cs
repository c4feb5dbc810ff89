/*
 * Connects to an LQT60 transducer through an ILqtCommunication link and converts the device's
 * settings and measurements between byte packets and the shared TransducerData model. Initiate
 * opens the link and starts a background monitor thread. On each pass, that thread feeds incoming
 * bytes to the protocol manager, sends any received packet through ExtractPacket, and takes one
 * queued packet to send. A handshake is followed by one load request per settings group and ends
 * with CONNECTION_ESTABLISHED; model-specific repairs then run and READ_DATA polling begins. The
 * nested LqtProtocol1 holds one pack/extract class per data group, and each class fixes the byte
 * layout and fixed-point scaling of its fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using System.IO.Ports;
using Jalvovio.Libraries.LqtCommunication;
using System.Threading;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Communication, Data, protocolManager, dataParser, ConnectionStatus and the send helpers are
    /// not declared in this class; they are inherited from Transducer.
    /// </summary>
    public class Lqt60 : Transducer
    {
        /// <summary>
        /// A single static id table shared by every instance and by the nested protocol classes,
        /// which use Ids directly.
        /// </summary>
        public static LqtIds Ids = new LqtIds();

        /// <summary>
        /// Static, so every Lqt60 built without an explicit interface shares this one COM1 link
        /// object.
        /// </summary>
        private static ILqtCommunication defaultComm = new LqtComPort("COM1", null);

        /// <summary>
        /// Runs monitorTransducer; it is created anew on each Initiate call.
        /// </summary>
        private Thread monitorPacketThread;
        /// <summary>
        /// True from Initiate until CONNECTION_ESTABLISHED arrives or the retry budget runs out.
        /// While it is true, the monitor loop sends no extra handshake after an analog settings
        /// load, and an exception counts against connectionRetries.
        /// </summary>
        private bool connecting;
        /// <summary>
        /// Counts exceptions the monitor loop catches while connecting. It returns to zero once the
        /// limit is passed.
        /// </summary>
        private int connectionRetries;

        /// <summary>
        /// A new instance on every read. FirmwareUpgrade passes it to the file validator, which
        /// accepts files whose names contain FWF205UV and whose versions fall between 0.0 and 1.49.
        /// </summary>
        protected override FirmwareUpgradeInfo upgradeFileInfo
        { get { return new FirmwareUpgradeInfo { FileNameContains = "FWF205UV", MinVersion = 0.0, MaxVersion = 1.49 }; } }

        /// <summary>
        /// Registers the three lookup tables with the parser, so every group extractor exists
        /// before any packet can arrive. The list of ids to load, by contrast, is built fresh each
        /// time a handshake arrives.
        /// </summary>
        public Lqt60(ILqtCommunication communicationInterface = null) : base(communicationInterface ?? defaultComm)
        {
            protocolManager = new Lqt60_ProtocolManager();
            dataParser = new LqtProtocol1();
            dataParser.RegisterUserDataGroups(userDataLut);
            dataParser.RegisterProdDataGroups(prodDataLut);
            dataParser.RegisterMeasuredDataGroups(mQDataLut);
            // Hooks the connection-changed event. startFirmwareUpgrade removes this handler and
            // the received-data handler before it closes the port.
            Communication.SetReceivedDataEvent(receiveData);
            Communication.OnConnectionChanged += commConnectionChanged;
        }

        /// <summary>
        /// Opens the link, then starts the monitor thread as a background thread, so it will not
        /// keep the process alive. Any packets left from an earlier session are cleared before the
        /// opening handshake is queued.
        /// </summary>
        public override void Initiate()
        {
            Communication.Open(true);
            RunMonitorThread = true;
            monitorPacketThread = new Thread(monitorTransducer);
            monitorPacketThread.IsBackground = true;
            monitorPacketThread.Name = "LqtMonitor";
            monitorPacketThread.Start();
            protocolManager.ClearAll();
            // This opening handshake starts the connect sequence; the device's HAND_SHAKE reply is
            // handled in ExtractPacket.
            protocolManager.CreatePacket(Ids.HAND_SHAKE, 3000, true, true);
            connecting = true;
        }

        /// <summary>
        /// Left empty. Incoming bytes are pulled by monitorTransducer through GetBytesToRead and
        /// Read, not pushed through this event.
        /// </summary>
        protected override void receiveData(object sender, EventArgs e)
        {
        }

        public override String ToString()
        {
            return "LQT";
        }

        /// <summary>
        /// Drops every queued and pending packet before closing, so nothing left over is sent on
        /// the next Initiate.
        /// </summary>
        public override void Disconnect()
        {
            protocolManager.ClearAll();
            Communication.Close(true);
        }

        /// <summary>
        /// When validateFirmware is false, the file check is skipped and the upgrade request is
        /// queued anyway. The upgradeManager created here must exist before the device answers with
        /// FIRMWARE_UPGRADE, because startFirmwareUpgrade reads its FileName.
        /// </summary>
        public override void FirmwareUpgrade(String fileName, String fullFilePath, bool validateFirmware = true)
        {
            if (validateFirmware == false || LqtUpgradeManager.ValidateFirmwareFile(fileName, upgradeFileInfo))
            {
                upgradeManager = new LqtUpgradeManager(Communication, fullFilePath, fileName);
                protocolManager.CreatePacket(Ids.FIRMWARE_UPGRADE, 3000, true, true);
            }
        }

        /// <summary>
        /// Sends HANG_SYSTEM through the base SendMsg helper rather than building a packet in this
        /// class.
        /// </summary>
        public override void Restart()
        {
            SendMsg(Ids.HANG_SYSTEM);
        }

        /// <summary>
        /// This is the only place that talks to the port while connected, so ordering within one
        /// pass matters: read, run the service, handle one received packet, send one queued packet,
        /// then poll. Any exception resets the queue and queues a new handshake, so the loop keeps
        /// running until RunMonitorThread is cleared.
        /// </summary>
        private void monitorTransducer()
        {
            DateTime checkTime = DateTime.Now;

            while (RunMonitorThread)
            {
                try
                {
                    // Only reads when bytes are waiting, so an empty port adds nothing to the
                    // protocol buffer.
                    if (Communication.GetBytesToRead() > 0)
                    {
                        protocolManager.AddData(Communication.Read());
                    }
                    // RunService runs on every pass, even when no bytes arrived, so the protocol
                    // manager can act on its own timing each cycle.
                    protocolManager.RunService();
                    // At most one received packet is handled per pass; any further ones wait for
                    // later passes, which are about 100 ms apart.
                    if (protocolManager.ReceivedNewPacket())
                    {
                        IProtocolPacket rxPack = protocolManager.GetReceivedPacket();
                        ExtractPacket(rxPack);
                    }

                    // Sends one queued packet per pass. SetIsSent is called only after the bytes
                    // have gone out.
                    if (protocolManager.NewPacketsToSend())
                    {
                        IProtocolPacket pack = protocolManager.GetPacketToSend();
                        sendData(pack.DataToSend);
                        // After the connect sequence, each analog output user settings load is
                        // followed at once by a bare handshake packet. That packet is written
                        // straight to the port and never enters the send queue.
                        if (!connecting && pack.MsgType == Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD)
                        {
                            IProtocolPacket handshake = protocolManager.CreatePacket(Ids.HAND_SHAKE, false, new byte[0])[0];
                            sendData(handshake.DataToSend);
                        }
                        pack.SetIsSent();
                    }
                    if (ConnectionStatus == ConnectionStates.Connected)
                    {
                        // checkTime limits polling to once per 150 ms or more. With the 100 ms
                        // sleep, the test usually succeeds on every second pass.
                        if ((DateTime.Now - checkTime).TotalMilliseconds > 150)
                        {
                            checkTime = DateTime.Now;
                            // When more than one packet is waiting, the READ_DATA poll is dropped
                            // so that setting and save packets are not held up behind measurement
                            // reads.
                            if (protocolManager.PacketsToSend() > 1)
                            {
                                protocolManager.RemovePacketWithId(Ids.READ_DATA);
                            }
                            else if (!protocolManager.ContainsPacketWithId(Ids.READ_DATA) && !pauseReadData)
                            {
                                // A new READ_DATA poll is queued only if none is queued and
                                // pauseReadData is false, so at most one poll is ever waiting.
                                protocolManager.CreatePacket(Ids.READ_DATA, 150);
                            }
                        }
                    }
                    // Sets the loop's basic rate and keeps the thread from spinning while the port
                    // is idle.
                    Thread.Sleep(100);
                }
                catch (Exception)
                {
                    // The post-increment lets five exceptions take this branch while connecting
                    // (the counter goes from 0 to 4). The sixth exception resets the counter and
                    // clears connecting, which also stops later exceptions from being counted.
                    if (connecting && connectionRetries++ < 5)
                    {
                        protocolManager.ClearAll();
                    }
                    else
                    {
                        connectionRetries = 0;
                        connecting = false;
                    }
                    // Both branches end here, so every caught exception empties the queue and
                    // queues a handshake with a 100 ms timeout.
                    protocolManager.ClearAll();
                    protocolManager.CreatePacket(Ids.HAND_SHAKE, 100);
                }
            }
        }

        /// <summary>
        /// Called only from the monitor thread. It sorts received packets into handshake,
        /// connection, firmware and data-group cases; anything else goes to the parser, which
        /// writes into Data.
        /// </summary>
        private void ExtractPacket(IProtocolPacket packet)
        {
            // READ_DATA replies arrive with every poll, so they are kept out of the log; every
            // other packet's bytes are logged as hex.
            if (packet.MsgType != Ids.READ_DATA)
            {
                Log.Append(BitConverter.ToString(packet.ReceivedData));
            }
            if (packet.MsgType == Ids.HAND_SHAKE)
            {
                if (ConnectionStatus == ConnectionStates.Disconnected)
                {
                    // Handled only while disconnected, so a handshake reply during a session does
                    // not restart loading. The confirm packet is queued first; its reply carries
                    // the firmware string that FirmwareVersion parses, and DeviceConfig later
                    // checks that version.
                    protocolManager.CreatePacket(Ids.CONFIRM_HAND_SHAKE, 3000, true, true);
                    idsToLoadOnConnect.ForEach(
                        (id) =>
                        {
                            // BitConverter gives the id's bytes in machine order, and Reverse
                            // flips them. On a little-endian machine, id 0x0102 becomes
                            // {0x02,0x01}, which reverses to {0x01,0x02}, high byte first.
                            protocolManager.CreatePacket(Ids.LOADING_ALL_SETTINGS, BitConverter.GetBytes(id).Reverse().ToArray());
                        }
                    );
                }
            }
            else if (packet.MsgType == Ids.CONNECTION_ESTABLISHED)
            {
                // CONNECTION_ESTABLISHED is the last id in idsToLoadOnConnect, so it is requested
                // after every settings group.
                if (ConnectionStatus == ConnectionStates.Disconnected)
                {
                    connecting = false;
                    // The special-condition checks run before the state changes to Connected, so
                    // any repair or save packets are queued before READ_DATA polling begins.
                    checkSpecialDeviceConditions();
                    setConnectionState(ConnectionStates.Connected);
                }
            }
            else if (packet.MsgType == Ids.FIRMWARE_UPGRADE)
            {
                // This runs on the monitor thread and sets RunMonitorThread to false, so the loop
                // ends once this call returns.
                startFirmwareUpgrade();
            }
            else
            {
                // The parser writes the packet into Data first. OnReceivedData fires afterwards,
                // and only when there is a subscriber and the packet maps to a known data group.
                dataParser.Extract(Data, packet);
                if (OnReceivedData != null && dataParser.DoesPacketContainReceivedData(packet))
                {
                    DataGroups group = dataParser.GetReceivedPacketGroup(packet);
                    OnReceivedData(group);
                }
            }
        }

        /// <summary>
        /// Relies on DeviceConfig and FirmwareVersion already being loaded into Data, since they
        /// are requested during the connect sequence.
        /// </summary>
        private void checkSpecialDeviceConditions()
        {
            if (Data.ProdData.DeviceData.Config.DeviceModel == "LQT60-1136-A20")
            {
                repairAnalogIfRequired_LQT60_1136_A20();
            }
            // For this model, firmware must be above 1.09: 1.10 qualifies, 1.09 does not.
            if (Data.ProdData.DeviceData.Config.DeviceModel == "LQT60-1135-A44" && Data.ProdData.DeviceData.Status.FirmwareVer > 1.09)
            {
                enableModbus();
            }
            // Runs after enableModbus, so a device whose flag was just set keeps its Modbus user
            // settings group active.
            if (!Data.ProdData.DeviceData.Config.ModbusIncluded)
            {
                dataParser.DisableGroups(DataGroups.ModbusOutputUserSet);
            }
        }

        /// <summary>
        /// Compares every analog output of this model against fixed values: mA, bipolar, range 20,
        /// load 750. If any output differs, all outputs are overwritten, written to the device and
        /// saved.
        /// </summary>
        private void repairAnalogIfRequired_LQT60_1136_A20()
        {
            AnalogOutputProdData.AnalogOutputProdConfig.AnalogOutputConfig analogConf = new AnalogOutputProdData.AnalogOutputProdConfig.AnalogOutputConfig
            {
                Unit = AnalogOutputProdData.AnalogOutputType.mA,
                Polarity = AnalogOutputProdData.AnalogOutputPolarityConfig.BP,
                NominalRange = "20",
                MaxLoad = "750",
                Accuracy = "0.1"
            };
            bool requiresConfigurationFix = false;

            // Check AnalogChannels
            foreach (var channel in Data.ProdData.AnalogOutputs)
            {
                // Accuracy is not compared, so a difference in Accuracy alone does not start a
                // repair, although the repair does write it.
                if (channel.DeviceConfig.Polarity != analogConf.Polarity
                || channel.DeviceConfig.Unit != analogConf.Unit
                || channel.DeviceConfig.NominalRange != analogConf.NominalRange
                || channel.DeviceConfig.MaxLoad != analogConf.MaxLoad
                )
                {
                    requiresConfigurationFix = true;
                }
            }

            // Config Needs Fixing
            if (requiresConfigurationFix)
            {
                // Every channel gets all five values, not only the ones that differed.
                foreach (var channel in Data.ProdData.AnalogOutputs)
                {
                    channel.DeviceConfig.Polarity = analogConf.Polarity;
                    channel.DeviceConfig.NominalRange = analogConf.NominalRange;
                    channel.DeviceConfig.MaxLoad = analogConf.MaxLoad;
                    channel.DeviceConfig.Unit = analogConf.Unit;
                    channel.DeviceConfig.Accuracy = analogConf.Accuracy;
                }
                // WriteGroupData sends the changed configuration. The save packet queued after it
                // stores it on the device.
                WriteGroupData(DataGroups.AnalogOutputConf);
                protocolManager.CreatePacket(Ids.ANALOG_OUTPUT_CONF_SAVE, 3000, true, true);
            }
        }

        /// <summary>
        /// Does nothing when Modbus is already included, so repeated connects do not queue extra
        /// writes.
        /// </summary>
        private void enableModbus()
        {
            if (!Data.ProdData.DeviceData.Config.ModbusIncluded)
            {
                Data.ProdData.DeviceData.Config.ModbusIncluded = true;
                WriteGroupData(DataGroups.DeviceConfig);
                protocolManager.CreatePacket(Ids.DEVICE_CONF_SAVE, 3000, true, true);
            }
        }

        #region Utils
        /// <summary>
        /// Hands the port over to the upgrade form. Handlers are detached and the monitor loop is
        /// stopped first, so no other packet traffic takes place while the link is closed and
        /// handed over.
        /// </summary>
        private void startFirmwareUpgrade()
        {
            Communication.OnConnectionChanged -= commConnectionChanged;
            RunMonitorThread = false;
            Communication.RemoveReceivedDataEvent(receiveData);

            // Two ACK packets are written directly to the port instead of being queued, because
            // the monitor loop that drains the queue is stopping.
            IProtocolPacket pack = protocolManager.CreatePacket(Ids.FIRMWARE_UPGRADE_ACK, 3000, false, false)[0];
            sendData(pack.DataToSend);
            pack = protocolManager.CreatePacket(Ids.FIRMWARE_UPGRADE_ACK, 3000, false, false)[0];
            sendData(pack.DataToSend);
            Thread.Sleep(1);
            // Setting the event to null removes every remaining subscriber, not only this class's
            // own handler.
            Communication.OnConnectionChanged = null;
            // This Read empties whatever bytes are still buffered before the port is closed.
            Communication.Read();
            Communication.Close(true);
            setConnectionState(ConnectionStates.Disconnected);
            // The 750 ms pause comes after the close and before the form is built.
            Thread.Sleep(750);
            String deviceFirmware = Data.ProdData.DeviceData.Status.Firmware;
            String fileName = upgradeManager.FileName;
            LqtFirmwareUpgradeForm upgradeForm = new LqtFirmwareUpgradeForm(upgradeManager, fileName, deviceFirmware);
            // With a parent form, the dialog opens on that form's UI thread through BeginInvoke,
            // and this thread returns at once. Without one, ShowDialog blocks the monitor thread
            // until the dialog closes.
            if (parentForm != null)
            {
                parentForm.BeginInvoke((MethodInvoker)delegate { upgradeForm.ShowDialog(); });
            }
            else
            {
                upgradeForm.ShowDialog();
            }
        }

    	#endregion

        //  Compose Data Lists
        protected override List<ushort> idsToLoadOnConnect
        {
            get
            {
                // A new list on every read. ExtractPacket asks for one load per entry in this
                // order, ending with CONNECTION_ESTABLISHED so the connection is marked Connected
                // only after every group.
                return new List<ushort>{
                    Ids.WWDG_RESET_CNT_READ,
                    Ids.AC_INPUT_CONF_LOAD,
                    Ids.AC_INPUT_CAL_LOAD,
                    Ids.DEVICE_CONF_LOAD,
                    Ids.DEVICE_USER_SETTINGS_LOAD,
                    Ids.BINARY_OUTPUT_CONF_LOAD,
                    Ids.BINARY_OUTPUT_USER_SETTINGS_LOAD,
                    Ids.ANALOG_OUTPUT_CONF_LOAD,
                    Ids.ANALOG_OUTPUT_CAL_LOAD,
                    Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD,
                    Ids.MODBUS_USER_SETTINGS_LOAD,
                    Ids.CONNECTION_ESTABLISHED
                };
            }
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> mQDataLut
        {
            get
            {
                // Registered with the parser as measured data. READ_DATA replies are decoded
                // through this entry.
                return new Dictionary<DataGroups, IPacketPackExtract>{
                    {DataGroups.MeasuredData,       new LqtProtocol1.MeasuredData()}
                };
            }
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> prodDataLut
        {
            get
            {
                // Production data groups, each paired with the LqtProtocol1 class that knows its
                // byte layout. The constructor registers a fresh set of instances.
                return new Dictionary<DataGroups, IPacketPackExtract>{
                    {DataGroups.AcInputConf,        new LqtProtocol1.AcInputConfig()},
                    {DataGroups.AcInputCal,         new LqtProtocol1.AcInputCal()},
                    {DataGroups.WatchdogResetCnt,   new LqtProtocol1.WatchDogResetCnt()},
                    {DataGroups.DeviceConfig,       new LqtProtocol1.DeviceConfig()},
                    {DataGroups.BinaryOutputConf,   new LqtProtocol1.BinaryConfig()},
                    {DataGroups.AnalogOutputConf,   new LqtProtocol1.AnalogOutputConf()},
                    {DataGroups.AnalogOutputCal,    new LqtProtocol1.AnalogOutputCal()},
                    {DataGroups.FirmwareVersion,    new LqtProtocol1.FirmwareVersion()}
                };
            }
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> userDataLut
        {
            get
            {
                // User settings groups. ModbusOutputUserSet can later be disabled by
                // checkSpecialDeviceConditions when the device has no Modbus.
                return new Dictionary<DataGroups, IPacketPackExtract> { 
                    {DataGroups.AcInputUserSet,     new LqtProtocol1.AcInputUserSettings()},
                    {DataGroups.BinaryOutputUserSet,new LqtProtocol1.BinaryUserSettings()},
                    {DataGroups.ModbusOutputUserSet,new LqtProtocol1.ModbusUserSettings()},
                    {DataGroups.AnalogOutputUserSet,new LqtProtocol1.AnalogUserSettings()}
                };
            }
        }

    	/// <summary>
    	/// Holds the write routine for this protocol plus one IPacketPackExtract class per data
    	/// group. In each class, PackData builds outgoing packets from Data and ExtractData parses
    	/// a received payload back into Data.
    	/// </summary>
    	public class LqtProtocol1 : IDataManager
        {
            /// <summary>
            /// Queues every packet from PackData, then the group's save message. Groups whose send
            /// id is INVALID_FUNCTION queue nothing at all.
            /// </summary>
            protected override void sendWriteData(TransducerData data, IPacketPackExtract iPacket, IProtocolManager packetManager)
            {
                UInt16 _txMsgId = iPacket.SendMsgId;
                UInt16 _saveMsgId = iPacket.SaveMsgId;

                //  No Msg Packets will have Function codes == INVALID
                if (_txMsgId != Lqt60F.Ids.INVALID_FUNCTION)
                {
                    List<byte[]> packets = iPacket.PackData(data);
                    foreach (byte[] packet in packets)
                    {
                        // Only the final packet can be queued with an acknowledgement, and only
                        // when NoSaveAck is false; every earlier packet is queued without one,
                        // with a 50 ms timeout. BinaryConfig sets NoSaveAck, so its single packet
                        // and its save are both queued without an acknowledgement.
                        if (packet == packets.Last() && !iPacket.NoSaveAck)
                        {
                            packetManager.CreatePacket(_txMsgId, packet);
                        }
                        else
                        {
                            packetManager.CreateNoAckPacket(_txMsgId, 50, packet);
                        }
                    }

                    // With an acknowledgement, the save uses a 3000 ms timeout; otherwise it goes
                    // as an empty no-acknowledgement packet with a 50 ms timeout.
                    if (_saveMsgId != Lqt60F.Ids.INVALID_FUNCTION)
                    {
                        if (!iPacket.NoSaveAck)
                        {
                            packetManager.CreatePacket(iPacket.SaveMsgId, 3000, true, true);
                        }
                        else
                        {
                            packetManager.CreateNoAckPacket(iPacket.SaveMsgId, 50, new byte[0]);
                        }
                    }
                }
            }

            /// <summary>
            /// Receive-only, so PackData returns an empty list. It fills Firmware, FirmwareVer and
            /// PopularFirmwareName from the device's identification text.
            /// </summary>
            public class FirmwareVersion : IPacketPackExtract
            {
                public override bool IsReceiveOnly { get { return true; } }

                /// <summary>
                /// Bound to the CONFIRM_HAND_SHAKE reply, so the firmware is parsed before the
                /// settings loads that follow the handshake.
                /// </summary>
                public override ushort ReceiveMsgId { get { return Ids.CONFIRM_HAND_SHAKE; } }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    //  "FWF205UV000 V.3.2"
                    String s = System.Text.Encoding.ASCII.GetString(array).Trim();
                    // Keeps only the part starting at FWF205U or FWF205F and continuing through
                    // letters, digits and the characters V _ . , -. The match stops at the first
                    // space; with the sample text, Firmware becomes FWF205UV000.
                    Data.ProdData.DeviceData.Status.Firmware = System.Text.RegularExpressions.Regex.Match(s, @"FWF205(U|F)[V_.,A-Za-z0-9\-]+", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;

                    String matchUVStr = "(UV|FV)";
                    System.Text.RegularExpressions.Regex matchUVRegex = new System.Text.RegularExpressions.Regex("FWF205" + matchUVStr, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    System.Text.RegularExpressions.Regex matchNumRegex = StringUtils.GetMatchValueRegex(3, 3);
                    // Strips the FWF205UV or FWF205FV prefix so that the number search looks only
                    // at what follows. The parsed FirmwareVer controls the Modbus checks in
                    // DeviceConfig and checkSpecialDeviceConditions.
                    String remainingFirmwareS = matchUVRegex.Replace(Data.ProdData.DeviceData.Status.Firmware, "");
                    String matchedValue = matchNumRegex.Match(remainingFirmwareS).Value;
                    StringUtils.ParseDouble(matchedValue, out Data.ProdData.DeviceData.Status.FirmwareVer);


                    // Replaces every UV or FV, ignoring case, with V. For example, FWF205UV000
                    // becomes FWF205V000.
                    String replaceWithValue = "V";
                    System.Text.RegularExpressions.Regex replaceRegex = new System.Text.RegularExpressions.Regex(matchUVStr, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    String resultS = replaceRegex.Replace(Data.ProdData.DeviceData.Status.Firmware, replaceWithValue);
                    Data.ProdData.DeviceData.Status.PopularFirmwareName = resultS;
                }
            }

            /// <summary>
            /// The whole group fits in one 8-byte payload: address, map, a 4-byte baud rate, parity
            /// and stop bits.
            /// </summary>
            public class ModbusUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Ids.MODBUS_USER_SETTINGS_LOAD; } }

                public override ushort SendMsgId { get { return Ids.MODBUS_USER_SETTINGS_UPDATE; } }

                public override bool NoSaveAck { get { return true; } }

                /// <summary>
                /// The layout is byte 0 address, byte 1 map, bytes 2-5 baud rate, byte 6 parity,
                /// byte 7 stop bits, matching the offsets ExtractData reads.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte> lst = new List<byte>();
                    //  Modbus Address
                    lst.Add(Convert.ToByte(Data.UserData.Modbus.Address));
                    //  Modbus Map
                    lst.Add(Convert.ToByte(Data.UserData.Modbus.Map));
                    //  Modbus Baudrate
                    lst.AddRange(BitConverterUtils.Int32ToBytes((Int32)Data.UserData.Modbus.BaurateValue));
                    //  Modbud Parity
                    lst.Add(Convert.ToByte(Data.UserData.Modbus.Parity));
                    //  Modbus StopBits
                    lst.Add(Convert.ToByte(Data.UserData.Modbus.StopBits));

                    return new List<byte[]>{lst.ToArray()};
                }

                /// <summary>
                /// Address 0 leaves the stored address as it was. The baud rate is read as a 4-byte
                /// integer and cast to UInt16.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    //  Modbus Address
                    if (array[0] != 0)
                    {
                        Data.UserData.Modbus.Address = array[0].ToString();
                    }
                    //  Modbus Map
                    Data.UserData.Modbus.Map = (ModbusOutputProtocol)array[1];
                    //  Modbus Baudrate
                    Data.UserData.Modbus.BaurateValue = (UInt16)BitConverter.ToInt32(array, 2);
                    //  Modbus Parity
                    Data.UserData.Modbus.Parity = (ModbusOutputParity)array[6];
                    //  Modbus StopBits
                    Data.UserData.Modbus.StopBits = (ModbusOutputStopBits)array[7];
                }
            }

            /// <summary>
            /// Two binary outputs. The outgoing block per output is four single bytes, a
            /// pulse-energy factor and a pulse-rate value.
            /// </summary>
            public class BinaryUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Ids.BINARY_OUTPUT_USER_SETTINGS_LOAD; } }

                public override ushort SendMsgId { get { return Ids.BINARY_OUTPUT_USER_SETTINGS_UPDATE; } }

                /// <summary>
                /// Each output adds 4 + 4 + 4 = 12 bytes, so the packet totals 24 bytes.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte> list = new List<byte>();

                    for (Int32 i = 0; i < 2; ++i)
                    {
                        //  Output Mode
                        list.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].OutputMode));
                        //  Outpout Level
                        list.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].OutputLevel));
                        //  Target Power
                        list.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].TargetPower));
                        //  Power Direction
                        list.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].PowerDirection));

                        //  Converting Frequency to Energy
                        Double pulsesPerHourPerBiOut = Data.GetAcInputNomCurr * Data.GetAcInputNomCurr * Data.GetAcInputNomVolt * Data.GetAcInputNomVolt /
                            (Data.GetAcSecVolt * Data.GetAcSecCurr * 100000.0 * 6000.0);

                        // Multiplies the pulses-per-hour figure by the user pulse rate and by the
                        // secondary power read from the global SingleTransducer instance, not from
                        // the Data argument.
                        Double energyFactor = pulsesPerHourPerBiOut * StringUtils.ParseAndGetDouble(Data.UserData.BinaryOutputs[i].PulseFreq) *
                        SingleTransducer.Instance.Transducer.Data.GetSecPowerToTD / 1000.0;

                        // Sent with 24 fractional bits: a factor of 0.5 becomes 0.5 × 2^24 =
                        // 8388608.
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(energyFactor * Math.Pow(2, 24))));

                        //  Pulse/kWh
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.UserData.BinaryOutputs[i].PulseFreq) * 1024.0)));
                    }
                    return new List<byte[]>{list.ToArray()};
                }

                /// <summary>
                /// Reads two 8-byte records. Bytes 0-3 hold the pulse rate at 10 fractional bits,
                /// for example 1024000 becomes 1000; bytes 4-7 hold mode, level, target power and
                /// direction.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 2; ++i)
                    {
                        // Record i starts at i × 8, so the second output begins at byte 8.
                        Int32 index = i * 8;
                        //  Pulse/kWh
                        Data.UserData.BinaryOutputs[i].PulseFreq = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 0, 1024);
                        //  Output Mode
                        Data.UserData.BinaryOutputs[i].OutputMode = (BinaryOutputUserData.OutputModes)array[4 + index];
                        //  Output Level
                        Data.UserData.BinaryOutputs[i].OutputLevel = (BinaryOutputUserData.OutputLevels)array[5 + index];
                        //  Target Power
                        Data.UserData.BinaryOutputs[i].TargetPower = (BinaryOutputUserData.SourceEnergy)array[6 + index];
                        //  Power Direction
                        Data.UserData.BinaryOutputs[i].PowerDirection = (BinaryOutputUserData.EnergyDirection)array[7 + index];
                    }
                }
            }

            /// <summary>
            /// Two outputs of 17 bytes each: four scaled integers and one output-type byte.
            /// </summary>
            public class BinaryConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Ids.BINARY_OUTPUT_CONF_LOAD; } }

                public override ushort SendMsgId { get { return Ids.BINARY_OUTPUT_CONF_UPDATE; } }

                public override ushort SaveMsgId { get { return Ids.BINARY_OUTPUT_CONF_SAVE; } }

                public override bool NoSaveAck { get { return true; } }

                /// <summary>
                /// Max pulses per hour is sent as a whole number. Pulse length, voltage and current
                /// are scaled by 100000, so 1.5 becomes 150000.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte> list = new List<byte>();

                    for (Int32 i = 0; i < 2; ++i)
                    {
                        //  Max Pulse/h
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)StringUtils.ParseAndGetDouble(Data.ProdData.BinaryOutputs[i].MaxPulsesPerHour)));
                        //  Min Pulse Length
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.BinaryOutputs[i].MinPulseLengthMs) * 100000.0)));
                        //  Max V
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.BinaryOutputs[i].MaxVolt) * 100000.0)));
                        //  Max Current
                        list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.BinaryOutputs[i].MaxCurrent) * 100000.0)));
                        //  Output Type
                        list.Add((Byte)Data.ProdData.BinaryOutputs[i].OutputType);
                    }
                    return new List<byte[]>{list.ToArray()};
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 2; ++i)
                    {
                        // Record i starts at i × 17. Output-type bytes outside 0-4 become NA
                        // instead of being cast to an undefined enum value.
                        Int32 index = i * 17;
                        //  Max Pulses/h
                        Data.ProdData.BinaryOutputs[i].MaxPulsesPerHour = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 0, 1);
                        //  Min Pulse Length
                        Data.ProdData.BinaryOutputs[i].MinPulseLengthMs = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + index), 4, 100000);
                        //  Max Volt
                        Data.ProdData.BinaryOutputs[i].MaxVolt = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + index), 4, 100000);
                        //  Max Current
                        Data.ProdData.BinaryOutputs[i].MaxCurrent = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + index), 4, 100000);
                        //  Output Type
						if (array[16 + index] >= 0 && array[16 + index] <= 4)
						{
							Data.ProdData.BinaryOutputs[i].OutputType = (BinaryOutputProdData.BinaryOutputTypes)array[16 + index];
						}
						else
						{
							Data.ProdData.BinaryOutputs[i].OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
						}

					}
                }
            }

            /// <summary>
            /// Device identity and options. They are sent as three tagged packets and read back as
            /// one 126-byte payload.
            /// </summary>
            public class DeviceConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.DEVICE_CONF_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.DEVICE_CONF_UPDATE; } }

                public override ushort SaveMsgId { get { return Lqt60F.Ids.DEVICE_CONF_SAVE; } }

                /// <summary>
                /// Text fields are padded with PadRight, which only adds spaces. A value longer
                /// than its width keeps its full length and shifts the fields that follow it.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte[]> list = new List<byte[]>();
                    List<byte> lstBytes = new List<byte>
                    {
                        0x1 //  ConfigGroupFirst
                    };
                    lstBytes.Add((Byte)Data.ProdData.DeviceData.Config.SystemConnection);

                    // Packet 1 is the tag, the connection byte, then 8 + 16 + 16 characters of
                    // calibration date, calibrator and serial number.
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.CalibrationDate.PadRight(8)));
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.CalibratedBy.PadRight(16)));
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.SerialNo.PadRight(16)));

                    list.Add(lstBytes.ToArray());
                    lstBytes = new List<byte>
                    {
                        0x2 //  ConfigGroupSecond
                    };
                    // Packet 2 is the tag followed by 20 + 16 + 16 characters: model and the two
                    // auxiliary supply descriptions.
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.DeviceModel.PadRight(20)));
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AuxSupplyDesc1.PadRight(16)));
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AuxSupplyDesc2.PadRight(16)));

                    list.Add(lstBytes.ToArray());
                    lstBytes = new List<byte>
                    {
                        0x3 //  ConfigGroupThird
                    };
                    // Packet 3 is the tag, 16 + 16 characters of accuracy class and nominal
                    // frequency, then the Modbus byte.
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AccuracyClass.PadRight(16)));
                    lstBytes.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.NominalFrequency.PadRight(16)));
                    lstBytes.Add(Data.ProdData.DeviceData.Config.ModbusIncludedVal);

                    list.Add(lstBytes.ToArray());

                    return list;
                }

                /// <summary>
                /// Fixed offsets: 0 connection, 1-8 date, 9-24 calibrator, 25-40 serial, 41-60
                /// model, 61-76 and 77-92 supply texts, 93-108 accuracy, 109-124 frequency, 125
                /// Modbus. Each text field is trimmed.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    Data.ProdData.DeviceData.Config.SystemConnection = (SystemConnectionTypes)array[0];
                    Data.ProdData.DeviceData.Config.CalibrationDate = StringUtils.GetString(array.SubArray(1, 8)).Trim();
                    Data.ProdData.DeviceData.Config.CalibratedBy = StringUtils.GetString(array.SubArray(9, 16)).Trim();
                    Data.ProdData.DeviceData.Config.SerialNo = StringUtils.GetString(array.SubArray(25, 16)).Trim();
                    Data.ProdData.DeviceData.Config.DeviceModel = StringUtils.GetString(array.SubArray(41, 20)).Trim();
                    Data.ProdData.DeviceData.Config.AuxSupplyDesc1 = StringUtils.GetString(array.SubArray(61, 16)).Trim();
                    Data.ProdData.DeviceData.Config.AuxSupplyDesc2 = StringUtils.GetString(array.SubArray(77, 16)).Trim();
                    Data.ProdData.DeviceData.Config.AccuracyClass = StringUtils.GetString(array.SubArray(93, 16)).Trim();
                    Data.ProdData.DeviceData.Config.NominalFrequency = StringUtils.GetString(array.SubArray(109, 16)).Trim();
                    // The Modbus byte at offset 125 is read only for firmware 1.1 or later; for
                    // older firmware ModbusIncluded keeps its current value.
                    if (Data.ProdData.DeviceData.Status.FirmwareVer >= 1.1)
                    {
                        Byte modbusIncluded = array[125];
                        Data.ProdData.DeviceData.Config.ModbusIncluded = modbusIncluded == DeviceProdData.DeviceProdConfiguration.MODBUS_INCLUDED ? true : false;
                    }
                }
            }

            /// <summary>
            /// Receive-only; the watchdog reset count is stored as its decimal text.
            /// </summary>
            public class WatchDogResetCnt : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.WWDG_RESET_CNT_READ; } }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Reads an unsigned 4-byte count from the start of the payload.
                    Data.ProdData.DeviceData.Status.WatchdogResetCnt = BitConverterUtils.ToUInt32(array, 0).ToString();
                }
            }

            /// <summary>
            /// Two packets tagged 1 and 2, one for each index of the input configuration. Each
            /// carries ranges, scale, load, three two-character polarity names and three
            /// phase-delay bytes.
            /// </summary>
            public class AcInputConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.AC_INPUT_CONF_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.AC_INPUT_CONF_UPDATE; } }

                public override ushort SaveMsgId { get { return Lqt60F.Ids.AC_INPUT_CONF_SAVE; } }

                /// <summary>
                /// Over range is scaled by 100000; nominal range, max range, accuracy, scale and
                /// max load use 16 fractional bits, so 5 becomes 327680.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte[]> list = new List<byte[]>();
                    for (Int32 i = 0; i < 2; ++i)
                    {
                        // The tag byte is i + 1, so the first index travels as 1.
                        List<byte> onePacket = new List<byte>();
                        //  Index
                        onePacket.Add((Byte)(i + 1));
                        //  Over Range
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].OverRange) * 100000.0)));
                        //  Nominal Range
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].NominalRange) * 65536.0)));
                        //  Max Range
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].MaxRange) * 65536.0)));
                        //  Accuracy
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Accuracy) * 65536.0)));
                        //  Scale
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Scale) * 65536.0)));
                        //  Auto Zero
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes(Convert.ToInt32(Data.ProdData.AcInputs.AcInputsConf.Input1[i].AutoZero)));
                        //  Max Load
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].MaxLoad) * 65536.0)));
                        //  Polarity
                        // Each polarity is sent as its enum name in text. The reader takes exactly
                        // two characters, so the names must be two characters long.
                        onePacket.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Polarity.ToString()));
                        onePacket.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input2[i].Polarity.ToString()));
                        onePacket.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input3[i].Polarity.ToString()));
                        //  Phase Delay
                        onePacket.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input1[i].PhaseDelay));
                        onePacket.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input2[i].PhaseDelay));
                        onePacket.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input3[i].PhaseDelay));

                        list.Add(onePacket.ToArray());
                    }

                    return list;
                }

                /// <summary>
                /// Reads two 40-byte blocks without a tag byte. Each block holds seven integers (28
                /// bytes), three two-character polarities (6 bytes) and three phase-delay bytes.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 2; ++i)
                    {
                        // Block i starts at i × 40. A polarity whose two characters do not parse
                        // sets the field to the enum's default value, because TryParse writes its
                        // default on failure.
                        Int32 index = i * 40;
                        global::Jalvovio.Libraries.LqtTransducer.AcInputConfig _input = Data.ProdData.AcInputs.AcInputsConf.Input1;
                        global::Jalvovio.Libraries.LqtTransducer.AcInputConfig _input2 = Data.ProdData.AcInputs.AcInputsConf.Input2;
                        global::Jalvovio.Libraries.LqtTransducer.AcInputConfig _input3 = Data.ProdData.AcInputs.AcInputsConf.Input3;

                        //  Over Range
                        _input[i].OverRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 3, 100000);
                        //  Nominal Range
                        _input[i].NominalRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + index), 3, 65536);
                        //  Max Range
                        _input[i].MaxRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + index), 3, 65536);
                        //  Accuracy
                        _input[i].Accuracy = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + index), 3, 65536);
                        //  Scale
                        _input[i].Scale = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 16 + index), 3, 65536);
                        //  Auto Zero
                        _input[i].AutoZero = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 20 + index), 3, 1);
                        //  Max Load
                        _input[i].MaxLoad = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 24 + index), 3, 65536);
                        //  Polarity
                        Enum.TryParse<global::Jalvovio.Libraries.LqtTransducer.AcInputConfig.AcOutputType>(new String(new char[] { (char)array[28 + index], (char)array[29 + index] }), out _input[i].Polarity);
                        Enum.TryParse<global::Jalvovio.Libraries.LqtTransducer.AcInputConfig.AcOutputType>(new String(new char[] { (char)array[30 + index], (char)array[31 + index] }), out _input2[i].Polarity);
                        Enum.TryParse<global::Jalvovio.Libraries.LqtTransducer.AcInputConfig.AcOutputType>(new String(new char[] { (char)array[32 + index], (char)array[33 + index] }), out _input3[i].Polarity);
                        //  Phase Delay
                        if (i == 0)
                        {
                            // Phase delays are read only from the first block and stored on
                            // Current of each input; the second block's delay bytes are skipped.
                            _input.Current.PhaseDelay = array[34 + index].ToString();
                            _input2.Current.PhaseDelay = array[35 + index].ToString();
                            _input3.Current.PhaseDelay = array[36 + index].ToString();
                        }
                    }
                }
            }

            /// <summary>
            /// Analog output user settings. They go out as a run of tagged packets and come back as
            /// one payload of 52 bytes per output.
            /// </summary>
            public class AnalogUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD; } }

                public override ushort SendMsgId { get { return Ids.ANALOG_OUTPUT_USER_SETTINGS_UPDATE; } }


                /// <summary>
                /// One index counter tags every packet in sequence. With N outputs the tags are 0
                /// for settings, 1..N for in/out points, N+1..2N for line parameters and 2N+1 for
                /// the active flags.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    Byte index = 0;
                    List<byte[]> list = new List<byte[]>();
                    //  Settings
                    List<byte> lst = new List<byte>();
                    // The settings packet is the tag followed by 7 bytes per output: enable, type,
                    // fixed-output flag and a 4-byte fixed value.
                    lst.Add(index++);
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings analogOutputUserSettings in Data.UserData.AnalogOutputs)
                    {
                        Int32 outputIndex = Data.UserData.AnalogOutputs.IndexOf(analogOutputUserSettings);
                        //  Enable
                        lst.Add(Convert.ToByte(analogOutputUserSettings.Enable));
                        //  Type
                        lst.Add(Convert.ToByte(analogOutputUserSettings.Type));
                        //  FixedOutput Enabled    
                        lst.Add(Convert.ToByte(analogOutputUserSettings.FixedOutputEnabled));
                        //  Fixed Output
                        Double _currentValue = StringUtils.ParseAndGetDouble(analogOutputUserSettings.FixedOutput);
                        // Scales the fixed output to 0-65535 against the matching production
                        // output's MaxRange. For example, 10 with MaxRange 20 gives 32767.5.
                        _currentValue *= 65535.0 / Data.ProdData.AnalogOutputs[outputIndex].MaxRange;
                        if (Data.ProdData.AnalogOutputs[outputIndex].IsBipolar == true)
                        {
                            // Bipolar outputs shift that value into the upper half: (32767.5 +
                            // 65535) / 2 = 49151.25, sent as 49151.
                            _currentValue = (_currentValue + 65535.0) / 2.0;
                        }
                        lst.AddRange(BitConverterUtils.Int32ToBytes((Int32)_currentValue));
                    }
                    list.Add(lst.ToArray());

                    //  InOut Value
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings analogOutputUserSettings in Data.UserData.AnalogOutputs)
                    {
                        List<byte> lstTmp = new List<byte>();
                        // Each in/out packet holds all input values first, then all output values,
                        // rather than pairs.
                        lstTmp.Add(index++);

                        //  First Value
                        foreach (AnalogOutputUserData.AnalogOutputUserSettings.InOutPoint inOutPoint in analogOutputUserSettings.Points)
                        {
                            // Input values carry 18 fractional bits and output values 20, so an
                            // input of 1.5 becomes 393216.
                            lstTmp.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(inOutPoint.InValue) * Math.Pow(2, 18))));
                        }
                        //  Second Value
                        foreach (AnalogOutputUserData.AnalogOutputUserSettings.InOutPoint inOutPoint in analogOutputUserSettings.Points)
                        {
                            lstTmp.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(inOutPoint.OutValue) * Math.Pow(2, 20))));
                        }

                        list.Add(lstTmp.ToArray());
                    }

                    //  LineParams
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings analogOutputUserSettings in Data.UserData.AnalogOutputs)
                    {
                        List<byte> lstTmp = new List<byte>();
                        lstTmp.Add(index++);

                        // AnalogInOutLinEq derives breakpoints and line coefficients from the
                        // output's points. X values are sent as integers, slopes with 29
                        // fractional bits and offsets with 20.
                        AnalogInOutLinEq linParams = new AnalogInOutLinEq(analogOutputUserSettings);

                        foreach (var xVal in linParams.XVals)
                        {
                            lstTmp.AddRange(BitConverterUtils.Int32ToBytes((Int32)xVal));
                        }
                        foreach (var kVal in linParams.KVals)
                        {
                            lstTmp.AddRange(BitConverterUtils.Int32ToBytes((Int32)(kVal * Math.Pow(2, 29))));
                        }
                        foreach (var mVal in linParams.MVals)
                        {
                            lstTmp.AddRange(BitConverterUtils.Int32ToBytes((Int32)(mVal * Math.Pow(2, 20))));
                        }

                        list.Add(lstTmp.ToArray());
                    }

                    //  Points Active
                    List<byte> lstActive = new List<byte>();
                    // The last packet holds one active byte per point for every output, in output
                    // order.
                    lstActive.Add(index++);
                    Data.UserData.AnalogOutputs.ForEach(analogOutputUserSetting => analogOutputUserSetting.Points.ForEach(point => lstActive.Add(Convert.ToByte(point.IsActive))));
                    list.Add(lstActive.ToArray());

                    return list;
                }

                /// <summary>
                /// Each output's 52-byte block holds enable, type and fixed flag (3 bytes), the
                /// fixed value (4), five in/out pairs (40) and five active flags (5).
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings analogOutputUserSettings in Data.UserData.AnalogOutputs)
                    {
                        // IndexOf pairs each user output with the production output at the same
                        // position, which supplies MaxRange and polarity.
                        Int32 index = Data.UserData.AnalogOutputs.IndexOf(analogOutputUserSettings) * 52;
                        AnalogOutputProdData.AnalogOutputProdConfig prodConf = Data.ProdData.AnalogOutputs[Data.UserData.AnalogOutputs.IndexOf(analogOutputUserSettings)];
                        //  Enable
                        analogOutputUserSettings.Enable = Convert.ToBoolean(array[index]);
                        //  Type
                        analogOutputUserSettings.Type = (MeasuredDataIds)array[index + 1];
                        //  Fixed Output Enabled
                        analogOutputUserSettings.FixedOutputEnabled = Convert.ToBoolean(array[index + 2]);
                        //  Fixed Output
                        Double fixedOutValue = BitConverter.ToInt32(array, index + 3) * prodConf.MaxRange / 65536.0;
                        if (prodConf.IsBipolar == true)
                        {
                            // Bipolar values are centred on 32768. With MaxRange 20, a raw 49152
                            // gives (49152 − 32768) × 2 × 20 / 65536 = 10.
                            fixedOutValue = (BitConverter.ToInt32(array, index + 3) - 32768) * 2 * prodConf.MaxRange / 65536.0;
                        }
                        analogOutputUserSettings.FixedOutput = StringUtils.GetDoubleString(fixedOutValue, 3, 1);
                        //  In/Out
                        for (Int32 ioPoints = 0; ioPoints < 5; ++ioPoints)
                        {
                            // Point k's input sits at block offset 7 + 8k and its output at 11 +
                            // 8k, with 18 and 20 fractional bits.
                            analogOutputUserSettings[ioPoints].InValue = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index + 7 + ioPoints * 8), 3, Math.Pow(2, 18));
                            analogOutputUserSettings[ioPoints].OutValue = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index + 11 + ioPoints * 8), 3, Math.Pow(2, 20));
                        }
                        //  Active
                        for (Int32 ioa = 0; ioa < 5; ++ioa)
                        {
                            // The active flags fill offsets 47-51 of the block.
                            analogOutputUserSettings[ioa].IsActive = Convert.ToBoolean(array[index + 47 + ioa]);
                        }
                    }
                }
            }

            /// <summary>
            /// Device user settings and the primary and secondary input ratings, in one 40-byte
            /// payload.
            /// </summary>
            public class AcInputUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.DEVICE_USER_SETTINGS_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.DEVICE_USER_SETTINGS_UPDATE; } }

                /// <summary>
                /// The payload is a 20-character name, four single bytes, then four values scaled
                /// by 100000 each. A primary current of 100.5 becomes 10050000.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<Byte> list = new List<Byte>();
                    //  DeviceName
                    list.AddRange(StringUtils.GetBytes(Data.UserData.DeviceData.DeviceName.PadRight(20)));
                    //  DataMode
                    list.Add((Byte)Data.UserData.DeviceData.DataMode);
                    //  SystemConnection
                    list.Add((Byte)Data.UserData.DeviceData.SystemConnection);
                    //  Current Type Suffix
                    list.Add((Byte)Data.UserData.AcInputs.Current.PrimarySuffix);
                    // Voltage Type Suffix
                    list.Add((Byte)Data.UserData.AcInputs.Voltage.PrimarySuffix);
                    //  Primary Input - Current
                    list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(UInt32)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Current.PrimaryInput) * 100000)));
                    //  Primary Input - Vollage
                    list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(UInt32)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Voltage.PrimaryInput) * 100000)));
                    //  Secondary Input - Current
                    list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Current.SecondaryInput) * 100000)));
                    //  Secondary Input - Voltage
                    list.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Voltage.SecondaryInput) * 100000)));
                    return new List<byte[]>{list.ToArray()};
                }

                /// <summary>
                /// The name is decoded as UTF-8 and trimmed. The four ratings are read as unsigned
                /// integers at offsets 24, 28, 32 and 36 and divided by 100000.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    //  DeviceName
                    Data.UserData.DeviceData.DeviceName = UTF8Encoding.UTF8.GetString(array.SubArray(0, 20)).Trim();
                    //  DataMode
                    Data.UserData.DeviceData.DataMode = (DisplayDataModes)array[20];
                    //  SystemConnection
                    Data.UserData.DeviceData.SystemConnection = (SystemConnectionTypes)array[21];
                    //  Current Type Suffix
                    Data.UserData.AcInputs.Current.PrimarySuffix = (AcInputUserCurrent.CurrentDataSuffix)array[22];
                    // Voltage Type Suffix
                    Data.UserData.AcInputs.Voltage.PrimarySuffix = (AcInputUserVoltage.VoltDataSuffix)array[23];
                    //  Primary Input - Current
                    Data.UserData.AcInputs.Current.PrimaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, 24), 4, 100000);
                    //  Primary Input - Voltage
                    Data.UserData.AcInputs.Voltage.PrimaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, 28), 4, 100000);
                    //  Secondary Input - Current
                    Data.UserData.AcInputs.Current.SecondaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, 32), 4, 100000);
                    // Secondary Input - Voltage
                    Data.UserData.AcInputs.Voltage.SecondaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, 36), 4, 100000);
                }
            }

            /// <summary>
            /// Calibration for six analog outputs: two packets of three outputs' Kz, Kp and Kn,
            /// then one packet of data-value settings.
            /// </summary>
            public class AnalogOutputCal : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_UPDATE; } }

                public override ushort SaveMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_SAVE; } }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte[]> list = new List<byte[]>();

                    List<byte> pack = new List<byte>();

                    // j takes the values 0 and 3, giving tag 1 for outputs 0-2 and tag 2 for
                    // outputs 3-5.
                    for (Int32 j = 0; j < 6; j += 3)
                    {
                        pack = new List<byte>();

                        pack.Add((Byte)((j / 3) % 3 + 1));
                        for (Int32 i = 0; i < 3; ++i)
                        {
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].Calibration.Kz)));
                            // Kp and Kn carry 26 fractional bits (67108864), so 1.0 becomes
                            // 67108864; Kz is sent as a whole number.
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].Calibration.Kp) * 67108864.0)));
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].Calibration.Kn) * 67108864.0)));
                        }
                        list.Add(pack.ToArray());
                    }

                    pack = new List<byte>();
                    // Tag 3 holds, for each of the six outputs, a use flag byte followed by a
                    // 4-byte data value.
                    pack.Add((Byte)3);
                    for (Int32 i = 0; i < 6; ++i)
                    {
                        pack.Add(Convert.ToByte(Data.ProdData.AnalogOutputs[i].Calibration.UseDataValue));
                        // An empty data value is written back into the model as "0" before
                        // conversion, so packing changes the stored text.
                        if (String.IsNullOrEmpty(Data.ProdData.AnalogOutputs[i].Calibration.DataValue))
                        {
                            Data.ProdData.AnalogOutputs[i].Calibration.DataValue = "0";
                        }
                        pack.AddRange(BitConverterUtils.Int32ToBytes(Convert.ToInt32(Data.ProdData.AnalogOutputs[i].Calibration.DataValue)));
                    }
                    list.Add(pack.ToArray());

                    return list;
                }

                /// <summary>
                /// Reads six 12-byte records. Each holds Kz, then Kp and Kn with seven decimals
                /// after dividing by 67108864.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 6; ++i)
                    {
                        Int32 index = i * 12;
                        Data.ProdData.AnalogOutputs[i].Calibration.Kz = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 0, 1);
                        Data.ProdData.AnalogOutputs[i].Calibration.Kp = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + index), 7, 67108864);
                        Data.ProdData.AnalogOutputs[i].Calibration.Kn = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + index), 7, 67108864);
                    }
                }
            }

            /// <summary>
            /// Three packets tagged 1 to 3, each with two outputs: accuracy, nominal range and max
            /// load (16 fractional bits), then the unit and polarity names padded to two
            /// characters.
            /// </summary>
            public class AnalogOutputConf : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_UPDATE; } }

                public override ushort SaveMsgId { get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_SAVE; } }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte[]> list = new List<byte[]>();

                    // j takes the values 0, 2 and 4, giving tags 1, 2 and 3 for output pairs 0-1,
                    // 2-3 and 4-5. Each output adds 16 bytes.
                    for (Int32 j = 0; j < 6; j += 2)
                    {
                        List<byte> pack = new List<byte>();

                        pack.Add((Byte)((j / 2) % 3 + 1));
                        for (Int32 i = 0; i < 2; ++i)
                        {
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].DeviceConfig.Accuracy) * 65536.0)));
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].DeviceConfig.NominalRange) * 65536.0)));
                            pack.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[j + i].DeviceConfig.MaxLoad) * 65536.0)));
                            pack.AddRange(StringUtils.GetBytes(Data.ProdData.AnalogOutputs[j + i].DeviceConfig.Unit.ToString().PadRight(2)));
                            pack.AddRange(StringUtils.GetBytes(Data.ProdData.AnalogOutputs[j + i].DeviceConfig.Polarity.ToString().PadRight(2)));
                        }
                        list.Add(pack.ToArray());
                    }
                    return list;
                }

                /// <summary>
                /// The reply has no tags: six 16-byte records, read at offset i × 16.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 6; ++i)
                    {
                        Int32 index = i * 16;
                        Data.ProdData.AnalogOutputs[i].DeviceConfig.Accuracy = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 4, 65536);
                        Data.ProdData.AnalogOutputs[i].DeviceConfig.NominalRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + index), 4, 65536);
                        Data.ProdData.AnalogOutputs[i].DeviceConfig.MaxLoad = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + index), 4, 65536);
                        // Unit and polarity are parsed from two-character text. A name that fails
                        // to parse sets the field to the enum's default value.
                        Enum.TryParse<AnalogOutputProdData.AnalogOutputType>(StringUtils.GetString(array.SubArray(12 + index, 2)), out Data.ProdData.AnalogOutputs[i].DeviceConfig.Unit);
                        Enum.TryParse<AnalogOutputProdData.AnalogOutputPolarityConfig>(StringUtils.GetString(array.SubArray(14 + index, 2)), out Data.ProdData.AnalogOutputs[i].DeviceConfig.Polarity);
                    }
                }
            }

            /// <summary>
            /// Calibration for three inputs, sent as packets tagged 1 to 3 and read back as three
            /// 52-byte records.
            /// </summary>
            public class AcInputCal : IPacketPackExtract
            {
                public override ushort ReceiveMsgId { get { return Lqt60F.Ids.AC_INPUT_CAL_LOAD; } }

                public override ushort SendMsgId { get { return Lqt60F.Ids.AC_INPUT_CAL_UPDATE; } }

                public override ushort SaveMsgId { get { return Lqt60F.Ids.AC_INPUT_CAL_SAVE; } }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte[]> list = new List<byte[]>();
                    for (Int32 i = 0; i < 3; ++i)
                    {
                        List<byte> onePacket = new List<byte>();
                        //  Index
                        onePacket.Add((Byte)(i + 1));
                        // The four gain factors carry 20 fractional bits, so 1.0 becomes 1048576.
                        // The nine phase values after them are scaled by 100000.
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_A) * Math.Pow(2, 20))));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_U) * Math.Pow(2, 20))));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp) * Math.Pow(2, 20))));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndM) * Math.Pow(2, 20))));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3) * 100000.0)));
                        onePacket.AddRange(BitConverterUtils.Int32ToBytes((Int32)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3) * 100000.0)));

                        list.Add(onePacket.ToArray());
                    }

                    return list;
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (Int32 i = 0; i < 3; ++i)
                    {
                        //  Phases: A,U
                                       Int32 index = i * 52;
                        // Record i starts at i × 52: four gain values and nine phase values, 13 ×
                        // 4 bytes.
                        Data.ProdData.AcInputs.AcInputsCal[i].Kp_A = StringUtils.GetDoubleString(BitConverter.ToInt32(array, index), 5, Math.Pow(2, 20));
                        Data.ProdData.AcInputs.AcInputsCal[i].Kp_U = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + index), 5, Math.Pow(2, 20));
                        Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + index), 5, Math.Pow(2, 20));
                        Data.ProdData.AcInputs.AcInputsCal[i].F_IndM = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + index), 5, Math.Pow(2, 20));
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 16 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 20 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 24 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 28 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 32 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 36 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 40 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 44 + index), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 48 + index), 5, 100000);
                    }
                }
            }

            /// <summary>
            /// Receive-only decoder for READ_DATA replies. Each reply updates up to five measured
            /// values and their range status.
            /// </summary>
            public class MeasuredData : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.READ_DATA; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                /// <summary>
                /// The payload holds five 5-byte records: one id byte followed by a 4-byte value,
                /// for 25 bytes in total.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (int i = 0; i < 5; ++i)
                    {
                        // Records whose id byte is not in Data.MeasuredData are skipped, so
                        // unknown ids change nothing.
                        if (Data.MeasuredData.Contains((MeasuredDataIds)array[i * 5]))
                        {
                            MeasuredDataIds group = (MeasuredDataIds)array[i * 5];
                            int value = BitConverterUtils.ToInt32(array, (i * 5) + 1);
                            Data.MeasuredData[group].UpdateValue(value);
                            checkOverRange(group, Data);
                        }
                    }
                }

                /// <summary>
                /// Only F, U1-U3 and I1-I3 update a status; any other id leaves the statuses
                /// unchanged.
                /// </summary>
                private void checkOverRange(MeasuredDataIds dataId, TransducerData Data)
                {
                    switch (dataId)
                    {
                        case MeasuredDataIds.F:
                            // Frequency is judged from F123. Below 10 is low and above 120 is
                            // high; exactly 10 or 120 counts as OK.
                            if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) < 10)
                                Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_LOW;
                            else if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) > 120)
                                Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_HIGH;
                            else
                                Data.MeasuredData.Data_Status_General = MeasuredDataStatus.OK;
                            break;

                        // Each voltage and current phase sets only its own status field, from that
                        // value's own IsOverRange.
                        case MeasuredDataIds.U1:
                            if (Data.MeasuredData.U1.IsOverRange)
                                Data.MeasuredData.Data_Status_U1 = MeasuredDataStatus.U_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_U1 = MeasuredDataStatus.OK;
                            break;
                        case MeasuredDataIds.U2:
                            if (Data.MeasuredData.U2.IsOverRange)
                                Data.MeasuredData.Data_Status_U2 = MeasuredDataStatus.U_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_U2 = MeasuredDataStatus.OK;
                            break;
                        case MeasuredDataIds.U3:
                            if (Data.MeasuredData.U3.IsOverRange)
                                Data.MeasuredData.Data_Status_U3 = MeasuredDataStatus.U_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_U3 = MeasuredDataStatus.OK;
                            break;

                        case MeasuredDataIds.I1:
                            if (Data.MeasuredData.I1.IsOverRange)
                                Data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.I_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.OK;
                            break;
                        case MeasuredDataIds.I2:
                            if (Data.MeasuredData.I2.IsOverRange)
                                Data.MeasuredData.Data_Status_I2 = MeasuredDataStatus.I_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_I2 = MeasuredDataStatus.OK;
                            break;
                        case MeasuredDataIds.I3:
                            if (Data.MeasuredData.I3.IsOverRange)
                                Data.MeasuredData.Data_Status_I3 = MeasuredDataStatus.I_OVER_RANGE;
                            else
                                Data.MeasuredData.Data_Status_I3 = MeasuredDataStatus.OK;
                            break;
                    }
                }
            }
        }
    }
}
