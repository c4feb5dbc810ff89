/*
 * Connects the main window to one transducer's data. linkTransducer holds lockLinks while it swaps
 * the device-setting links for a new set built on the given data. It then makes one
 * MeasuredDataControl per measured-value label and groups those controls by system connection. The
 * device labels are set after the lock is released. setUserMapping later replaces the raw model
 * name with the current user's name for it and shows that user's logo. ComboBoxItemReference is
 * the link kind for combo boxes, moving the selected item to and from a named member of a data
 * object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ConfigLQT.User_Controls;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        private Jalvovio.Libraries.ConfigLQTProduction.TransducerDataForm transducerDataForm;
        private bool offlineConfigMode = false;
        /// <summary> Set to make the UpdateUI thread refresh every view on its next pass. </summary>
        private volatile bool updateAll = false;
        private bool pauseDataUpdate = false;
        private System.Threading.Thread refreshUIData;
        /// <summary> Inputs edited and not yet applied, and inputs out of range (senders of edit-state events). </summary>
        private List<object> TextInputChanged = new List<object>();
        private List<object> TextInputOutOfRange = new List<object>();
        private bool bTextInputHasDuplicates = false;
        /// <summary> Every measured value control, and those that the system connection shows. </summary>
        private List<MeasuredDataControl> allMQ;
        /// <summary>
        /// Built in linkTransducer: a control appears under every connection whose id list holds
        /// its DataId, so one control can be in several lists.
        /// </summary>
        private Dictionary<SystemConnectionTypes, List<MeasuredDataControl>> mqSystemConnectionDataLut;
        private static Dictionary<SystemConnectionTypes, SystemConnectionTypes[]> UserSystemInputLut;

        /// <summary>
        /// Binds the UI to a transducer's data: the input boxes, the name and the process data set as
        /// links, the measured value labels as MeasuredDataControls, and the device labels.
        /// </summary>
        private void linkTransducer(TransducerData data)
        {
            // The old links are removed and the new ones added as one step, so other code that
            // takes lockLinks never sees a half-replaced set.
            lock (lockLinks)
            {
                // The previous transducer's links are taken out before the field is pointed at the
                // new list, so they do not stay in the shared set next to the new ones.
                removeFromAllLinks(dataLinksDeviceSettings.ToArray());
                // Voltage and current use the same member names, told apart by the object passed
                // in. The process data set is bound to the Profinet control when the device
                // reports Profinet, and to the Profibus control otherwise.
                dataLinksDeviceSettings = new List<IControlReference>
                {
                    new TextBoxDataReference(txtMQ_TransducerName, data.UserData.DeviceData, "DeviceName"),
                    new TextBoxDataReference(txtMQ_PrimaryVolt, data.UserData.AcInputs.Voltage, "PrimaryInput"),
                    new TextBoxDataReference(txtMQ_SecondaryVolt, data.UserData.AcInputs.Voltage, "SecondaryInput"),
                    new TextBoxDataReference(txtMQ_PrimaryCurrent, data.UserData.AcInputs.Current, "PrimaryInput"),
                    new TextBoxDataReference(txtMQ_SecondaryCurrent, data.UserData.AcInputs.Current, "SecondaryInput"),
                    new ComboBoxItemReference(cbMQ_PrimarySuffixVolt, data.UserData.AcInputs.Voltage, "PrimarySuffix"),
                    new ComboBoxItemReference(cbMQ_PrimarySuffixCurrent, data.UserData.AcInputs.Current, "PrimarySuffix"),
                    new ComboBoxItemReference(cbMQ_FreqFilterPeriods, data.UserData.AcInputs.Frequency.PeriodFilterLength, "Value"),
                    new TextBoxDataReference(txtAnybusAddress, data.UserData.AnybusOutput, "Address"),
                    new ProcessDataSetControl(data.ProdData.DeviceData.Status.AnybusNetwork == DeviceProdData.DeviceStatusInformation.Fieldbus.Profinet
                        ? ucProfinetProcDataSet : ucProfibusProcDataSet, data.UserData.AnybusOutput, "ProcessDataSet"),
                };
                addToAllLinks(dataLinksDeviceSettings.ToArray());

                var labels = new Dictionary<Control, MeasuredDataIds>
                {
                    { lblMQ_U123, MeasuredDataIds.U }, { lblMQ_U1, MeasuredDataIds.U1 }, { lblMQ_U2, MeasuredDataIds.U2 }, { lblMQ_U3, MeasuredDataIds.U3 },
                    { lblMQ_I123, MeasuredDataIds.I }, { lblMQ_I1, MeasuredDataIds.I1 }, { lblMQ_I2, MeasuredDataIds.I2 }, { lblMQ_I3, MeasuredDataIds.I3 },
                    { lblMQ_P123, MeasuredDataIds.P }, { lblMQ_P1, MeasuredDataIds.P1 }, { lblMQ_P2, MeasuredDataIds.P2 }, { lblMQ_P3, MeasuredDataIds.P3 },
                    { lblMQ_Q123, MeasuredDataIds.Q }, { lblMQ_Q1, MeasuredDataIds.Q1 }, { lblMQ_Q2, MeasuredDataIds.Q2 }, { lblMQ_Q3, MeasuredDataIds.Q3 },
                    { lblMQ_S123, MeasuredDataIds.S }, { lblMQ_S1, MeasuredDataIds.S1 }, { lblMQ_S2, MeasuredDataIds.S2 }, { lblMQ_S3, MeasuredDataIds.S3 },
                    { lblMQ_IS123, MeasuredDataIds.IS }, { lblMQ_IS1, MeasuredDataIds.IS1 }, { lblMQ_IS2, MeasuredDataIds.IS2 }, { lblMQ_IS3, MeasuredDataIds.IS3 },
                    { lblMQ_PF123, MeasuredDataIds.PF }, { lblMQ_PF1, MeasuredDataIds.PF1 }, { lblMQ_PF2, MeasuredDataIds.PF2 }, { lblMQ_PF3, MeasuredDataIds.PF3 },
                    { lblMQ_QF123, MeasuredDataIds.QF }, { lblMQ_QF1, MeasuredDataIds.QF1 }, { lblMQ_QF2, MeasuredDataIds.QF2 }, { lblMQ_QF3, MeasuredDataIds.QF3 },
                    { lblMQ_LF123, MeasuredDataIds.LF }, { lblMQ_LF1, MeasuredDataIds.LF1 }, { lblMQ_LF2, MeasuredDataIds.LF2 }, { lblMQ_LF3, MeasuredDataIds.LF3 },
                    { lblMQ_PA123, MeasuredDataIds.PA }, { lblMQ_PA1, MeasuredDataIds.PA1 }, { lblMQ_PA2, MeasuredDataIds.PA2 }, { lblMQ_PA3, MeasuredDataIds.PA3 },
                    { lblMQ_U12, MeasuredDataIds.U12 }, { lblMQ_U23, MeasuredDataIds.U23 }, { lblMQ_U31, MeasuredDataIds.U31 }, { lblMQ_F123, MeasuredDataIds.F },
                    { lblMQ_U123LT10, MeasuredDataIds.U }, { lblMQ_I123LT10, MeasuredDataIds.I }, { lblMQ_F123LT10, MeasuredDataIds.F },
                };
                // Each call replaces allMQ entirely, reading each label's value from
                // data.MeasuredData by its id.
                allMQ = labels.Select(l => new MeasuredDataControl(l.Key, data.MeasuredData[l.Value], this)).ToList();
                // Example: a connection whose list holds U and U1 gets lblMQ_U123, lblMQ_U123LT10
                // and lblMQ_U1, because both U labels carry the id U.
                mqSystemConnectionDataLut = AnalogOutputs.AnalogOutput.SystemConnectionDataLut.ToDictionary(
                    sc => sc.Key, sc => allMQ.Where(c => sc.Value.Contains(c.DataId)).ToList());
            }

            // This shows the raw device model; setUserMapping overwrites it with the user's name
            // for that model.
            ControlAccessMethods.SetText(lblDeviceModel, data.ProdData.DeviceData.Config.DeviceModel);
            ControlAccessMethods.SetText(lblSerialNumber, data.ProdData.DeviceData.Config.SerialNo);
            ControlAccessMethods.SetText(lblFirmwareVersion, data.ProdData.DeviceData.Status.Firmware);
        }

        /// <summary> Re-applies the current user's model name and logo. </summary>
        private void setUserMapping()
        {
            // The model and the nominal frequency are both passed, so the displayed name can
            // depend on both. The values are read from SingleTransducer.Instance, not from the
            // data given to linkTransducer.
            lblDeviceModel.Text = userMapping.TranslateType(SingleTransducer.Instance.TdProdData.DeviceData.Config.DeviceModel,
                SingleTransducer.Instance.TdProdData.DeviceData.Config.NominalFrequency);
            pictureBoxCompany.Image = userMapping.LogoGui;
        }

        /// <summary> Links a combo box's selected item to a stored value of the same type. </summary>
        private class ComboBoxItemReference : IControlReference
        {
            private readonly ReferenceData reference;

            /// <summary>
            /// dataName names a member of dataClass whose value has the type of the combo box
            /// items.
            /// </summary>
            public ComboBoxItemReference(ComboBox comboBox, object dataClass, string dataName)
            {
                Control = comboBox;
                reference = new ReferenceData(dataClass, dataName);
            }

            /// <summary>
            /// An index of -1 leaves the combo box with no item selected.
            /// </summary>
            public override void Clear() { ((ComboBox)Control).SelectedIndex = -1; }
            public override void SetRefValueFromControl() { reference.SetValue(((ComboBox)Control).SelectedItem); }
            /// <summary>
            /// The stored value is handed to the combo box as the item to select, so it must match
            /// one of its items.
            /// </summary>
            public override void SetControlValFromRef() { ((ComboBox)Control).SelectedItem = reference.GetValue(); }
        }
    }
}
