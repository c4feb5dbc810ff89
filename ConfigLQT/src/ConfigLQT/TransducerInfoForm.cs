/*
 * Fills a read-only information window with the connected transducer's properties. The designer
 * part lays out a two-column table of title and value labels, one row per property, with
 * placeholder texts. The constructor then overwrites each title with a translated caption and each
 * value with data read from the shared transducer singleton. Rows that do not apply to the
 * device's system connection type are hidden instead of filled. The values are read once, at
 * construction, and the form has no refresh.
 */
using System;
using System.Windows.Forms;
using static Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class TransducerInfoForm : Form
    {
        /// <summary>
        /// Reads the singleton on every access, so each line below sees whatever TdData holds when
        /// the form is built.
        /// </summary>
        private TransducerData data { get { return SingleTransducer.Instance.TdData; } }

        /// <summary>
        /// userMapping is used only to turn the raw device model into a display type.
        /// </summary>
        public TransducerInfoForm(UserMapping userMapping)
        {
            // Must run first, because every label is null until the designer code creates it; the
            // designer's caption is then replaced by the translated one.
            InitializeComponent();
            this.Text = Translations.Information;

            lblDeviceModelTitle.Text = Translations.Type + ":";
            // The translation needs the nominal frequency as well as the model.
            lblDeviceModel.Text = userMapping.TranslateType(data.ProdData.DeviceData.Config.DeviceModel, data.ProdData.DeviceData.Config.NominalFrequency);
            lblSerialNumberTitle.Text = Translations.SerialNumber + ":";
            lblSerialNumber.Text = data.ProdData.DeviceData.Config.SerialNo;
            lblFirmwareTitle.Text = Translations.Firmware + ":";
            lblFirmware.Text = data.ProdData.DeviceData.Status.PopularFirmwareName;
            // Both SC_21 and SC_22 devices hide the input system row. Rows are
            // AutoSize, so hidden labels take no height.
            if (data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21 ||
                data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
            {
                lblSystemConnectionTitle.Visible = false;
                lblSystemConnection.Visible = false;
            }
            else
            {
                lblSystemConnectionTitle.Text = Translations.InputSystem + ":";
                lblSystemConnection.Text = data.ProdData.DeviceData.Config.SystemConnectionDesc;
            }
            // Only SC_21 devices hide the voltage rows; SC_22 devices hide the current rows
            // below.
            if (data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
            {
                lblMaxVoltageTitle.Visible = false;
                lblMaxVoltage.Visible = false;
                lblNominalVotageTitle.Visible = false;
                lblNominalVotage.Visible = false;
            }
            else
            {
                lblMaxVoltageTitle.Text = Translations.MaximumVoltage + ":";
                // Only Input1's ranges are shown, each with a unit suffix, so a MaxRange of 500
                // reads "500 V".
                lblMaxVoltage.Text = data.ProdData.AcInputs.acInputsConf.Input1.Voltage.MaxRange + " V";
                lblNominalVotageTitle.Text = Translations.NominalVoltage + ":";
                lblNominalVotage.Text = data.ProdData.AcInputs.acInputsConf.Input1.Voltage.NominalRange + " V";
            }

            if (data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
            {
                lblMaxCurrentTitle.Visible = false;
                lblMaxCurrent.Visible = false;
                lblNominalCurrentTitle.Visible = false;
                lblNominalCurrent.Visible = false;
            }
            else
            {
                lblMaxCurrentTitle.Text = Translations.MaximumCurrent + ":";
                lblMaxCurrent.Text = data.ProdData.AcInputs.acInputsConf.Input1.Current.MaxRange + " A";
                lblNominalCurrentTitle.Text = Translations.NominalCurrent + ":";
                lblNominalCurrent.Text = data.ProdData.AcInputs.acInputsConf.Input1.Current.NominalRange + " A";
            }
            
            lblNominalFreqTitle.Text = Translations.NominalFrequency + ":";
            lblNominalFreq.Text = data.ProdData.DeviceData.Config.NominalFrequency;

            lblAccuracyClassTitle.Text = Translations.AccuracyClass + ":";
            lblAccuracyClass.Text = data.ProdData.DeviceData.Config.AccuracyClass;

            lblAnalogOutputsTitle.Text = Translations.AnalogOutputs + ":";
            // Only Output1 is checked; when it is available the text is "min...max unit", for
            // example MinRange 4, MaxRange 20 and Unit mA give "4...20 mA".
            if (data.ProdData.AnalogOutputs.Output1.IsOutputAvailable)
            {
                lblAnalogOutputs.Text = data.ProdData.AnalogOutputs.Output1.MinRange.ToString() + "..." + data.ProdData.AnalogOutputs.Output1.MaxRange.ToString() + " " + data.ProdData.AnalogOutputs.Output1.DeviceConfig.Unit;
            }
            else
            {
                lblAnalogOutputs.Text = Translations.NotAvailable;
            }

            lblBinaryOutputsTitle.Text = Translations.BinaryOutputs + ":";
            // Taken from a separate BinaryOutputs singleton rather than from data, and only BO1 is
            // described.
            lblBinaryOutputs.Text = BinaryOutputs.Instance.BO1.getRelayDescription();

            lblAuxSupplTitle.Text = Translations.AuxillarySupply + ":";
            // The two descriptions fill two rows, but the caption appears only beside the first
            // one.
            lblAuxSuppl1.Text = data.ProdData.DeviceData.Config.AuxSupplyDesc1;
            lblAuxSuppl2.Text = data.ProdData.DeviceData.Config.AuxSupplyDesc2;
        }
    }
}
