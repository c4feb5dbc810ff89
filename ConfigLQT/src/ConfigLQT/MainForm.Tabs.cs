using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{
    public partial class MainForm : Form
    {
        #region "Local variables"

        public void handleTextInputStateEvent(object sender, TextInputControlEditStateEventArg e)
        {
            // The handler may be raised off the UI thread, so the work is posted to the UI thread.
            // It runs later, so the tracking sets and the button reflect the order in which posts
            // are processed.
            this.BeginInvoke(new MethodInvoker(() =>
            {

                bool changingInputMode = false;

                // If either tracking set is null, the event is ignored completely and the button
                // keeps its current look.
                if (TextInputChanged != null && TextInputOutOfRange != null)
                {
                    if (e.state == TextInputControlEditState.sync)
                    {
                        // A sync means the controls now match the device, so every pending and
                        // out-of-range mark is dropped.
                        TextInputChanged.Clear();
                        TextInputOutOfRange.Clear();
                    }
                    else if (e.state == TextInputControlEditState.saved)
                    {
                        TextInputChanged.Remove(sender);
                        TextInputOutOfRange.Remove(sender);
                    }
                    else if (e.state == TextInputControlEditState.outOfRange)
                    {
                        // An input is either pending or out of range, never both. The Contains
                        // check keeps each sender in a set at most once.
                        TextInputChanged.Remove(sender);
                        if (!TextInputOutOfRange.Contains(sender))
                        {
                            TextInputOutOfRange.Add(sender);
                        }
                    }

                    else if (e.state == TextInputControlEditState.cancel)
                    {
                        TextInputChanged.Remove(sender);
                        changingInputMode = true;
                    }
                    else if (e.state == TextInputControlEditState.update)
                    {
                        TextInputChanged.Remove(sender);
                    }

                    else if (e.state == TextInputControlEditState.changed)
                    {
                        if (!TextInputChanged.Contains(sender))
                        {
                            TextInputChanged.Add(sender);
                        }

                        // A new valid edit clears any earlier out-of-range mark for the same
                        // input.
                        TextInputOutOfRange.Remove(sender);
                        changingInputMode = true;
                    }
                    else if (e.state == TextInputControlEditState.IS_DUPLICATE)
                    {
                        changingInputMode = true;
                    }

                    // The duplicate check runs after cancel, changed or a duplicate input, before
                    // the button is coloured, so the colour below uses the flag it sets.
                    if (changingInputMode)
                    {
                        AnalogOutputs.Instance.hasDuplicateInputsAnalog();
                    }

                    // Red takes priority over yellow. Any out-of-range input or duplicate analog
                    // input disables Apply, even when other edits are pending. Yellow means at
                    // least one valid edit has not been applied yet.
                    if (TextInputOutOfRange.Count > 0 || AnalogOutputs.Instance.hasDuplicateInputs)
                    {
                        btnApply.Enabled = false;
                        btnApply.FlatStyle = FlatStyle.Flat;
                        btnApply.BackColor = Color.Red;
                    }
                    else if (TextInputChanged.Count > 0)
                    {
                        btnApply.Enabled = true;
                        btnApply.FlatStyle = FlatStyle.Flat;
                        btnApply.BackColor = Color.Yellow;
                    }
                    else
                    {
                        btnApply.Enabled = true;
                        btnApply.FlatStyle = FlatStyle.System;
                        // Restores the default look by borrowing the colour of the Read button.
                        btnApply.BackColor = btnRead.BackColor;
                    }
                }

            }));

        }



        #endregion

        #region Local Properties

        public String SysConnTypeNbr
        {
            get
            {
                return SingleTransducer.Instance.Transducer.Data.UserData.DeviceData.SystemConnection.GetEnumDescription();
            }
        }

        public String SysConnTitle
        {
            get
            {
                return LanguageControl.Translations.SystemConnection;
            }
        }

        #endregion

        #region General Functions
        private void addRemoveDataGroup()
        {
        }

        private void removeTabs()
        {
            //remove main tabs
            for (int i = 0; i < tabs.TabPages.Count; i++)
            {
                // The post-decrement brings i back to 0 on each pass. The loop therefore keeps
                // removing the first page until TabPages.Count reaches zero.
                tabs.RemoveTab(i--);
            }

            
            //remove sub-tabs
            for (int i = 0; i < tabsDataOutputs.TabPages.Count; i++)
            {
                tabsDataOutputs.RemoveTab(i--);
            }

            // The analog outputs stay unbound until the binding posted by addTabs has run.
            AnalogOutputs.Instance.SetUiBound(false);
        }

        /// <summary>
        /// This function is called once we know if the transducers has 
        /// status: 3 uncommitted, 4: needs commisioning or difftype.
        /// Read automaticly changes to two phase deivice type and show all 
        /// the phases in the GUI  
        /// </summary>
        private void addTabTransducerInfoNotConnected()
        {
            tabs.AddTab(tabTransducerInfoNotConnected,false);
        }

        /// <summary>
        /// this function is called after down load so we know if the transducer is connceted
        /// and has a 3- or 4 phase base!
        /// </summary>
        private void addTabs()
        {
            // Clearing first means repeated calls never add a tab twice. The sub-tabs are cleared
            // too, so the data outputs check below only counts tabs added in this call.
            removeTabs();

            //need to redo this everytime to make sure this is on regardless of where the transducer is set 
            lblMQ_I123LT10.SetVisible(true);
            // Both the current and the voltage groups are made visible here. The LT10 branch then
            // hides one of them, so every call starts from the same state.
            lblMQ_ILT10.SetVisible(true);
            lblMQ_I_TitleLT10.SetVisible(true);

            //Measured Qualities Items

            lblMQ_PrimaryCurrent.SetVisible(true);
            txtMQ_PrimaryCurrent.SetVisible(true);
            cbMQ_PrimarySuffixCurrent.SetVisible(true);

            lblMQ_SecondaryCurrent.SetVisible(true);
            txtMQ_SecondaryCurrent.SetVisible(true);
            lblMQ_SecondarySuffixCurrent.SetVisible(true);


            //always true trandsucer will only start awake if voltage is present)

            lblMQ_U_TitleLT10.SetVisible(true);
            lblMQ_ULT10.SetVisible(true);
            lblMQ_U123LT10.SetVisible(true);

            lblMQ_PrimaryUL_L.SetVisible(true);
            txtMQ_PrimaryVolt.SetVisible(true);
            cbMQ_PrimarySuffixVolt.SetVisible(true);

            lblMQ_SecondaryUL_L.SetVisible(true);
            txtMQ_SecondaryVolt.SetVisible(true);
            lblMQ_SecondarySuffixVolt.SetVisible(true);


                btnChangeSystemConnection.SetVisible(true);
                lblSystemConnectionType.SetVisible(true);

                //frequency
                lblMQ_F_Filter.SetVisible(SingleTransducer.Instance.TdProdData.DeviceData.Status.FrequencyFilterIncluded);
                cbMQ_FreqFilterPeriods.SetVisible(SingleTransducer.Instance.TdProdData.DeviceData.Status.FrequencyFilterIncluded);
            if (SingleTransducer.Instance.Transducer.Enclosure == TransducerEnclosure.LT10)
            {

                
                // Binding is queued on the UI thread. SetUiBound(true) is set only after all six
                // outputs are bound, and LT10 uses its own first-output binding.
                MethodInvoker bindAnalogOutputs = () =>
                {

                    BindAnalogOutputControls_AO1_LT10();
                    BindAnalogOutputControls_AO2();
                    BindAnalogOutputControls_AO3();
                    BindAnalogOutputControls_AO4();
                    BindAnalogOutputControls_AO5();
                    BindAnalogOutputControls_AO6();
                    AnalogOutputs.Instance.SetUiBound(true);
                };
                this.BeginInvoke(bindAnalogOutputs);

                // LT10 devices cannot change the system connection, so this overrides the
                // visibility set above.
                btnChangeSystemConnection.SetVisible(false);
                lblSystemConnectionType.SetVisible(false);

                // On LT10 exactly one group is shown. SC_21 keeps the current fields, and
                // every other LT10 connection keeps the voltage fields.
                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.SystemConnection == SystemConnectionTypes.SC_21)
                {
                    lblMQ_U_TitleLT10.SetVisible(false);
                    lblMQ_ULT10.SetVisible(false);
                    lblMQ_U123LT10.SetVisible(false);

                    lblMQ_PrimaryUL_L.SetVisible(false);
                    txtMQ_PrimaryVolt.SetVisible(false);
                    cbMQ_PrimarySuffixVolt.SetVisible(false);

                    lblMQ_SecondaryUL_L.SetVisible(false);
                    txtMQ_SecondaryVolt.SetVisible(false);
                    lblMQ_SecondarySuffixVolt.SetVisible(false);
                }
                else
                {
                    lblMQ_I123LT10.SetVisible(false);
                    lblMQ_ILT10.SetVisible(false);
                    lblMQ_I_TitleLT10.SetVisible(false);

                    lblMQ_PrimaryCurrent.SetVisible(false);
                    txtMQ_PrimaryCurrent.SetVisible(false);
                    cbMQ_PrimarySuffixCurrent.SetVisible(false);

                    lblMQ_SecondaryCurrent.SetVisible(false);
                    txtMQ_SecondaryCurrent.SetVisible(false);
                    lblMQ_SecondarySuffixCurrent.SetVisible(false);
                }

                tabs.AddTab(tabPageLT10MeasuredValues, false);
                tabs.SelectTab(0);
            }
            else
            {
                
                MethodInvoker bindAnalogOutputs = () =>
                {
                    BindAnalogOutputControls_AO1();
                    BindAnalogOutputControls_AO2();
                    BindAnalogOutputControls_AO3();
                    BindAnalogOutputControls_AO4();
                    BindAnalogOutputControls_AO5();
                    BindAnalogOutputControls_AO6();
                    AnalogOutputs.Instance.SetUiBound(true);
                };
                this.BeginInvoke(bindAnalogOutputs);

                tabs.AddTab(tabMeasuredQuantities, false);
                // The first of the six outputs whose polarity is not unused adds the tab. The
                // break keeps the group from being enabled and the tab from being added more than
                // once.
                for (int i = 0; i < 6; i++)
                {
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.AnalogOutputs[i].DeviceConfig.Polarity != AnalogOutputProdData.AnalogOutputPolarityConfig.NA)
                    {
                        SingleTransducer.Instance.Transducer.EnableGroup(DataGroups.AnalogOutputUserSet);
                        tabs.AddTab(tabAnalogOutputs, false);
                        break;
                    }
                }

                // When the interface is 0, the tab is shown unless both outputs are NA.
                // When it is 1, no tab is shown. When it is 2, the tab is always shown. Any other
                // value shows no tab and enables no binary group.
                if (SingleTransducer.Instance.Transducer.Data.ProdData.MonitorCoreConfig.OutputInterfaceBinary == 0)
                {
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA ||
                        SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType != BinaryOutputProdData.BinaryOutputTypes.NA)
                    {
                        SingleTransducer.Instance.Transducer.EnableGroup(DataGroups.BinaryOutputUserSet);
                        tabs.AddTab(tabBinaryOutputs, false);
                    }
                }
                else if (SingleTransducer.Instance.Transducer.Data.ProdData.MonitorCoreConfig.OutputInterfaceBinary == 1) //GPIO
                {
                    //assumption here is that GPIO identity  bit is not set   gpio = 1 the toggle switch goes off and sets min seconds to o
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs != null && SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1 != null && SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2 != null)
                    {
                        // Both outputs are forced to NA, but only when the output objects
                        // exist.
                        SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output1.OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
                        SingleTransducer.Instance.Transducer.Data.ProdData.BinaryOutputs.Output2.OutputType = BinaryOutputProdData.BinaryOutputTypes.NA;
                    }
                }
                else if (SingleTransducer.Instance.Transducer.Data.ProdData.MonitorCoreConfig.OutputInterfaceBinary == 2) //enerscale
                {
                    SingleTransducer.Instance.Transducer.EnableGroup(DataGroups.BinaryOutputUserSet);
                    tabs.AddTab(tabBinaryOutputs, false);
                }

                if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded || SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
                {
                    if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Config.ModbusIncluded)
                    {
                        SingleTransducer.Instance.Transducer.EnableGroup(DataGroups.ModbusOutputUserSet);
                        tabsDataOutputs.AddTab(tabModbus, false);
                    }

                    if (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusIncluded)
                    {


                        // One flag drives the process data controls for both Profibus and
                        // Profinet, whichever network is fitted.
                        bool bPds = SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusProcessDataSetIncluded;
                        ucProfibusProcDataSet.SetVisible(bPds);
                        ucProcDataDescProfibus.SetVisible(bPds);
                        ucProfinetProcDataSet.SetVisible(bPds);
                        ucProcDataDescProfinet.SetVisible(bPds);

                        switch (SingleTransducer.Instance.Transducer.Data.ProdData.DeviceData.Status.AnybusNetwork)
                        {
                            case DeviceProdData.DeviceStatusInformation.Fieldbus.Profibus:
                                SingleTransducer.Instance.Transducer.EnableGroup(DataGroups.AnybusProfibusUserSet);
                                tabsDataOutputs.AddTab(tabProfibus, false);
                                break;

                            case DeviceProdData.DeviceStatusInformation.Fieldbus.Profinet:
                                // Profinet adds its tab without enabling a data group.
                                tabsDataOutputs.AddTab(tabProfinet, false);
                                break;

                            default:
                                // Any other network value adds no fieldbus tab and turns off the
                                // Profibus group.
                                SingleTransducer.Instance.Transducer.DisableDataGroups(new DataGroups[] { DataGroups.AnybusProfibusUserSet });
                                break;
                        }


                    }
                    // The parent tab appears only if Modbus or a known fieldbus added a sub-tab.
                    if (tabsDataOutputs.TabCount > 0)
                    {
                        tabs.AddTab(tabDataOutputs, false);
                    }
                    
                }
            }
            tabs.SetVisible(true);
        }

        /// <summary>
        /// This function is called in the menu bar to add disable or add the different
        /// display screens 
        /// </summary>
        private void addRemoveTabs()
        {
            removeTabs();

            // This leaves no tabs shown and stops all four output groups.
            SingleTransducer.Instance.Transducer.DisableDataGroups(new DataGroups[] { DataGroups.AnalogOutputUserSet, 
                                                                                      DataGroups.AnybusProfibusUserSet, 
                                                                                      DataGroups.ModbusOutputUserSet, 
                                                                                      DataGroups.BinaryOutputUserSet});

        }

       
        /// <summary>
        /// This function is called once anything is changed in the database itself
        /// </summary>
        private void refreshAllData()
        {
            // refreshAllUILinks only posts its work. The lock therefore covers queuing the link
            // refresh, not the control updates themselves.
            lock (lockLinks)
            {

                //Split this function into 3 smaller functions so the main thread GUI does not freezes...

                updateDataQuantitiesControls();  //to the measured quantities

                refreshAllUILinks();  //to the loop up tabel 

                BinaryOutputs.Instance.UpdateUI();
                AnalogOutputs.Instance.UpdateUI();
                ModbusOutput.Instance.UpdateUI();

            }
        }

        /// <summary>
        /// This function is updating the UI if anything has been changed in the Look up table.
        /// 
        /// Note!!! This function must be in a thread of it's own otherwise the GUI thread freezes for a while...
        /// 
        /// </summary>
        private void refreshAllUILinks()
        {

            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    // Any data mode other than Primary selects the Secondary button.
                    if (SingleTransducer.Instance.TdUserData.DeviceData.DataMode == DisplayDataModes.Primary)
                    {
                        rbDataModePrimary.Checked = true;
                    }
                    else
                    {
                        rbDataModeSecondary.Checked = true;
                    }

                      
                    
                    //update all datalinks Bind to UI 

                    for (int i = 0; i < allDataLinks.Count; i++)
                    {
                        // Each link has its own try, so one failing link does not stop the rest.
                        // The outer try covers the data mode read.
                        try
                        {
                            allDataLinks[i].SetControlValFromRef();
                        }
                        catch (Exception)
                        {
                        }
                    }
                } catch (Exception)
                {
                }
            }));
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
