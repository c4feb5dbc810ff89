using ConfigLQT.Properties;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;
using Jalvovio.Libraries.LqtTransducer;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
#if PRODUCTION
using Jalvovio.Libraries.ConfigLQTProduction;
#endif
using System.Reflection;

namespace ConfigLQT
{
    /// <summary>    
    /// This form contains all controls used for the transducer configuration.    
    /// </summary>    
    public partial class MainForm : Form
    {
        private AppConfiguration appConfiguration;
        private UserMapping userMapping;
        private bool bFirstTimeInAnalogtab = true;
        private SystemConnectionForm systemConnectionForm = new SystemConnectionForm();
        private object lockLinks = new object(); // Synchronize data links
        private List<IControlReference> dataLinksDeviceSettings = new List<IControlReference>();
        private List<IControlReference> allDataLinks = new List<IControlReference>();

        /// <summary> The serial port manager </summary>
        private SerialPortManager serialPortManager;
        #if PRODUCTION
        private ApiPipeServer apiPipeServer;
        #endif

        /// <summary>   Gets form production form.  </summary>
        ///
        /// <returns>   The production form.    </returns>
        public System.Windows.Forms.Form GetProdForm() { return transducerDataForm; }

        /// <summary>    Initializes a new instance of the <see cref="MainForm" /> class.    </summary>
        public MainForm()
            : base()
        {
            InitializeComponent();

            initiateApplicationConfiguration();
            initAssemblySwVersion();
            initiateLanguageControls();

            updateTextsFromLanguageSetting();

            SingleTransducer.Instance.OnTransducerChanged += transducerChanged;

            cbMQ_PrimarySuffixVolt.DataSource = Enum.GetValues(typeof(AcInputUserVoltage.VoltDataSuffix));
            cbMQ_PrimarySuffixCurrent.DataSource = Enum.GetValues(typeof(AcInputUserCurrent.CurrentDataSuffix));
            cbMQ_FreqFilterPeriods.DataSource = AcInputUserFrequency.FilterLength.GetRange().ToArray();

            // Production build only: the production window first, so the protocol managers below get it.
            showProductionForm();
#if PRODUCTION
            startPipeServer();
#endif

            // On transducer communication error. Show an error dialog with the error message
            Jalvovio.Libraries.LqtTransducer.Transducers.Lqt60FPacketManager1.setMainform(this, transducerDataForm);

            Lqt60_ProtocolManager.setMainform(this, transducerDataForm);
            serialPortManager = new SerialPortManager();
        }// end constructor


#if PRODUCTION
        private void PipeServer_eventHandler(object sender, ApiPipeServerEventArgs args)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => PipeServer_eventHandler(sender, args)));
                return;
            }

            if (args.EventType == ApiPipeServerEventArgs.EVENT_TYPE.NEW_MESSAGE)
            {
                string resultMsg = ApiBash.ExecuteCmd(args.StringMsg, this, this.transducerDataForm);

                apiPipeServer.QueueBackToClient.Enqueue(resultMsg);
                return;
            }
        }
#endif

#if PRODUCTION
        [Conditional("PRODUCTION")]
        private void startPipeServer()
        {
            this.apiPipeServer = new ApiPipeServer();
            apiPipeServer.eventHandler += this.PipeServer_eventHandler;
            apiPipeServer.Start();
        }
