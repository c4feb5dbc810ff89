/*
 * Shows a transducer's configuration in a form, previews it as a printable label and as an A4
 * report, and prints either one. The constructor fills the input, analog output, binary output and
 * serial communication groups, hiding any group or row the device lacks. Both the preview paint
 * handlers and the print page handlers hand their Graphics to DrawLabel or DrawA4report, so screen
 * and paper share one drawing path. The label offsets X0 and Y0 are shared state changed by
 * buttons and text boxes, and each change repaints the label preview.
 */
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtTransducer;

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ConfigLQT
{
    public partial class GenerateReportForm : Form
    {
        /// <summary>
        /// Vertical label offset, starting at 0.5 and moved in 0.1 steps by the Up and Down
        /// buttons. Up subtracts, so one Up from 0.5 gives 0.4 and a following Down returns it to
        /// 0.5.
        /// </summary>
        float Y0 = 0.5f;

        /// <summary>
        /// Created once per form and reused for every label print, so its PrintPage handler is
        /// attached only once, in the constructor.
        /// </summary>
        private PrintDocument print_document_label = new PrintDocument();

        /// <summary>
        /// Created once per form for the A4 report; as with the label document, its PrintPage
        /// handler is attached a single time.
        /// </summary>
        private PrintDocument print_document_A4_report = new PrintDocument();

        /// <summary>
        /// Stores both arguments before any init step runs, because InitFromTransducer_SerialCom
        /// reads the device model from grtransducerdata rather than from its parameter.
        /// InitializeComponent must run before the InitFromTransducer_* calls, since they set text
        /// and visibility on designer controls that exist only after it.
        /// </summary>
        public GenerateReportForm(TransducerData transducerdata, UserMapping userMapping)
        {
            grtransducerdata = transducerdata;
            gruserMapping = userMapping;

            print_document_label.PrintPage += PrintLQTconfigLbl_PrintPage;
            print_document_A4_report.PrintPage += PrintLQTconfigReport_PrintPage;

            InitializeComponent();

            InitLabelSize();
            InitFromTransducer_Input(transducerdata, userMapping);
            InitFromTransducer_AnalogOutput(transducerdata, userMapping);
            InitFromTransducer_BinaryOutput(transducerdata, userMapping);
            InitFromTransducer_SerialCom(transducerdata, userMapping);

            // The primary/secondary choice for the label range is offered only for the LQT400
            // enclosure; for every other enclosure the group stays hidden.
            if (SingleTransducer.Instance.Transducer.Enclosure == TransducerEnclosure.LQT400)
            {
                this.groupBoxDrawLabelInputSelect.Visible = true;
            } else {
                this.groupBoxDrawLabelInputSelect.Visible = false;
            }

            // Builds the model text once from the device model and nominal frequency through the
            // user mapping.
            device_model = userMapping.TranslateType(transducerdata.ProdData.DeviceData.Config.DeviceModel,transducerdata.ProdData.DeviceData.Config.NominalFrequency);

            // Window and group captions come from the current language's Translations; the unit
            // and paper size text is appended literally in every language.
            this.Text = Translations.GenerateReports;
            this.gbLQTconfigLbl.Text = Translations.ConfigurationLabel;
            this.btnPrintLQTconfigLbl.Text = Translations.PrintLabel;
            this.groupBoxLabelSize.Text = Translations.LabelSize;
            this.labelSizeHeight.Text = Translations.Height + " [mm]";
            this.labelSizeWidth.Text = Translations.Width + " [mm]";
            this.labelLabelOffset.Text = Translations.Offset;
            this.groupBoxDrawLabelInputSelect.Text = Translations.OutputRangeOnLabel;
            this.radioButtonDrawLabelInputSelectPrimary.Text = Translations.Primary;
            this.radioButtonDrawLabelInputSelectSecondary.Text = Translations.Secondary;

            this.gbLQTconfigReportA4.Text = Translations.TransducerConfigurationReport + " (A4: 210 x 297 mm)";
            this.btnPrintLQTconfigReportA4.Text = Translations.PrintReport;
        }

        /// <summary>
        /// Shows or hides the voltage, current and system connection rows. The hide decisions read
        /// the SingleTransducer singleton's production data, while the displayed values come from
        /// the transducerdata argument.
        /// </summary>
        private void InitFromTransducer_Input(TransducerData transducerdata, UserMapping userMapping)
        {
            this.gbName.Text = Translations.TransducerName;
            this.tb_TransducerName.Text = transducerdata.UserData.DeviceData.DeviceName;

            this.gbInput.Text = Translations.Input;
            this.lblInput_PrimaryTitle.Text = Translations.Primary;
            this.lblInput_SecondaryTitle.Text = Translations.Secondary;

            // An SC_21 device measures no voltage, so the voltage row is hidden instead of
            // filled.
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
            {
                this.lblInput_U.Visible = false;
                this.tbPrimaryU.Visible = false;
                this.tbSecondaryU.Visible = false;
            } else {
                this.tbPrimaryU.Text = transducerdata.UserData.AcInputs.Voltage.PrimaryInputWithPrefix;
                this.tbSecondaryU.Text = transducerdata.UserData.AcInputs.Voltage.SecondaryInputWithPrefix;
            }

            // An SC_22 device likewise hides the current row.
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22)
            {
                this.lblInput_I.Visible = false;
                this.tbPrimaryI.Visible = false;
                this.tbSecondaryI.Visible = false;
            } else {
                this.tbPrimaryI.Text = transducerdata.UserData.AcInputs.Current.PrimaryInputWithPrefix;
                this.tbSecondaryI.Text = transducerdata.UserData.AcInputs.Current.SecondaryInputWithPrefix;
            }

            // The system connection wiring only applies to AC devices; SC_21 and SC_22 hide it
            // together.
            if (SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21 || SingleTransducer.Instance.TdProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_22 )
            {
                this.lblInput_SystemConnectionTitle.Visible = false;
                this.tbSystemConnection.Visible = false;
                this.tbSystemConnectionIEC60688.Visible = false;
            } else {
                this.lblInput_SystemConnectionTitle.Text = Translations.SystemConnection;
                // Both descriptions are looked up from the enum name returned by ToString. The
                // plain description gets a "- " prefix; the IEC 60688 one goes into its own box
                // unchanged.
                this.tbSystemConnection.Text = "- " +GetSystemConnectionDescr(transducerdata.UserData.DeviceData.SystemConnection.ToString());
                this.tbSystemConnectionIEC60688.Text = GetIEC60688systemConnectionDescr(transducerdata.UserData.DeviceData.SystemConnection.ToString());
            }
        }

        /// <summary>
        /// If AnyAvailable is false, every child control and the group itself are hidden. The "
        /// N/A" caption is still set even though the group is no longer visible.
        /// </summary>
        private void InitFromTransducer_AnalogOutput(TransducerData transducerdata, UserMapping userMapping)
        {
            if (transducerdata.ProdData.AnalogOutputs.AnyAvailable)
            {
                gbAnalogOutputs.Text = Translations.AnalogOutput;
                lblAO_MQTitle.Text = Translations.OutputValue;
                lblAO_PrimaryTitle.Text = Translations.Primary;
                lblAO_SecondaryTitle.Text = Translations.Secondary;
                lblAO_OutputTitle.Text = Translations.OutputValue;

                // Each call pairs one output object from the AnalogOutputs singleton with the
                // matching production data output and its row of label and four text boxes
                // (quantity, secondary, primary, output), so output N always fills row N.
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO1, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output1, lblA1, tbQuantityA1, tbSecondaryA1, tbPrimaryA1, tbOutputA1);
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO2, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output2, lblA2, tbQuantityA2, tbSecondaryA2, tbPrimaryA2, tbOutputA2);
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO3, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output3, lblA3, tbQuantityA3, tbSecondaryA3, tbPrimaryA3, tbOutputA3);
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO4, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output4, lblA4, tbQuantityA4, tbSecondaryA4, tbPrimaryA4, tbOutputA4);
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO5, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output5, lblA5, tbQuantityA5, tbSecondaryA5, tbPrimaryA5, tbOutputA5);
                updateAnalogOutputTexts(AnalogOutputs.Instance.AO6, SingleTransducer.Instance.TdData.ProdData.AnalogOutputs.Output6, lblA6, tbQuantityA6, tbSecondaryA6, tbPrimaryA6, tbOutputA6);
            } else {
                gbAnalogOutputs.Text = Translations.AnalogOutput + " N/A";
                foreach (Control ctrl in gbAnalogOutputs.Controls)
                {
                    ctrl.Visible = false;
                }
                gbAnalogOutputs.Visible = false;
            }
        }

        /// <summary>
        /// The group appears if at least one of the two binary outputs has a type other than NA.
        /// Each output is then handled alone: an NA output hides its row, a fixed-mode output shows
        /// dashes, and any other mode fills all four boxes from the BinaryOutputs singleton's
        /// report getters.
        /// </summary>
        private void InitFromTransducer_BinaryOutput(TransducerData transducerdata, UserMapping userMapping)
        {
            if (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA || SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
            {
                gbBinaryOutputs.Text = Translations.BinaryOutputs;
                lblBO_MQTitle.Text = Translations.OutputValue;
                lblBO_PrimaryTitle.Text = Translations.Primary;
                lblBO_SecondaryTitle.Text = Translations.Secondary;
                lblBO_OutputTitle.Text = Translations.OutputValue;

                if (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)
                {
                    this.lblD1.Visible = false;
                    this.tbQuantityD1.Visible = false;
                    this.tbPrimaryD1.Visible = false;
                    this.tbSecondaryD1.Visible = false;
                    this.tbOutputD1.Visible = false;
                } else {
                    // In fixed mode there is no measured quantity or power range, so only the
                    // output box carries content: the localized "fixed" text followed by the
                    // output value.
                    if (transducerdata.UserData.BinaryOutputs.Output1.OutputMode == BinaryOutputUserData.OutputModes.FixedMode)
                    {
                        this.tbQuantityD1.Text = "-";
                        this.tbPrimaryD1.Text = "-";
                        this.tbSecondaryD1.Text = "-";
                        this.tbOutputD1.Text = Translations.BO_OutputModes_Fixed + " " + BinaryOutputs.Instance.BO1.Report_GetOutValue();
                    } else {
                        this.tbQuantityD1.Text = BinaryOutputs.Instance.BO1.Report_GetQuantityMode();
                        this.tbPrimaryD1.Text = BinaryOutputs.Instance.BO1.Report_GetPrimaryPower();
                        this.tbSecondaryD1.Text = BinaryOutputs.Instance.BO1.Report_GetSecondaryPower();
                        this.tbOutputD1.Text = BinaryOutputs.Instance.BO1.Report_GetOutValue();
                    }
                    
                }

                if (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType == BinaryOutputProdData.BinaryOutputTypes.NA)
                {
                    this.lblD2.Visible = false;
                    this.tbQuantityD2.Visible = false;
                    this.tbPrimaryD2.Visible = false;
                    this.tbSecondaryD2.Visible = false;
                    this.tbOutputD2.Visible = false;
                } else {
                    // Same rule as output 1, applied to BO2 and the D2 row.
                    if (transducerdata.UserData.BinaryOutputs.Output2.OutputMode == BinaryOutputUserData.OutputModes.FixedMode)
                    {
                        this.tbQuantityD2.Text = "-";
                        this.tbPrimaryD2.Text = "-";
                        this.tbSecondaryD2.Text = "-";
                        this.tbOutputD2.Text = Translations.BO_OutputModes_Fixed + " " + BinaryOutputs.Instance.BO2.Report_GetOutValue();
                    } else {
                        this.tbQuantityD2.Text = BinaryOutputs.Instance.BO2.Report_GetQuantityMode();
                        this.tbPrimaryD2.Text = BinaryOutputs.Instance.BO2.Report_GetPrimaryPower();
                        this.tbSecondaryD2.Text = BinaryOutputs.Instance.BO2.Report_GetSecondaryPower();
                        this.tbOutputD2.Text = BinaryOutputs.Instance.BO2.Report_GetOutValue();
                    }
                    
                }
            } else {
                gbBinaryOutputs.Text = Translations.BinaryOutputs + " N/A";
                foreach (Control ctrl in gbBinaryOutputs.Controls)
                {
                    ctrl.Visible = false;
                }
                gbBinaryOutputs.Visible = false;
            }
        }

        /// <summary>
        /// Modbus takes precedence: if both Modbus and Anybus are present, the Modbus texts (RS-485
        /// and the Modbus settings strings) are shown and the Anybus branch never runs. If neither
        /// is present, the group is hidden like the other unavailable groups.
        /// </summary>
        private void InitFromTransducer_SerialCom(TransducerData transducerdata, UserMapping userMapping)
        {
            // Serial Communication
            if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded || SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
            {
                gbSerialCom.Text = Translations.DataOutputs;
                lblSerialCom_Settings.Text = Translations.Settings;
                // Only Modbus gets a fixed protocol name here; an Anybus device shows the generic
                // localized Protocol caption.
                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded)
                {
                    lblSerialCom_Protocol.Text = "Modbus";
                } else {
                    lblSerialCom_Protocol.Text = Translations.Protocol;
                }

                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded)
                {
                    this.tbSerialCom_PhysicalInterface.Text = "RS-485";
                    this.tbSerialCom_PhysicalIinterfaceSettings.Text = GetRS485String();
                    this.tbSerialCom_ProtocolSettings.Text = GetModbusString();
                }
                else if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
                {
                    // A device model containing this exact substring is reported as PROFINET, and
                    // any other Anybus model as PROFIBUS. Both show the same Anybus slave address
                    // and DPV1 protocol text.
                    if (grtransducerdata.ProdData.DeviceData.Config.DeviceModel.Contains("LQT60F-1100-A06"))
                    {
                        this.tbSerialCom_PhysicalInterface.Text = "PROFINET";
                        this.tbSerialCom_PhysicalIinterfaceSettings.Text = "Slave ID: " + SingleTransducer.Instance.Transducer.Data.UserData.AnybusOutput.Address;
                        this.tbSerialCom_ProtocolSettings.Text = "DPV1";
                    }
                    else
                    {
                        this.tbSerialCom_PhysicalInterface.Text = "PROFIBUS";
                        this.tbSerialCom_PhysicalIinterfaceSettings.Text = "Slave ID: " + SingleTransducer.Instance.Transducer.Data.UserData.AnybusOutput.Address;
                        this.tbSerialCom_ProtocolSettings.Text = "DPV1";
                    }
                    
                }
                
            } else {
                gbSerialCom.Text = Translations.DataOutputs + " N/A";
                foreach (Control ctrl in gbSerialCom.Controls)
                {
                    ctrl.Visible = false;
                }
                gbSerialCom.Visible = false;
            }
        }

        /// <summary>
        /// Paint handlers are attached here rather than in the constructor, and Refresh is called
        /// right away so both previews are drawn once the form first loads.
        /// </summary>
        private void GenerateReportForm_Load(object sender, EventArgs e)
        {
            this.pbLQTconfigLbl.Paint += pbLQTconfigLbl_Paint;
            this.pbLQTconfigReportA4.Paint += pbLQTconfigReportA4_Paint;
            this.pbLQTconfigLbl.Refresh();
            this.pbLQTconfigReportA4.Refresh();
        }

        /// <summary>
        /// Shifts the label left by 0.1, writes the new value into the X offset box, and repaints
        /// only the label preview; the A4 preview does not use the offset.
        /// </summary>
        private void buttonAdjustLeft_Click(object sender, EventArgs e)
        {
            X0 -= 0.1f;
            this.tbAdjustX0_LQTconfigLbl.Text = X0.ToString();
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Mirror of the left button; X0 grows by 0.1 per click.
        /// </summary>
        private void buttonAdjustRight_Click(object sender, EventArgs e)
        {
            X0 += 0.1f;
            this.tbAdjustX0_LQTconfigLbl.Text = X0.ToString();
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Screen coordinates grow downward, so moving the label up means subtracting from Y0.
        /// </summary>
        private void buttonAdjustUp_Click(object sender, EventArgs e)
        {
            Y0 -= 0.1f;
            this.tbAdjustY0_LQTconfigLbl.Text = Y0.ToString();
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Adds 0.1 to Y0, moving the label down, and shows the new value.
        /// </summary>
        private void buttonAdjustDown_Click(object sender, EventArgs e)
        {
            Y0 += 0.1f;
            this.tbAdjustY0_LQTconfigLbl.Text = Y0.ToString();
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Typed text becomes X0 through StringUtils.ParseAndGetDouble, narrowed from double to
        /// float, and the preview is repainted on every keystroke.
        /// </summary>
        private void textBoxAdjustX0_TextChanged(object sender, EventArgs e)
        {
            X0 = (float)StringUtils.ParseAndGetDouble(tbAdjustX0_LQTconfigLbl.Text);
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Rewrites the box from X0 when focus leaves, so it shows the value actually in use rather
        /// than the raw typed text.
        /// </summary>
        private void tbAdjustX0_LQTconfigLbl_Leave(object sender, EventArgs e)
        {
            tbAdjustX0_LQTconfigLbl.Text = X0.ToString();
        }

        /// <summary>
        /// Same normalisation for the Y offset box.
        /// </summary>
        private void tbAdjustY0_LQTconfigLbl_Leave(object sender, EventArgs e)
        {
            tbAdjustY0_LQTconfigLbl.Text = Y0.ToString();
        }

        /// <summary>
        /// Y counterpart of the X text handler: parses, narrows to float and repaints the label
        /// preview.
        /// </summary>
        private void textBoxAdjustY0_TextChanged(object sender, EventArgs e)
        {
            Y0 = (float)StringUtils.ParseAndGetDouble(tbAdjustY0_LQTconfigLbl.Text);
            this.pbLQTconfigLbl.Refresh();
        }

        /// <summary>
        /// Shared text handler that repaints both previews, so an edit shows up in the label and in
        /// the report at once.
        /// </summary>
        private void tb_TextChanged(object sender, EventArgs e)
        {
            this.pbLQTconfigLbl.Refresh();
            this.pbLQTconfigReportA4.Refresh();
        }

        /// <summary>
        /// False tells DrawLabel it is drawing the on-screen preview, not a printed page.
        /// </summary>
        private void pbLQTconfigLbl_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;

            DrawLabel(sender, gfx, false);
        }

        private void pbLQTconfigReportA4_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;

            DrawA4report(sender, gfx);
        }

        /// <summary>
        /// Assigning the document to the dialog makes the printer chosen there apply to
        /// print_document_label. Print runs only when the user confirms with OK, and it raises
        /// PrintPage, which draws the page.
        /// </summary>
        private void btnPrintLQTconfigLbl_Click(object sender, EventArgs e)
        {
            var pd = new PrintDialog { Document = this.print_document_label };
            if (pd.ShowDialog()== DialogResult.OK)
            {
                this.print_document_label.Print();
            }
        }

        /// <summary>
        /// Same DrawLabel call as the preview, but with true to mark printer output.
        /// </summary>
        private void PrintLQTconfigLbl_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Graphics gfx = ev.Graphics;

            DrawLabel(sender, gfx, true);
        }

        /// <summary>
        /// Same dialog-then-print sequence as the label, for the A4 report document.
        /// </summary>
        private void btnPrintLQTconfigReportA4_Click(object sender, EventArgs e)
        {
            var pd = new PrintDialog { Document = this.print_document_A4_report };
            if (pd.ShowDialog() == DialogResult.OK)
            {
                this.print_document_A4_report.Print();
            }
        }

        /// <summary>
        /// DrawA4report takes no screen or print flag, so the printed report is drawn with exactly
        /// the calls used for the preview.
        /// </summary>
        private void PrintLQTconfigReport_PrintPage(object sender, PrintPageEventArgs ev)
        {
            Graphics gfx = ev.Graphics;

            DrawA4report(sender, gfx);
        }
    }
}
