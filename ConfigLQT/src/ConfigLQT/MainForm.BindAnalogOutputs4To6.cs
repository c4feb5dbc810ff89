/*
 * Hands the form's designer controls to shared output objects (AnalogOutputs.Instance,
 * BinaryOutputs.Instance, ModbusOutput.Instance), so that those objects can read and update the
 * screen for analog outputs 4 to 6, two binary outputs and the Modbus output. Binding is plain
 * reference assignment: each object receives the labels, text boxes, combo boxes, panels and the
 * form's handleTextInputStateEvent handler. MainForm_Load binds the binary and Modbus controls,
 * then calls InitUI on both binary outputs, sets the disconnected connection state and only then
 * starts a background thread running updateUI, so the objects hold their controls before the
 * thread starts. A conditional helper opens a production data form. Another helper scans the
 * transducer's analog output user data for any enabled fixed output.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Jalvovio.Libraries.LqtTransducer;
using System.Threading;
using System.Diagnostics;
using Jalvovio.Libraries.NordaVia;


namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Gives the AO4 object of the AnalogOutputs singleton every AO4 control it works with.
        /// Nothing is created or laid out here; the object only receives references to controls
        /// that already exist on the form. The AO5 and AO6 methods below differ from this one only
        /// in the control prefix.
        /// </summary>
        private void BindAnalogOutputControls_AO4()
        {
            // Each of the four lists holds one control per row, in row order 1 to 5. Index 0 is
            // row 1 in all four lists, so the lists must keep the same order and the same length
            // of five.
            AnalogOutputs.Instance.AO4.lblListInUnit = new List<Label>(){ lblAO4_InpSecUnit1, lblAO4_InpSecUnit2, lblAO4_InpSecUnit3, lblAO4_InpSecUnit4, lblAO4_InpSecUnit5 };
            AnalogOutputs.Instance.AO4.lblListOutUnit = new List<Label>(){ lblAO4_AnalogOutUnit1, lblAO4_AnalogOutUnit2, lblAO4_AnalogOutUnit3, lblAO4_AnalogOutUnit4, lblAO4_AnalogOutUnit5 };
            // Input-side and output-side text boxes are separate lists, but they share the row
            // indexing of the unit labels above. Any new row must be added at the same position in
            // all four lists.
            AnalogOutputs.Instance.AO4.tbListInVal = new List<TextBox>(){ txtAO4_InpSec1, txtAO4_InpSec2, txtAO4_InpSec3, txtAO4_InpSec4, txtAO4_InpSec5 };
            AnalogOutputs.Instance.AO4.tbListOutVal = new List<TextBox>() { txtAO4_AnalogOut1, txtAO4_AnalogOut2, txtAO4_AnalogOut3, txtAO4_AnalogOut4, txtAO4_AnalogOut5 };
            // Controls for choosing a target value and the number of rows. updRows is the
            // row-count control matching the five-row lists above.
            AnalogOutputs.Instance.AO4.lblTargetValues = this.lblAO4_TargetValue;
            AnalogOutputs.Instance.AO4.cbTargetValues = this.cbAO4_TargetValue;
            AnalogOutputs.Instance.AO4.lblRows = this.lblAO4_Rows;
            AnalogOutputs.Instance.AO4.updRows = this.updAO4_Rows;
            // Three radio buttons for the On, Off and Forced states are handed over separately, so
            // the AO4 object can read or set whichever one is checked.
            AnalogOutputs.Instance.AO4.rbnOn = this.rbAO4_On;
            AnalogOutputs.Instance.AO4.rbnOff = this.rbAO4_Off;
            AnalogOutputs.Instance.AO4.rbnForced = this.rbAO4_Forced;
            AnalogOutputs.Instance.AO4.btnHelpQFPF = this.btnAO4_HelpQFPF;
            // The fixed output label and text box belong to the same fixed output setting that
            // isAnyFixedOutputEnabled checks through FixedOutputEnabled in the user data.
            AnalogOutputs.Instance.AO4.lblFixedVal = this.lblAO4_FixedOutput;
            AnalogOutputs.Instance.AO4.tbFixedVal = this.tbAO4_FixedVal;
            // The group box and the four table panels give the object access to AO4's whole
            // layout, not just the individual inputs, for example so it can show or hide sections.
            AnalogOutputs.Instance.AO4.gbMain = gbAO4;
            AnalogOutputs.Instance.AO4.tblMain = tblAO4_Main;
            AnalogOutputs.Instance.AO4.tblTop = tblAO4_top;
            AnalogOutputs.Instance.AO4.tbl2nd = tblAO4_2nd;
            AnalogOutputs.Instance.AO4.tbl3rd = tblAO4_3rd;
            AnalogOutputs.Instance.AO4.tblBottom = tblAO4_bottom;
            // The controls whose names end in 2 go to the value properties (lblSetpoint, lblMQ).
            // The ones ending in 1 go to the description properties further down, so each pair
            // forms a caption and a value.
            AnalogOutputs.Instance.AO4.lblSetpoint = lblAO4_Setpoint2;
            AnalogOutputs.Instance.AO4.lblMQ = lblAO4_MeasVal2;
            AnalogOutputs.Instance.AO4.lblInDesc = lblAO4_InDesc;
            AnalogOutputs.Instance.AO4.lblOutDesc = lblAO4_AnalogOut;
            AnalogOutputs.Instance.AO4.lblMeasValDesc = lblAO4_MeasVal1;
            AnalogOutputs.Instance.AO4.lblSetpointDesc = lblAO4_Setpoint1;
            // Every output object gets this same form method, so text-input state changes from any
            // of them reach one handler on the form.
            AnalogOutputs.Instance.AO4.TextInputEventHandler = handleTextInputStateEvent;
        }




        /// <summary>
        /// Same binding as AO4, using AO5's controls and the AO5 object. The four row lists again
        /// hold rows 1 to 5 at indices 0 to 4.
        /// </summary>
        private void BindAnalogOutputControls_AO5()
        {
            // Keep these four lists in the same row order as each other, as in AO4.
            AnalogOutputs.Instance.AO5.lblListInUnit = new List<Label>(){ lblAO5_InpSecUnit1, lblAO5_InpSecUnit2, lblAO5_InpSecUnit3, lblAO5_InpSecUnit4, lblAO5_InpSecUnit5 };
            AnalogOutputs.Instance.AO5.lblListOutUnit = new List<Label>(){ lblAO5_AnalogOutUnit1, lblAO5_AnalogOutUnit2, lblAO5_AnalogOutUnit3, lblAO5_AnalogOutUnit4, lblAO5_AnalogOutUnit5 };
            AnalogOutputs.Instance.AO5.tbListInVal = new List<TextBox>(){ txtAO5_InpSec1, txtAO5_InpSec2, txtAO5_InpSec3, txtAO5_InpSec4, txtAO5_InpSec5 };
            AnalogOutputs.Instance.AO5.tbListOutVal = new List<TextBox>() { txtAO5_AnalogOut1, txtAO5_AnalogOut2, txtAO5_AnalogOut3, txtAO5_AnalogOut4, txtAO5_AnalogOut5 };
            AnalogOutputs.Instance.AO5.lblTargetValues = this.lblAO5_TargetValue;
            AnalogOutputs.Instance.AO5.cbTargetValues = this.cbAO5_TargetValue;
            AnalogOutputs.Instance.AO5.lblRows = this.lblAO5_Rows;
            AnalogOutputs.Instance.AO5.updRows = this.updAO5_Rows;
            AnalogOutputs.Instance.AO5.rbnOn = this.rbAO5_On;
            AnalogOutputs.Instance.AO5.rbnOff = this.rbAO5_Off;
            AnalogOutputs.Instance.AO5.rbnForced = this.rbAO5_Forced;
            AnalogOutputs.Instance.AO5.btnHelpQFPF = this.btnAO5_HelpQFPF;
            AnalogOutputs.Instance.AO5.lblFixedVal = this.lblAO5_FixedOutput;
            AnalogOutputs.Instance.AO5.tbFixedVal = this.tbAO5_FixedVal;
            AnalogOutputs.Instance.AO5.gbMain = gbAO5;
            AnalogOutputs.Instance.AO5.tblMain = tblAO5_Main;
            AnalogOutputs.Instance.AO5.tblTop = tblAO5_top;
            AnalogOutputs.Instance.AO5.tbl2nd = tblAO5_2nd;
            AnalogOutputs.Instance.AO5.tbl3rd = tblAO5_3rd;
            AnalogOutputs.Instance.AO5.tblBottom = tblAO5_bottom;
            AnalogOutputs.Instance.AO5.lblSetpoint = lblAO5_Setpoint2;
            AnalogOutputs.Instance.AO5.lblMQ = lblAO5_MeasVal2;
            AnalogOutputs.Instance.AO5.lblInDesc = lblAO5_InDesc;
            AnalogOutputs.Instance.AO5.lblOutDesc = lblAO5_AnalogOut;
            AnalogOutputs.Instance.AO5.lblMeasValDesc = lblAO5_MeasVal1;
            AnalogOutputs.Instance.AO5.lblSetpointDesc = lblAO5_Setpoint1;
            // AO5 reports text input state to the same form handler as AO4 and AO6.
            AnalogOutputs.Instance.AO5.TextInputEventHandler = handleTextInputStateEvent;
        }

        /// <summary>
        /// Same binding as AO4 and AO5, using AO6's controls and the AO6 object.
        /// </summary>
        private void BindAnalogOutputControls_AO6()
        {
            // Row lists for AO6. Index i in each list refers to row i + 1.
            AnalogOutputs.Instance.AO6.lblListInUnit = new List<Label>(){ lblAO6_InpSecUnit1, lblAO6_InpSecUnit2, lblAO6_InpSecUnit3, lblAO6_InpSecUnit4, lblAO6_InpSecUnit5 };
            AnalogOutputs.Instance.AO6.lblListOutUnit = new List<Label>(){ lblAO6_AnalogOutUnit1, lblAO6_AnalogOutUnit2, lblAO6_AnalogOutUnit3, lblAO6_AnalogOutUnit4, lblAO6_AnalogOutUnit5 };
            AnalogOutputs.Instance.AO6.tbListInVal = new List<TextBox>(){ txtAO6_InpSec1, txtAO6_InpSec2, txtAO6_InpSec3, txtAO6_InpSec4, txtAO6_InpSec5 };
            AnalogOutputs.Instance.AO6.tbListOutVal = new List<TextBox>() { txtAO6_AnalogOut1, txtAO6_AnalogOut2, txtAO6_AnalogOut3, txtAO6_AnalogOut4, txtAO6_AnalogOut5 };
            AnalogOutputs.Instance.AO6.lblTargetValues = this.lblAO6_TargetValue;
            AnalogOutputs.Instance.AO6.cbTargetValues = this.cbAO6_TargetValue;
            AnalogOutputs.Instance.AO6.lblRows = this.lblAO6_Rows;
            AnalogOutputs.Instance.AO6.updRows = this.updAO6_Rows;
            AnalogOutputs.Instance.AO6.rbnOn = this.rbAO6_On;
            AnalogOutputs.Instance.AO6.rbnOff = this.rbAO6_Off;
            AnalogOutputs.Instance.AO6.rbnForced = this.rbAO6_Forced;
            AnalogOutputs.Instance.AO6.btnHelpQFPF = this.btnAO6_HelpQFPF;
            AnalogOutputs.Instance.AO6.lblFixedVal = this.lblAO6_FixedOutput;
            AnalogOutputs.Instance.AO6.tbFixedVal = this.tbAO6_FixedVal;
            AnalogOutputs.Instance.AO6.gbMain = gbAO6;
            AnalogOutputs.Instance.AO6.tblMain = tblAO6_Main;
            AnalogOutputs.Instance.AO6.tblTop = tblAO6_top;
            AnalogOutputs.Instance.AO6.tbl2nd = tblAO6_2nd;
            AnalogOutputs.Instance.AO6.tbl3rd = tblAO6_3rd;
            AnalogOutputs.Instance.AO6.tblBottom = tblAO6_bottom;
            AnalogOutputs.Instance.AO6.lblSetpoint = lblAO6_Setpoint2;
            AnalogOutputs.Instance.AO6.lblMQ = lblAO6_MeasVal2;
            AnalogOutputs.Instance.AO6.lblInDesc = lblAO6_InDesc;
            AnalogOutputs.Instance.AO6.lblOutDesc = lblAO6_AnalogOut;
            AnalogOutputs.Instance.AO6.lblMeasValDesc = lblAO6_MeasVal1;
            AnalogOutputs.Instance.AO6.lblSetpointDesc = lblAO6_Setpoint1;
            // AO6 also shares the single form-level text input handler.
            AnalogOutputs.Instance.AO6.TextInputEventHandler = handleTextInputStateEvent;
        }

        /// <summary>
        /// Runs when the form loads. It binds the two binary outputs and the Modbus output to their
        /// controls, initialises the binary outputs and then starts the UI refresh thread. The
        /// steps must keep this order, because InitUI and the refresh thread work through the
        /// control references assigned first.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Makes the form visible at the start of loading, before the remaining setup runs.
            this.Show();

            // *** Connect Binary output 1 GUI controls ***
            BinaryOutputs.Instance.BO1.gbSettings = gbBinaryOutput1;
            // Each binary output receives two group boxes, one for its settings and one for its
            // hardware limits, followed by label and combo box pairs for its mode, logic level,
            // energy and direction.
            BinaryOutputs.Instance.BO1.gbHwLimits = gbBinaryOutput1Limts;
            BinaryOutputs.Instance.BO1.lblOutputMode = lblBO1_OutputMode;
            BinaryOutputs.Instance.BO1.cbOutputMode = cbBO1_OutputMode;
            BinaryOutputs.Instance.BO1.lblLogicLevel = lblBO1_LogicLevel;
            BinaryOutputs.Instance.BO1.cbLogicLevel = cbBO1_LogicLevel;
            BinaryOutputs.Instance.BO1.lblEnergy = lblBO1_Energy;
            BinaryOutputs.Instance.BO1.cbEnergy = cbBO1_Energy;
            BinaryOutputs.Instance.BO1.lblDirection = lblBO1_Direction;
            BinaryOutputs.Instance.BO1.cbDirection = cbBO1_Direction;
            // The pulse frequency is the only value here entered in a text box. The pulse and
            // limit values that follow are shown through labels only.
            BinaryOutputs.Instance.BO1.lblPulseFreqTitle = lblBO1_PulseFreq;
            BinaryOutputs.Instance.BO1.txtPulseFreq = txtBO1_PulseFreq;
            BinaryOutputs.Instance.BO1.lblPulseFreqSuffix = lblBO1_PulseFreq2;
            // The pulse and limit fields come in groups of three labels: a title, a value and a
            // suffix. They map to the designer labels with no suffix, suffix 2 and suffix 3. The
            // pulse frequency group, just above, uses a text box for the value and the 2 label for
            // its suffix.
            BinaryOutputs.Instance.BO1.lblPulsePerHTite = lblBO1_PulsesPerH;
            BinaryOutputs.Instance.BO1.lblPulsePerH = lblBO1_PulsesPerH2;
            BinaryOutputs.Instance.BO1.lblPulsePerHSuffix = lblBO1_PulsesPerH3;
            BinaryOutputs.Instance.BO1.lblPulseValInvTite = lblBO1_PulseValueInv;
            BinaryOutputs.Instance.BO1.lblPulseValInv = lblBO1_PulseValueInv2;
            BinaryOutputs.Instance.BO1.lblPulseValInvSuffix = lblBO1_PulseValueInv3;
            BinaryOutputs.Instance.BO1.lblPulseValTite = lblBO1_PulseValue;
            BinaryOutputs.Instance.BO1.lblPulseVal = lblBO1_PulseValue2;
            BinaryOutputs.Instance.BO1.lblPulseValSuffix = lblBO1_PulseValue3;
            BinaryOutputs.Instance.BO1.lblPulseLengthTite = lblBO1_PulseLength;
            BinaryOutputs.Instance.BO1.lblPulseLength = lblBO1_PulseLength2;
            BinaryOutputs.Instance.BO1.lblPulseLengthSuffix = lblBO1_PulseLength3;
            BinaryOutputs.Instance.BO1.lblMaxPulseValueTite = lblBO1_MaxPulseRate;
            BinaryOutputs.Instance.BO1.lblMaxPulseValue = lblBO1_MaxPulseRate2;
            BinaryOutputs.Instance.BO1.lblMaxPulseValueSuffix = lblBO1_MaxPulseRate3;
            BinaryOutputs.Instance.BO1.lblMinPulseLengthTite = lblBO1_MinPulseLength;
            BinaryOutputs.Instance.BO1.lblMinPulseLength = lblBO1_MinPulseLength2;
            BinaryOutputs.Instance.BO1.lblMinPulseLengthSuffix = lblBO1_MinPulseLength3;
            BinaryOutputs.Instance.BO1.lblMaxVoltageTite = lblBO1_MaxVoltage;
            BinaryOutputs.Instance.BO1.lblMaxVoltage = lblBO1_MaxVoltage2;
            BinaryOutputs.Instance.BO1.lblMaxVoltageSuffix = lblBO1_MaxVoltage3;
            BinaryOutputs.Instance.BO1.lblMaxCurrentTite = lblBO1_MaxCurrent;
            BinaryOutputs.Instance.BO1.lblMaxCurrent = lblBO1_MaxCurrent2;
            BinaryOutputs.Instance.BO1.lblMaxCurrentSuffix = lblBO1_MaxCurrent3;
            BinaryOutputs.Instance.BO1.lblOutputTypeTitle = lblBO1_BinaryOutputType;
            BinaryOutputs.Instance.BO1.lblOutputType = lblBO1_BinaryOutputType2;
            // Binary output 1 reports its text input state to the same handler as the analog
            // outputs.
            BinaryOutputs.Instance.BO1.TextInputEventHandler = handleTextInputStateEvent;

            // **** Connect Binary output 2 GUI controls ****
            BinaryOutputs.Instance.BO2.gbSettings = gbBinaryOutput2;
            // Binary output 2 is bound exactly like binary output 1, using its own BO2 controls.
            BinaryOutputs.Instance.BO2.gbHwLimits = gbBinaryOutput2Limts;
            BinaryOutputs.Instance.BO2.lblOutputMode = lblBO2_OutputMode;
            BinaryOutputs.Instance.BO2.cbOutputMode = cbBO2_OutputMode;
            BinaryOutputs.Instance.BO2.lblLogicLevel = lblBO2_LogicLevel;
            BinaryOutputs.Instance.BO2.cbLogicLevel = cbBO2_LogicLevel;
            BinaryOutputs.Instance.BO2.lblEnergy = lblBO2_Energy;
            BinaryOutputs.Instance.BO2.cbEnergy = cbBO2_Energy;
            BinaryOutputs.Instance.BO2.lblDirection = lblBO2_Direction;
            BinaryOutputs.Instance.BO2.cbDirection = cbBO2_Direction;
            BinaryOutputs.Instance.BO2.lblPulseFreqTitle = lblBO2_PulseFreq;
            BinaryOutputs.Instance.BO2.txtPulseFreq = txtBO2_PulseFreq;
            BinaryOutputs.Instance.BO2.lblPulseFreqSuffix = lblBO2_PulseFreq2;
            BinaryOutputs.Instance.BO2.lblPulsePerHTite = lblBO2_PulsesPerH;
            BinaryOutputs.Instance.BO2.lblPulsePerH = lblBO2_PulsesPerH2;
            BinaryOutputs.Instance.BO2.lblPulsePerHSuffix = lblBO2_PulsesPerH3;
            BinaryOutputs.Instance.BO2.lblPulseValInvTite = lblBO2_PulseValueInv;
            BinaryOutputs.Instance.BO2.lblPulseValInv = lblBO2_PulseValueInv2;
            BinaryOutputs.Instance.BO2.lblPulseValInvSuffix = lblBO2_PulseValueInv3;
            BinaryOutputs.Instance.BO2.lblPulseValTite = lblBO2_PulseValue;
            BinaryOutputs.Instance.BO2.lblPulseVal = lblBO2_PulseValue2;
            BinaryOutputs.Instance.BO2.lblPulseValSuffix = lblBO2_PulseValue3;
            BinaryOutputs.Instance.BO2.lblPulseLengthTite = lblBO2_PulseLength;
            BinaryOutputs.Instance.BO2.lblPulseLength = lblBO2_PulseLength2;
            BinaryOutputs.Instance.BO2.lblPulseLengthSuffix = lblBO2_PulseLength3;
            BinaryOutputs.Instance.BO2.lblMaxPulseValueTite = lblBO2_MaxPulseRate;
            BinaryOutputs.Instance.BO2.lblMaxPulseValue = lblBO2_MaxPulseRate2;
            BinaryOutputs.Instance.BO2.lblMaxPulseValueSuffix = lblBO2_MaxPulseRate3;
            BinaryOutputs.Instance.BO2.lblMinPulseLengthTite = lblBO2_MinPulseLength;
            BinaryOutputs.Instance.BO2.lblMinPulseLength = lblBO2_MinPulseLength2;
            BinaryOutputs.Instance.BO2.lblMinPulseLengthSuffix = lblBO2_MinPulseLength3;
            BinaryOutputs.Instance.BO2.lblMaxVoltageTite = lblBO2_MaxVoltage;
            BinaryOutputs.Instance.BO2.lblMaxVoltage = lblBO2_MaxVoltage2;
            BinaryOutputs.Instance.BO2.lblMaxVoltageSuffix = lblBO2_MaxVoltage3;
            BinaryOutputs.Instance.BO2.lblMaxCurrentTite = lblBO2_MaxCurrent;
            BinaryOutputs.Instance.BO2.lblMaxCurrent = lblBO2_MaxCurrent2;
            BinaryOutputs.Instance.BO2.lblMaxCurrentSuffix = lblBO2_MaxCurrent3;
            BinaryOutputs.Instance.BO2.lblOutputTypeTitle = lblBO2_BinaryOutputType;
            BinaryOutputs.Instance.BO2.lblOutputType = lblBO2_BinaryOutputType2;
            // Both binary outputs now share the form's text input handler.
            BinaryOutputs.Instance.BO2.TextInputEventHandler = handleTextInputStateEvent;

            // Modbus Output GUI items
            ModbusOutput.Instance.lblAddress = lblModbusAddress;
            ModbusOutput.Instance.txtAddress = txtModbusAddress;
            ModbusOutput.Instance.lblProtocol = lblModbusProtocol;
            ModbusOutput.Instance.pictureBoxProtocol = pictureBoxModbusMapping;
            // Five image resources are handed to the Modbus object along with the protocol picture
            // box. Choosing which image to show is left to that object.
            ModbusOutput.Instance.image000 = global::ConfigLQT.Properties.Resources.Picture_005engModbusDisabled;
            ModbusOutput.Instance.image001 = global::ConfigLQT.Properties.Resources.Picture_002engModbusMap1;
            ModbusOutput.Instance.image002 = global::ConfigLQT.Properties.Resources.Picture_006engModbusMap2;
            ModbusOutput.Instance.image101 = global::ConfigLQT.Properties.Resources.Picture_004engModbusMap101;
            ModbusOutput.Instance.image102 = global::ConfigLQT.Properties.Resources.Picture_004engModbusMap102;
            ModbusOutput.Instance.cbProtocol = cbModubsProtocol;
            ModbusOutput.Instance.lblMode = lblModbusMode;
            ModbusOutput.Instance.cbMode = cbModbusMode;
            ModbusOutput.Instance.lblBaudrate = lblModubsBaudRate;
            ModbusOutput.Instance.cbBaudrate = cbModubsBaudRate;
            ModbusOutput.Instance.lblParity = lblModbusParity;
            ModbusOutput.Instance.cbParity = cbModbusParity;
            ModbusOutput.Instance.lblStopbits = lblModbusStopBits;
            ModbusOutput.Instance.cbStopbits = cbModbusStopBits;
            // Two settings group boxes are passed, so the Modbus object can work with both
            // sections of its layout.
            ModbusOutput.Instance.gbSettings1 = gpModbusSettings;
            ModbusOutput.Instance.gbSettings2 = gpModbusSettings2;
            ModbusOutput.Instance.TextInputEventHandler = handleTextInputStateEvent;
            
            // Now that the Binary outputs have been bound to the GUI, 
            // initilize them.
            BinaryOutputs.Instance.BO1.InitUI();
            BinaryOutputs.Instance.BO2.InitUI();

            // Start up the UI refresh thread
            connectionChanged(Transducer.ConnectionStates.Disconnected);
            // updateUI runs on its own thread, not on the UI thread. The reference is stored in
            // the refreshUIData field.
            refreshUIData = new System.Threading.Thread(new ThreadStart(this.updateUI));
            refreshUIData.Name = "UpdateUI";
            // A background thread does not keep the process alive, so closing the last form ends
            // the process even while updateUI is still running.
            refreshUIData.IsBackground = true;
            refreshUIData.Start();
        }

        /// <summary>
        /// Shows the production form and hides the log.
        /// </summary>
        [Conditional("PRODUCTION")]
        private void showProductionForm()
        {
            // Because of the Conditional attribute above, calls to this method are only compiled
            // in when the PRODUCTION symbol is defined. Each call creates a new TransducerDataForm
            // and overwrites the field's earlier reference.
            this.transducerDataForm = new Jalvovio.Libraries.ConfigLQTProduction.TransducerDataForm();

            this.transducerDataForm.Show();

            // The log window is hidden once the production form is on screen.
            Log.Hide();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Is fixed output enabled on any of 6 anaog outputs?
        /// </summary>
        private bool isAnyFixedOutputEnabled()
        {
            // The bound is fixed at six, checking indices 0 to 5 of AnalogOutputsUserData. The
            // collection therefore needs at least six entries, or the indexing fails.
            for (int i = 0; i < 6; ++i)
            {
                // Returns as soon as one entry has FixedOutputEnabled set. For example, if index 3
                // is the first enabled entry, the loop stops there and returns true without
                // checking indices 4 and 5.
                if (SingleTransducer.Instance.AnalogOutputsUserData[i].FixedOutputEnabled)
                {
                    return true;
                }
            }

            // Reached only after all six entries were checked and none had a fixed output enabled.
            return false;
        }



    }
}
