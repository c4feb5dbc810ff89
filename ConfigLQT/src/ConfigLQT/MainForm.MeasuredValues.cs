/*
 * Partial MainForm code that maps each user system connection type to the connection types offered
 * for it, and refreshes the measured-value display. UpdateMeasuredValues drives the refresh. It
 * calls each MeasuredDataControl, which writes its value text and shows or hides the line-to-line
 * values on the owning form based on the transducer's system connection. Each control then picks a
 * background colour and tooltip from the measurement status held by the shared SingleTransducer
 * instance. After the controls, the analog output and setpoint displays are updated, then the
 * transducer data form if one is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalvovio.Libraries.ConfigLQTProduction;
using Jalvovio.Libraries.NordaVia;
using static Jalvovio.Libraries.NordaVia.LanguageControl;
using Jalvovio.Libraries.LqtTransducer;

namespace ConfigLQT
{


	public partial class MainForm : Form
	{
		/// <summary>
		/// Fills the input lookup table that contains all visible system connection options
		/// for the users based on their system connection type.
		/// </summary>
		static MainForm()
		{
			// Maps each user input type to the connection types offered for it. Wider types
			// include the narrower ones, so SC_11 offers all eight AC types,
			// SC_01 offers SC_00 and itself, and SC_11F, SC_21 and SC_22 offer only themselves.
			UserSystemInputLut = new Dictionary<SystemConnectionTypes, SystemConnectionTypes[]>()
			{
				{SystemConnectionTypes.SC_00, new []{SystemConnectionTypes.SC_00}},
				{SystemConnectionTypes.SC_01, new []{SystemConnectionTypes.SC_00, SystemConnectionTypes.SC_01}},	
				{SystemConnectionTypes.SC_02, new []{SystemConnectionTypes.SC_02}},
				{SystemConnectionTypes.SC_03, new []{SystemConnectionTypes.SC_03}},
				{SystemConnectionTypes.SC_04, new []{SystemConnectionTypes.SC_04}},
				{SystemConnectionTypes.SC_05, new []{SystemConnectionTypes.SC_00, SystemConnectionTypes.SC_01, SystemConnectionTypes.SC_02, SystemConnectionTypes.SC_03, SystemConnectionTypes.SC_04, SystemConnectionTypes.SC_05}},
				{SystemConnectionTypes.SC_09, new []{SystemConnectionTypes.SC_00, SystemConnectionTypes.SC_01, SystemConnectionTypes.SC_02, SystemConnectionTypes.SC_03, SystemConnectionTypes.SC_04, SystemConnectionTypes.SC_05, SystemConnectionTypes.SC_09}},
				{SystemConnectionTypes.SC_11, new []{SystemConnectionTypes.SC_00, SystemConnectionTypes.SC_01, SystemConnectionTypes.SC_02, SystemConnectionTypes.SC_03, SystemConnectionTypes.SC_04, SystemConnectionTypes.SC_05, SystemConnectionTypes.SC_09, SystemConnectionTypes.SC_11}},
				{SystemConnectionTypes.SC_11F, new []{SystemConnectionTypes.SC_11F}},
				{SystemConnectionTypes.SC_21, new []{SystemConnectionTypes.SC_21}},
				{SystemConnectionTypes.SC_22, new []{SystemConnectionTypes.SC_22}}
			};
		}

		/// <summary>
		/// Refreshes the view in a fixed order: every MeasuredDataControl first, then the analog
		/// output and setpoint displays, then the transducer data form. Each control reads the
		/// shared SingleTransducer state itself, so the display shows that state as it is at the
		/// time of the call.
		/// </summary>
		private void UpdateMeasuredValues()
		{
			// Every control also re-applies the line-to-line visibility, so with n controls
			// SetLLVisibleStatus runs n times per refresh, always with the same value.
			MeasuredDataControls.ForEach(d => d.UpdateControlValue());
			AnalogOutputs.Instance.UpdateMqUiVal();
			AnalogOutputs.Instance.UpdateSetpointValUI();
			// A null transducerDataForm is skipped, so the refresh runs whether or not that form
			// is set.
			if (transducerDataForm != null)
				transducerDataForm.UpdateCoreUi();
		}

		/// <summary>
		/// Clears the given link; a null link throws NullReferenceException at the interface call.
		/// </summary>
		static void ClearLink(IControlReference link)
		{
			link.Clear();
		}

		/// <summary>
		/// Binds one UI control to one MeasuredData entry and renders its text, background colour
		/// and tooltip from the current transducer status.
		/// </summary>
		public class MeasuredDataControl
		{
			/// <summary>
			/// The setter is internal, so only code in this assembly can swap the bound control.
			/// </summary>
			public Control Control { get; internal set; }
			public MeasuredData Data;
			public ToolTipHelper tool_tip_helper;
			public Form refMainForm;

			/// <summary>
			/// mainForm is expected to be the owning MainForm, because UpdateControlValue casts it
			/// back to that type.
			/// </summary>
			public MeasuredDataControl(Control control, MeasuredData data, Form mainForm)
			{
				// No argument is checked for null here; a null data entry fails later when its
				// members are read.
				Control = control;
				Data = data;
				// Each instance owns its own helper, so tooltips are set per control.
				tool_tip_helper = new ToolTipHelper();
				refMainForm = mainForm;
			}

			/// <summary>
			/// Reads through to Data, so a null Data throws here.
			/// </summary>
			public MeasuredDataIds DataId { get { return Data.DataId;} }

			public SiPrefixUtils.SiPrefixVal GetSiVal()
			{
				// Passes through the SiPrefixVal held by Data's GetSiVal member.
				return Data.GetSiVal;
			}

			public void UpdateControlValue()
			{
				// This is a direct cast: a null refMainForm gives null and the form-level
				// visibility calls below are skipped, while a Form of another type throws
				// InvalidCastException.
				var mainForm = (MainForm)refMainForm;

				if (mainForm != null)
				{
					// Line-to-line values are hidden for SC_01, SC_21 and SC_22 and
					// shown for every other connection.
					if (SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection == SystemConnectionTypes.SC_01
					    || SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection == SystemConnectionTypes.SC_21
					    || SingleTransducer.Instance.TdUserData.DeviceData.SystemConnection == SystemConnectionTypes.SC_22)
						mainForm.SetLLVisibleStatus(false);
					else
						mainForm.SetLLVisibleStatus(true);
				}

				// The value text is written before any status check, so it updates even when the
				// colour below signals an error.
				Control.SetText(Data.ValueAndUnit);

				// The branches are checked in order and only the first match applies. While the
				// general status is ADC_MISSING, every control except F shows the missing ADC
				// tooltip, and per-channel overflow or ambiguity is not shown.
				if (Data.DataId != MeasuredDataIds.F
				    && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.ADC_MISSING))
				{
					Control.SetBackColor(Color.Orange);
					tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_AdcMissing);
				}
				else if (((Data.DataId == MeasuredDataIds.I) && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == 
				                                                    MeasuredDataStatus.I_OVER_RANGE))
				         || ((Data.DataId == MeasuredDataIds.I1) && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I1 == MeasuredDataStatus.I_OVER_RANGE))
				         || ((Data.DataId == MeasuredDataIds.I2) && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I2 == MeasuredDataStatus.I_OVER_RANGE))
				         || (Data.DataId == MeasuredDataIds.I3 && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I3 == MeasuredDataStatus.I_OVER_RANGE)))
				{
					Control.SetBackColor(Color.Orange);
					tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_IOverRange);
				}
				else if ((Data.DataId == MeasuredDataIds.U && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == 
				                                                  MeasuredDataStatus.U_OVER_RANGE))
				         || ((Data.DataId == MeasuredDataIds.U1) && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U1 == 
				                                                        MeasuredDataStatus.U_OVER_RANGE))
				         || ((Data.DataId == MeasuredDataIds.U2) && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U2 == 
				                                                        MeasuredDataStatus.U_OVER_RANGE))
				         || (Data.DataId == MeasuredDataIds.U3 && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U3 == 
				                                                      MeasuredDataStatus.U_OVER_RANGE)))
				{
					// Same rule as for current: U uses the general status, U1 to U3 their own
					// channel status.
					Control.SetBackColor(Color.Orange);
					tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_UOverRange);
				}
				else if ((Data.DataId == MeasuredDataIds.I 
				          && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.UNKNOW))
				         || ((Data.DataId == MeasuredDataIds.I1 && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I1 == 
				                                                       MeasuredDataStatus.UNKNOW))
				             || ((Data.DataId == MeasuredDataIds.I2 
				                  && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I2 == MeasuredDataStatus.UNKNOW))
				                 || ((Data.DataId == MeasuredDataIds.I3) 
				                     && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_I3 == MeasuredDataStatus.UNKNOW))
				                 || (Data.DataId == MeasuredDataIds.U 
				                     && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.UNKNOW))
				                 || ((Data.DataId == MeasuredDataIds.U1) 
				                     && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U1 == MeasuredDataStatus.UNKNOW)) 
				                 || ((Data.DataId == MeasuredDataIds.U2) 
				                     && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U2 == MeasuredDataStatus.UNKNOW)) 
				                 || (Data.DataId == MeasuredDataIds.U3 
				                     && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_U3 == MeasuredDataStatus.UNKNOW)))))
				{
					// An UNKNOW status gets the normal background and an empty tooltip text, not a
					// warning colour; the F control is not part of this test.
					Control.SetBackColor(SystemColors.GradientActiveCaption);
					tool_tip_helper.SetToolTip(Control, "");
				}
				else if (Data.DataId == MeasuredDataIds.F
				         && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.FREQUENCY_LOW))
				{
					Control.SetBackColor(Color.Orange);
					tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_FTooLow);

					// Only the frequency-low branches show the F info, and only the catch-all
					// branch below hides it, so FREQUENCY_HIGH and FREQUENCY_VERY_HIGH leave it as
					// it was.
					if (mainForm != null)
						mainForm.SetFInfoVisibleStatus(true);
				}
				else if (Data.DataId == MeasuredDataIds.F
				         && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.FREQUENCY_HIGH))
				{
					Control.SetBackColor(Color.Orange);
					tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_FTooHigh);
				}
				else if (Data.DataId == MeasuredDataIds.F
				         && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.FREQUENCY_VERY_HIGH))
				{
					// For FREQUENCY_VERY_HIGH, only the background depends on the firmware prefix: grey
					// for "FWLQT", orange otherwise. The tooltip is the same in both cases.
					if (Data.data.ProdData.DeviceData.Status.Firmware.StartsWith("FWLQT"))
					{
						Control.SetBackColor(Color.LightGray);
						tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_FTooHigh);
					}
					else
					{
						Control.SetBackColor(Color.Orange);
						tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_FTooHigh);
					}
				}
				else if (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General != MeasuredDataStatus.FREQUENCY_VERY_LOW
				         && (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General != 
				             MeasuredDataStatus.FREQUENCY_LOW))
				{
					// Taken by every general status other than FREQUENCY_LOW and
					// FREQUENCY_VERY_LOW that no branch above matched. For example, the F control
					// while the status is ADC_MISSING, or a U1 control while it is FREQUENCY_HIGH,
					// gets the normal background here.
					Control.SetBackColor(SystemColors.GradientActiveCaption);
					tool_tip_helper.SetToolTip(Control, "");
					// Only the F control hides the F info; other controls leave it unchanged.
					if (Data.DataId == MeasuredDataIds.F && mainForm != null)
						mainForm.SetFInfoVisibleStatus(false);
				}
				else if (SingleTransducer.Instance.TdData.MeasuredData.Data_Status_General == MeasuredDataStatus.FREQUENCY_VERY_LOW)
				{
					if (Data.DataId == MeasuredDataIds.F)
					{
						// At FREQUENCY_VERY_LOW the F control is light grey rather than orange,
						// but still shows the F info and the too-low tooltip; every other control
						// keeps the normal look.
						Control.SetBackColor(Color.LightGray);
						if (mainForm != null)
							mainForm.SetFInfoVisibleStatus(true);
						tool_tip_helper.SetToolTip(Control, Translations.ErrToolTip_FTooLow);
					}
					else
					{
						Control.SetBackColor(SystemColors.GradientActiveCaption);
						tool_tip_helper.SetToolTip(Control, "");
					}
				}
				else
				{
					// This branch is reached only when the general status is FREQUENCY_LOW and the
					// control is not F, since every other status is taken by the branches
					// above.
					Control.SetBackColor(SystemColors.GradientActiveCaption);
					tool_tip_helper.SetToolTip(Control, "");
				}
			}

			/// <summary>
			/// Empties only the text; background colour and tooltip keep their last values until
			/// the next UpdateControlValue.
			/// </summary>
			public void ClearText()
			{
				Control.SetText("");
			}
		}
	}
}
