/*
 * Updates the main form's status labels, buttons, menus, tabs and analog output switches when the
 * transducer connection state changes, and binds the form's analog output controls to the shared
 * AnalogOutputs.Instance entries AO1, AO2 and AO3. connectionChanged computes one flag,
 * setEnabled, which is true only for the Connected state and then switches most of the editing
 * controls together. Each binding method stores control references on one AnalogOutputs object and
 * points its text input delegate at handleTextInputStateEvent on this form. Two of the methods
 * write to AO1, one for the standard layout and one for the LT10 layout, so whichever runs later
 * decides which controls AO1 works with.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtTransducer;


namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Only Transducer.ConnectionStates.Connected counts as connected; every other state goes
        /// through the disconnected branch. When offlineConfigMode is set, the connect button and
        /// status labels are left alone, but data is still refreshed on connect and the editing
        /// controls still follow the state.
        /// </summary>
        private void connectionChanged(Transducer.ConnectionStates state)
        {
            // Starts false, so any state other than Connected ends with the shared controls below
            // disabled, and some of them hidden; the Connected branch is the only place it becomes
            // true.
            bool setEnabled = false;
            if (state == Transducer.ConnectionStates.Connected)
            {
                // The connect button caption, connection status label and device info label colors
                // change only when offline configuration mode is off.
                if (!offlineConfigMode)
                {
                    ControlAccessMethods.SetText(btnConnect, Translations.Disconnect);
                    ControlAccessMethods.SetText(lblConnectionStatus, Translations.Connected);
                    ControlAccessMethods.SetBackColor(lblConnectionStatus, Color.LightGreen);
                    ControlAccessMethods.SetBackColor(lblDeviceModel, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblSerialNumber, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblFirmwareVersion, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblSoftwareVersion, SystemColors.GradientActiveCaption);
                   
                    // Set on connect here and again on disconnect below, in both cases only
                    // outside offline mode, so any change of the link marks the analog tab as not
                    // yet entered.
                    bFirstTimeInAnalogtab = true;
                }
                setEnabled = true;
                // Called before the enabling steps at the end of the method, so the data refresh
                // is started before the controls are switched on.
                refreshAllData();
            }
            else
            {
                // The existing tabs are removed first and the not-connected transducer info tab is
                // added afterwards, so that tab is not itself cleared by removeTabs.
                removeTabs();
                addTabTransducerInfoNotConnected();
                // As in the connected branch, the connect button and status label are switched
                // back only outside offline configuration mode.
                if (!offlineConfigMode)
                {
                    ControlAccessMethods.SetText(btnConnect, Translations.Connect);
                    ControlAccessMethods.SetText(lblConnectionStatus, Translations.Disconnected);
                    ControlAccessMethods.SetBackColor(lblConnectionStatus, Color.Red);

                    bFirstTimeInAnalogtab = true;
                }

                // --AO1 Reset From LT10
                updateAnalogOutputOn_OnOff(1, false);
                // --AO2 Reset From LT10
                updateAnalogOutputOn_OnOff(2, false);
                // --AO3 Reset From LT10
                updateAnalogOutputOn_OnOff(3, false);
                // --AO4 Reset From LT10
                updateAnalogOutputOn_OnOff(4, false);
                // --AO5 Reset From LT10
                updateAnalogOutputOn_OnOff(5, false);
                // --AO6 Reset From LT10
                updateAnalogOutputOn_OnOff(6, false);



                // The six updateAnalogOutputOn_OnOff calls above switch analog outputs 1 to 6 off
                // whatever the offline mode. Next, the device model, serial number and firmware
                // version labels are blanked and set back to the default control color; the
                // software version label only has its color reset and keeps its text.
                ControlAccessMethods.SetText(lblDeviceModel, "");
                ControlAccessMethods.SetBackColor(lblDeviceModel, SystemColors.Control);
                ControlAccessMethods.SetText(lblSerialNumber, "");
                ControlAccessMethods.SetBackColor(lblSerialNumber, SystemColors.Control);
                ControlAccessMethods.SetText(lblFirmwareVersion, "");
                ControlAccessMethods.SetBackColor(lblFirmwareVersion, SystemColors.Control);
                ControlAccessMethods.SetBackColor(lblSoftwareVersion, SystemColors.Control);
            }
            // From here on the steps run for both branches: the connect button color is reset, and
            // each listed control follows setEnabled, so after Connected all are enabled and after
            // any other state all are disabled.
            ControlAccessMethods.SetBackColor(btnConnect, SystemColors.Control);
            ControlAccessMethods.SetEnabled(btnChangeSystemConnection, setEnabled);
            ControlAccessMethods.SetEnabled(btnRead, setEnabled);
            // Read and Apply are hidden as well as disabled while not connected, not just greyed
            // out.
            ControlAccessMethods.SetVisible(btnRead, setEnabled);
            ControlAccessMethods.SetEnabled(btnApply, setEnabled);
            ControlAccessMethods.SetVisible(btnApply, setEnabled);
            // Firmware upgrade and restart also require offline mode to be off; for example
            // Connected with offlineConfigMode true gives true && false, so both stay disabled.
            ControlAccessMethods.SetEnabledAny(this, mnuFirmwareUpgrade, setEnabled && !offlineConfigMode);
            ControlAccessMethods.SetEnabledAny(this, mnuRestart, setEnabled && !offlineConfigMode);
            ControlAccessMethods.SetEnabled(lblSecondaryTitle, setEnabled);
            // The primary and secondary value text boxes, the transducer name, the suffix combo
            // boxes and the frequency filter periods are editable only while connected.
            ControlAccessMethods.SetEnabled(txtMQ_PrimaryVolt, setEnabled);
            ControlAccessMethods.SetEnabled(txtMQ_PrimaryCurrent, setEnabled);
            ControlAccessMethods.SetEnabled(txtMQ_SecondaryCurrent, setEnabled);
            ControlAccessMethods.SetEnabled(txtMQ_SecondaryVolt, setEnabled);
            ControlAccessMethods.SetEnabled(txtMQ_TransducerName, setEnabled);
            ControlAccessMethods.SetEnabled(cbMQ_PrimarySuffixVolt, setEnabled);
            ControlAccessMethods.SetEnabled(cbMQ_PrimarySuffixCurrent, setEnabled);
            ControlAccessMethods.SetEnabled(cbMQ_FreqFilterPeriods, setEnabled);
            ControlAccessMethods.SetEnabled(lpTransducerInfo, setEnabled);
            ControlAccessMethods.SetEnabled(lpInputSettings, setEnabled);
            // The input settings panel is both enabled and shown with setEnabled, while the
            // configuration data mode panel only has its visibility changed.
            ControlAccessMethods.SetVisible(lpInputSettings, setEnabled);
            ControlAccessMethods.SetVisible(lpConfigurationDataMode, setEnabled);

            // This block sets control properties directly instead of going through
            // ControlAccessMethods, so it is posted to the form's UI thread with BeginInvoke. It
            // runs later on that thread, not inline, and uses the setEnabled value captured here.
            this.BeginInvoke((MethodInvoker) delegate
            {
                // The system connection form is synchronised first so that the image and the two
                // description rows read just after reflect its updated state.
                systemConnectionForm.SyncronizeSystemConnection();
                pbSystemConnection.Image = systemConnectionForm.SystemConnectionImage;
                lblMQSysConnDescr1.Text = systemConnectionForm.GetSystemConnectionDescRow1();
                lblMQSysConnDescr2.Text = systemConnectionForm.GetSystemConnectionDescRow2();
                // Chained assignment: the measurement quantity label and the system connection
                // type label both get the same SysConnTypeNbr text.
                lblMQSystemConnectionType.Text = lblSystemConnectionType.Text = SysConnTypeNbr;

                // generate report menu
                mnuOpen.Enabled = setEnabled;
                // The file, transducer information and report menus follow the connection state in
                // the same way as the buttons above.
                mnuSave.Enabled = setEnabled;
                mnuSaveAs.Enabled = setEnabled;
                mnuTransducerInformation.Enabled = setEnabled;
                mnuGenerateReports.Enabled = setEnabled;


                // Repeats the rule already applied through SetEnabledAny, this time set directly
                // on the UI thread inside the posted block.
                mnuFirmwareUpgrade.Enabled = setEnabled && !offlineConfigMode;
                mnuRestart.Enabled = setEnabled && !offlineConfigMode;
            });
        }
        /// <summary>
        /// Binds the LT10 layout's controls to AnalogOutputs.Instance.AO1, the same object
        /// BindAnalogOutputControls_AO1 binds, so calling one after the other replaces the first
        /// set of references. Unlike the standard version it assigns no btnHelpQFPF, so AO1 keeps
        /// whatever help button it held before.
        /// </summary>
        private void BindAnalogOutputControls_AO1_LT10()
        {

            // Each list holds five controls in the order of their numeric suffix, so index 0 is
            // control 1 and index 4 is control 5. Every call builds new lists that replace the
            // ones stored before.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblListInUnit =
                                                    new List<Label>() { lblAOLT10_InpSecUnit1, lblAOLT10_InpSecUnit2, lblAOLT10_InpSecUnit3, 
                                                    lblAOLT10_InpSecUnit4, lblAOLT10_InpSecUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblListOutUnit =
                                                    new List<Label>() { lblAOLT10_AnalogOutUnit1, lblAOLT10_AnalogOutUnit2, lblAOLT10_AnalogOutUnit3, 
                                                    lblAOLT10_AnalogOutUnit4, lblAOLT10_AnalogOutUnit5};

            // The input and output value text boxes go into separate lists, built the same way as
            // the unit labels, so the same suffix sits at the same index in all four lists.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbListInVal =
                                                    new List<TextBox>() { txtAOLT10_InpSec1, txtAOLT10_InpSec2, txtAOLT10_InpSec3, 
                                                    txtAOLT10_InpSec4, txtAOLT10_InpSec5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbListOutVal =
                                                    new List<TextBox>() { txtAOLT10_AnalogOut1, txtAOLT10_AnalogOut2, txtAOLT10_AnalogOut3, 
                                                    txtAOLT10_AnalogOut4, txtAOLT10_AnalogOut5};

           // User configurable
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblTargetValues = lblAOLT10_TargetValue;
            // The target value combo box and the rows up-down control are stored next to their
            // caption labels.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.cbTargetValues = cbAOLT10_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblRows = lblAOLT10_Rows;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.updRows = updAOLT10_Rows;

            // The On, Off and Forced radio buttons and the fixed value label and text box are
            // stored together on AO1.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnOn = rbAOLT10_On;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnOff = rbAOLT10_Off;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnForced = rbAOLT10_Forced;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblFixedVal = lblAOLT10_FixedOutput;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbFixedVal = tbAOLT10_FixedVal;


            // The group box and the table layout panels of this output's section: the main table,
            // then the top, second, third and bottom tables.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.gbMain = gbAOLT10;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblMain = tblAOLT10_Main;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblTop = tblAOLT10_top;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbl2nd = tblAOLT10_2nd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbl3rd = tblAOLT10_3rd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblBottom = tblAOLT10_bottom;


            //AO_Feedback Setpoint            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblSetpoint = lblAOLT10_Setpoint2;



            //AO_Feedback Data            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblMQ = lblAOLT10_MeasVal2;


            // Input and output column description labels. The setpoint and measured value labels
            // suffixed 2 above are stored as values, and those suffixed 1 below are stored as
            // their descriptions.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblInDesc = lblAOLT10_InDesc;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblOutDesc = lblAOLT10_AnalogOut;

            // AO_feedback data
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblMeasValDesc = lblAOLT10_MeasVal1;

            // AO_feedback setpoint
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblSetpointDesc = lblAOLT10_Setpoint1;

            //Commong for all
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.TextInputEventHandler = new AnalogOutputs.AnalogOutput.Del(this.handleTextInputStateEvent);


   
        }

        /// <summary>
        /// Binds the standard AO1 section's controls to AnalogOutputs.Instance.AO1 with the same
        /// fields as the LT10 version, plus the QFPF help button. It overwrites every AO1 reference
        /// the LT10 binding may have set.
        /// </summary>
        private void BindAnalogOutputControls_AO1()
        {

            // Five unit labels in suffix order, so index 0 is lblAO1_InpSecUnit1; this is the same
            // order as the other three lists.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblListInUnit =
                                                    new List<Label>() { lblAO1_InpSecUnit1, lblAO1_InpSecUnit2, lblAO1_InpSecUnit3, 
                                                    lblAO1_InpSecUnit4, lblAO1_InpSecUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblListOutUnit =
                                                    new List<Label>() { lblAO1_AnalogOutUnit1, lblAO1_AnalogOutUnit2, lblAO1_AnalogOutUnit3, 
                                                    lblAO1_AnalogOutUnit4, lblAO1_AnalogOutUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbListInVal =
                                                    new List<TextBox>() { txtAO1_InpSec1, txtAO1_InpSec2, txtAO1_InpSec3, 
                                                    txtAO1_InpSec4, txtAO1_InpSec5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbListOutVal =
                                                    new List<TextBox>() { txtAO1_AnalogOut1, txtAO1_AnalogOut2, txtAO1_AnalogOut3, 
                                                    txtAO1_AnalogOut4, txtAO1_AnalogOut5};

           // User configurable
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblTargetValues = lblAO1_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.cbTargetValues = cbAO1_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblRows = lblAO1_Rows;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.updRows = updAO1_Rows;

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnOn = rbAO1_On;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnOff = rbAO1_Off;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.rbnForced = rbAO1_Forced;
            // The standard bindings for AO1 to AO3 are the only ones in this class that supply a
            // help button.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.btnHelpQFPF = btnAO1_HelpQFPF;                   
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblFixedVal = lblAO1_FixedOutput;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbFixedVal = tbAO1_FixedVal;


            // Layout containers for the AO1 section. They are stored by reference, so AO1 acts on
            // these live controls, not on copies of them.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.gbMain = gbAO1;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblMain = tblAO1_Main;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblTop = tblAO1_top;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbl2nd = tblAO1_2nd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tbl3rd = tblAO1_3rd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.tblBottom = tblAO1_bottom;


            //AO_Feedback Setpoint            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblSetpoint = lblAO1_Setpoint2;



            //AO_Feedback Data            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblMQ = lblAO1_MeasVal2;


            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblInDesc = lblAO1_InDesc;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblOutDesc = lblAO1_AnalogOut;

            // AO_feedback data
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblMeasValDesc = lblAO1_MeasVal1;

            // AO_feedback setpoint
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.lblSetpointDesc = lblAO1_Setpoint1;

            //Commong for all
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO1.TextInputEventHandler = new AnalogOutputs.AnalogOutput.Del(this.handleTextInputStateEvent);


   
        }


        /// <summary>
        /// Same binding as BindAnalogOutputControls_AO1, applied to the AO2 object with the AO2
        /// controls. Its last statement replaces AO2's text input delegate with a new one that
        /// calls handleTextInputStateEvent on this form.
        /// </summary>
        private void BindAnalogOutputControls_AO2()
        {

            // A new five-element list in suffix order, so index 0 is lblAO2_InpSecUnit1; it
            // replaces any list AO2 held before.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblListInUnit =
                                                    new List<Label>() { lblAO2_InpSecUnit1, lblAO2_InpSecUnit2, lblAO2_InpSecUnit3, 
                                                    lblAO2_InpSecUnit4, lblAO2_InpSecUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblListOutUnit =
                                                    new List<Label>() { lblAO2_AnalogOutUnit1, lblAO2_AnalogOutUnit2, lblAO2_AnalogOutUnit3, 
                                                    lblAO2_AnalogOutUnit4, lblAO2_AnalogOutUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tbListInVal =
                                                    new List<TextBox>() { txtAO2_InpSec1, txtAO2_InpSec2, txtAO2_InpSec3, 
                                                    txtAO2_InpSec4, txtAO2_InpSec5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tbListOutVal =
                                                    new List<TextBox>() { txtAO2_AnalogOut1, txtAO2_AnalogOut2, txtAO2_AnalogOut3, 
                                                    txtAO2_AnalogOut4, txtAO2_AnalogOut5};

           // User configurable
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblTargetValues = lblAO2_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.cbTargetValues = cbAO2_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblRows = lblAO2_Rows;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.updRows = updAO2_Rows;

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.rbnOn = rbAO2_On;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.rbnOff = rbAO2_Off;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.rbnForced = rbAO2_Forced;
            // The AO2 help button is stored next to the mode radio buttons, as in the AO1 and AO3
            // bindings.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.btnHelpQFPF = btnAO2_HelpQFPF;                   
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblFixedVal = lblAO2_FixedOutput;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tbFixedVal = tbAO2_FixedVal;


            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.gbMain = gbAO2;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tblMain = tblAO2_Main;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tblTop = tblAO2_top;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tbl2nd = tblAO2_2nd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tbl3rd = tblAO2_3rd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.tblBottom = tblAO2_bottom;


            //AO_Feedback Setpoint            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblSetpoint = lblAO2_Setpoint2;



            //AO_Feedback Data            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblMQ = lblAO2_MeasVal2;


            // Column description labels for AO2; as in AO1, the setpoint and measured value labels
            // suffixed 2 are stored as values and those suffixed 1 as descriptions.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblInDesc = lblAO2_InDesc;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblOutDesc = lblAO2_AnalogOut;

            // AO_feedback data
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblMeasValDesc = lblAO2_MeasVal1;

            // AO_feedback setpoint
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.lblSetpointDesc = lblAO2_Setpoint1;

            //Commong for all
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO2.TextInputEventHandler = new AnalogOutputs.AnalogOutput.Del(this.handleTextInputStateEvent);


   
        }


        /// <summary>
        /// Same binding again for the AO3 object with the AO3 controls, ending with AO3's text
        /// input delegate pointed at this form's handleTextInputStateEvent.
        /// </summary>
        private void BindAnalogOutputControls_AO3()
        {

            // Five labels in suffix order, so index 0 is lblAO3_InpSecUnit1, matching the index
            // order of the value text box lists below.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblListInUnit =
                                                    new List<Label>() { lblAO3_InpSecUnit1, lblAO3_InpSecUnit2, lblAO3_InpSecUnit3, 
                                                    lblAO3_InpSecUnit4, lblAO3_InpSecUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblListOutUnit =
                                                    new List<Label>() { lblAO3_AnalogOutUnit1, lblAO3_AnalogOutUnit2, lblAO3_AnalogOutUnit3, 
                                                    lblAO3_AnalogOutUnit4, lblAO3_AnalogOutUnit5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tbListInVal =
                                                    new List<TextBox>() { txtAO3_InpSec1, txtAO3_InpSec2, txtAO3_InpSec3, 
                                                    txtAO3_InpSec4, txtAO3_InpSec5};

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tbListOutVal =
                                                    new List<TextBox>() { txtAO3_AnalogOut1, txtAO3_AnalogOut2, txtAO3_AnalogOut3, 
                                                    txtAO3_AnalogOut4, txtAO3_AnalogOut5};

           // User configurable
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblTargetValues = lblAO3_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.cbTargetValues = cbAO3_TargetValue;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblRows = lblAO3_Rows;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.updRows = updAO3_Rows;

            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.rbnOn = rbAO3_On;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.rbnOff = rbAO3_Off;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.rbnForced = rbAO3_Forced;
            // Like AO1 and AO2, AO3 gets its own help button, which the LT10 binding has no
            // counterpart for.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.btnHelpQFPF = btnAO3_HelpQFPF;                   
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblFixedVal = lblAO3_FixedOutput;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tbFixedVal = tbAO3_FixedVal;


            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.gbMain = gbAO3;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tblMain = tblAO3_Main;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tblTop = tblAO3_top;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tbl2nd = tblAO3_2nd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tbl3rd = tblAO3_3rd;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.tblBottom = tblAO3_bottom;


            //AO_Feedback Setpoint            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblSetpoint = lblAO3_Setpoint2;



            //AO_Feedback Data            
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblMQ = lblAO3_MeasVal2;


            // Input and output description labels for AO3, stored beside the measured value and
            // setpoint description labels that follow.
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblInDesc = lblAO3_InDesc;
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblOutDesc = lblAO3_AnalogOut;

            // AO_feedback data
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblMeasValDesc = lblAO3_MeasVal1;

            // AO_feedback setpoint
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.lblSetpointDesc = lblAO3_Setpoint1;

            //Commong for all
            Jalvovio.Libraries.LqtTransducer.AnalogOutputs.Instance.AO3.TextInputEventHandler = new AnalogOutputs.AnalogOutput.Del(this.handleTextInputStateEvent);


   
        }
    }
}
