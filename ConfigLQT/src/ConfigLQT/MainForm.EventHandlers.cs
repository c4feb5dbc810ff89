/*
 * Runs the form's event handling. A background loop in updateUI compares snapshots of the current
 * transducer's settings on each pass, turns any differences into local refresh flags, and then
 * relinks data and refreshes the output panels. About once a second it also pushes live
 * measurements onto the UI thread through Invoke. Button and menu handlers read and write user
 * data through SingleTransducer, the allDataLinks list and the AnalogOutputs, BinaryOutputs and
 * ModbusOutput singletons. They share state with the loop through the updateAll, pauseDataUpdate
 * and bFirstTimeInAnalogtab fields: handlers set these fields and the loop consumes them.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;
using Jalvovio.Libraries.LqtTransducer.Transducers;
using Jalvovio.Libraries.ConfigLQTProduction;
using Jalvovio.Libraries.LqtCommunication;
using System.Reflection;

namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        #region definitions
        /// <summary>
        /// Returns controls for currently selected transducer model
        /// </summary>
        public List<MeasuredDataControl> MeasuredDataControls
        {
            get
            {
                // The list is looked up again on every read, keyed by the current transducer's
                // system connection. A caller that holds on to the list across a change of
                // connection type keeps the controls for the old type.
                return mqSystemConnectionDataLut[SingleTransducer.Instance.Transducer.Data.UserData.DeviceData.SystemConnection];
            }
        }
        #endregion

        #region thread & device data handling
        /// <summary>
        /// Updates the main UI
        /// </summary>
        private void updateUI()
        {
            // These flags are locals that survive across loop passes. bRelinkTransducer starts
            // true, so the first pass always links the transducer data before any panel is
            // refreshed.
            bool bUpdateAnalogOutput = false;
            bool bUpdateBinaryOutput = false;
            bool bUpdateModbusOutput = false;
            bool bUpdateAllExtra = false;
            bool bRelinkTransducer = true;
            DateTime dtm = DateTime.Now;
            DateTime dtm1 = DateTime.Now;
            // These snapshots are compared with the live values on each pass, which is about once
            // a second. A value that changes and changes back between two passes is never seen.
            AcInputUserVoltage.VoltDataSuffix prevVoltSuffix = SingleTransducer.Instance.TdUserData.AcInputs.Voltage.PrimarySuffix;
            AcInputUserCurrent.CurrentDataSuffix prevCurrentSuffix = SingleTransducer.Instance.TdUserData.AcInputs.Current.PrimarySuffix;
            SystemConnectionTypes prevSysConnectionType = SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
            DisplayDataModes prevDataMode = SingleTransducer.Instance.TdUserData.DeviceData.DataMode;
            Transducer.ConnectionStates prevConnectionStatus = SingleTransducer.Instance.Transducer.ConnectionStatus;

            // The loop never returns and reaches the controls through Invoke, so it is meant to
            // run on a worker thread. Calling it on the UI thread would freeze the form.
            while (true)
            {
                try
                {
                    // A change to Connected adds the tabs and requests a full refresh. Any change
                    // of state resets bFirstTimeInAnalogtab, so the next visit to the analog
                    // outputs tab reloads its settings from the device.
                    if (prevConnectionStatus != SingleTransducer.Instance.Transducer.ConnectionStatus)
                    {
                        if (SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected)
                        {
                            addTabs();
                            updateAll = true;
                        }

                        prevConnectionStatus = SingleTransducer.Instance.Transducer.ConnectionStatus;
                        bFirstTimeInAnalogtab = true;
                    }

                    // check for changes that cause updates straight away
                    // ========= suffixes ==========
                    if (prevVoltSuffix != SingleTransducer.Instance.TdUserData.AcInputs.Voltage.PrimarySuffix ||
                        prevCurrentSuffix != SingleTransducer.Instance.TdUserData.AcInputs.Current.PrimarySuffix)
                    {
                        prevVoltSuffix = SingleTransducer.Instance.TdUserData.AcInputs.Voltage.PrimarySuffix;
                        prevCurrentSuffix = SingleTransducer.Instance.TdUserData.AcInputs.Current.PrimarySuffix;
                        bUpdateAnalogOutput = true;
                    }

                    // ========= system connection changed ==========
                    if (prevSysConnectionType != SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection)
                    {
                        // The system connection picks which MeasuredDataControls list is used. The
                        // quantity controls are therefore rebuilt, the transducer is relinked, and
                        // the analog tab is marked for reload.
                        bFirstTimeInAnalogtab = true;
                        prevSysConnectionType = SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
                        updateDataQuantitiesControls();
                        bUpdateAnalogOutput = true;
                        bRelinkTransducer = true;
                        bUpdateAllExtra = true;
                    }

                    // ========= data mode changed ==========
                    if (SingleTransducer.Instance.TdUserData.DeviceData.DataMode != prevDataMode)
                    {
                        prevDataMode = SingleTransducer.Instance.TdUserData.DeviceData.DataMode;
                        bUpdateAnalogOutput = true;
                        bRelinkTransducer = true;
                        bUpdateAllExtra = true;
                    }

                    // ========= all controls need refreshing =========
                    if (updateAll)
                    {
                        // The shared flag is cleared before its work is done. If UpdateUi sets it
                        // again later in this pass, it stays true for the next pass instead of
                        // being lost.
                        updateAll = false;
                        bUpdateAnalogOutput = true;
                        bUpdateBinaryOutput = true;
                        bUpdateModbusOutput = true;
                        bUpdateAllExtra = true;
                        bRelinkTransducer = true;
                    }

                    // check for changes that cause updates straight away
                    if (bRelinkTransducer)
                    {
                        // Relinking runs before the panel refreshes below, so the panels read from
                        // the data that was just linked.
                        bRelinkTransducer = false;
                        linkTransducer(SingleTransducer.Instance.TdData);
                    }
                    if (bUpdateAnalogOutput)
                    {
                        bUpdateAnalogOutput = false;
                        AnalogOutputs.Instance.UpdateUI();
                    }
                    if (bUpdateBinaryOutput)
                    {
                        bUpdateBinaryOutput = false;
                        BinaryOutputs.Instance.UpdateUI();
                    }
                    if (bUpdateModbusOutput)
                    {
                        bUpdateModbusOutput = false;
                        ModbusOutput.Instance.UpdateUI();
                    }
                    if (bUpdateAllExtra)
                    {
                        bUpdateAllExtra = false;
                        refreshAllUILinks();
                    }

                    TimeSpan tsSpan = DateTime.Now - dtm1;

                    if (tsSpan.TotalMilliseconds > 5000)
                    {
                        dtm1 = DateTime.Now;
                    }

                    // check for anything that updates in certain interval
                    if (!pauseDataUpdate && SingleTransducer.Instance.Transducer != null && SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected &&
                        (DateTime.Now - dtm).TotalMilliseconds > 1000)
                    {
                        // With the one-second sleep and the strict "more than 1000 ms" test, live
                        // values refresh roughly every pass. A pass that lands at exactly 1000 ms
                        // is skipped until the next one. Pausing, disconnecting or having no
                        // transducer stops this refresh but not the flag handling above.
                        dtm = DateTime.Now;
                        // Invoke is synchronous, so the worker waits for the UI thread to finish
                        // updating the measured values, the analog output values and the optional
                        // data form.
                        Invoke(new MethodInvoker(delegate
                            {
                                MeasuredDataControls.ForEach(d => d.UpdateControlValue());
                                AnalogOutputs.Instance.UpdateMqUiVal();
                                AnalogOutputs.Instance.UpdateSetpointValUI();
                                if (transducerDataForm != null)
                                    transducerDataForm.UpdateCoreUi();
                            }));
                    }
                }
                catch (Exception)
                {

                }
                // Any exception from a pass is swallowed and the loop simply sleeps and tries
                // again. Flags that were cleared earlier in the failing pass are not set again, so
                // their refresh waits for the next detected change.
                System.Threading.Thread.Sleep(1000);
            }
        }

        private void cbVirtualTransducers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The placeholder entry and a disabled combo box are both ignored, so only a real type
            // picked while the box is active builds a virtual transducer.
            if (cbVirtualTransducers.SelectedItem.ToString() != LanguageControl.Translations.SelectType && cbVirtualTransducers.Enabled)
            {
                // A type whose displayed name starts with "LT" gets the LT10 variant of the first
                // analog output bindings. Every other type gets the standard bindings.
                if (cbVirtualTransducers.SelectedItem.ToString().StartsWith("LT"))
                    BindAnalogOutputControls_AO1_LT10();
                else
                   BindAnalogOutputControls_AO1();

                // The displayed name is mapped back to its translation key through userMapping.
                // That key selects the stored virtual transducer data, and the result replaces the
                // current transducer.
                SingleTransducer.Instance.SetTransducer(new VirtualLqt(VirtualTransducerData.GetTransducerData(userMapping.GetTranslationKey((sender as ComboBox).SelectedItem.ToString())), null));
                linkTransducer(SingleTransducer.Instance.Transducer.Data);
                // Reporting Connected for the virtual transducer lets the rest of the form treat
                // it the same as a live device.
                connectionChanged(Transducer.ConnectionStates.Connected);
                // For these two device models, Modbus is switched on in the production
                // configuration of the virtual transducer.
                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.DeviceModel == "LQT60-1135-A44" || SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.DeviceModel == "LQT60-512103")
                {
                    SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded = true;
                }
                // Once a real type has been picked, the placeholder is removed so it can't be
                // selected again. Tabs are removed before being added so none are duplicated.
                // Detached meanwhile: Mono raises SelectedIndexChanged again for the shifted items.
                cbVirtualTransducers.SelectedIndexChanged -= cbVirtualTransducers_SelectedIndexChanged;
                cbVirtualTransducers.Items.Remove(LanguageControl.Translations.SelectType);
                cbVirtualTransducers.SelectedIndexChanged += cbVirtualTransducers_SelectedIndexChanged;
                removeTabs();
                addTabs();
                // A full refresh is requested from the polling loop, and the texts are reapplied
                // so the newly added tabs appear in the selected language.
                updateAll = true;
                updateTextsFromLanguageSetting();     
                disposeSaveFileDialog();
            }


            
        }

        /// <summary>
        /// Tells the UI to update
        /// </summary>
        /// <remarks>This will update the UI when the timer ticks</remarks>
        /// <remarks>Intended for functions that need this form to refresh some of the UI data, but don't have a reference to this form</remarks>
        public void UpdateUi()
        {
            // Only sets the shared flag. The polling loop performs the refresh on its next pass,
            // usually within a second.
            updateAll = true;
        }
        /// <summary>
        /// Apply button clicked
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The write to the transducer always happens. In offline configuration mode the
            // settings are also saved through a save-as prompt.
            WriteDeviceUserData();
            if (offlineConfigMode)
            {
                saveUserSettingsToFile(saveAs: true);
            }
        }

        /// <summary>
        /// Write user data to device
        /// </summary>
        public void WriteDeviceUserData()
        {
            // The order matters. Change tracking is reset first, then every linked control copies
            // its value into the data model, then the three output panels do the same. Only after
            // that is WriteUserData called, because it sends whatever the model holds at that
            // point.
            ClearBtnApplyColorManager();

            allDataLinks.ForEach(t => t.SetRefValueFromControl());

            AnalogOutputs.Instance.UpdateDataFromUI();
            BinaryOutputs.Instance.UpdateDataFromUI();
            ModbusOutput.Instance.UpdateDataFromUI();
            SingleTransducer.Instance.Transducer.WriteUserData();
        }
        /// <summary>
        /// Read user data from device
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            ReadDeviceUserData();
        }

        /// <summary>
        /// Read user data from device
        /// </summary>
        public void ReadDeviceUserData()
        {
            // The fixed 500 ms pause blocks the calling thread before refreshAllData. The controls
            // are then refilled from whatever the data model holds, and the Apply button state is
            // reset.
            SingleTransducer.Instance.Transducer.ReadUserData();
            System.Threading.Thread.Sleep(500);
            refreshAllData();
            ClearBtnApplyColorManager();
        }
        /// <summary>
        /// Clears the sets of changed and out-of-range inputs and the duplicate flag. It then
        /// re-enables Apply and gives it the Read button's colour again, so it no longer shows
        /// pending edits.
        /// </summary>
        private void ClearBtnApplyColorManager()
        {
            // once read/write to MQ, then all is applied
            TextInputChanged.Clear();
            TextInputOutOfRange.Clear();
            bTextInputHasDuplicates = false;
            btnApply.Enabled = true;
            btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnApply.BackColor = btnRead.BackColor;
        }

        public bool hasDuplicateInputsMain()
        {
            // Only the analog outputs are checked for duplicates. The result is cached in
            // bTextInputHasDuplicates, which ClearBtnApplyColorManager later resets.
            bTextInputHasDuplicates = AnalogOutputs.Instance.hasDuplicateInputsAnalog();
            return bTextInputHasDuplicates;
        }
        #endregion

        #region toolbars


        private void btnTransducerInfo_Click(object sender, EventArgs e)
        {
            new TransducerInfoForm(userMapping).ShowDialog();
        }
     
        private void btnChangeSystemConnection_Click(object sender, EventArgs e)
        {
            showSystemConnectionForm();
        }

        private void btnPauseData_Click(object sender, EventArgs e)
        {
            // The same flag is read by the polling loop, so pausing stops both the device reads
            // and the periodic refresh of the UI values.
            if (pauseDataUpdate)
            {
                pauseDataUpdate = false;
                btnPauseData.BackColor = SystemColors.Control;
                SingleTransducer.Instance.Transducer.ResumeReadData();
                btnPauseData.Text = "Pause";
            }
            else
            {
                btnPauseData.BackColor = System.Drawing.Color.Yellow;
                pauseDataUpdate = true;
                btnPauseData.Text = "Resume";
                SingleTransducer.Instance.Transducer.PauseReadData();
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            ToggleConnect();
        }
        public void ToggleConnect()
        {
            // The buttons are set to a yellow in-progress state here. This method does not set the
            // final connected or disconnected text.
            if (SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected)
            {
                btnConnect.Text = LanguageControl.Translations.Disconnecting + "...";
                btnConnect.BackColor = Color.Yellow;
                SingleTransducer.Instance.Transducer.Disconnect();
            }
            else
            {
                btnConnect.Text = LanguageControl.Translations.Connecting + "...";
                // A null result means no port was chosen, and only the button text is restored. On
                // success the new transducer is installed before Initiate is called on it.
                Transducer transducer = TransducerUtils.ConnectTransducer();
                if (transducer != null)
                {
                    SingleTransducer.Instance.SetTransducer(transducer);
                    SingleTransducer.Instance.Transducer.Initiate();
                    btnConnect.BackColor = Color.Yellow;
                }
                else
                {
                    // If user closed port select form and didnt select a port then just
                    // reset connect button text
                    btnConnect.Text = LanguageControl.Translations.Connect;
                }
            }
        }

        #endregion

        #region (Data) link parameters to UI

        /// <summary>
        /// Duplicates are skipped using the list's equality check, so each link's
        /// SetRefValueFromControl runs only once during WriteDeviceUserData.
        /// </summary>
        private void addToAllLinks(params IControlReference[] links)
        {
            foreach (IControlReference l in links)
            {
                if (!allDataLinks.Contains(l))
                    allDataLinks.Add(l);
            }
        }
        /// <summary>
        /// Links that are not in the list are ignored, so removing the same link twice does
        /// nothing.
        /// </summary>
        private void removeFromAllLinks(params IControlReference[] links)
        {
            foreach (IControlReference l in links)
            {
                if (allDataLinks.Contains(l))
                    allDataLinks.Remove(l);
            }
        }


        #endregion
        #region overhead methods

        private void btnAnybusSetDefAddress_Click(object sender, EventArgs e)
        {
            // Only the text box changes. The address reaches the device through the normal Apply
            // path.
            txtAnybusAddress.Text = "126";
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox(userMapping).ShowDialog();
        }


        private void mnuSystemConnection_Click(object sender, EventArgs e)
        {

        }

       
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            loadUserSettingsFromFile();
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            saveUserSettingsToFile(false);
          
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            saveUserSettingsToFile(saveAs: true);
        }

        private void mnuFirmwareUpgrade_Click(object sender, EventArgs e)
        {
            // Only .bin files are offered. Cancelling the dialog does nothing.
            OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "bin files (*.bin)|*.bin" };
            if (DialogResult.OK == openFileDialog.ShowDialog())
            {
                // The transducer is given this form as its parent before the upgrade starts, with
                // both the short file name and the full path.
                SingleTransducer.Instance.Transducer.SetParentForm(this);
                SingleTransducer.Instance.Transducer.FirmwareUpgrade(openFileDialog.SafeFileName, openFileDialog.FileName, true);

            }
        }

        /// <summary>
        /// Language is selected from Settings main menu or Toolbar dropdown
        /// </summary>
        private void languageMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem langTool = sender as ToolStripMenuItem;
            // The menu item's Tag holds the language identifier. It is applied straight away and
            // also saved to the user settings, so the same language is loaded at the next start.
            LanguageControl.UpdateLanguage(langTool.Tag.ToString());
            Properties.Settings.Default.Language = langTool.Tag.ToString();
            Properties.Settings.Default.Save();

            updateTextsFromLanguageSetting();
        }

        private void mnuOfflineConfiguration_Click(object sender, EventArgs e)
        {
            // The two menu items are toggled so that only the mode not currently in use can be
            // chosen.
            setOfflineConfigMode();
            mnuOfflineConfiguration.Enabled = false;
            mnuConnectTransducer.Enabled = true;
        }

        private void mnuConnectTransducer_Click(object sender, EventArgs e)
        {
            setConnectConfigMode();
            mnuOfflineConfiguration.Enabled = true;
            mnuConnectTransducer.Enabled = false;

        }

        private void mnuGenerateReports_Click(object sender, EventArgs e)
        {
            new GenerateReportForm(SingleTransducer.Instance.Transducer.Data, userMapping).ShowDialog();
        }


        private void useOfColoursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new UseOfColoursForm().ShowDialog();
        }
       
        #endregion
        #region toolstrip buttons

        private void tsbtnSave_Click(object sender, EventArgs e)
        {
            saveUserSettingsToFile(false);
        }

        private void tsbtnOpen_Click(object sender, EventArgs e)
        {
            loadUserSettingsFromFile();
        }

        private void tsbtnPrint_Click(object sender, EventArgs e)
        {

        }

        private void tsbtnHelp_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region GUI Events
        #region AO

        private void updateAnalogOutputOn_OnOff(int outputNum, bool status)
        {
            // Both group boxes are found by name anywhere in the control tree. For outputNum 2 the
            // names are "gbAO2" and "gbAO2_OnOff". If either is missing, nothing changes.
            GroupBox gb = this.Controls.Find("gbAO" + outputNum, true).FirstOrDefault() as GroupBox;
            GroupBox gbOnOff = this.Controls.Find("gbAO" + outputNum + "_OnOff", true).FirstOrDefault() as GroupBox;
            if (gb == null || gbOnOff == null)
            {
                return;
            }
            foreach (Control c in gb.Controls)
            {
                c.SetEnabled(status);
            }
            // The loop above may have disabled the on/off group along with its siblings.
            // Re-enabling it keeps the switch usable, so the output can be turned back on.
            gbOnOff.SetEnabled(true);

            UpdateUi();
        }

        #endregion


        private void cbDataMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void rbDataModePrimary_CheckedChanged(object sender, EventArgs e)
        {
            SingleTransducer.Instance.TdUserData.DeviceData.DataMode = DisplayDataModes.Primary;
        }

        private void rbDataModeSecondary_CheckedChanged(object sender, EventArgs e)
        {
            SingleTransducer.Instance.TdUserData.DeviceData.DataMode = DisplayDataModes.Secondary;

        }

        private void cbMQ_PrimarySuffixVolt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is cast directly to the suffix enum, which relies on the combo
            // box items being in enum order. The polling loop notices the new suffix and refreshes
            // the analog outputs.
            SingleTransducer.Instance.TdUserData.AcInputs.Voltage.PrimarySuffix = (AcInputUserVoltage.VoltDataSuffix)cbMQ_PrimarySuffixVolt.SelectedIndex;
        }

        private void cbMQ_PrimarySuffixVolt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a choice made by the user. Programmatic
            // changes of the selection do not mark the input as edited.
            handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.EditChange));
        }

        private void cbMQ_PrimarySuffixCurrent_SelectedIndexChanged(object sender, EventArgs e)
        {
            SingleTransducer.Instance.TdUserData.AcInputs.Current.PrimarySuffix = (AcInputUserCurrent.CurrentDataSuffix)cbMQ_PrimarySuffixCurrent.SelectedIndex;
        }

        private void cbMQ_PrimarySuffixCurrent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.EditChange));
        }

        private void cbMQ_FreqFilterPeriods_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is cast to int, so the combo box needs a data source whose value
            // member is an int.
            SingleTransducer.Instance.TdUserData.AcInputs.Frequency.PeriodFilterLength.Value = (int)cbMQ_FreqFilterPeriods.SelectedValue;
        }

        private void cbMQ_FreqFilterPeriods_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Marks the frequency filter input as edited in the same way as the suffix boxes
            // above.
            handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.EditChange));
        }

        private void lblDeviceModel_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again whenever the translated text differs
            // from the current text. TranslateType is therefore reapplied until its output stops
            // changing.
            lblDeviceModel.Text = userMapping.TranslateType(lblDeviceModel.Text,
                SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.NominalFrequency);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void tblAO1_Main_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblAO1_FixedOutput_Click(object sender, EventArgs e)
        {

        }

        private void lblAO2_FixedOutput_Click(object sender, EventArgs e)
        {

        }

        private void tblAO2_2nd_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblAO2_AnalogOut_Click(object sender, EventArgs e)
        {

        }

        private void tblAO1_2nd_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnHelpQFPF2_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void btnHelpQFPF3_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void btnHelpQFPF4_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void btnHelpQFPF5_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void btnHelpQFPF6_Click(object sender, EventArgs e)
        {
            new HelpQFPF().ShowDialog();
        }

        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on the first visit to the analog outputs tab after a connection or system
            // connection change. When connected, the device is first asked to load its analog
            // output settings. The data is refreshed after a 500 ms pause, and offline mode skips
            // the request.
            if ((tabs != null) && (tabs.SelectedTab != null) && (tabs.SelectedTab.Name != null) && (tabs.SelectedTab.Name.Equals("tabAnalogOutputs") && bFirstTimeInAnalogtab))
            {
                bFirstTimeInAnalogtab = false;
                if(!offlineConfigMode)
                    SingleTransducer.Instance.Transducer.SendMsg(Lqt60.Ids.ANALOG_OUTPUT_USER_SETTINGS_LOAD);
                System.Threading.Thread.Sleep(500);
                refreshAllData();
                ClearBtnApplyColorManager();
            }

        }

        private void mnuRestart_Click(object sender, EventArgs e)
        {
            // Builds a small modal dialog with no close box. The dialog and its timer are disposed
            // when the restart wait ends.
            using (var restartModal = new Form())
            {
                using (var timer = new Timer())
                {
                    restartModal.ControlBox = false;
                    restartModal.FormBorderStyle = FormBorderStyle.FixedDialog;
                    restartModal.ShowInTaskbar = false;
                    restartModal.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    restartModal.AutoSize = true;
                    restartModal.StartPosition = FormStartPosition.CenterParent;

                    restartModal.Controls.Add(new Label
                    {
                        Text = LanguageControl.Translations.RestartTransducerMessage,
                        Location = new Point(0, 0),
                        Padding = new Padding(30, 20, 30, 20),
                        AutoSize = true,
                    });

                    // The restart is sent only once the dialog is visible, and the timer starts
                    // polling right after.
                    restartModal.Shown += (o, ev) =>
                    {
                        SingleTransducer.Instance.Transducer.Restart();
                        timer.Start();
                    };

                    timer.Interval = 500;
                    int timerTicks = 0;

                    // The handler runs every 500 ms on the UI thread. After 1600 ticks, which is
                    // 800 seconds, the dialog closes without reloading anything.
                    timer.Tick += delegate
                    {
                        // This is just here to see if the restart process hung up for some reason
                        if (++timerTicks == 1600)
                        {
                            timer.Stop();
                            restartModal.Close();
                            return;
                        }

                        if (SingleTransducer.Instance.Transducer.ConnectionStatus == Transducer.ConnectionStates.Connected)
                        {
                            timer.Stop();
                            // BeginInvoke runs the close and reload after the tick handler has
                            // returned. The user mapping, a full UI refresh and a fresh read of
                            // user data then follow in that order.
                            BeginInvoke(new MethodInvoker(delegate
                            {
                                restartModal.Close();
                                setUserMapping();
                                UpdateUi();
                                ReadDeviceUserData();
                            }));
                        }
                    };

                    restartModal.ShowDialog(this);
                }
            }
        }

        #endregion
        private void ucProcDataSet_ProcessDataChanged(object sender, EventArgs e)
        {
            // A change in the process data control is treated as an edit, the same as the combo
            // box commits.
            handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.EditChange));
        }

        #region Event Handling
        private void transducerChanged()
        {
            // For a transducer that is present, the form links its data, registers the connection
            // and group-settings callbacks, and refreshes every control. With no transducer, the
            // form is put into the disconnected state.
            if (SingleTransducer.Instance.Transducer != null)
            {
                linkTransducer(SingleTransducer.Instance.Transducer.Data);
                SingleTransducer.Instance.Transducer.RegisterConnectionChanged(connectionChanged);
                SingleTransducer.Instance.Transducer.SubscribeReceivedGroupSettings(DataReadFromTransducer);
                refreshAllData();
            }
            else
            {
                connectionChanged(Transducer.ConnectionStates.Disconnected);
            }
        }
        #endregion

        private void SetFInfoVisibleStatus(bool status)
        {
            // Both frequency information labels are shown or hidden together with the same status.
            lblMQ_F_Information.Visible = status;
            lblMQ_F_InformationLT10.Visible = status;
        }

        private void SetLLVisibleStatus(bool status)
        {
            // The primary and secondary L2 labels are shown or hidden together with the same
            // status.
            lblMQ_PrimaryUL_L2.Visible = status;
            lblMQ_SecondaryUL_L2.Visible = status;
        }
 
        /// <summary>
        /// Registered in transducerChanged as the callback for received group settings. Its body
        /// does nothing with the groups it is passed.
        /// </summary>
        public void DataReadFromTransducer(DataGroups groups)
        {
        }
    }
}
