/*
 * Models the LT10 transducer as a variant of Lqt60F that supplies its own firmware-upgrade filter,
 * connect-time load list and data-group tables. These tables map each DataGroups key to a
 * Lqt60FProtocol1 packer/extractor. Incoming data events are ignored. Connection is marked
 * complete by setting the Connected state directly. Every property getter builds a new object on
 * each read, so changes a caller makes to a returned list or dictionary are not kept.
 */
using Jalvovio.Libraries.LqtCommunication;
using System.Collections.Generic;
using System;

namespace Jalvovio.Libraries.LqtTransducer {
    public class LT10 : Lqt60F {
        /// <summary>
        /// A null communication interface is allowed and is passed to the base unchanged.
        /// </summary>
        public LT10(ILqtCommunication communicationInterface = null)
            : base(communicationInterface) { }

        protected override FirmwareUpgradeInfo upgradeFileInfo {
            get {
                // Accepts upgrade files whose name contains "FWLT_UV" and whose version lies
                // between 0 and 1.49.
                return new FirmwareUpgradeInfo() {
                    FileNameContains = "FWLT_UV",
                    MinVersion = 0,
                    MaxVersion = 1.49
                };
            }
        }

        public override void Disconnect() {
            // Closes the communication channel directly, passing true.
            Communication.Close(true);
        }
        /// <summary>
        /// Incoming data events are discarded without being read.
        /// </summary>
        protected override void receiveData(object sender, EventArgs e) {
            //ignore
        }
        protected override List<ushort> idsToLoadOnConnect {
            get {
                // Ids are listed in request order, with CONNECTION_ESTABLISHED last after all load
                // and read ids.
                return new List<ushort>() {
                    Ids.READ_FW_VERSION,
                    Ids.AC_INPUT_CAL_LT10_LOAD,
                    Ids.AC_INPUT_CONF_LOAD,
                    Ids.WWDG_RESET_CNT_READ,
                    Ids.DEVICE_CONF_LOAD,
                    Ids.DEVICE_USER_SETTINGS_LOAD,
                    Ids.ANALOG_OUTPUT_CONF_LOAD,
                    Ids.ANALOG_OUTPUT_CAL_LOAD,
                    Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD,
                    Ids.FREQ_CONF_LOAD,
                    Ids.CONNECTION_ESTABLISHED
                };
            }
        }
        public override string ToString() {
            return "LT10";
        }

        protected override void connectionEstablished() {
            // Sets the Connected state directly, with no further checks.
            setConnectionState(Transducer.ConnectionStates.Connected);
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> mQDataLut {
            get {
                // Measured data uses the LT10-specific extractor.
                return new Dictionary<DataGroups, IPacketPackExtract>(){
                    { DataGroups.MeasuredData, new Lqt60FProtocol1.MeasuredDataLT10() }
                };
            }
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> prodDataLut {
            get {
                // Production data groups; AC input calibration uses the LT10-specific variant.
                return new Dictionary<DataGroups, IPacketPackExtract>(){
                    {DataGroups.AcInputConf, new Lqt60FProtocol1.AcInputConfig()},
                    {DataGroups.AcInputCalLt10, new Lqt60FProtocol1.AcInputCalLt10()},
                    {DataGroups.WatchdogResetCnt, new Lqt60FProtocol1.WatchDogResetCnt()},
                    {DataGroups.DeviceConfig, new Lqt60FProtocol1.DeviceConfig()},
                    {DataGroups.FirmwareVersion, new Lqt60FProtocol1.FirmwareVersion()},
                    {DataGroups.AnalogOutputConf, new Lqt60FProtocol1.AnalogOutputConf()},
                    {DataGroups.AnalogOutputCal, new Lqt60FProtocol1.AnalogOutputCal()},
                    {DataGroups.FrequencyConfiguration, new Lqt60FProtocol1.FrequencyConfiguration()}
                };
            }
        }

        protected override Dictionary<DataGroups, IPacketPackExtract> userDataLut {
            get {
                // User-settings groups, covering only AC input and analog output.
                return new Dictionary<DataGroups, IPacketPackExtract>(){
                    {DataGroups.AcInputUserSet, new Lqt60FProtocol1.AcInputUserSettings() },
                    {DataGroups.AnalogOutputUserSet, new Lqt60FProtocol1.AnalogUserSettings() }
                };
            }
        }
    }
}
