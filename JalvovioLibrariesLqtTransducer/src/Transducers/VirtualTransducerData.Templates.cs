using System.Collections.Generic;

namespace Jalvovio.Libraries.LqtTransducer.Transducers
{
    /// <summary>
    /// The catalogue: each template is what a connection to that model would have loaded, keyed by
    /// its device model. All start from createTemplate (100 V / 5 A inputs, 50 Hz, user VT 20 kV /
    /// 100 V and CT 200 A / 5 A, no outputs) and add the outputs and fieldbus of their model.
    /// </summary>
    public partial class VirtualTransducerData
    {
        static VirtualTransducerData()
        {
            // Six bipolar 20 mA outputs with a 750 load, the configuration Lqt60 enforces on this
            // model.
            LQT60_1136_A20 = createLqt60Template("LQT60-1136-A20", 6);
            // Modbus RS-485, which both Lqt60 and offline mode turn on for this model.
            LQT60_1135_A44 = createLqt60Template("LQT60-1135-A44", 0);
            LQT60_1135_A44.ProdData.DeviceData.Config.ModbusIncluded = true;

            // Fieldbus models with no analog or binary outputs: A05 is Profibus, A06 Profinet.
            LQT60F_1100_A05 = createFieldbusTemplate("LQT60F-1100-A05", DeviceProdData.DeviceStatusInformation.Fieldbus.Profibus);
            LQT60F_1100_A06 = createFieldbusTemplate("LQT60F-1100-A06", DeviceProdData.DeviceStatusInformation.Fieldbus.Profinet);

            // An LT10 has analog output 1 only, here unipolar 20 mA.
            LT10I_110000 = createTemplate("LT10I-110000", "FWLT_UV1.20", SystemConnectionTypes.SC_21, 1, AnalogOutputProdData.AnalogOutputPolarityConfig.UP);

            virtualTransducers = new Dictionary<string, TransducerData>();
            foreach (TransducerData data in new[] { LQT60_1136_A20, LQT60_1135_A44, LQT60F_1100_A05, LQT60F_1100_A06, LT10I_110000 })
            {
                virtualTransducers.Add(data.ProdData.DeviceData.Config.DeviceModel, data);
            }
        }

        /// <summary>
        /// The first analogOutputs outputs get the given polarity, 20 mA into 750; the rest stay NA.
        /// </summary>
        private static TransducerData createTemplate(string deviceModel, string firmware, SystemConnectionTypes connection, int analogOutputs, AnalogOutputProdData.AnalogOutputPolarityConfig polarity)
        {
            TransducerData data = new TransducerData();
            DeviceProdData.DeviceProdConfiguration config = data.ProdData.DeviceData.Config;
            config.DeviceModel = deviceModel;
            config.NominalFrequency = "50 Hz";
            config.AccuracyClass = "0.5";
            config.SystemConnection = connection;
            data.ProdData.DeviceData.Status.Firmware = firmware;
            data.ProdData.DeviceData.Status.PopularFirmwareName = firmware.Replace("UV", "V");

            AcInputConfig input = data.ProdData.AcInputs.AcInputsConf.Input1;
            input.Voltage.NominalRange = "100";
            input.Voltage.MaxRange = "120";
            input.Voltage.OverRange = "120";
            input.Current.NominalRange = "5";
            input.Current.MaxRange = "6";
            input.Current.OverRange = "120";

            for (int i = 0; i < analogOutputs; i++)
            {
                AnalogOutputProdData.AnalogOutputProdConfig.AnalogOutputConfig output = data.ProdData.AnalogOutputs[i].DeviceConfig;
                output.Unit = AnalogOutputProdData.AnalogOutputType.mA;
                output.Polarity = polarity;
                output.NominalRange = "20";
                output.MaxLoad = "750";
                output.Accuracy = "0.1";
            }

            data.UserData.DeviceData.SystemConnection = connection;
            data.UserData.AcInputs.Voltage.PrimaryInput = "20";
            data.UserData.AcInputs.Voltage.PrimarySuffix = AcInputUserVoltage.VoltDataSuffix.kV;
            data.UserData.AcInputs.Voltage.SecondaryInput = "100";
            data.UserData.AcInputs.Current.PrimaryInput = "200";
            data.UserData.AcInputs.Current.SecondaryInput = "5";
            return data;
        }

        /// <summary>
        /// An LQT60 with two solid-state pulse outputs and bipolar analog outputs.
        /// </summary>
        private static TransducerData createLqt60Template(string deviceModel, int analogOutputs)
        {
            TransducerData data = createTemplate(deviceModel, "FWF205UV1.10", SystemConnectionTypes.SC_05, analogOutputs, AnalogOutputProdData.AnalogOutputPolarityConfig.BP);
            foreach (BinaryOutputProdData.BinaryOutputConfig output in data.ProdData.BinaryOutputs)
            {
                output.OutputType = BinaryOutputProdData.BinaryOutputTypes.SS;
                output.MaxPulsesPerHour = "36000";
                output.MinPulseLengthMs = "50";
                output.MaxVolt = "250";
                output.MaxCurrent = "0.1";
            }
            return data;
        }

        /// <summary>
        /// An LQT60F as its firmware reports it: Anybus on the given network, with the frequency
        /// filter and the process data set among its user settings.
        /// </summary>
        private static TransducerData createFieldbusTemplate(string deviceModel, DeviceProdData.DeviceStatusInformation.Fieldbus network)
        {
            TransducerData data = createTemplate(deviceModel, "FW60F_UV1.52", SystemConnectionTypes.SC_05, 0, AnalogOutputProdData.AnalogOutputPolarityConfig.NA);
            data.ProdData.DeviceData.Status.AnybusIncluded = true;
            data.ProdData.DeviceData.Status.AnybusNetwork = network;
            data.ProdData.DeviceData.Status.FrequencyFilterIncluded = true;
            data.ProdData.DeviceData.Status.AnybusProcessDataSetIncluded = true;
            return data;
        }
    }
}