#endif

        #region Initialization

        private void initAssemblySwVersion()
        {
            this.lblSoftwareVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());

            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length == 0) {
                this.Text = "";
            }
            else
            {
                this.Text = ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        private void initcbVirtualTransducers()
        {
            this.cbVirtualTransducers.SelectedIndexChanged -= new System.EventHandler(this.cbVirtualTransducers_SelectedIndexChanged);
            this.cbVirtualTransducers.Items.Clear();
            this.cbVirtualTransducers.Items.Add(LanguageControl.Translations.SelectType);

            foreach (string vtName in this.userMapping.GetVirtualTransducers())
            {
                this.cbVirtualTransducers.Items.Add(vtName);
            }

            this.cbVirtualTransducers.SelectedIndex = 0;
            this.cbVirtualTransducers.SelectedIndexChanged += new System.EventHandler(this.cbVirtualTransducers_SelectedIndexChanged);
        }

        /// <summary>    Initiate language controls.    </summary>
        private void initiateLanguageControls()
        {
            LanguageControl.UpdateLanguage(Settings.Default.Language);
            LanguageControl.GetAllLanguages();
            LanguageControl.GetAllLanguages().ForEach(language =>
                this.mnuLanguage.DropDownItems.Add(
                    new ToolStripMenuItem(language) { Tag = language }));

            for (int itemCnt = 0; itemCnt < mnuLanguage.DropDownItems.Count; itemCnt++)
            {
                mnuLanguage.DropDownItems[itemCnt].Click += new System.EventHandler(languageMenuItem_Click);
            }
        }

        /// <summary>    Initiate application configuration.    
        /// </summary>  
        private void initiateApplicationConfiguration()
        {
            this.mnuSettingsUser.Visible = false;
            this.appConfiguration = new AppConfiguration();

            this.appConfiguration = (AppConfiguration)XmlUtils.Read(appConfiguration.GetType(), "ConfigLQT.ini");


            if (this.appConfiguration != null)
            {
                this.userMapping = new UserMapping(this.appConfiguration.UserMappingList);

                if (this.userMapping.AvailableUsers.Count > 1)
                {
                    foreach (var user in this.userMapping.AvailableUsers)
                    {
                        this.mnuSettingsUser.DropDownItems.Add(
                            new System.Windows.Forms.ToolStripMenuItem(this.userMapping.GetMenuText(user)) { Tag = user });
                    }

                    for (int itemCnt = 0; itemCnt < mnuSettingsUser.DropDownItems.Count; itemCnt++)
                    {
                        mnuSettingsUser.DropDownItems[itemCnt].Click += new System.EventHandler(userMenuItem_Click);
                    }

                    this.mnuSettingsUser.Visible = true;
                }
            }
            else
            {
                this.userMapping = new UserMapping(null);
            }


            pictureBoxCompany.Image = this.userMapping.LogoGui;
        }

        #endregion

        #region User Event handler

        /// <summary>    
        /// The user menu item click event handler.    
        /// </summary>    
        /// <param name="sender">   Event sender. </param>    
        /// <param name="e">        Event information to send to registered event handlers.   
        /// </param>  
        private void userMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsI = sender as ToolStripMenuItem;
            this.userMapping.CurrentUser = tsI.Tag.ToString();
            setUserMapping();
            this.initcbVirtualTransducers();
        } // end userMenuItem_Click

        #endregion

        /// <summary>    
        /// Updates all texts from the current language setting.
        /// </summary>    
        private void updateTextsFromLanguageSetting()
        {
            this.tabBinaryOutputs.Text = LanguageControl.Translations.BinaryOutputs;
            BinaryOutputs.Instance.TranslateText();
            this.tabAnalogOutputs.Text = LanguageControl.Translations.AnalogOutputs;
            AnalogOutputs.Instance.TranslateText();
            this.tabDataOutputs.Text = LanguageControl.Translations.DataOutputs;
            this.lblAnybusAddress.Text = LanguageControl.Translations.ProfibusAddress;
            this.btnAnybusSetDefAddress.Text = LanguageControl.Translations.Default;
            this.ucProfibusProcDataSet.UpdateTranslations();
            this.ucProcDataDescProfibus.UpdateTranslations();
            this.ucProfinetProcDataSet.UpdateTranslations();
            this.ucProcDataDescProfinet.UpdateTranslations();
            ModbusOutput.Instance.TranslateText();
            this.tabPageModbusMapDescription.Text = LanguageControl.Translations.MB_MappingDescription;
            this.tabPageModbusGeneralDescription.Text = LanguageControl.Translations.MB_ModbusDescription;

            this.mnuLanguage.Text = LanguageControl.Translations.Language;
            this.mnuFile.Text = LanguageControl.Translations.File;
            this.mnuOpen.Text = LanguageControl.Translations.OpenFile;
            this.mnuSave.Text = LanguageControl.Translations.Save;
            this.mnuSaveAs.Text = LanguageControl.Translations.SaveAs + "...";
            this.mnuSettings.Text = LanguageControl.Translations.Settings;
            this.mnuSettingsUser.Text = LanguageControl.Translations.User;
            this.mnuHelp.Text = LanguageControl.Translations.Help;
            this.btnChangeSystemConnection.Text = LanguageControl.Translations.SystemConnection;
            this.btnMQChangeSystemConnection.Text = LanguageControl.Translations.SystemConnection;
            this.rbDataModePrimary.Text = LanguageControl.Translations.PrimaryValues;
            this.rbDataModeSecondary.Text = LanguageControl.Translations.SecondaryValues;
            this.mnuAbout.Text = LanguageControl.Translations.About + " ConfigLQT...";
            this.mnuFirmwareUpgrade.Text = LanguageControl.Translations.FirmwareUpgrade;
            this.mnuRestart.Text = LanguageControl.Translations.RestartTransducer;
            this.mnuTransducerInformation.Text = LanguageControl.Translations.Information;
            this.mnuConfigurationMode.Text = LanguageControl.Translations.ConfigurationMode;
            this.mnuGenerateReports.Text = LanguageControl.Translations.GenerateReports;
            this.mnuConnectTransducer.Text = LanguageControl.Translations.ConnectTransducer;
            this.mnuOfflineConfiguration.Text = LanguageControl.Translations.OfflineConfig;
            this.mnuTransducer.Text = LanguageControl.Translations.Transducer;

            if (this.offlineConfigMode)
            {
                this.btnApply.Text = LanguageControl.Translations.SaveToFile;
                this.btnRead.Text = LanguageControl.Translations.Undo;
            }
            else
            {
                this.btnApply.Text = LanguageControl.Translations.Apply;
                this.btnRead.Text = LanguageControl.Translations.Read;
            }

            this.lblTransducerTypeTitle.Text = LanguageControl.Translations.TransducerType + ":";
            this.lblSecondaryTitle.Text = LanguageControl.Translations.Secondary;
            this.lblPrimaryTitle.Text = LanguageControl.Translations.Primary;
            this.lblTransducerName.Text = LanguageControl.Translations.TransducerName;
            this.lblConfigurationDataMode.Text = LanguageControl.Translations.ConfigDataMode;

            this.lblMQSystemConnectionType.Text = this.lblSystemConnectionType.Text = SysConnTypeNbr;
            this.lblMQSysConnDescr1.Text = systemConnectionForm.GetSystemConnectionDescRow1();
            this.lblMQSysConnDescr2.Text = systemConnectionForm.GetSystemConnectionDescRow2();

            var systemConnection = SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection;
            if (systemConnection == SystemConnectionTypes.SC_01 ||
                systemConnection == SystemConnectionTypes.SC_21 ||
                systemConnection == SystemConnectionTypes.SC_22)
            {
                this.lblMQ_PrimaryUL_L2.Visible = false;
                this.lblMQ_SecondaryUL_L2.Visible = false;
                this.lblMQ_ThreePhaseTitle.Text = LanguageControl.Translations.SinglePhaseSystem;
                this.lblMQ_ThreePhaseTitle2.Text = LanguageControl.Translations.SinglePhaseSystem;
            }
            else
            {
                this.lblMQ_PrimaryUL_L2.Visible = true;
                this.lblMQ_SecondaryUL_L2.Visible = true;
                this.lblMQ_ThreePhaseTitle.Text = LanguageControl.Translations.ThreePhaseSystem;
                this.lblMQ_ThreePhaseTitle2.Text = LanguageControl.Translations.ThreePhaseSystem;
            }

            this.lblMQ_ThreePhaseTitleLT10.Text = LanguageControl.Translations.MeasuredQuantities;
            this.tabMeasuredQuantities.Text = LanguageControl.Translations.MeasuredQuantities;
            this.lblMQ_U12_Title.Text = LanguageControl.Translations.MQ_Description_U12;
            this.lblMQ_U23_Title.Text = LanguageControl.Translations.MQ_Description_U23;
            this.lblMQ_U31_Title.Text = LanguageControl.Translations.MQ_Description_U31;
            this.lblMQ_F_Title.Text = LanguageControl.Translations.MQ_Description_F;
            this.lblMQ_F_Information.Text = LanguageControl.Translations.MQ_Description_F_Info;
            this.lblMQ_F_InformationLT10.Text = LanguageControl.Translations.MQ_Description_F_Info;
            this.lblMQ_F_TitleLT10.Text = LanguageControl.Translations.MQ_Description_F;
            this.lblMQ_F_Filter.Text = LanguageControl.Translations.MQ_Description_F_Filter;
            this.lblMQ_U_Title.Text = LanguageControl.Translations.MQ_Description_U;
            this.lblMQ_U_TitleLT10.Text = LanguageControl.Translations.MQ_Description_U;
            this.lblMQ_I_Title.Text = LanguageControl.Translations.MQ_Description_I;
            this.lblMQ_I_TitleLT10.Text = LanguageControl.Translations.MQ_Description_I;
            this.lblMQ_P_Title.Text = LanguageControl.Translations.MQ_Description_P;
            this.lblMQ_Q_Title.Text = LanguageControl.Translations.MQ_Description_Q;
            this.lblMQ_S_Title.Text = LanguageControl.Translations.MQ_Description_S;
            this.lblMQ_IS_Title.Text = LanguageControl.Translations.MQ_Description_IS;
            this.lblMQ_LF_Title.Text = LanguageControl.Translations.MQ_Description_LF;
            this.lblMQ_PF_Title.Text = LanguageControl.Translations.MQ_Description_PF;
            this.lblMQ_QF_Title.Text = LanguageControl.Translations.MQ_Description_QF;
            this.lblMQ_PA_Title.Text = LanguageControl.Translations.MQ_Description_PA;

            this.btnAO1_HelpQFPF.Text = LanguageControl.Translations.HelpButton;
            this.btnAO2_HelpQFPF.Text = LanguageControl.Translations.HelpButton;
            this.btnAO3_HelpQFPF.Text = LanguageControl.Translations.HelpButton;
            this.btnAO4_HelpQFPF.Text = LanguageControl.Translations.HelpButton;
            this.btnAO5_HelpQFPF.Text = LanguageControl.Translations.HelpButton;
            this.btnAO6_HelpQFPF.Text = LanguageControl.Translations.HelpButton;

            this.ttF_Filter.SetToolTip(this.lblMQ_F_Filter,
                string.Format(LanguageControl.Translations.MQ_Description_F_Filter_TT, 4));

            if (this.offlineConfigMode)
            {
                ControlAccessMethods.SetText(this.lblConnectionStatus, LanguageControl.Translations.OfflineConfig);
            }
            else if (SingleTransducer.Instance.Transducer != null &&
                SingleTransducer.Instance.Transducer.ConnectionStatus == Jalvovio.Libraries.LqtTransducer.Transducer.ConnectionStates.Connected)
            {
                ControlAccessMethods.SetText(this.btnConnect, LanguageControl.Translations.Disconnect);
                ControlAccessMethods.SetText(this.lblConnectionStatus, LanguageControl.Translations.Connected);
            }
            else
            {
                ControlAccessMethods.SetText(this.btnConnect, LanguageControl.Translations.Connect);
                ControlAccessMethods.SetText(this.lblConnectionStatus, LanguageControl.Translations.Disconnected);
            }

            for (int itemCnt = 0; itemCnt < mnuLanguage.DropDownItems.Count; itemCnt++)
            {
                mnuLanguage.DropDownItems[itemCnt].Text =
                    LanguageControl.GetTranslation(mnuLanguage.DropDownItems[itemCnt].Tag.ToString(), false);
            }
        }

        #region Read and save transducer User Setting to file
        /// <summary>    
        /// Loads a user settings from file.    
        /// </summary>    
        private void loadUserSettingsFromFile()
        {
            try
            {
                var fileDialog = new OpenFileDialog { Filter = "XML Files|*.xml" };
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    SingleTransducer.Instance.Transducer.ReadUserDataFromFile(fileDialog.FileName);
                    linkTransducer(SingleTransducer.Instance.Transducer.Data);
                    refreshAllData();
                    handleTextInputStateEvent(this.mnuFile, new TextInputControlEditStateEventArg(TextInputControlEditState.Dirty));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowDialogError(ex, LanguageControl.Translations.ErrorReadFile + "!");
            }
        }

        /// <summary>    
        /// Dispose save file dialog.    
        /// </summary>    
        private void disposeSaveFileDialog()
        {
            if(this.saveFileDialog != null)
            {
                this.saveFileDialog.Dispose();
                this.saveFileDialog = null;
            }
        }

        private SaveFileDialog saveFileDialog;
        /// <summary>    
        /// Save a user settings to file.
        /// Save as
        /// if Save is pressed and no file is selected ask for file and path
        /// If Save is pressed and the current selected file no longer could be found
        ///     ask for file and path to save the settings to
        /// If Save is pressed and the proposed saved file still exists, save the settings silently
        /// </summary>
        private void saveUserSettingsToFile(bool saveAs = false)
        {
            try
            {
                if (this.saveFileDialog == null || saveAs || !File.Exists(this.saveFileDialog.FileName))
                {
                    this.saveFileDialog = new SaveFileDialog { Filter = "XML Files|*.xml" };
                    this.saveFileDialog.FileName = this.txtMQ_TransducerName.Text + "usr";

                    if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        SingleTransducer.Instance.Transducer.WriteUserDataToFile(this.saveFileDialog.FileName);
                    }
                }
                else
                {
                    if (this.saveFileDialog.FileName == "")
                    {
                        this.saveFileDialog.FileName = this.txtMQ_TransducerName.Text + "usr";
                    }
                    SingleTransducer.Instance.Transducer.WriteUserDataToFile(this.saveFileDialog.FileName);
                }
            }
            catch (Exception e)
            {
                ErrorHandler.ShowDialogError(e, LanguageControl.Translations.ErrorSaveFile + "!");
            }
        }
        #endregion

        /// <summary>    
        /// Updates the data quantities controls.
        /// </summary>    
        private void updateDataQuantitiesControls()
        {
            if (this.allMQ != null)
            {
                foreach (MeasuredDataControl data in this.allMQ)
                {
                    ControlAccessMethods.SetText(data.Control, "");
                    if (this.MeasuredDataControls.Any(s => s.DataId == data.DataId))
                    {
                        Control c = this.MeasuredDataControls.First(s => s.DataId == data.DataId).Control;
                        ControlAccessMethods.SetBackColor(c, SystemColors.GradientActiveCaption);

                        if (this.offlineConfigMode)
                        {
                            ControlAccessMethods.SetText(data.Control, data.DataId.ToString());
                        }
                    }
                    else
                    {
                        ControlAccessMethods.SetBackColor(data.Control, Color.LightGray);
                    }
                }
            }
        }

        /// <summary>    
        /// Show system connection form
        /// </summary>    
        private void showSystemConnectionForm()
        {
            var currentSystemConnection = SingleTransducer.Instance.Transducer.Data.UserData.DeviceData.SystemConnection;
            if (systemConnectionForm.ShowDialog() == DialogResult.OK)
            {
                pbSystemConnection.Image = systemConnectionForm.SystemConnectionImage;
                SingleTransducer.Instance.Transducer.Data.UserData.DeviceData.SystemConnection = systemConnectionForm.SystemConnection;
                if (currentSystemConnection != systemConnectionForm.SystemConnection)
                {
                    SingleTransducer.Instance.Transducer.WriteGroupData(DataGroups.AcInputUserSet);
                }
                this.updateDataQuantitiesControls();
                updateTextsFromLanguageSetting();
            }
        }

        #region Offline Mode support

        private void setConnectConfigMode()
        {
            this.cbVirtualTransducers.SelectedIndexChanged -= new System.EventHandler(this.cbVirtualTransducers_SelectedIndexChanged);
            this.cbVirtualTransducers.Items.Clear();
            this.cbVirtualTransducers.Enabled = false;
            this.btnApply.Enabled = true;
            this.btnRead.Enabled = true;
            this.btnConnect.Enabled = true;
            this.btnChangeSystemConnection.Enabled = true;

            this.lpConnectTransducer.Controls.Remove(this.cbVirtualTransducers);
            this.lpConnectTransducer.Controls.Add(this.btnConnect, 0, 1);
            this.cbVirtualTransducers.Visible = false;

            this.offlineConfigMode = false;
            this.connectionChanged(Jalvovio.Libraries.LqtTransducer.Transducer.ConnectionStates.Disconnected);
            this.updateTextsFromLanguageSetting();

        }


            /// <summary>    
            /// Sets an offline configuration mode.    
            /// </summary>    
        private void setOfflineConfigMode() 
        {
            this.offlineConfigMode = true;
            SingleTransducer.Instance.Transducer.Disconnect();

            this.initcbVirtualTransducers();

            this.cbVirtualTransducers.Enabled = true;
            this.btnApply.Enabled = false;
            this.btnRead.Enabled = false;
            this.btnConnect.Enabled = false;
            
            this.lpConnectTransducer.Controls.Remove(this.btnConnect);
            this.lpConnectTransducer.Controls.Add(this.cbVirtualTransducers, 0, 1);
            this.cbVirtualTransducers.Visible = true;

            ControlAccessMethods.SetText(this.lblConnectionStatus, LanguageControl.Translations.OfflineConfig);
            ControlAccessMethods.SetBackColor(this.lblConnectionStatus, Color.DarkOrange);

            ControlAccessMethods.SetEnabled(this.txtMQ_PrimaryVolt, true);
            ControlAccessMethods.SetEnabled(this.txtMQ_PrimaryCurrent, true); 
            ControlAccessMethods.SetEnabled(this.txtMQ_SecondaryCurrent, true);
            ControlAccessMethods.SetEnabled(this.txtMQ_SecondaryVolt, true);
            ControlAccessMethods.SetEnabled(this.cbMQ_PrimarySuffixVolt, true);
            ControlAccessMethods.SetEnabled(this.cbMQ_PrimarySuffixCurrent, true);
            ControlAccessMethods.SetEnabled(this.cbMQ_FreqFilterPeriods, true);
            ControlAccessMethods.SetEnabled(this.btnChangeSystemConnection, true);

            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.mnuOpen.Enabled = true;
                this.mnuSave.Enabled = true;
                this.mnuSaveAs.Enabled = true;
                this.mnuGenerateReports.Enabled = true;

                this.mnuFirmwareUpgrade.Enabled = false;
                this.mnuRestart.Enabled = false;
            }));
        }//end setOfflineConfigMode
        #endregion
    }// end of class
}// end of namespace
