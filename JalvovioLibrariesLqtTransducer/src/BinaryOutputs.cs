/*
 * Builds and drives the settings controls for the transducer's two binary outputs, reading factory
 * limits and user settings from SingleTransducer.Instance. A lazily created shared BinaryOutputs
 * holds two nested BinaryOutput objects for indices 0 and 1. Each BinaryOutput owns its WinForms
 * controls and reads its data through its index on every access. UpdateUI detaches the change
 * handlers, fills the controls from data, recomputes the pulse figures and reattaches the
 * handlers; UpdateDataFromUi copies the control state back into the user settings. Edits to the
 * pulse frequency recompute the derived pulse values and report an edit state through
 * TextInputEventHandler, and the Report_ methods build unit-labelled strings from the same data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Jalvovio.Libraries.NordaVia;


namespace Jalvovio.Libraries.LqtTransducer
{
    public class BinaryOutputs
    {
        #region FIELDS

        /// <summary>
        /// Lazy&lt;T&gt; with a factory defaults to thread-safe creation, so the constructor runs
        /// at most once, on the first read of Instance.
        /// </summary>
        private  static readonly Lazy<BinaryOutputs> lazy = new Lazy<BinaryOutputs>(() => new BinaryOutputs());

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Every caller gets the same object, so all of them share one outputs list and one set of
        /// controls.
        /// </summary>
        public static BinaryOutputs Instance
        {
            get { return lazy.Value; }
        }

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Private, so the only instance is the one the lazy field creates.
        /// </summary>
        private BinaryOutputs()
        {
        }

        #endregion


        #region BinaryOutput class declaration

        /// <summary>
        /// One output's settings group; it keeps only its index and its controls, and every data
        /// read goes through prodOutput and userOutput, which look up the current entry in the
        /// shared transducer data.
        /// </summary>
        public class BinaryOutput
        {
            #region Variables

            /// <summary>
            /// Same shape as the handler signature, so handleTextInputStateEvent can forward sender
            /// and state unchanged.
            /// </summary>
            public delegate void Del(object sender, TextInputControlEditStateEventArg e);
            /// <summary>
            /// passes up messages from text input controls to the "Save" button
            /// </summary>
            public Del TextInputEventHandler;

            /// <summary>
            /// Zero-based; it picks the entry in both the production and user BinaryOutputs
            /// collections and is shown as index + 1 in the group box titles.
            /// </summary>
            private int outputIndex = 0;

            #endregion

            #region UI declaration

            #region Settings Tab

            /// <summary>
            /// These controls are only created here; nothing in this class gives them a parent or a
            /// position, so a form must place them before they appear.
            /// </summary>
            public GroupBox gbSettings = new GroupBox();

            public GroupBox gbHwLimits = new GroupBox();
            
            public Label lblOutputMode = new Label();
            public ComboBox cbOutputMode = new ComboBox();

            public Label lblLogicLevel = new Label();
            public ComboBox cbLogicLevel = new ComboBox();

            public Label lblEnergy = new Label();
            public ComboBox cbEnergy = new ComboBox();

            public Label lblDirection = new Label();
            public ComboBox cbDirection = new ComboBox();

            public Label lblPulseFreqTitle = new Label();
            public TextBox txtPulseFreq = new TextBox();
            public Label lblPulseFreqSuffix = new Label();

            public Label lblPulsePerHTite = new Label();
            public Label lblPulsePerH = new Label();
            public Label lblPulsePerHSuffix = new Label();

            public Label lblPulseValInvTite = new Label();
            public Label lblPulseValInv = new Label();
            public Label lblPulseValInvSuffix = new Label();

            public Label lblPulseValTite = new Label();
            public Label lblPulseVal = new Label();
            public Label lblPulseValSuffix = new Label();

            public Label lblPulseLengthTite = new Label();
            public Label lblPulseLength = new Label();
            public Label lblPulseLengthSuffix = new Label();


            public Label lblMaxPulseValueTite = new Label();
            public Label lblMaxPulseValue = new Label();
            public Label lblMaxPulseValueSuffix = new Label();

            public Label lblMinPulseLengthTite = new Label();
            public Label lblMinPulseLength = new Label();
            public Label lblMinPulseLengthSuffix = new Label();

            public Label lblMaxVoltageTite = new Label();
            public Label lblMaxVoltage = new Label();
            public Label lblMaxVoltageSuffix = new Label();

            public Label lblMaxCurrentTite = new Label();
            public Label lblMaxCurrent = new Label();
            public Label lblMaxCurrentSuffix = new Label();

            public Label lblOutputTypeTitle = new Label();
            public Label lblOutputType = new Label();

            #endregion

            #endregion

            #region Calculated properties

            /// <summary>
            /// Re-reads the transducer data on every access instead of caching it, so a replaced
            /// TdProdData is picked up on the next UI update.
            /// </summary>
            private BinaryOutputProdData.BinaryOutputConfig prodOutput
            {
                get { return SingleTransducer.Instance.TdProdData.BinaryOutputs[outputIndex]; }
            }

            private BinaryOutputUserData.BinaryOutputUserSettings userOutput
            {
                get { return SingleTransducer.Instance.TdUserData.BinaryOutputs[outputIndex]; }
            }

            #endregion

            #region "options initializer"functions

            /// <summary>
            /// returns the translated options for the comboboxes
            /// </summary>
            private List<string> getOutputLevelTexts()
            {
                // The list order has to follow the enum's numeric values, because TranslateText
                // selects an item by the enum value and UpdateDataFromUi casts SelectedIndex
                // straight back to the enum.
                return LanguageControl.GetEnumDescTranslations(typeof(BinaryOutputUserData.OutputLevels));
            }

            private List<string> getTargetPowerTexts()
            {
                return LanguageControl.GetEnumDescTranslations(typeof(BinaryOutputUserData.SourceEnergy));
            }

            private List<string> getOutputModeTexts()
            {
                return LanguageControl.GetEnumDescTranslations(typeof(BinaryOutputUserData.OutputModes));
            }

            private List<string> getPowerDirectionTexts()
            {
                return LanguageControl.GetEnumDescTranslations(typeof(BinaryOutputUserData.EnergyDirection));
            }

            #endregion

            #region properties
            /// <summary>
            /// Indexes the translated list by the enum's integer value, so this relies on the
            /// BinaryOutputTypes values running 0, 1, 2 … in declaration order.
            /// </summary>
            public string getRelayDescription()
            {
                List<string> descriptions = LanguageControl.GetEnumDescTranslations(typeof(BinaryOutputProdData.BinaryOutputTypes));
                return descriptions[(int)prodOutput.OutputType];
            }

            #endregion

            #region constructor

            #region constructor methods
            /// <summary>
            /// constructs tab form for one binary output. index should be 0 for the Binary Output 1 tab, etc.
            /// </summary>
            /// <param name="index">0 for first binary output</param>
            public BinaryOutput(int index = 0)
            {
                // Only stores the index; no control gets text or items until UpdateUI runs.
                outputIndex = index;
            }

            #endregion
            #endregion

            #region Update methods
            #region Init
            public void InitUI()
            {
            }
            #endregion
            #region UpdateUI
            public void UpdateUI()
            {
                // Handlers come off first so that refilling the combo boxes and setting the text
                // box does not fire cbChangedEvent or the text handler and flag freshly loaded
                // values as unwritten.
                removeAllEvents();
                TranslateText();

                // Loads the saved PulseFreq string, so the text-versus-saved check in
                // updateEnergyPulseCalculations finds them equal and reports Normal unless the
                // limit is exceeded.
                ControlAccessMethods.SetText(txtPulseFreq, userOutput.PulseFreq);

                ControlAccessMethods.SetText(lblMaxPulseValue, prodOutput.MaxPulsesPerHour);
                ControlAccessMethods.SetText(lblMinPulseLength, prodOutput.MinPulseLengthMs);
                ControlAccessMethods.SetText(lblMaxVoltage, prodOutput.MaxVolt);
                ControlAccessMethods.SetText(lblMaxCurrent, prodOutput.MaxCurrent);
                // Called directly because the text handler is detached; it still raises its own
                // edit-state event (Normal or UserInputError), since that call does not depend on
                // control events.
                updateEnergyPulseCalculations(txtPulseFreq.Text);
                
                // Sets visibility from the saved OutputMode.
                updateUiOutputMode();

                // Removal uses new delegates that compare equal to the ones added, and removing an
                // absent handler does nothing, so the first call works and repeated calls never
                // attach a handler twice.
                addAllEvents();
            }

            #endregion
            #region TranslateText
            /// <summary>
            /// Label and radiobox text
            /// </summary>
            public void TranslateText()
            {

                // For outputIndex 1 the title reads "<BinaryOutput text> 2".
                ControlAccessMethods.SetText(gbSettings, LanguageControl.Translations.BinaryOutput + " " + (outputIndex+1).ToString());
                ControlAccessMethods.SetText(lblOutputMode, LanguageControl.Translations.BinaryOutputMode);
                // Replaces the item list with the translated enum texts and selects the item at
                // the stored enum value.
                ControlAccessMethods.NewComboBoxItems(cbOutputMode, getOutputModeTexts(), (int)userOutput.OutputMode);

                ControlAccessMethods.SetText(lblLogicLevel, LanguageControl.Translations.BinaryOutputLogicLevel);
                ControlAccessMethods.NewComboBoxItems(cbLogicLevel, getOutputLevelTexts(), (int)userOutput.OutputLevel);

                ControlAccessMethods.SetText(lblEnergy, LanguageControl.Translations.EnergyOfPorQ);
                ControlAccessMethods.NewComboBoxItems(cbEnergy, getTargetPowerTexts(), (int)userOutput.TargetPower);

                ControlAccessMethods.SetText(lblDirection, LanguageControl.Translations.EnergyDirection);
                ControlAccessMethods.NewComboBoxItems(cbDirection, getPowerDirectionTexts(), (int)userOutput.PowerDirection);

                ControlAccessMethods.SetText(lblPulseFreqTitle, LanguageControl.Translations.EnergyPulseFrequency);
                // The pulses-per-hour title reuses the pulse frequency translation, just as the
                // two pulse value titles below share one text.
                ControlAccessMethods.SetText(lblPulsePerHTite, LanguageControl.Translations.EnergyPulseFrequency);

                ControlAccessMethods.SetText(lblPulseValTite, LanguageControl.Translations.EnergyPulseValue);
                ControlAccessMethods.SetText(lblPulseValInvTite, LanguageControl.Translations.EnergyPulseValue);

                ControlAccessMethods.SetText(lblPulseLengthTite, LanguageControl.Translations.EnergyPulseLength);

                ControlAccessMethods.SetText(gbHwLimits, LanguageControl.Translations.BinaryOutputHardwareLimitsOf + " " + (outputIndex + 1) .ToString());
                ControlAccessMethods.SetText(lblMaxPulseValueTite, LanguageControl.Translations.BinaryOutputMaxPulseFrequency);
                ControlAccessMethods.SetText(lblMinPulseLengthTite, LanguageControl.Translations.BinaryOutputMinPulseLength);
                ControlAccessMethods.SetText(lblMaxVoltageTite, LanguageControl.Translations.BinaryOutputMaxVoltage);
                ControlAccessMethods.SetText(lblMaxCurrentTite, LanguageControl.Translations.BinaryOutputMaxCurrent);
                ControlAccessMethods.SetText(lblOutputTypeTitle, LanguageControl.Translations.BinaryOutputType);
                ControlAccessMethods.SetText(lblOutputType, getRelayDescription());


            }
            #endregion
            #region UpdateDataFromUi
            /// <summary>
            /// Copies control state into the user settings; a combo box with no selection has
            /// SelectedIndex -1, and the cast stores -1 as the enum value without an exception.
            /// </summary>
            public void UpdateDataFromUi()
            {
                userOutput.PulseFreq = txtPulseFreq.Text;
                userOutput.PowerDirection = (BinaryOutputUserData.EnergyDirection)cbDirection.SelectedIndex;
                userOutput.OutputMode = (BinaryOutputUserData.OutputModes)cbOutputMode.SelectedIndex;
                userOutput.TargetPower =  (BinaryOutputUserData.SourceEnergy)cbEnergy.SelectedIndex;
                userOutput.OutputLevel = (BinaryOutputUserData.OutputLevels)cbLogicLevel.SelectedIndex;
                // Recomputes after PulseFreq has been saved, so the text box matches the stored
                // value and turns white with a Normal state unless the pulse limit is exceeded.
                removeAllEvents();
                updateEnergyPulseCalculations(txtPulseFreq.Text);
                addAllEvents();
            }
            #endregion

            #endregion

            #region EventRegion

            /// <summary>
            /// Detaches every handler that addAllEvents attaches; the two lists must stay in step,
            /// or a handler would stack up or stay live during UpdateUI.
            /// </summary>
            private void removeAllEvents()
            {
                cbOutputMode.SelectedValueChanged -= new EventHandler(cbChangedEvent);
                cbDirection.SelectedValueChanged -= new EventHandler(cbChangedEvent);
                cbEnergy.SelectedValueChanged -= new EventHandler(cbChangedEvent);
                cbLogicLevel.SelectedValueChanged -= new EventHandler(cbChangedEvent);
                // cbOutputMode carries two handlers: SelectedValueChanged only reports unwritten
                // data, while SelectedIndexChanged also changes the stored mode and the
                // visibility.
                cbOutputMode.SelectedIndexChanged -= new EventHandler(cbBO_OutputMode_SelectedIndexChanged);
                txtPulseFreq.TextChanged -= new EventHandler(txtBO_PulseFreq_TextChanged);
            }

            private void addAllEvents()
            {
                cbOutputMode.SelectedValueChanged += new EventHandler(cbChangedEvent);
                cbDirection.SelectedValueChanged += new EventHandler(cbChangedEvent);
                cbEnergy.SelectedValueChanged += new EventHandler(cbChangedEvent);
                cbLogicLevel.SelectedValueChanged += new EventHandler(cbChangedEvent);
                cbOutputMode.SelectedIndexChanged+=new EventHandler(cbBO_OutputMode_SelectedIndexChanged);
                txtPulseFreq.TextChanged += new EventHandler(txtBO_PulseFreq_TextChanged);
            }

            /// <summary>
            /// Combo box changes only report UnwrittenData here; their values reach the user
            /// settings in UpdateDataFromUi, except the output mode, which is written at once
            /// below.
            /// </summary>
            private void cbChangedEvent(object sender, EventArgs e)
            {
                handleTextInputStateEvent(sender, new TextInputControlEditStateEventArg(TextInputControlEditState.UnwrittenData));
            }

            void cbBO_OutputMode_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Writes the mode into the user settings before any save, so updateUiOutputMode
                // and Report_GetOutValue already follow the new, unsaved choice.
                userOutput.OutputMode = (BinaryOutputUserData.OutputModes)cbOutputMode.SelectedIndex;
                 updateUiOutputMode();
            }

            /// <summary>
            /// Forwards the state to the subscribed handler and does nothing when none is
            /// subscribed.
            /// </summary>
            public void handleTextInputStateEvent(object sender, TextInputControlEditStateEventArg e)
            {
                if (TextInputEventHandler != null)
                {
                    TextInputEventHandler(sender, e);
                }
            }

            #endregion

            #region Show Logic

            private void updateUiOutputMode()
            {
                // FixedMode shows only the logic level; any other mode hides it and shows the
                // energy, direction and pulse controls.
                bool FixedModeSelected = (userOutput.OutputMode == BinaryOutputUserData.OutputModes.FixedMode);

                ControlAccessMethods.SetVisible(cbLogicLevel, FixedModeSelected);
                ControlAccessMethods.SetVisible(lblLogicLevel, FixedModeSelected);

                ControlAccessMethods.SetVisible(cbEnergy, !FixedModeSelected);
                ControlAccessMethods.SetVisible(cbDirection, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblDirection, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblEnergy, !FixedModeSelected);

                ControlAccessMethods.SetVisible(lblPulseFreqTitle, !FixedModeSelected);
                ControlAccessMethods.SetVisible(txtPulseFreq, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseFreqSuffix, !FixedModeSelected);

                ControlAccessMethods.SetVisible(lblPulsePerHTite, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulsePerH, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulsePerHSuffix, !FixedModeSelected);

                ControlAccessMethods.SetVisible(lblPulseValTite, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseVal, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseValSuffix, !FixedModeSelected);

                ControlAccessMethods.SetVisible(lblPulseValInvTite, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseValInv, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseValInvSuffix, !FixedModeSelected);

                ControlAccessMethods.SetVisible(lblPulseLengthTite, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseLength, !FixedModeSelected);
                ControlAccessMethods.SetVisible(lblPulseLengthSuffix, !FixedModeSelected);
            }
        
            void txtBO_PulseFreq_TextChanged(object sender, EventArgs e)
            {
                // This handler is attached only to txtPulseFreq, so the sender is that text box.
                TextBox userInput = sender as TextBox;
                updateEnergyPulseCalculations(userInput.Text);
            }

            /// <summary>
            /// Example: nominal current 1 A and voltage 100 V give 100 × 1 × √3 ≈ 173.2 W; an input
            /// of 1000 imp/kWh is 1 imp/Wh, so 173.2 imp/h; with a VT×CT turnover of 1000 the
            /// primary value is 1000 Wh/imp, and its inverse is 0.001 imp/Wh. An input of 0 makes
            /// the double division give infinity for the ratio and 0 for its inverse, with no
            /// exception.
            /// </summary>
            private void updateEnergyPulseCalculations(string value)
            {
                double freqInputVal = StringUtils.ParseAndGetDouble(value);
                double pulsesPerHourMax = StringUtils.ParseAndGetDouble(prodOutput.MaxPulsesPerHour);


                // real and imaginary components are seen by AC input pretty much the same
                // (real assumes pf=1, imag assumes pf=0 - truth is in between, 
                //  but measured max value is just P_rms for AC no matter what pf is).
                // the VA to PF to P or Q conversion is only applied towards transd outputs.
                double nominalInputPower = SingleTransducer.Instance.Transducer.Data.GetAcInputNomCurr 
                               * SingleTransducer.Instance.Transducer.Data.GetAcInputNomVolt * Math.Sqrt(3);
                // imp/kWh divided by 1000 gives impulses per Wh, and multiplying by the nominal
                // secondary power in W gives impulses per hour.
                double pulsesPerHourImpWh_VarH = (freqInputVal / 1000.0) * nominalInputPower;
                // Dividing the VT×CT turnover by the secondary impulses per Wh gives primary Wh
                // per impulse, which is split into a value and an SI prefix for display.
                var pulsesPerHourPrimaryWh_VarH_Ratio = SiPrefixUtils.ConvertToSiValue(SingleTransducer.Instance.Transducer.Data.GetTurnoverVTxCT / (freqInputVal / 1000.0), "", "");

                // Any target other than ActiveEnergyP is labelled as reactive (varh); the same
                // split repeats for each suffix below.
                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    ControlAccessMethods.SetText(lblPulseFreqSuffix, "imp/kWh" + " " + LanguageControl.Translations.Secondary);
                }
                else
                {
                    ControlAccessMethods.SetText(lblPulseFreqSuffix, "imp/kvarh" + " " + LanguageControl.Translations.Secondary);
                }
                ControlAccessMethods.SetText(lblPulsePerH, StringUtils.GetDoubleString(pulsesPerHourImpWh_VarH, 1, 1, false));
                ControlAccessMethods.SetText(lblPulsePerHSuffix, "imp/h ");

                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    ControlAccessMethods.SetText(lblPulseValSuffix, pulsesPerHourPrimaryWh_VarH_Ratio.Prefix + "Wh/imp" + " " + LanguageControl.Translations.Primary);
                }
                else
                {
                    ControlAccessMethods.SetText(lblPulseValSuffix, pulsesPerHourPrimaryWh_VarH_Ratio.Prefix + "varh/imp" + " " + LanguageControl.Translations.Primary);
                }

                ControlAccessMethods.SetText(lblPulseVal, StringUtils.GetDoubleString(pulsesPerHourPrimaryWh_VarH_Ratio.Value, 3, 1, false));


                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    ControlAccessMethods.SetText(lblPulseValInvSuffix, "imp/" + pulsesPerHourPrimaryWh_VarH_Ratio.Prefix + "Wh" + " " + LanguageControl.Translations.Primary);
                }
                else
                {
                    ControlAccessMethods.SetText(lblPulseValInvSuffix, "imp/" + pulsesPerHourPrimaryWh_VarH_Ratio.Prefix + "varh"+ " " + LanguageControl.Translations.Primary);
                }
                // The inverse uses the prefixed value, so its unit carries the same prefix in the
                // denominator, as the suffix above shows.
                ControlAccessMethods.SetText(lblPulseValInv, StringUtils.GetDoubleString(1 / pulsesPerHourPrimaryWh_VarH_Ratio.Value, 3, 1, false));


                Color errorColor = Color.Red;
                Color unsavedColor = Color.Yellow;
                Color normalColor = Color.White;

                // Strictly greater: a rate equal to the product's maximum pulses per hour passes.
                // An over-limit rate marks the figures red and reports UserInputError, which takes
                // precedence over the unsaved check.
                if (pulsesPerHourImpWh_VarH > pulsesPerHourMax)
                {
                    ControlAccessMethods.SetBackColor(lblPulseVal, errorColor);
                    ControlAccessMethods.SetBackColor(lblPulseValInv, errorColor);
                    ControlAccessMethods.SetBackColor(lblPulsePerH, errorColor);
                    ControlAccessMethods.SetBackColor(lblMaxPulseValue, errorColor);
                    ControlAccessMethods.SetBackColor(txtPulseFreq, errorColor);
                    handleTextInputStateEvent(txtPulseFreq, new TextInputControlEditStateEventArg(TextInputControlEditState.UserInputError));
                }
                else
                {
                    // Resets the calculated labels to the normal label background once the rate is
                    // back within the limit.
                    ControlAccessMethods.SetBackColor(lblPulseVal, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblPulseValInv, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblPulsePerH, SystemColors.GradientActiveCaption);
                    ControlAccessMethods.SetBackColor(lblMaxPulseValue, SystemColors.GradientActiveCaption);

                    // A plain string comparison, so "1000" and "1000.0" count as different and the
                    // box shows yellow with UnwrittenData until it is saved.
                    if (txtPulseFreq.Text != userOutput.PulseFreq)
                    {
                        ControlAccessMethods.SetBackColor(txtPulseFreq, unsavedColor);
                        handleTextInputStateEvent(txtPulseFreq, new TextInputControlEditStateEventArg(TextInputControlEditState.UnwrittenData));
                    }
                    else
                    {
                        ControlAccessMethods.SetBackColor(txtPulseFreq, normalColor);
                        handleTextInputStateEvent(txtPulseFreq, new TextInputControlEditStateEventArg(TextInputControlEditState.Normal));
                    }
                }
            }

            #endregion

            #region Report Helpers
            /// <summary>
            /// Builds codes such as "EP+" for active energy exported or "EQ-"; any target other
            /// than ActiveEnergyP gives Q, and any direction other than Exported gives "-".
            /// </summary>
            public string Report_GetQuantityMode()
            {
                string retValue = "E";
                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    retValue = retValue + "P";
                }
                else
                {
                    retValue = retValue + "Q";
                }
                if (userOutput.powerDirection == BinaryOutputUserData.EnergyDirection.Exported)
                {
                    retValue = retValue + "+";
                }
                else
                {
                    retValue = retValue + "-";
                }
                return retValue;
            }
            /// <summary>
            /// Gives a range string like "0 ... 1.5 kW", with the number and SI prefix taken from
            /// the primary power conversion and the unit chosen by the target energy.
            /// </summary>
            public string Report_GetPrimaryPower()
            {
                string retValue = "0 ... ";
                var primPower = SiPrefixUtils.ConvertToSiValue(SingleTransducer.Instance.Transducer.Data.GetPrimPowerToTD, "", "", null);
                retValue = retValue + StringUtils.GetDoubleString(primPower.Value, 3, 1, false);

                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    retValue = retValue + " " + primPower.Prefix + "W";
                }
                else
                {
                    retValue = retValue + " " + primPower.Prefix + "var";
                }
                return retValue;
            }
            /// <summary>
            /// Same format as Report_GetPrimaryPower, but built from the secondary power.
            /// </summary>
            public string Report_GetSecondaryPower()
            {
                string retValue = "0 ... ";
                var secPower = SiPrefixUtils.ConvertToSiValue(SingleTransducer.Instance.Transducer.Data.GetSecPowerToTD, "", "", null);
                retValue = retValue + StringUtils.GetDoubleString(secPower.Value, 3, 1, false);
                if (userOutput.TargetPower == BinaryOutputUserData.SourceEnergy.ActiveEnergyP)
                {
                    retValue = retValue + " " + secPower.Prefix + "W";
                }
                else
                {
                    retValue = retValue + " " + secPower.Prefix + "var";
                }
                return retValue;
            }
            /// <summary>
            /// Fixed mode reports the translated logic level. Pulse modes report impulses per hour
            /// at the secondary power: PulseFreq "1000" and 173.2 W give 1000 / 1000 × 173.2 =
            /// 173.2 imp/h.
            /// </summary>
            public string Report_GetOutValue()
            {
                if(userOutput.OutputMode == BinaryOutputUserData.OutputModes.FixedMode)
                {
                    return LanguageControl.GetTranslation(userOutput.outputLevel.GetEnumDescription(), false);
                }
                else
                {
                    var maxPulsesPerHourInfoSec = SiPrefixUtils.ConvertToSiValue(((StringUtils.ParseAndGetDouble(userOutput.PulseFreq) * SingleTransducer.Instance.Transducer.Data.GetSecPowerToTD) / 1000.0), "", "");
                    return "0 ... " + StringUtils.GetDoubleString(maxPulsesPerHourInfoSec.Value, 3, 1, false) + " " + maxPulsesPerHourInfoSec.Prefix + "imp/h";
                }
            }

            #endregion

        }


        #endregion

        #region BinaryOutWrapper

        /// <summary>
        /// Exactly two outputs; BO1 and BO2 and the indexer all read this list, so any index other
        /// than 0 or 1 throws ArgumentOutOfRangeException.
        /// </summary>
        public List<BinaryOutput> outputs = new List<BinaryOutput>() { new BinaryOutput(0), new BinaryOutput(1) };
        public BinaryOutput BO1 { get { return outputs[0]; } }
        public BinaryOutput BO2 { get { return outputs[1]; } }

        public BinaryOutput this[int index]{get{ return outputs[index];}}


        #region UI declaration

        public Label lblTurnOverVt = new Label();
        public Label lblTurnOverVtTitle = new Label();
        public Label lblTurnOverCt = new Label();
        public Label lblTurnOverCtTitle = new Label();

        public Label lblTurnOverCtVt = new Label();
        public Label lblTurnOverCtVtTitle = new Label();

        public Label lblPowerToTransducerTitle = new Label();
        public Label lblPowerToTransducer = new Label();
        public Label lblPowerToTransducerSecondary = new Label();
        #endregion
        #region update methods



        /// <summary>
        /// Sets all controls to the correct values
        /// </summary>
        public void UpdateUI()
        {
            // Refreshes both outputs in list order, each detaching and reattaching its own
            // handlers.
            outputs.ForEach(o => o.UpdateUI());
        }

        /// <summary>
        /// Label and radiobox text
        /// </summary>
        public void TranslateText()
        {
            // Each output's UpdateUI already calls its own TranslateText, so this reuses it; as a
            // result, retranslating also reloads every control from the stored data.
            UpdateUI();
        }

        /// <summary>
        /// write UI changes to file in RAM
        /// </summary>
        public void UpdateDataFromUI()
        {
            // Writes both outputs' controls into the user settings in memory.
            outputs.ForEach(o => o.UpdateDataFromUi());
        }

        #endregion
        #endregion
    }
}
