/*
 * Runs an LQT60F-family transducer over an ILqtCommunication link. A background monitor thread
 * moves bytes between the port and a packet manager, turns each received packet into updates of
 * the shared TransducerData, and sends queued requests. Connecting is a chain of replies: Initiate
 * queues a handshake, the handshake reply queues every request in idsToLoadOnConnect, and the
 * final CONNECTION_ESTABLISHED reply marks the transducer connected. From then on the monitor
 * polls measured and core data about every 500 ms. The nested Lqt60FProtocol1 classes each handle
 * one data group, packing model values into byte payloads for writes and unpacking replies, mostly
 * as integers scaled by powers of two or ten. A firmware upgrade reuses the same queue: its
 * acknowledgement stops the monitor, closes the port and hands over to an upgrade dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Text.RegularExpressions;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtCommunication;
using Jalvovio.Libraries.LqtTransducer.Transducers;

namespace Jalvovio.Libraries.LqtTransducer
{
    /// <summary>
    /// Each instance owns its own monitor thread and packet manager. The nested parser classes also
    /// read and set state on the global SingleTransducer.Instance, not only on the Data object they
    /// are given.
    /// </summary>
    public class Lqt60F : Transducer
    {
        /// <summary>
        /// Shared by every instance and by the nested parser classes, which reach the message ids
        /// through Lqt60F.Ids.
        /// </summary>
        public static Lqt60FIds Ids = new Lqt60FIds();

        /// <summary>
        /// Built once, when the type is first used. The parameterless constructor hands this same
        /// COM1 object to every instance it creates.
        /// </summary>
        private static ILqtCommunication defaultComm = new LqtComPort("COM1", null);

        /// <summary>
        /// Created in Initiate. It runs monitorTransducer until RunMonitorThread turns false.
        /// </summary>
        private Thread monitorPacketThread;

        /// <summary>
        /// Picks the file rule for the connected device from the prefix of its firmware string. The
        /// rule is the file-name text and the version bounds that FirmwareUpgrade passes to
        /// LqtUpgradeManager.ValidateFirmwareFile.
        /// </summary>
        protected override FirmwareUpgradeInfo upgradeFileInfo
        {
            get
            {
                // Fallback rule, kept when no prefix branch below matches.
                FirmwareUpgradeInfo info = new FirmwareUpgradeInfo() { FileNameContains = "", MinVersion = 0, MaxVersion = 9.99 };
                // Filled in by the FirmwareVersion group, the first load request on connect. The
                // rule is only meaningful once that reply has been extracted.
                string fw = Data.ProdData.DeviceData.Status.Firmware;
                if (fw.StartsWith("FWLQT"))
                {
                    info = new FirmwareUpgradeInfo() { FileNameContains = "FWLQT_UV", MinVersion = 0, MaxVersion = 2.49 };
                }
                else if (fw.StartsWith("FW_LQT400R"))
                {
                    info = new FirmwareUpgradeInfo() { FileNameContains = "FW_LQT400R_V", MinVersion = 0, MaxVersion = 9.99 };
                }
                else if (fw.StartsWith("FW_LQT40ASRI"))
                {
                    // The FW_LQT40ASRI test has to come before the plain FW_LQT40 test, because
                    // that shorter prefix also matches it. FW_LQT400R is tested even earlier for
                    // the same reason. Here the parsed version decides: below 1 stays with the
                    // ASRI file family, while 1 and above moves to the FW_LQT40_V family.
                    double FirmwareVer = FirmwareVersion();
                    if (FirmwareVer < 1)
                    {
                        info = new FirmwareUpgradeInfo()
                        {FileNameContains = "FW_LQT40ASRI_V", MinVersion = 0, MaxVersion = 0.99};
                    }
                    else if (FirmwareVer >= 1)
                    {
                        info = new FirmwareUpgradeInfo()
                            { FileNameContains = "FW_LQT40_V", MinVersion = 1, MaxVersion = 9.99 };
                    }
                }
                else if (fw.StartsWith("FW_LQT40"))
                {
                    info = new FirmwareUpgradeInfo() { FileNameContains = "FW_LQT40_V", MinVersion = 0, MaxVersion = 9.99 };
                }
                else if (fw.StartsWith("FW60F"))
                {
                    // Splits on the parsed version. A version of 1.49 or lower keeps the 0 to 1.49
                    // range, and 1.50 or higher gets the 1.50 to 1.99 range; both use the FW60F_UV
                    // file text.
                    double FirmwareVer = FirmwareVersion();
                    if (FirmwareVer <= 1.49)
                    {
                        info = new FirmwareUpgradeInfo()
                            { FileNameContains = "FW60F_UV", MinVersion = 0, MaxVersion = 1.49 };
                    }
                    else if (FirmwareVer >= 1.50)
                    {
                        info = new FirmwareUpgradeInfo()
                            { FileNameContains = "FW60F_UV", MinVersion = 1.50, MaxVersion = 1.99 };
                    }
                }

                return info;
            }
        }

        /// <summary>
        /// Passes the static defaultComm, so every instance built this way shares one COM1 port
        /// object.
        /// </summary>
        public Lqt60F() : base(defaultComm)
        {

        }

        /// <summary>
        /// Builds the packet manager and the parser, registers the user, production and measured
        /// lookup tables with the parser, and subscribes to the link's data and connection events.
        /// Each table getter returns new dictionaries holding new group objects, so the parser
        /// keeps the instances built at this moment.
        /// </summary>
        public Lqt60F(ILqtCommunication commInterface, IDataManager protocol = null) : base(commInterface)
        {
            protocolManager = new Lqt60FPacketManager1();
            dataParser = new Lqt60FProtocol1();

            dataParser.RegisterUserDataGroups(userDataLut);
            dataParser.RegisterProdDataGroups(prodDataLut);
            dataParser.RegisterMeasuredDataGroups(mQDataLut);

            // Tells the parser which message id stands for saving to flash.
            dataParser.SAVE_TO_FLASH = Ids.SAVE_FLASH;

            Communication.SetReceivedDataEvent(receiveData);
            Communication.OnConnectionChanged += commConnectionChanged;
        }

        /// <summary>
        /// Opens the link, starts the monitor thread, then queues the handshake. Nothing reaches
        /// the device until the monitor loop takes the packet from the queue. RunMonitorThread has
        /// to be true before Start, or the loop would exit on its first check.
        /// </summary>
        public override void Initiate()
        {
            Communication.Open(true);
            RunMonitorThread = true;
            monitorPacketThread = new Thread(monitorTransducer);
            // As a background thread it does not keep the process alive when the application
            // exits.
            monitorPacketThread.IsBackground = true;
            monitorPacketThread.Name = "Lqt60FMonitor";
            monitorPacketThread.Start();

            // The handshake reply is handled in ExtractPacket, which then queues every id in
            // idsToLoadOnConnect.
            protocolManager.CreatePacket(Ids.HAND_SHAKE, 3000);
        }

        protected override void receiveData(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The nested parsers compare the global transducer's ToString with LT10. This name never
        /// matches, so for this class only the enclosure check decides their byte order.
        /// </summary>
        public override string ToString()
        {
            return "LQT60F";
        }

        /// <summary>
        /// Queued requests are dropped rather than sent, and then the link is closed.
        /// </summary>
        public override void Disconnect()
        {
            protocolManager.ClearAll();
            Communication.Close(true);
        }

        /// <summary>
        /// Validation runs only when validateFirmware is true. A file that fails it leaves nothing
        /// queued and creates no upgrade manager. On success the manager is stored and a
        /// FIRMWARE_UPGRADE request is queued; the transfer itself starts in startFirmwareUpgrade,
        /// once the device's reply comes back through ExtractPacket.
        /// </summary>
        public override void FirmwareUpgrade(string fileName, string fullFilePath, bool validateFirmware = true)
        {
            if(!validateFirmware || (validateFirmware && LqtUpgradeManager.ValidateFirmwareFile(fileName, upgradeFileInfo)))
            {
                upgradeManager = new LqtUpgradeManager(Communication, fullFilePath, fileName);
                protocolManager.CreatePacket(Lqt60.Ids.FIRMWARE_UPGRADE, 3000, true);
            }
        }

        /// <summary>
        /// Only queues the request, with 500 instead of the 3000 used for most other requests. The
        /// monitor thread sends it on a later pass.
        /// </summary>
        public override void Restart()
        {
            protocolManager.CreatePacket(Ids.HANG_SYSTEM, 500, true, false);
        }

        #region "Lut methods"

        /// <summary>
        /// Maps the measured-data group to its parser. Each get returns a new dictionary and a new
        /// parser object.
        /// </summary>
        protected override Dictionary<DataGroups, IPacketPackExtract> mQDataLut
        {
            get
            {
                return new Dictionary<DataGroups, IPacketPackExtract>()
                {
                    {DataGroups.MeasuredData, new Lqt60FProtocol1.MeasuredData()},
                };
            }
        }

        /// <summary>
        /// Production groups (calibration, configuration and status blocks), each tied to the class
        /// that packs and unpacks its payload. The parser uses these both when extracting replies
        /// and when a group is written back, as in the DeviceConfig write in ExtractPacket.
        /// </summary>
        protected override Dictionary<DataGroups, IPacketPackExtract> prodDataLut
        {
            get
            {
                return new Dictionary<DataGroups, IPacketPackExtract>()
                {
                    {DataGroups.AcInputConf, new Lqt60FProtocol1.AcInputConfig()},
                    {DataGroups.AcInputCal, new Lqt60FProtocol1.AcInputCal()},
                    {DataGroups.AcInputCalV2, new Lqt60FProtocol1.AcInputCalV2()},
                    {DataGroups.SystemMonitorCoreMeasured, new Lqt60FProtocol1.SystemMonitorCoreMeasured()},
                    {DataGroups.SystemMonitorCoreConfig, new Lqt60FProtocol1.SystemMonitorCoreConfig()},
                    {DataGroups.SystemMonitorProfilerData, new Lqt60FProtocol1.SystemMonitorProfilerData()},
                    {DataGroups.SystemMonitorCommand, new Lqt60FProtocol1.SystemMonitorCommand()},
                    {DataGroups.WatchdogResetCnt, new Lqt60FProtocol1.WatchDogResetCnt()},
                    {DataGroups.DeviceConfig, new Lqt60FProtocol1.DeviceConfig()},
                    { DataGroups.BinaryOutputConf, new Lqt60FProtocol1.BinaryConfig() },
                    {DataGroups.FirmwareVersion, new Lqt60FProtocol1.FirmwareVersion()},
                    {DataGroups.AnalogOutputConf, new Lqt60FProtocol1.AnalogOutputConf()},
                    {DataGroups.AnalogOutputCal, new Lqt60FProtocol1.AnalogOutputCal()},
                    {DataGroups.ProtectiveImpedence, new Lqt60FProtocol1.ProtectiveImpedence()},
                    {DataGroups.FrequencyConfiguration, new Lqt60FProtocol1.FrequencyConfiguration()},
                    {DataGroups.AnybusNetworkType, new Lqt60FProtocol1.AnybusNetworkType()},
                    {DataGroups.AnybusFirmwareVersion, new Lqt60FProtocol1.AnybusFirmwareVersion()},

                };
            }
        }

        /// <summary>
        /// User-settable groups. The AcInputUserSet entry is the one that answers
        /// DEVICE_USER_SETTINGS_LOAD.
        /// </summary>
        protected override Dictionary<DataGroups, IPacketPackExtract> userDataLut
        {
            get
            {
                return new Dictionary<DataGroups, IPacketPackExtract>()
                {
                    { DataGroups.AnybusProfibusUserSet, new Lqt60FProtocol1.ProfibusSettings() },
                    { DataGroups.AcInputUserSet, new Lqt60FProtocol1.AcInputUserSettings() },
                    { DataGroups.BinaryOutputUserSet, new Lqt60FProtocol1.BinaryUserSettings() },
                    { DataGroups.ModbusOutputUserSet, new Lqt60FProtocol1.ModbusUserSettings() },
                    { DataGroups.AnalogOutputUserSet, new Lqt60FProtocol1.AnalogUserSettings()},
                };
            }
        }

        /// <summary>
        /// Requests queued, in this order, when the handshake reply arrives. READ_FW_VERSION comes
        /// first because the firmware string it fills steers connectionEstablished, upgradeFileInfo
        /// and the frequency check. DEVICE_CONF_LOAD comes before DEVICE_USER_SETTINGS_LOAD, so the
        /// user-settings parser sees the production system connection. CONNECTION_ESTABLISHED is
        /// last, and its reply triggers connectionEstablished. A new list is built on every get.
        /// </summary>
        protected override List<ushort> idsToLoadOnConnect
        {
            get
            {
                return new List<ushort>()
                {
                    Ids.READ_FW_VERSION,

                    Ids.AC_INPUT_CAL_LOAD,
                    Ids.AC_INPUT_CAL_V2_LOAD,

                    Ids.AC_INPUT_CONF_LOAD,
                    
                    Ids.WWDG_RESET_CNT_READ,
                    
                    Ids.DEVICE_CONF_LOAD,
                    Ids.DEVICE_USER_SETTINGS_LOAD,

                    Ids.BINARY_OUTPUT_CONF_LOAD,
                    Ids.BINARY_OUTPUT_USER_SETTINGS_LOAD,

                    Ids.SYSTEM_MONITOR_CORE_MEASURED,
                    Ids.SYSTEM_MONITOR_CORE_CONFIG_LOAD,
                    Ids.SYSTEM_MONITOR_COMMAND_LOAD,

                    Ids.ANALOG_OUTPUT_CONF_LOAD,
                    Ids.ANALOG_OUTPUT_CAL_LOAD,
                    Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD,

                    Ids.ABCC_GET_NW_TYPE,
                    Ids.ABCC_PROFIBUS_GET_ADDRESS,
                    Ids.ABCC_GET_FW_VERSION,

                    Ids.MODBUS_USER_SETTINGS_LOAD, //Include even without modbus, any subsequent packet will be blocked

                    Ids.PROTECTIVE_IMP_LOAD,

                    Ids.FREQ_CONF_LOAD,

                    Ids.CONNECTION_ESTABLISHED,
                };
            }
        }

        #endregion

        #region "Lqt60 specific commands"

        /// <summary>
        /// Does nothing unless the link is connected and the device reports an Anybus module.
        /// AnybusIncluded is set in connectionEstablished.
        /// </summary>
        public void AnybusResetNetworkConfiguration()
        {
            if (ConnectionStatus == ConnectionStates.Connected && Data.ProdData.DeviceData.Status.AnybusIncluded)
            {
                SendMsg(Ids.ABCC_RESET_NW_SETTINGS);
            }
        }

        /// <summary>
        /// The payload is the address, netmask and gateway bytes followed by one byte for the DHCP
        /// flag. Three IPv4 addresses give 4 + 4 + 4 + 1 = 13 bytes. The same guard as the reset
        /// applies, so the call is skipped silently when not connected or without Anybus.
        /// </summary>
        public void AnybusSetProfinetSettings(IPAddress address, IPAddress netmask, IPAddress gateway, bool useDhcp)
        {
            if (ConnectionStatus == ConnectionStates.Connected && Data.ProdData.DeviceData.Status.AnybusIncluded)
            {
                var command = new List<byte>();

                command.AddRange(address.GetAddressBytes());
                command.AddRange(netmask.GetAddressBytes());
                command.AddRange(gateway.GetAddressBytes());
                // BitConverter.GetBytes(bool) yields one byte: 1 for true, 0 for false.
                command.AddRange(BitConverter.GetBytes(useDhcp));
                protocolManager.CreatePacket( Ids.ABCC_PROFINET_SET_ADDRESS, command.ToArray());
            }
        }

        /// <summary>
        /// Sends a one-byte address. The device's current address is read back through the
        /// ProfibusSettings group.
        /// </summary>
        public void AnybusSetProfibusAddress(byte address)
        {
            if (ConnectionStatus == ConnectionStates.Connected && Data.ProdData.DeviceData.Status.AnybusIncluded)
            {
                var command = new List<byte>();

                command.Add(address);
                protocolManager.CreatePacket(Ids.ABCC_PROFIBUS_SET_ADDRESS, command.ToArray());
            }
        }
        #endregion

        #region "private methods"

        /// <summary>
        /// One loop owns all traffic with the device. Each pass of about 10 ms moves waiting bytes
        /// into the packet manager, lets it run, handles at most one received packet and sends at
        /// most one queued packet. Because ExtractPacket runs here, parser updates and
        /// OnReceivedData handlers execute on this thread, not on a UI thread.
        /// </summary>
        private void monitorTransducer()
        {
            // Time of the last polling tick, not of the last packet actually sent. It advances
            // every 500 ms whether or not a request was queued.
            DateTime lastSentPacket = DateTime.Now;

            while (RunMonitorThread)                // Runs until RunMonitorThread is false
            {
                if (Communication.GetBytesToRead() > 0)       // Only do this if there is data in the port to be read
                {
                    protocolManager.AddData(Communication.Read());     // Add data to packet manager
                }
                protocolManager.RunService();       // Let the packet manager process the messages added

                if (protocolManager.ReceivedNewPacket())    // New message in packet manager
                {
                    // Only one received packet is taken per pass. A burst of replies is worked off
                    // over the following passes, 10 ms apart.
                    IProtocolPacket packet = protocolManager.GetReceivedPacket();
                    ExtractPacket(packet);
                }

                if (protocolManager.NewPacketsToSend())  // New packets available in packet manager
                {
                    IProtocolPacket packetToSend = protocolManager.GetPacketToSend();

                    sendData(packetToSend.DataToSend);

                    // The packet is marked as sent only after sendData has been called with its
                    // bytes.
                    packetToSend.SetIsSent();
                }

                // Polling runs only while ConnectionStatus is Connected, which
                // connectionEstablished sets at the end of the connect sequence.
                if (ConnectionStatus == ConnectionStates.Connected)
                {
                    // At 10 ms per pass, this fires about once every 50 passes.
                    if ((DateTime.Now - lastSentPacket).TotalMilliseconds > 500)
                    {
                        lastSentPacket = DateTime.Now;
                        // At most one new READ_DATA request is added per tick, and only when none
                        // is in the manager and reading is not paused. In every other case,
                        // including while paused, RemovePacketWithId is called on that id if more
                        // than one is waiting to be sent.
                        if (!protocolManager.ContainsPacketWithId(Lqt60.Ids.READ_DATA) && !pauseReadData)
                        {
                            protocolManager.CreatePacket(Lqt60.Ids.READ_DATA, 3000);
                        }
                        else if (protocolManager.PacketsToSendOfType(Lqt60.Ids.READ_DATA) > 1)
                        {
                            protocolManager.RemovePacketWithId(Lqt60.Ids.READ_DATA);
                        }

                        // Same pattern for the core-measured request, so the operational mode is
                        // refreshed along with the measured values.
                        if (!protocolManager.ContainsPacketWithId(Lqt60.Ids.SYSTEM_MONITOR_CORE_MEASURED) && !pauseReadData)
                        {
                            protocolManager.CreatePacket(Lqt60.Ids.SYSTEM_MONITOR_CORE_MEASURED, 3000);
                        }
                        else if (protocolManager.PacketsToSendOfType(Lqt60.Ids.SYSTEM_MONITOR_CORE_MEASURED) > 1)
                        {
                            protocolManager.RemovePacketWithId(Lqt60.Ids.SYSTEM_MONITOR_CORE_MEASURED);
                        }
                    }
                }

                // The sleep sets the pass rate, and with it how fast received and queued packets
                // are worked off, one of each per pass.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs on the CONNECTION_ESTABLISHED reply, after the load requests queued ahead of it.
        /// For firmware strings starting with FWLQT or FW_LQT, the output interface code from the
        /// core config decides which interfaces exist: codes 4, 5 and 6 set AnybusIncluded, and
        /// code 3 sets ModbusIncluded. Any other firmware is treated as having Anybus and leaves
        /// ModbusIncluded as it was. Only then is the state set to Connected, which also turns on
        /// polling in the monitor loop.
        /// </summary>
        protected override void connectionEstablished()
        {
            if (Data.ProdData.DeviceData.Status.Firmware.StartsWith("FWLQT") || Data.ProdData.DeviceData.Status.Firmware.StartsWith("FW_LQT"))
            {
                // OutputInterfaceSCOM comes from byte 8 of the SystemMonitorCoreConfig reply
                // loaded on connect. For example, a value of 5 sets AnybusIncluded true and
                // ModbusIncluded false.
                switch (Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOM)
                {
                    case 4: // Profibus
                    case 5: // Modbus-TCP
                    case 6: // Profinet
                        Data.ProdData.DeviceData.Status.AnybusIncluded = true;
                        break;
                    default:
                        Data.ProdData.DeviceData.Status.AnybusIncluded = false;
                        break;
                }

                if (Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOM == 3) // RS-485 RTU
                {
                    Data.ProdData.DeviceData.Config.ModbusIncluded = true;
                }
                else
                {
                    Data.ProdData.DeviceData.Config.ModbusIncluded = false;
                }
            }
            else
            {
                Data.ProdData.DeviceData.Status.AnybusIncluded = true;
            }
            setConnectionState(ConnectionStates.Connected);
        }

        /// <summary>
        /// Routes one received packet. Handshake, connection-established and firmware-upgrade
        /// replies drive the connection flow and return without parsing, and INVALID_FUNCTION
        /// replies are dropped. Every other packet is parsed into Data by its group, and then
        /// OnReceivedData is raised with that group if the parser reports the packet carried data.
        /// </summary>
        private void ExtractPacket(IProtocolPacket packet)
        {
            if (packet.MsgType == Ids.HAND_SHAKE)
            {
                // Queues every load request in list order in answer to the handshake. A new list
                // comes from the getter each time.
                idsToLoadOnConnect.ForEach(id => protocolManager.CreatePacket(id, 3000));
                return;
            }

            if (packet.MsgType == Ids.CONNECTION_ESTABLISHED)
            {
                connectionEstablished();
                return;
            }

            if (packet.MsgType == Ids.FIRMWARE_UPGRADE)
            {
                startFirmwareUpgrade();
                return;
            }

            if (packet.MsgType == Ids.INVALID_FUNCTION)
            {
                return;
            }

            // Parsing is left to dataParser, which received the lookup tables in the constructor.
            dataParser.Extract(Data, packet);

            // Applies only during the connect sequence, while CONNECTION_ESTABLISHED is still in
            // the manager. In that window a device-config reply can rewrite the system connection.
            if (packet.MsgType == Ids.DEVICE_CONF_LOAD && protocolManager.ContainsPacketWithId(Ids.CONNECTION_ESTABLISHED))
            {
                string[] transducerModels = new string[] {"LQT60F-311", "LQT60F-312"};
                // For the two listed models reporting SC_11, the connection is switched to SC_11F.
                // The pending CONNECTION_ESTABLISHED is pulled and the device config is written
                // back. User settings are loaded again so AcInputUserSettings applies its SC_11F
                // override, and CONNECTION_ESTABLISHED is queued anew after these packets. Once
                // switched, the stored connection is SC_11F, so a later config reply does not
                // enter this branch again.
                if (transducerModels.Contains(Data.ProdData.DeviceData.Config.DeviceModel) && Data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_11)
                {
                    protocolManager.RemovePacketWithId(Ids.CONNECTION_ESTABLISHED);
                        Data.ProdData.DeviceData.Config.SystemConnection = SystemConnectionTypes.SC_11F;
                        dataParser.WriteGroupData(Data, DataGroups.DeviceConfig, protocolManager);
                        protocolManager.CreatePacket(Ids.DEVICE_USER_SETTINGS_LOAD, 3000);
                    protocolManager.CreatePacket(Ids.CONNECTION_ESTABLISHED, 3000);
                }
            }

            // This is invoked on the monitor thread, so any subscriber that updates WinForms
            // controls has to marshal the work to the UI thread.
            if (OnReceivedData != null && dataParser.DoesPacketContainReceivedData(packet))
            {
                DataGroups groupReceived = dataParser.GetReceivedPacketGroup(packet);
                OnReceivedData.Invoke(groupReceived);
            }
        }

        /// <summary>
        /// Hands the link over to the upgrade dialog. It runs on the monitor thread from
        /// ExtractPacket, so setting RunMonitorThread false ends that loop once this method
        /// returns. The handlers are detached before the port is closed, so closing it does not
        /// call commConnectionChanged. After the state is set to Disconnected and a 750 ms pause,
        /// the dialog is built with the upgrade manager stored by FirmwareUpgrade.
        /// </summary>
        private void startFirmwareUpgrade()
        {
            Communication.OnConnectionChanged -= commConnectionChanged;
            RunMonitorThread = false;
            Communication.RemoveReceivedDataEvent(receiveData);
            Communication.OnConnectionChanged = null;

            // The bytes returned are discarded.
            Communication.Read();
            Communication.Close(true);

            setConnectionState(ConnectionStates.Disconnected);

            Thread.Sleep(750);

            string deviceFirmware = Data.ProdData.DeviceData.Status.Firmware;
            string fileName = upgradeManager.FileName;

            LqtFirmwareUpgradeForm upgradeForm = new LqtFirmwareUpgradeForm(upgradeManager, fileName, deviceFirmware);
            
            // With a parent form, BeginInvoke queues the modal dialog on that form's UI thread and
            // returns at once, so the monitor thread can finish. Without one, ShowDialog runs on
            // the monitor thread itself and blocks it until the dialog closes.
            if (parentForm != null)
                parentForm.BeginInvoke((MethodInvoker)(() =>
                {
                    upgradeForm.ShowDialog();
                }));
            else
                upgradeForm.ShowDialog();
        }

        /// <summary>
        /// Pulls a version number out of the firmware string. The pattern matches V, one digit, any
        /// single character, then one or more digits; the first match is taken and its V is removed
        /// before parsing. A string containing V1.52 gives 1.52.
        /// </summary>
        private double FirmwareVersion()
        {
            var versionRegex = new Regex("V[0-9].[0-99]+", RegexOptions.IgnoreCase);
            string version = versionRegex.Match(Data.ProdData.DeviceData.Status.Firmware).Value.Replace("V", "");
            return StringUtils.ParseAndGetDouble(version);
        }
        #endregion

        #region "private data classes"
        
        /// <summary>
        /// The parser registered in the constructor. Its nested classes define each data group's
        /// message ids and byte layout, and sendWriteData turns a group's packed payload into
        /// queued packets.
        /// </summary>
        public class Lqt60FProtocol1 : IDataManager
        {
            /// <summary>
            /// Writes one group. Nothing is queued when the group's SendMsgId is INVALID_FUNCTION.
            /// Otherwise each byte array from PackData becomes one packet under SendMsgId. When the
            /// group also has a valid SaveMsgId, one save packet is queued after all of them.
            /// </summary>
            protected override void sendWriteData(TransducerData data, IPacketPackExtract iPacket, IProtocolManager packetManager)
            {
                var msgSendId = iPacket.SendMsgId;
                var msgSaveId = iPacket.SaveMsgId;
                if (msgSendId != Lqt60F.Ids.INVALID_FUNCTION)
                {
                    var data2Send = iPacket.PackData(data);

                    data2Send.ForEach(d => packetManager.CreatePacket(msgSendId, d));

                    if (msgSaveId != Lqt60F.Ids.INVALID_FUNCTION)
                    {
                        packetManager.CreatePacket(iPacket.SaveMsgId, 3000);
                    }
                }
            }
            /// <summary>
            /// Production identity block: one system-connection byte, then eight fixed-width,
            /// space-padded text fields of 8, 16, 16, 20, 16, 16, 16 and 16 bytes (125 bytes in
            /// all), optionally followed by one flags byte.
            /// </summary>
            public class DeviceConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.DEVICE_CONF_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.DEVICE_CONF_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.DEVICE_CONF_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte> usrData = new List<byte>();
                    usrData.Add((byte)Data.ProdData.DeviceData.Config.SystemConnection);
                    // Each text has to fit its field width. PadRight pads but never shortens, and
                    // ExtractData reads every field at a fixed offset.
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.CalibrationDate.PadRight(8)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.CalibratedBy.PadRight(16)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.SerialNo.PadRight(16)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.DeviceModel.PadRight(20)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AuxSupplyDesc1.PadRight(16)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AuxSupplyDesc2.PadRight(16)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.AccuracyClass.PadRight(16)));
                    usrData.AddRange(StringUtils.GetBytes(Data.ProdData.DeviceData.Config.NominalFrequency.PadRight(16)));

                    // The flags byte is added only when the last reply carried one, so the block
                    // written matches the length the device sent.
                    if (Data.ProdData.DeviceData.Status.DeviceDataFlagsIncluded)
                    {
                        usrData.Add(Convert.ToByte(Data.ProdData.DeviceData.Config.Flags.UserSettingsUnlocked));
                    }
                    return new List<byte[]>() { usrData.ToArray() };
                }

                /// <summary>
                /// Offsets follow from the widths: 1, 9 (1 + 8), 25, 41, 61, 77, 93 and 109, with
                /// Trim removing the padding. A reply longer than 125 bytes has the flags byte at
                /// index 125, and it marks flags as included for later writes.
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

                    if (array.Length > 125)
                    {
                        Data.ProdData.DeviceData.Status.DeviceDataFlagsIncluded = true;
                        Data.ProdData.DeviceData.Config.Flags.UserSettingsUnlocked = Convert.ToBoolean(array[125]);
                    }
                }
            }

            /// <summary>
            /// Nine values, L11 to L33, packed row by row and read back as 4-byte singles at
            /// offsets 0 through 32.
            /// </summary>
            public class ProtectiveImpedence : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.PROTECTIVE_IMP_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.PROTECTIVE_IMP_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.PROTECTIVE_IMP_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var retVal = new List<byte[]>();
                    var temp = new List<byte>();

                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L11));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L12));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L13));

                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L21));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L22));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L23));

                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L31));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L32));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.ProtectiveImpedence.L33));

                    retVal.Add(temp.ToArray());

                    return retVal;
                }

                /// <summary>
                /// An empty reply leaves the values as they were. A reply too short for all nine
                /// makes BitConverter.ToSingle throw, and the catch then zeroes all nine, including
                /// any already read. For example, a 20-byte reply fills L11 to L22, fails at offset
                /// 20, and ends with nine zeros.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length != 0)
                    {
                        try
                        {
                            Data.ProdData.ProtectiveImpedence.L11 = BitConverter.ToSingle(array, 0);
                            Data.ProdData.ProtectiveImpedence.L12 = BitConverter.ToSingle(array, 4);
                            Data.ProdData.ProtectiveImpedence.L13 = BitConverter.ToSingle(array, 8);

                            Data.ProdData.ProtectiveImpedence.L21 = BitConverter.ToSingle(array, 12);
                            Data.ProdData.ProtectiveImpedence.L22 = BitConverter.ToSingle(array, 16);
                            Data.ProdData.ProtectiveImpedence.L23 = BitConverter.ToSingle(array, 20);

                            Data.ProdData.ProtectiveImpedence.L31 = BitConverter.ToSingle(array, 24);
                            Data.ProdData.ProtectiveImpedence.L32 = BitConverter.ToSingle(array, 28);
                            Data.ProdData.ProtectiveImpedence.L33 = BitConverter.ToSingle(array, 32);
                        }
                        catch (Exception ex)
                        {
                            Data.ProdData.ProtectiveImpedence.L11 = 0;
                            Data.ProdData.ProtectiveImpedence.L12 = 0;
                            Data.ProdData.ProtectiveImpedence.L13 = 0;

                            Data.ProdData.ProtectiveImpedence.L21 = 0;
                            Data.ProdData.ProtectiveImpedence.L22 = 0;
                            Data.ProdData.ProtectiveImpedence.L23 = 0;

                            Data.ProdData.ProtectiveImpedence.L31 = 0;
                            Data.ProdData.ProtectiveImpedence.L32 = 0;
                            Data.ProdData.ProtectiveImpedence.L33 = 0;
                        }
                    }
                }

            }

            public class FrequencyConfiguration : IPacketPackExtract
            {
                /// <summary>
                /// The epsilon is an integer in the model and goes out divided by this factor as a
                /// float: 25 is sent as 0.000025.
                /// </summary>
                private const float frequencyCorrectionEpsilonScaleFactor = 1e6f;

                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.FREQ_CONF_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.FREQ_CONF_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.FREQ_CONF_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var retVal = new List<byte[]>();
                    var temp = new List<byte>();

                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.FrequencyConfig.FrequencyCorrectionEpsilon / frequencyCorrectionEpsilonScaleFactor));
                    temp.AddRange(BitConverter.GetBytes(Data.ProdData.FrequencyConfig.MaxAnybusFrequency));

                    retVal.Add(temp.ToArray());

                    return retVal;
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length != 0)
                    {
                        // Multiplying back by 1e6 and rounding away from zero absorbs float error,
                        // so a read-back such as 24.99999 returns to 25.
                        Data.ProdData.FrequencyConfig.FrequencyCorrectionEpsilon =
                            (int) Math.Round(BitConverter.ToSingle(array, 0) * frequencyCorrectionEpsilonScaleFactor, MidpointRounding.AwayFromZero);

                        // A reply carrying only the 4-byte epsilon leaves MaxAnybusFrequency
                        // unchanged.
                        if (array.Length > 4)
                        {
                            Data.ProdData.FrequencyConfig.MaxAnybusFrequency = BitConverter.ToUInt32(array, 4);
                        }
                    }
                }
            }

            /// <summary>
            /// Calibration for six analog outputs, 17 bytes each. Kz is a plain integer, and Kp and
            /// Kn are fixed-point with 26 fraction bits. Then come a DataValue integer and a
            /// UseDataValue byte, whose order depends on the transducer.
            /// </summary>
            public class AnalogOutputCal : IPacketPackExtract
            {

                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CAL_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();

                    for (int i = 0; i < 6; i++)
                    {
                        // A Kp of 1.0 becomes 1 << 26 = 67108864. The double-to-int casts truncate
                        // toward zero.
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].Calibration.Kz),true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].Calibration.Kp) * (1 << 26)),true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].Calibration.Kn) * (1 << 26)),true));

                        // The order of the last two fields comes from the global SingleTransducer.
                        // With a default enclosure or an LT10, the flag byte comes first;
                        // otherwise the integer does.
                        if ((SingleTransducer.Instance.Transducer.Enclosure == default(TransducerEnclosure)) || SingleTransducer.Instance.Transducer.ToString() == "LT10")
                        {
                            temp.Add(Convert.ToByte(Data.ProdData.AnalogOutputs[i].Calibration.UseDataValue));
                            temp.AddRange(BitConverterUtils.Int32ToBytes(Convert.ToInt32(Data.ProdData.AnalogOutputs[i].Calibration.DataValue),true));
                        }
                        else
                        {
                            temp.AddRange(BitConverterUtils.Int32ToBytes(Convert.ToInt32(Data.ProdData.AnalogOutputs[i].Calibration.DataValue),true));
                            temp.Add(Convert.ToByte(Data.ProdData.AnalogOutputs[i].Calibration.UseDataValue));
                        }

                    }
                    List<byte[]> retVal = new List<byte[]>() { temp.ToArray() };
                    return retVal;
                }

                /// <summary>
                /// Output i is read from i * 17, and before each field the reply is checked to be
                /// long enough. The first field that does not fit ends the whole extraction,
                /// leaving that field and every later output as they were. The same global check as
                /// in PackData picks the order of DataValue and UseDataValue.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length != 0)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            int startIndex = i * (3 * 4 + 4 + 1);
                            // For example, output 2 starts at 34, so its Kz needs at least 38
                            // bytes.
                            if (array.Length >= startIndex + 1*4)
                                Data.ProdData.AnalogOutputs[i].Calibration.Kz = StringUtils.GetDoubleString(BitConverter.ToInt32(array,startIndex + 0 * 4 + 0),NumberDecimalDigits: 0);
                            else 
                                return;

                            if (array.Length >= startIndex + 2 * 4)
                                Data.ProdData.AnalogOutputs[i].Calibration.Kp = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 4 + 0), NumberSize:1 << 26,NumberDecimalDigits:7);
                            else 
                                return;

                            if (array.Length >= startIndex + 3 * 4)
                                Data.ProdData.AnalogOutputs[i].Calibration.Kn = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 2 * 4 + 0), NumberSize: 1 << 26, NumberDecimalDigits: 7);
                            else 
                                return;

                            if ((SingleTransducer.Instance.Transducer.Enclosure == default(TransducerEnclosure)) || SingleTransducer.Instance.Transducer.ToString() == "LT10")
                            {
                                if (array.Length >= startIndex + 3 *4 +        1*1 )
                                    Data.ProdData.AnalogOutputs[i].Calibration.UseDataValue = Convert.ToBoolean(array[startIndex + 3 * 4 + 0]);
                                else
                                    return;

                                if (array.Length >= startIndex + 3 * 4 + 1 * 1 + 1 * 4)
                                    Data.ProdData.AnalogOutputs[i].Calibration.DataValue = BitConverter.ToInt32(array, startIndex + 3*4 + 1*1).ToString();
                                else
                                    return;
                            }
                            else
                            {
                                if (array.Length >= startIndex + 3 * 4 +        1 * 4)
                                    Data.ProdData.AnalogOutputs[i].Calibration.DataValue = BitConverter.ToInt32(array, startIndex + 3 * 4 + 0).ToString();
                                else
                                    return;

                                if (array.Length >= startIndex + 3 * 4 + 1 * 4 + 1*1)
                                    Data.ProdData.AnalogOutputs[i].Calibration.UseDataValue = Convert.ToBoolean(array[startIndex + 3 * 4 + 1 * 4]);
                                else
                                    return;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Per-output user settings for the outputs in Data.UserData.AnalogOutputs. Each is
            /// scaled against the production range of the analog output at the same index.
            /// </summary>
            public class AnalogUserSettings : IPacketPackExtract
            {

                public override ushort ReceiveMsgId
                {
                    get { return Lqt60.Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60.Ids.ANALOG_OUTPUT_USER_SETTINGS_UPDATE; }
                }

                /// <summary>
                /// Per output: the enable, type and fixed-output-enabled bytes, then the fixed
                /// output as a four-byte integer. After that come all point inputs (scaled by
                /// 2^18), all point outputs (2^20), the X, K (2^29) and M (2^20) values from
                /// AnalogInOutLinEq, and one active byte per point.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings output in Data.UserData.AnalogOutputs)
                    {
                        var i = Data.UserData.AnalogOutputs.IndexOf(output);
                        temp.Add(Convert.ToByte(output.Enable));
                        temp.Add(Convert.ToByte(output.Type));
                        temp.Add(Convert.ToByte(output.FixedOutputEnabled));

                        double val = StringUtils.ParseAndGetDouble(output.FixedOutput);
                        // Scales the fixed output onto 0 to 65535 of the output's MaxRange. With a
                        // MaxRange of 20, a value of 10 gives 32767.5, which is sent as 32767.
                        val *=  65535.0 / Data.ProdData.AnalogOutputs[i].MaxRange;
                        if (Data.ProdData.AnalogOutputs[i].IsBipolar)
                        {
                            // Bipolar outputs shift the scaled range of -65535 to 65535 onto 0 to
                            // 65535: -MaxRange gives 0, zero gives 32767, and +MaxRange gives
                            // 65535.
                            val = (val + 65535.0)/2;
                        }

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)val,true));
                        
                        // Every point's input is written before any point's output, each truncated
                        // after scaling.
                        output.Points.ForEach(p => temp.AddRange(BitConverterUtils.Int32ToBytes((int) (StringUtils.ParseAndGetDouble(p.InValue)*(1 << 18)),true)));
                        output.Points.ForEach(p => temp.AddRange(BitConverterUtils.Int32ToBytes((int) (StringUtils.ParseAndGetDouble(p.OutValue)*(1 << 20)),true)));

                        AnalogInOutLinEq equations = new AnalogInOutLinEq(output);
                        equations.XVals.ForEach(x => temp.AddRange(BitConverterUtils.Int32ToBytes((int)x,true)));
                        equations.KVals.ForEach(k => temp.AddRange(BitConverterUtils.Int32ToBytes((int) ( k*(1 << 29)),true)));
                        equations.MVals.ForEach(m => temp.AddRange(BitConverterUtils.Int32ToBytes((int) ( m*(1 << 20)),true)));
                        output.Points.ForEach(p => temp.Add(Convert.ToByte(p.IsActive)));
                    }
                    return new List<byte[]>() { temp.ToArray() };
                }

                /// <summary>
                /// Each output block is 50 bytes: three flag bytes, a 16-bit fixed output at offset
                /// 3, then five 9-byte points starting at offset 5. Extraction stops at the first
                /// output whose block would start past the end of the reply.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    foreach (AnalogOutputUserData.AnalogOutputUserSettings output in Data.UserData.AnalogOutputs)
                    {
                        var i = Data.UserData.AnalogOutputs.IndexOf(output);
                        // For example, the third output (index 2) starts at 2 * 50 = 100.
                        var startIndex = i * (1 + 1 + 1 + 2 + 9 * 5);
                        if (startIndex >= array.Length)
                            break;

                        AnalogOutputProdData.AnalogOutputProdConfig cfg = Data.ProdData.AnalogOutputs[Data.UserData.AnalogOutputs.IndexOf(output)];

                        double val = BitConverter.ToUInt16(array, startIndex + 3);
                        output.Enable = Convert.ToBoolean(array[startIndex + 0]);
                        output.Type = (MeasuredDataIds)array[startIndex + 1];
                        output.FixedOutputEnabled = Convert.ToBoolean(array[startIndex + 2]);

                        // Unipolar outputs map the raw 0 to 65535 value back onto MaxRange through
                        // a 65536 divisor.
                        val *= (cfg.MaxRange / (1 << 16));
                        if (cfg.IsBipolar)
                        {
                            // For bipolar outputs, the raw value is centred on 32767 and doubled
                            // before scaling, so a raw 32767 reads back as 0.
                            val = (BitConverter.ToUInt16(array, startIndex + 3) - ((1 << 15) - 1))*2*(cfg.MaxRange/(1 << 16));
                        }
                        output.FixedOutput = StringUtils.GetDoubleString(val, NumberSize:1, NumberDecimalDigits:3);

                        for (int j = 0; j < 5; j++)
                        {
                            // Point j starts at 5 + 9j within the block, with its input at +0, its
                            // output at +4 and its active flag at +8.
                            output[j].InValue    = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 5  + j * (2 * 4 + 1)),3,1 << 18);
                            output[j].OutValue   = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 9  + j * (2 * 4 + 1)),3,1 << 20);
                            output[j].IsActive   = Convert.ToBoolean(array[startIndex + 13 + j * (2 * 4 + 1)]);
                        }
                    }
                }
            }

            /// <summary>
            /// Six outputs, 16 bytes each: Accuracy, NominalRange and MaxLoad scaled by 2^16, then
            /// 2-character Unit and Polarity codes.
            /// </summary>
            public class AnalogOutputConf : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.ANALOG_OUTPUT_CONF_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();

                    for (int i = 0; i < 6; i++)
                    {
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].DeviceConfig.Accuracy) * (1 << 16)),true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].DeviceConfig.NominalRange) * (1 << 16)),true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AnalogOutputs[i].DeviceConfig.MaxLoad) * (1 << 16)),true));
                        // Unit and Polarity go out as their enum names, padded to two characters.
                        temp.AddRange(StringUtils.GetBytes(Data.ProdData.AnalogOutputs[i].DeviceConfig.Unit.ToString().PadRight(2)));
                        temp.AddRange(StringUtils.GetBytes(Data.ProdData.AnalogOutputs[i].DeviceConfig.Polarity.ToString().PadRight(2)));
                    }
                    var retVal = new List<byte[]>() { temp.ToArray() };
                    return retVal;
                }

                /// <summary>
                /// Only replies longer than 80 bytes are read, and each output's fields come from i
                /// * 16.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length > 80)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            int startIndex = i * (4 * 4);
                            Data.ProdData.AnalogOutputs[i].DeviceConfig.Accuracy = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 4, 1 << 16);
                            Data.ProdData.AnalogOutputs[i].DeviceConfig.NominalRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 4), 4, 1 << 16);
                            Data.ProdData.AnalogOutputs[i].DeviceConfig.MaxLoad = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex + 8), 4, 1 << 16);

                            // Enum.TryParse ignores the padding space. A code that does not parse
                            // leaves the field at its enum default.
                            Enum.TryParse(StringUtils.GetString(array.SubArray(startIndex + 12, 2)),
                                out Data.ProdData.AnalogOutputs[i].DeviceConfig.Unit);

                            Enum.TryParse(StringUtils.GetString(array.SubArray(startIndex + 14, 2)),
                                out Data.ProdData.AnalogOutputs[i].DeviceConfig.Polarity);
                        }
                    }
                }
            }

            public class FirmwareVersion : IPacketPackExtract
            {

                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.READ_FW_VERSION; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                /// <summary>
                /// Byte 0 holds the text length and the ASCII text follows; Take stops at the end
                /// of the array if the length asks for more. The popular name replaces every UV or
                /// FV, in any letter case, with V, so FW60F_UV1.52 becomes FW60F_V1.52.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    var length = array[0];
                    Data.ProdData.DeviceData.Status.Firmware = Encoding.ASCII.GetString(array.Skip(1).Take(length).ToArray()).Trim();

                    string pattern = @"(UV|FV)";
                    string replacementValue = "V";
                    var regex = new Regex(pattern, RegexOptions.IgnoreCase);
                    var popName = regex.Replace(Data.ProdData.DeviceData.Status.Firmware, replacementValue);

                    Data.ProdData.DeviceData.Status.PopularFirmwareName = popName;
                }
            }

            /// <summary>
            /// Keeps the operational mode from byte 0, together with its decimal text; an empty
            /// reply is ignored. The monitor loop polls this group about every 500 ms once
            /// connected.
            /// </summary>
            public class SystemMonitorCoreMeasured : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_CORE_MEASURED; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length > 0)
                    {
                        Data.MonitorCoreMeasured.OperationalMode = array[0];
                        Data.MonitorCoreMeasured.OperationalModeString = Data.MonitorCoreMeasured.OperationalMode.ToString();
                    }
                }
            }

            public class SystemMonitorCoreConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_CORE_CONFIG_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_CORE_CONFIG_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_CORE_CONFIG_SAVE; }
                }

                /// <summary>
                /// Layout: bytes 0 and 1 hold the sample rate and its mask, 2 to 5 the AC update
                /// rate and mask as 16-bit values, and 6 to 15 four more value/mask byte pairs.
                /// Bytes 16 to 31 hold the eight limits, from MinFrequency to MaxFrequency.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    var userData = new List<byte>();
                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.ADCSampleRate);
                    userData.Add((Data.ProdData.MonitorCoreConfig.ADCSampleRateBitmask));

                    userData.AddRange(BitConverterUtils.UInt16ToBytes((UInt16)Data.ProdData.MonitorCoreConfig.ACMeasureUpdateRate,true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes((Data.ProdData.MonitorCoreConfig.ACMeasureUpdateRateBitmask),true));

                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.AnalogOutputUpdateRate);
                    userData.Add((Data.ProdData.MonitorCoreConfig.AnalogOutputUpdateRateBitmask));

                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOM);
                    userData.Add((Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOMBitmask));

                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.OutputInterfaceAnalog);
                    userData.Add((Data.ProdData.MonitorCoreConfig.OutputInterfaceAnalogBitmask));

                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.OutputInterfaceBinary);
                    userData.Add((Data.ProdData.MonitorCoreConfig.OutputInterfaceBinaryBitmask));

                    userData.Add((byte)Data.ProdData.MonitorCoreConfig.OutputInterfaceLEDProfile);
                    userData.Add((Data.ProdData.MonitorCoreConfig.OutputInterfaceLEDBitmask));

                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.MinFrequency),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.LowerLimit1),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.LowerLimit2),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.MiddleLimit1),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.MiddleLimit2),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.UpperLimit1),true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.UpperLimit2), true));
                    userData.AddRange(BitConverterUtils.UInt16ToBytes(StringUtils.ParseAndGetUInt16(Data.ProdData.MonitorCoreConfig.MaxFrequency),true));

                    var retVal = new List<byte[]>() { userData.ToArray() };

                    return retVal;
                }

                /// <summary>
                /// A reply that is not exactly 32 bytes is ignored. The limits are stored as
                /// decimal text, and the frequency check in MeasuredData divides them by 10.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length == 32)
                    {
                        Data.ProdData.MonitorCoreConfig.ADCSampleRate = array[0];
                        Data.ProdData.MonitorCoreConfig.ADCSampleRateBitmask = array[1];

                        Data.ProdData.MonitorCoreConfig.ACMeasureUpdateRate = BitConverterUtils.ToUInt16(array,2,false);
                        Data.ProdData.MonitorCoreConfig.ACMeasureUpdateRateBitmask = BitConverterUtils.ToUInt16(array,4,false);

                        Data.ProdData.MonitorCoreConfig.AnalogOutputUpdateRate = array[6];
                        Data.ProdData.MonitorCoreConfig.AnalogOutputUpdateRateBitmask = array[7];

                        Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOM = array[8];
                        Data.ProdData.MonitorCoreConfig.OutputInterfaceSCOMBitmask = array[9];

                        Data.ProdData.MonitorCoreConfig.OutputInterfaceAnalog = array[10];
                        Data.ProdData.MonitorCoreConfig.OutputInterfaceAnalogBitmask = array[11];

                        Data.ProdData.MonitorCoreConfig.OutputInterfaceBinary = array[12];
                        Data.ProdData.MonitorCoreConfig.OutputInterfaceBinaryBitmask = array[13];

                        Data.ProdData.MonitorCoreConfig.OutputInterfaceLEDProfile = array[14];
                        Data.ProdData.MonitorCoreConfig.OutputInterfaceLEDBitmask = array[15];

                        Data.ProdData.MonitorCoreConfig.MinFrequency = BitConverterUtils.ToUInt16(array, 16, false).ToString();
                        Data.ProdData.MonitorCoreConfig.LowerLimit1 = BitConverterUtils.ToUInt16(array, 18, false).ToString();
                        Data.ProdData.MonitorCoreConfig.LowerLimit2 = BitConverterUtils.ToUInt16(array, 20, false).ToString();
                        Data.ProdData.MonitorCoreConfig.MiddleLimit1 = BitConverterUtils.ToUInt16(array, 22, false).ToString();
                        Data.ProdData.MonitorCoreConfig.MiddleLimit2 = BitConverterUtils.ToUInt16(array, 24, false).ToString();
                        Data.ProdData.MonitorCoreConfig.UpperLimit1 = BitConverterUtils.ToUInt16(array, 26, false).ToString();
                        Data.ProdData.MonitorCoreConfig.UpperLimit2 = BitConverterUtils.ToUInt16(array, 28, false).ToString();
                        Data.ProdData.MonitorCoreConfig.MaxFrequency = BitConverterUtils.ToUInt16(array, 30, false).ToString();

                        // The flag is set on the global SingleTransducer instance, and only after
                        // all 32 bytes have been stored.
                        SingleTransducer.Instance.Transducer.CoreConfigChanged = true;
                    }
                }
            }

            public class SystemMonitorProfilerData : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_PROFILER_DATA; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Ten count/time pairs of 32-bit values fill offsets 0 to 76, 80 bytes in all.
                    Data.MonitorProfilerData.MP1Count = BitConverterUtils.ToUInt32(array, 0,              false);
                    Data.MonitorProfilerData.MP1Time  = BitConverterUtils.ToUInt32(array, 4,              false);
                    Data.MonitorProfilerData.MP2Count = BitConverterUtils.ToUInt32(array, 8,              false);
                    Data.MonitorProfilerData.MP2Time  = BitConverterUtils.ToUInt32(array, 12,             false);
                    Data.MonitorProfilerData.MP3Count = BitConverterUtils.ToUInt32(array, 16,             false);
                    Data.MonitorProfilerData.MP3Time  = BitConverterUtils.ToUInt32(array, 20,             false);
                    Data.MonitorProfilerData.MP4Count = BitConverterUtils.ToUInt32(array, 24,             false);
                    Data.MonitorProfilerData.MP4Time  = BitConverterUtils.ToUInt32(array, 28,             false);
                    Data.MonitorProfilerData.MP5Count = BitConverterUtils.ToUInt32(array, 32,             false);
                    Data.MonitorProfilerData.MP5Time  = BitConverterUtils.ToUInt32(array, 36,             false);
                    Data.MonitorProfilerData.MP6Count = BitConverterUtils.ToUInt32(array, 40,             false);
                    Data.MonitorProfilerData.MP6Time  = BitConverterUtils.ToUInt32(array, 44,             false);
                    Data.MonitorProfilerData.MP7Count = BitConverterUtils.ToUInt32(array, 48,             false);
                    Data.MonitorProfilerData.MP7Time  = BitConverterUtils.ToUInt32(array, 52,             false);
                    Data.MonitorProfilerData.MP8Count = BitConverterUtils.ToUInt32(array, 56,             false);
                    Data.MonitorProfilerData.MP8Time  = BitConverterUtils.ToUInt32(array, 60,             false);
                    Data.MonitorProfilerData.MP9Count = BitConverterUtils.ToUInt32(array, 64,             false);
                    Data.MonitorProfilerData.MP9Time  = BitConverterUtils.ToUInt32(array, 68,             false);
                    Data.MonitorProfilerData.MP10Count= BitConverterUtils.ToUInt32(array, 72,             false);
                    Data.MonitorProfilerData.MP10Time = BitConverterUtils.ToUInt32(array, 76,             false);

                    // Loads are times taken relative to MP1Time, and are all 0 when MP1Time is 0.
                    // MP1Load adds MP2 and MP3: with MP1Time 1000, MP2Time 250 and MP3Time 100,
                    // MP1Load is 0.35 and MP2Load is 0.25. MP7 to MP10 loads are always 0.
                    if (Data.MonitorProfilerData.MP1Time > 0)
                    {
                        Data.MonitorProfilerData.MP1Load = ((float)(Data.MonitorProfilerData.MP2Time + Data.MonitorProfilerData.MP3Time)) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP2Load = ((float)Data.MonitorProfilerData.MP2Time) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP3Load = ((float)Data.MonitorProfilerData.MP3Time) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP4Load = ((float)Data.MonitorProfilerData.MP4Time) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP5Load = ((float)Data.MonitorProfilerData.MP5Time) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP6Load = ((float)Data.MonitorProfilerData.MP6Time) / Data.MonitorProfilerData.MP1Time;
                        Data.MonitorProfilerData.MP7Load = 0;
                        Data.MonitorProfilerData.MP8Load = 0;
                        Data.MonitorProfilerData.MP9Load = 0;
                        Data.MonitorProfilerData.MP10Load = 0;
                    }
                    else
                    {
                        Data.MonitorProfilerData.MP1Load = 0;
                        Data.MonitorProfilerData.MP2Load = 0;
                        Data.MonitorProfilerData.MP3Load = 0;
                        Data.MonitorProfilerData.MP4Load = 0;
                        Data.MonitorProfilerData.MP5Load = 0;
                        Data.MonitorProfilerData.MP6Load = 0;
                        Data.MonitorProfilerData.MP7Load = 0;
                        Data.MonitorProfilerData.MP8Load = 0;
                        Data.MonitorProfilerData.MP9Load = 0;
                        Data.MonitorProfilerData.MP10Load = 0;
                    }
                        
                    Data.MonitorProfilerData.sMP1Count = Data.MonitorProfilerData.MP1Count.ToString();
                    Data.MonitorProfilerData.sMP1Time = Data.MonitorProfilerData.MP1Time.ToString();
                    // The 0.#% format multiplies by 100 and keeps at most one decimal, so 0.3512
                    // shows as 35.1%.
                    Data.MonitorProfilerData.sMP1Load = Data.MonitorProfilerData.MP1Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP2Count = Data.MonitorProfilerData.MP2Count.ToString();
                    Data.MonitorProfilerData.sMP2Time = Data.MonitorProfilerData.MP2Time.ToString();
                    Data.MonitorProfilerData.sMP2Load = Data.MonitorProfilerData.MP2Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP3Count = Data.MonitorProfilerData.MP3Count.ToString();
                    Data.MonitorProfilerData.sMP3Time = Data.MonitorProfilerData.MP3Time.ToString();
                    Data.MonitorProfilerData.sMP3Load = Data.MonitorProfilerData.MP3Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP4Count = Data.MonitorProfilerData.MP4Count.ToString();
                    Data.MonitorProfilerData.sMP4Time = Data.MonitorProfilerData.MP4Time.ToString();
                    Data.MonitorProfilerData.sMP4Load = Data.MonitorProfilerData.MP4Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP5Count = Data.MonitorProfilerData.MP5Count.ToString();
                    Data.MonitorProfilerData.sMP5Time = Data.MonitorProfilerData.MP5Time.ToString();
                    Data.MonitorProfilerData.sMP5Load = Data.MonitorProfilerData.MP5Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP6Count = Data.MonitorProfilerData.MP6Count.ToString();
                    Data.MonitorProfilerData.sMP6Time = Data.MonitorProfilerData.MP6Time.ToString();
                    Data.MonitorProfilerData.sMP6Load = Data.MonitorProfilerData.MP6Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP7Count = Data.MonitorProfilerData.MP7Count.ToString();
                    Data.MonitorProfilerData.sMP7Time = Data.MonitorProfilerData.MP7Time.ToString();
                    Data.MonitorProfilerData.sMP7Load = Data.MonitorProfilerData.MP7Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP8Count = Data.MonitorProfilerData.MP8Count.ToString();
                    Data.MonitorProfilerData.sMP8Time = Data.MonitorProfilerData.MP8Time.ToString();
                    Data.MonitorProfilerData.sMP8Load = Data.MonitorProfilerData.MP8Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP9Count = Data.MonitorProfilerData.MP9Count.ToString();
                    Data.MonitorProfilerData.sMP9Time = Data.MonitorProfilerData.MP9Time.ToString();
                    Data.MonitorProfilerData.sMP9Load = Data.MonitorProfilerData.MP9Load.ToString("0.#%");

                    Data.MonitorProfilerData.sMP10Count = Data.MonitorProfilerData.MP10Count.ToString();
                    Data.MonitorProfilerData.sMP10Time = Data.MonitorProfilerData.MP10Time.ToString();
                    Data.MonitorProfilerData.sMP10Load = Data.MonitorProfilerData.MP10Load.ToString("0.#%");

                }
            }

            public class SystemMonitorCommand : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_COMMAND_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.SYSTEM_MONITOR_COMMAND_UPDATE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    // The write payload is the single command byte.
                    return new List<byte[]>() { new byte[] { Data.MonitorCoreCommand.Command } };
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length > 0)
                    {
                        // Command values 0 and 1 set the global profiler status off or on and mark
                        // it changed. Any other value is only stored.
                        Data.MonitorCoreCommand.Command = array[0];
                        if (Data.MonitorCoreCommand.Command == 0)
                        {
                            SingleTransducer.Instance.Transducer.ProfilerStatus = false;
                            SingleTransducer.Instance.Transducer.ProfilerStatusChanged = true;
                        }
                        if (Data.MonitorCoreCommand.Command == 1)
                        {
                            SingleTransducer.Instance.Transducer.ProfilerStatus = true;
                            SingleTransducer.Instance.Transducer.ProfilerStatusChanged = true;
                        }
                    }
                }
            }

            public class ModbusUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60.Ids.MODBUS_USER_SETTINGS_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60.Ids.MODBUS_USER_SETTINGS_UPDATE; }
                }

                public override bool NoSaveAck
                {
                    get { return true; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();
                    // Eight bytes in all: address, map, a 32-bit baud rate, parity and stop bits.
                    // Address is text in the model, and Convert.ToByte parses it, so it must be a
                    // whole number from 0 to 255 or the call throws.
                    temp.Add(Convert.ToByte(Data.UserData.Modbus.Address));
                    temp.Add(Convert.ToByte(Data.UserData.Modbus.Map));
                    temp.AddRange(BitConverterUtils.Int32ToBytes(Data.UserData.Modbus.BaurateValue,true));
                    temp.Add(Convert.ToByte(Data.UserData.Modbus.Parity));
                    temp.Add(Convert.ToByte(Data.UserData.Modbus.StopBits));

                    return new List<byte[]>() {temp.ToArray()};
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Replies shorter than 8 bytes are ignored.
                    if (array.Length >= 8)
                    {
                        if (array[0] != 0x00) //Empty address is not accepted
                        {
                            Data.UserData.Modbus.Address = array[0].ToString();
                        }
                        Data.UserData.Modbus.Map = (ModbusOutputProtocol)array[1];
                        Data.UserData.Modbus.BaurateValue = (ushort) BitConverter.ToInt32(array, 2);
                        Data.UserData.Modbus.Parity = (ModbusOutputParity)array[6];
                        Data.UserData.Modbus.StopBits = (ModbusOutputStopBits)array[7];
                    }
                }
            }

            public class BinaryUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.BINARY_OUTPUT_USER_SETTINGS_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.BINARY_OUTPUT_USER_SETTINGS_UPDATE; }
                }

                /// <summary>
                /// Per output: mode, level, target power and direction bytes, then a pulse rate
                /// with 24 fraction bits and the pulse frequency with 10. That makes 12 bytes per
                /// output and 24 for both.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    var userData = new List<byte>();
                    for (int i = 0; i < 2; i++)
                    {
                        userData.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].OutputMode));
                        userData.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].OutputLevel));
                        userData.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].TargetPower));
                        userData.Add(Convert.ToByte(Data.UserData.BinaryOutputs[i].PowerDirection));

                        // The rating is the same for both outputs: nominal current times nominal
                        // voltage, over √3 × 100000. With 5 and 400 that is 2000 / 173205 ≈
                        // 0.011547. A PulseFreq of 1000 divided by 1000 gives 1.0, so the rate
                        // 0.011547 goes out as 193726.
                        double tmpMaxMVarRating = (Data.GetAcInputNomCurr*Data.GetAcInputNomVolt)/(Math.Sqrt(3)*100000.0);
                        double tmpPulsesPerHour = StringUtils.ParseAndGetDouble(Data.UserData.BinaryOutputs[i].PulseFreq) / 1000.0;
                        double tmpPulsesRate = tmpMaxMVarRating * tmpPulsesPerHour;

                        userData.AddRange(BitConverterUtils.Int32ToBytes((int)(tmpPulsesRate * (1<<24)), true));
                        // A PulseFreq of 1000 goes out as 1000 × 1024 = 1024000.
                        userData.AddRange(
                            BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.UserData.BinaryOutputs[i].PulseFreq)*(1 << 10)), true));

                    }
                    return new List<byte[]>() { userData.ToArray() };
                }

                /// <summary>
                /// Reads two 8-byte blocks: PulseFreq as a 32-bit value with 10 fraction bits, then
                /// the four setting bytes. Replies shorter than 15 bytes are ignored.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    if (array.Length >= 8+7)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            int startIndex = i * (8);
                            Data.UserData.BinaryOutputs[i].PulseFreq =
                                StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 0, (1 << 10));
                            Data.UserData.BinaryOutputs[i].OutputMode = (BinaryOutputUserData.OutputModes)array[4 + startIndex];
                            Data.UserData.BinaryOutputs[i].OutputLevel = (BinaryOutputUserData.OutputLevels)array[5 + startIndex];
                            Data.UserData.BinaryOutputs[i].TargetPower = (BinaryOutputUserData.SourceEnergy)array[6 + startIndex];
                            Data.UserData.BinaryOutputs[i].PowerDirection = (BinaryOutputUserData.EnergyDirection)array[7 + startIndex];
                        }
                    }
                }
            }

            public class BinaryConfig : IPacketPackExtract
            {

                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.BINARY_OUTPUT_CONF_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.BINARY_OUTPUT_CONF_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.BINARY_OUTPUT_CONF_SAVE; }
                }

                public override bool NoSaveAck
                {
                    get
                    {
                        return true;
                    }
                }

                /// <summary>
                /// Per output, 17 bytes: MaxPulsesPerHour as a whole number; MinPulseLengthMs,
                /// MaxVolt and MaxCurrent scaled by 100000; then the output-type byte. A MaxVolt of
                /// 24 goes out as 2400000. Scaled values must stay under about 21474 to fit an
                /// Int32.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    var prodData = new List<byte>();
                    for (int i = 0; i < 2; i++)
                    {
                        prodData.AddRange(
                            BitConverterUtils.Int32ToBytes((int) StringUtils.ParseAndGetDouble(
                                Data.ProdData.BinaryOutputs[i].MaxPulsesPerHour),true));
                        prodData.AddRange(
                            BitConverterUtils.Int32ToBytes((int) (StringUtils.ParseAndGetDouble(
                                Data.ProdData.BinaryOutputs[i].MinPulseLengthMs)*100000.0),true));
                        prodData.AddRange(
                            BitConverterUtils.Int32ToBytes((int) (StringUtils.ParseAndGetDouble(
                                Data.ProdData.BinaryOutputs[i].MaxVolt)*100000.0),true));
                        prodData.AddRange(
                            BitConverterUtils.Int32ToBytes((int) (StringUtils.ParseAndGetDouble(
                                Data.ProdData.BinaryOutputs[i].MaxCurrent)*100000.0),true));

                        prodData.Add((byte)Data.ProdData.BinaryOutputs[i].OutputType);
                    }

                    return new List<byte[]>() { prodData.ToArray() };
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Needs the full 34 bytes. Type bytes from 0 to 4 map straight onto the enum,
                    // and any larger value becomes NA.
                    if (array.Length >= 34)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            int startIndex = i * (17);
                            Data.ProdData.BinaryOutputs[i].MaxPulsesPerHour = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 0);
                            Data.ProdData.BinaryOutputs[i].MinPulseLengthMs = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + startIndex), 4, 100000);
                            Data.ProdData.BinaryOutputs[i].MaxVolt = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + startIndex), 4, 100000);
                            Data.ProdData.BinaryOutputs[i].MaxCurrent = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + startIndex), 4, 100000);

                            if (array[16 + startIndex] >= 0 && array[16 + startIndex] <= 4)
                            {
                                Data.ProdData.BinaryOutputs[i].OutputType =
                                    (BinaryOutputProdData.BinaryOutputTypes)array[16 + startIndex];
                            }
                            else
                            {
                                Data.ProdData.BinaryOutputs[i].OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
                            }
                        }
                    }
                }
            }

            public class WatchDogResetCnt : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.WWDG_RESET_CNT_READ; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Reset count as one 32-bit value, stored as decimal text.
                    Data.ProdData.DeviceData.Status.WatchdogResetCnt = BitConverterUtils.ToUInt32(array, 0, true).ToString();
                }
            }

            public class AcInputConfig : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CONF_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CONF_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CONF_SAVE; }
                }

                /// <summary>
                /// For each index i of 0 and 1, writes seven 32-bit values: OverRange scaled by
                /// 100000, then NominalRange, MaxRange, Accuracy and Scale with 16 fraction bits.
                /// AutoZero goes out unscaled, followed by MaxLoad with 16 fraction bits. Then come
                /// the Polarity names of inputs 1 to 3 and their PhaseDelay bytes. A NominalRange
                /// of 400 goes out as 400 × 65536 = 26214400.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    List<byte> retVal = new List<byte>();
                    for (int i = 0; i < 2; i++)
                    {
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].OverRange) * 100000), true));
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].NominalRange) * (1 << 16)), true));
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].MaxRange) * (1 << 16)), true));
                        
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Accuracy) * (1 << 16)),true));
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Scale) * (1 << 16)), true));
                        retVal.AddRange(BitConverterUtils.Int32ToBytes(Convert.ToInt32(Data.ProdData.AcInputs.AcInputsConf.Input1[i].AutoZero), true));
                        retVal.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsConf.Input1[i].MaxLoad) * (1 << 16)),true));

                        retVal.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input1[i].Polarity.ToString()));
                        retVal.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input2[i].Polarity.ToString()));
                        retVal.AddRange(StringUtils.GetBytes(Data.ProdData.AcInputs.AcInputsConf.Input3[i].Polarity.ToString()));

                        retVal.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input1[i].PhaseDelay));
                        retVal.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input2[i].PhaseDelay));
                        retVal.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input3[i].PhaseDelay));
                    }

                    // The switch flag is added only if the last reply carried it at byte 80.
                    if (Data.ProdData.DeviceData.Status.AcInputsFlagsIncluded)
                    {
                        retVal.Add(Convert.ToByte(Data.ProdData.AcInputs.AcInputsConf.Input1.Flags.SwitchI1I2Position));
                    }
                   
                    return new List<byte[]>() { retVal.ToArray() };
                }

                /// <summary>
                /// Reads 40-byte blocks per index. Each holds seven 32-bit values, then three
                /// two-character polarity codes at 28 to 33, whose bytes become characters one for
                /// one, then phase delays at 34 to 36. The phase delays are read only for index 0,
                /// into the Current entries.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        int startIndex = i * (40);
                        var tmpIn1 = Data.ProdData.AcInputs.AcInputsConf.Input1;
                        var tmpIn2 = Data.ProdData.AcInputs.AcInputsConf.Input2;
                        var tmpIn3 = Data.ProdData.AcInputs.AcInputsConf.Input3;

                        tmpIn1[i].OverRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 4, 100000);
                        tmpIn1[i].NominalRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + startIndex), 4, 1 << 16);
                        tmpIn1[i].MaxRange = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + startIndex), 4, 1 << 16);
                        tmpIn1[i].Accuracy = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + startIndex), 4, 1 << 16);
                        tmpIn1[i].Scale = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 16 + startIndex), 4, 1 << 16);
                        tmpIn1[i].AutoZero = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 20 + startIndex), 4, 1);
                        tmpIn1[i].MaxLoad = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 24 + startIndex), 4, 1 << 16);

                        // A polarity code that does not parse leaves the field at its enum
                        // default.
                        Enum.TryParse(new string(new[] { (char) array[28 + startIndex], (char) array[29 + startIndex] }), out tmpIn1[i].Polarity);
                        Enum.TryParse(new string(new[] { (char) array[30 + startIndex], (char) array[31 + startIndex] }), out tmpIn2[i].Polarity);
                        Enum.TryParse(new string(new[] { (char) array[32 + startIndex], (char) array[33 + startIndex] }), out tmpIn3[i].Polarity);
                        if (i == 0)
                        {
                            tmpIn1.Current.PhaseDelay = array[34 + startIndex].ToString();
                            tmpIn2.Current.PhaseDelay = array[35 + startIndex].ToString();
                            tmpIn3.Current.PhaseDelay = array[36 + startIndex].ToString();
                        }
                    }

                    // A reply longer than 80 bytes carries the flags byte at index 80 and marks
                    // flags as included, so PackData writes it back.
                    if (array.Length > 80)
                    {
                        Data.ProdData.DeviceData.Status.AcInputsFlagsIncluded = true;
                        Data.ProdData.AcInputs.AcInputsConf.Input1.Flags.SwitchI1I2Position = Convert.ToBoolean(array[80]);
                    }
                }
            }

            public class ProfibusSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.ABCC_PROFIBUS_GET_ADDRESS; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.ABCC_PROFIBUS_SET_ADDRESS; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    // The address text is parsed with Convert.ToByte, so it must be a whole number
                    // from 0 to 255.
                    return new List<byte[]>() { new[] { Convert.ToByte(Data.UserData.AnybusOutput.Address) } };
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    Data.UserData.AnybusOutput.Address = array[0].ToString();
                }

            }

            public class AnybusNetworkType : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.ABCC_GET_NW_TYPE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Byte 0 is taken as the Fieldbus value.
                    Data.ProdData.DeviceData.Status.AnybusNetwork = (DeviceProdData.DeviceStatusInformation.Fieldbus)array[0];
                }
            }

            public class AnybusFirmwareVersion : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.ABCC_GET_FW_VERSION; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    return new List<byte[]>();
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Bytes 0, 1 and 2 are passed in that order to the AnybusFwVersion
                    // constructor.
                    Data.ProdData.DeviceData.Status.AnybusFirmwareVer = new DeviceProdData.DeviceStatusInformation.AnybusFwVersion(array[0], array[1], array[2]);
                }
            }

            public class AcInputUserSettings : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.DEVICE_USER_SETTINGS_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.DEVICE_USER_SETTINGS_UPDATE; }
                }

                /// <summary>
                /// Fixed part, 40 bytes: a 20-byte padded name, data mode, connection, current and
                /// voltage suffix bytes, then four 32-bit inputs scaled by 100000. The two optional
                /// tails are added only when the last reply carried them.
                /// </summary>
                public override List<byte[]> PackData(TransducerData Data)
                {
                    var userData = new List<byte>();
                    userData.AddRange(StringUtils.GetBytes(Data.UserData.DeviceData.DeviceName.PadRight(20)));
                    userData.Add((byte)Data.UserData.DeviceData.DataMode);

                    // On SC_11F devices the connection byte is always SC_11F, whatever the user
                    // picked.
                    if (Data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_11F)
                    {
                        userData.Add((byte)SystemConnectionTypes.SC_11F);
                    }
                    else
                    {
                        userData.Add((byte)Data.UserData.DeviceData.SystemConnection);
                    }

                    userData.Add((byte)Data.UserData.AcInputs.Current.PrimarySuffix);
                    userData.Add((byte)Data.UserData.AcInputs.Voltage.PrimarySuffix);

                    // A primary current of 1000 is sent as 100000000. Primaries go unsigned, as
                    // they are read back, so values up to about 42949 fit.
                    userData.AddRange(BitConverterUtils.Int32ToBytes((int)(uint)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Current.PrimaryInput) * 100000), true));
                    userData.AddRange(BitConverterUtils.Int32ToBytes((int)(uint)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Voltage.PrimaryInput) * 100000), true));
                    // Secondaries are cast straight to int, so a secondary of 5 goes out as
                    // 500000.
                    userData.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Current.SecondaryInput) * 100000), true));
                    userData.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.UserData.AcInputs.Voltage.SecondaryInput) * 100000), true));

                    if (Data.ProdData.DeviceData.Status.FrequencyFilterIncluded)
                    {
                        userData.AddRange(Data.UserData.AcInputs.Frequency.PeriodFilterLength.GetBytes());
                    }

                    if (Data.ProdData.DeviceData.Status.AnybusProcessDataSetIncluded)
                    {
                        userData.Add(Data.UserData.AnybusOutput.ProcessDataSet.Value);
                    }

                    return new List<byte[]>() { userData.ToArray() };
                }

                /// <summary>
                /// Walks the payload with a running index. All four inputs are read unsigned and
                /// turned into text with four decimals using the 100000 scale. Bytes left after the
                /// 40-byte fixed part are taken as the period filter, whose ParseBytes returns how
                /// many bytes it used; any byte after that is the process data set. Each tail that
                /// is present sets its Included flag for later writes.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    int startIndex = 0;
                    Data.UserData.DeviceData.DeviceName = Encoding.UTF8.GetString(array.SubArray(startIndex, 20)).Trim();
                    startIndex += 20;
                    Data.UserData.DeviceData.DataMode = (DisplayDataModes) array[startIndex++];
                    Data.UserData.DeviceData.SystemConnection = (SystemConnectionTypes) array[startIndex++];

                    // Mirrors PackData: when the production connection is SC_11F, the user value
                    // is forced to SC_11F. The production value comes from DEVICE_CONF_LOAD, which
                    // is requested before this group on connect and is also behind the SC_11F
                    // switch in ExtractPacket.
                    if (Data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_11F)
                    {
                        Data.UserData.DeviceData.SystemConnection = SystemConnectionTypes.SC_11F;
                    }
                    Data.UserData.AcInputs.Current.PrimarySuffix = (AcInputUserCurrent.CurrentDataSuffix) array[startIndex++];
                    Data.UserData.AcInputs.Voltage.PrimarySuffix = (AcInputUserVoltage.VoltDataSuffix) array[startIndex++];

                    Data.UserData.AcInputs.Current.PrimaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array,startIndex),4,100000);
                    startIndex += 4;
                    Data.UserData.AcInputs.Voltage.PrimaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, startIndex), 4, 100000);
                    startIndex += 4;
                    Data.UserData.AcInputs.Current.SecondaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, startIndex), 4, 100000);
                    startIndex += 4;
                    Data.UserData.AcInputs.Voltage.SecondaryInput = StringUtils.GetDoubleString(BitConverter.ToUInt32(array, startIndex), 4, 100000);
                    startIndex += 4;

                    if (array.Length > startIndex)
                    {
                        Data.ProdData.DeviceData.Status.FrequencyFilterIncluded = true;
                        startIndex += Data.UserData.AcInputs.Frequency.PeriodFilterLength.ParseBytes(array, startIndex);
                    }
                
                    if (array.Length > startIndex)
                    {
                        Data.ProdData.DeviceData.Status.AnybusProcessDataSetIncluded = true;
                        Data.UserData.AnybusOutput.ProcessDataSet = AnybusOutputUserData.AnybusProcessDataSet.FromByte(array[startIndex++]);
                    }

                }
            }

            public class AcInputCalLt10 : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_LT10_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_LT10_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();

                    // Three-phase calibration in 52-byte blocks of thirteen 32-bit values, with a
                    // different scale per field. The first three use 2^20 and F_IndM uses 1. PhiKz
                    // and PhiKp 1 and 2 use 1000, PhiKz3 and PhiKp3 use 1000000, and every
                    // PhiRange uses 100000.
                    for (int i = 0; i < 3; i++)
                    {
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_A) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_U) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndM) * 1), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1) * 1000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1) * 1000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1) * 100000), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2) * 1000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2) * 1000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2) * 100000), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3) * 1000000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3) * 1000000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3) * 100000), true));
                    }

                    var retVal = new List<byte[]>() { temp.ToArray() };
                    return retVal;
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Read only when all three blocks (156 bytes) are present.
                    if (array.Length >= 3 * 52)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            int startIndex = i * (52);
                            Data.ProdData.AcInputs.AcInputsCal[i].Kp_A = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 5, 1048576);
                            Data.ProdData.AcInputs.AcInputsCal[i].Kp_U = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + startIndex), 5, 1048576);
                            Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + startIndex), 5, 1048576);
                            Data.ProdData.AcInputs.AcInputsCal[i].F_IndM = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + startIndex), 5, 1);

                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 16 + startIndex), 5, 1000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 20 + startIndex), 5, 1000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 24 + startIndex), 5, 100000);

                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 28 + startIndex), 5, 1000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 32 + startIndex), 5, 1000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 36 + startIndex), 5, 100000);

                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 40 + startIndex), 5, 1000000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 44 + startIndex), 5, 1000000);
                            Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 48 + startIndex), 5, 100000);
                        }
                    }

                }
            }

            public class AcInputCal : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();

                    // Same 52-byte block of thirteen values per phase as the LT10 variant, but
                    // F_IndM also uses 2^20 and every phase value uses 100000.
                    for (int i = 0; i < 3; i++)
                    {
                        // A Kp_A of 1.00001 gives 1.00001 × 1048576 ≈ 1048586.5, truncated to
                        // 1048586.
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_A) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].Kp_U) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp) * (1 << 20)), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].F_IndM) * (1 << 20)), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1) * 100000), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2) * 100000), true));

                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3) * 100000), true));
                        temp.AddRange(BitConverterUtils.Int32ToBytes((int)(StringUtils.ParseAndGetDouble(Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3) * 100000), true));
                    }

                    var retVal = new List<byte[]>() { temp.ToArray() };
                    return retVal;
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Reads all three blocks without a length check, then marks the calibration as
                    // V1.
                    for (int i = 0; i < 3; i++)
                    {
                        int startIndex = i * (52);
                        Data.ProdData.AcInputs.AcInputsCal[i].Kp_A = StringUtils.GetDoubleString(BitConverter.ToInt32(array, startIndex), 5, 1048576);
                        Data.ProdData.AcInputs.AcInputsCal[i].Kp_U = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 4 + startIndex), 5, 1048576);
                        Data.ProdData.AcInputs.AcInputsCal[i].F_IndKp = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 8 + startIndex), 5, 1048576);
                        Data.ProdData.AcInputs.AcInputsCal[i].F_IndM = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 12 + startIndex), 5, 1048576);

                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 16 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 20 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange1 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 24 + startIndex), 5, 100000);

                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 28 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 32 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange2 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 36 + startIndex), 5, 100000);

                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKz3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 40 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiKp3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 44 + startIndex), 5, 100000);
                        Data.ProdData.AcInputs.AcInputsCal[i].PhiRange3 = StringUtils.GetDoubleString(BitConverter.ToInt32(array, 48 + startIndex), 5, 100000);
                    }

                    Data.ProdData.DeviceData.Status.AcInputsCalVersion = AcInputsCalibrationVersions.V1;
                }
            }

            public class AcInputCalV2 : IPacketPackExtract
            {
                public override ushort ReceiveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_V2_LOAD; }
                }

                public override ushort SendMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_V2_UPDATE; }
                }

                public override ushort SaveMsgId
                {
                    get { return Lqt60F.Ids.AC_INPUT_CAL_SAVE; }
                }

                public override List<byte[]> PackData(TransducerData Data)
                {
                    var temp = new List<byte>();

                    // Per phase: five voltage, five current and five phase-angle points. That is
                    // 15 values and 60 bytes per phase, 180 bytes in all.
                    for (int i = 0; i < 3; i++)
                    {
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].U_P1));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].U_P2));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].U_P3));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].U_P4));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].U_P5));

                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].I_P1));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].I_P2));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].I_P3));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].I_P4));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].I_P5));

                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P1));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P2));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P3));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P4));
                        temp.AddRange(BitConverter.GetBytes(Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P5));
                    }

                    var retVal = new List<byte[]>() { temp.ToArray() };
                    return retVal;
                }

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Phase i starts at i × 3 × 5 × 4 = 60i.
                    for (int i = 0; i < 3; i++)
                    {
                        Data.ProdData.AcInputs.AcInputsCalV2[i].U_P1 = BitConverter.ToSingle(array, i * 3 * 5 * 4);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].U_P2 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 4);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].U_P3 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 8);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].U_P4 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 12);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].U_P5 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 16);

                        Data.ProdData.AcInputs.AcInputsCalV2[i].I_P1 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 20);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].I_P2 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 24);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].I_P3 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 28);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].I_P4 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 32);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].I_P5 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 36);

                        Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P1 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 40);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P2 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 44);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P3 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 48);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P4 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 52);
                        Data.ProdData.AcInputs.AcInputsCalV2[i].PA_P5 = BitConverter.ToSingle(array, i * 3 * 5 * 4 + 56);
                    }

                    // Both V1 and V2 are loaded on connect, so whichever reply is extracted last
                    // decides AcInputsCalVersion.
                    Data.ProdData.DeviceData.Status.AcInputsCalVersion = AcInputsCalibrationVersions.V2;
                }
            }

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

                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    // Records of five bytes (an id byte, then a 32-bit value) start at index 1;
                    // byte 0 is not read here. The loop stops before a partial record: an 11-byte
                    // reply holds records at 1 and 6, and a 13-byte reply still holds only those
                    // two. Ids not in Data.MeasuredData are skipped.
                    for (int index = 1; index + 5 <= array.Length; index += 5)
                    {
                        if (Data.MeasuredData.Contains((MeasuredDataIds) array[index]))
                        {
                            MeasuredDataIds id = (MeasuredDataIds) array[index];
                            int val = BitConverterUtils.ToInt32(array, index + 1);
                            Data.MeasuredData[id].UpdateValue(val);
                            // Updates the status for the record just stored, so the statuses
                            // follow the latest values.
                            checkOverRange(id, Data);
                        }
                    }
                }

                /// <summary>
                /// Sets only the status belonging to the id: frequency limits for F, and the
                /// over-range flag for each voltage or current phase. Any other id leaves every
                /// status unchanged.
                /// </summary>
                private void checkOverRange(MeasuredDataIds dataId, TransducerData Data)
                {
                    switch (dataId)
                    {
                        case MeasuredDataIds.F:
                            // FWLQT firmware compares F123 with configured limits divided by 10;
                            // other firmware uses fixed bounds of 10 and 120. With LowerLimit1 450
                            // and MinFrequency 400, an F123 of 42 gives FREQUENCY_LOW and 38 gives
                            // FREQUENCY_VERY_LOW. Only LowerLimit1, UpperLimit2, MinFrequency and
                            // MaxFrequency take part.
                            if (Data.ProdData.DeviceData.Status.Firmware.StartsWith("FWLQT"))
                            {
                                if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) <
                                    StringUtils.ParseAndGetDouble(Data.ProdData.MonitorCoreConfig.LowerLimit1) / 10)
                                {
                                    if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) <
                                        StringUtils.ParseAndGetDouble(Data.ProdData.MonitorCoreConfig.MinFrequency) / 10)
                                    {
                                        Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_VERY_LOW;
                                    }
                                    else
                                    {
                                        Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_LOW;
                                    }
                                }
                                else if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) >
                                         StringUtils.ParseAndGetDouble(Data.ProdData.MonitorCoreConfig.UpperLimit2) / 10)
                                {
                                    if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) >
                                        StringUtils.ParseAndGetDouble(Data.ProdData.MonitorCoreConfig.MaxFrequency) / 10)
                                    {
                                        Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_VERY_HIGH;
                                    }
                                    else
                                    {
                                        Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_HIGH;
                                    }
                                }
                                else
                                {
                                    Data.MeasuredData.Data_Status_General = MeasuredDataStatus.OK;
                                }
                            }
                            else
                            {
                                if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) < 10)
                                {
                                    Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_LOW;
                                }
                                else if (StringUtils.ParseAndGetDouble(Data.MeasuredData.F123.Value) > 120)
                                {
                                    Data.MeasuredData.Data_Status_General = MeasuredDataStatus.FREQUENCY_HIGH;
                                }
                                else
                                {
                                    Data.MeasuredData.Data_Status_General = MeasuredDataStatus.OK;
                                }
                            }
                            break;
                        case MeasuredDataIds.U1:
                            if (Data.MeasuredData.U1.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_U1 = MeasuredDataStatus.U_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_U1 = MeasuredDataStatus.OK;
                            }
                            break;
                        case MeasuredDataIds.U2:
                            if (Data.MeasuredData.U2.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_U2 = MeasuredDataStatus.U_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_U2 = MeasuredDataStatus.OK;
                            }
                            break;
                        case MeasuredDataIds.U3:
                            if (Data.MeasuredData.U3.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_U3 = MeasuredDataStatus.U_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_U3 = MeasuredDataStatus.OK;
                            }
                            break;
                        case MeasuredDataIds.I1:
                            if (Data.MeasuredData.I1.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.I_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_I1 = MeasuredDataStatus.OK;
                            }
                            break;
                        case MeasuredDataIds.I2:
                            if (Data.MeasuredData.I2.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_I2 = MeasuredDataStatus.I_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_I2 = MeasuredDataStatus.OK;
                            }
                            break;
                        case MeasuredDataIds.I3:
                            if (Data.MeasuredData.I3.IsOverRange)
                            {
                                Data.MeasuredData.Data_Status_I3 = MeasuredDataStatus.I_OVER_RANGE;
                            }
                            else
                            {
                                Data.MeasuredData.Data_Status_I3 = MeasuredDataStatus.OK;
                            }
                            break;
                    }
                }
            }

            public class MeasuredDataLT10 : IPacketPackExtract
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
                /// count is the record count times 5, which is the byte length of the records. The
                /// reply needs count + 2 bytes. With 2 records, count is 10, the records sit at 1
                /// and 6, and the status byte at 11 needs a 12-byte reply. Anything shorter is
                /// ignored entirely.
                /// </summary>
                public override void ExtractData(TransducerData Data, byte[] array)
                {
                    var count = array[0] * 5;
                    if (array.Length >= count + 2)
                    {
                        for (int i = 1; i + 4 <= count; i += 5)
                        {
                            if (Data.MeasuredData.Contains((MeasuredDataIds) array[i]))
                            {
                                MeasuredDataIds id = (MeasuredDataIds) array[i];
                                int val = BitConverterUtils.ToInt32(array, i + 1);
                                // Phase-angle values are multiplied by 180/π and truncated, so a
                                // raw 3 becomes 171.
                                if (id == MeasuredDataIds.PA || id == MeasuredDataIds.PA1 || id == MeasuredDataIds.PA2 ||
                                    id == MeasuredDataIds.PA3)
                                {
                                    double t = val;
                                    t *= 180/Math.PI;
                                    val = (int) t;
                                }
                                Data.MeasuredData[id].UpdateValue(val);
                            }
                        }
                        // The general status comes straight from the byte after the records.
                        Data.MeasuredData.Data_Status_General = (MeasuredDataStatus) array[count + 1];
                    }
                }
            }
        }
        
        #endregion
    }
}
