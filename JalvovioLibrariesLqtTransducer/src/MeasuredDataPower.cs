/*
 * Power measurement whose unit suffix is given by the caller; its ranges, scales and unit prefix
 * are all derived from the voltage and current settings in data. Ranges branch on displayMode:
 * primary mode uses primary current and voltage with prefixes from the primary suffixes, and any
 * other mode uses secondary values. Nominal ranges and scales are current times voltage divided by
 * √3. Max ranges come from data.GetAcInputMaxPower, multiplied by data.GetAcPrimBySecPower in
 * primary mode. GetPrefixAndSufix supplies the combined prefix symbol and suffix that the range
 * properties turn into their Prefix field.
 */
using System;
using System.Collections.Generic;
using Jalvovio.Libraries.NordaVia;

namespace Jalvovio.Libraries.LqtTransducer
{
    [Serializable]
    public class MeasuredDataPower : MeasuredData
    {
        /// <summary>
        /// Base limits are max 1 and min 0. Divider and Decimals set here apply to every power
        /// type, and the subclasses shown don't change them.
        /// </summary>
        public MeasuredDataPower(MeasuredDataIds id, string suffix)
            : base(id, "0", "", "", 1, 1, 1, 0)
        {
            this.Suffix = suffix;
            this.Divider = 100000;
            this.Decimals = 2;
        }

        #region Analog Output

        public override List<string> DefaultAnalogInpVals
        {
            get
            {
                // Three points symmetric around zero: minus the secondary nominal, zero and plus
                // the secondary nominal.
                return new List<string> { (-GetSecondaryNominalRange.ValueNoPrefix).ToString(), 
                                            "0", 
                                            GetSecondaryNominalRange.ValueNoPrefix.ToString() };
            }
        }

        #endregion

        public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange
        {
            get
            {
                // The prefix is built from the voltage and current prefixes for the secondary
                // mode, whatever displayMode is set to.
                double dPrefixValue = SiPrefixUtils.GetPrefixValue(GetPrefixAndSufix(DisplayDataModes.Secondary));

                // Example: secondary current 5 and voltage 100 give 500 / √3 ≈ 288.7. The √3
                // divisor appears in each nominal range and scale in this class, but not in the
                // max ranges.
                return new SiPrefixUtils.SiPrefixVal
                {
                    Value = data.GetAcSecCurr * data.GetAcSecVolt / Math.Sqrt(3),
                    Prefix = SiPrefixUtils.GetPrefixSymbol(dPrefixValue),
                    Suffix = Suffix
                };
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetNominalRange
        {
            get
            {
                // In primary mode the nominal range is the product of primary current and
                // primary voltage. It has the same sqrt(3) divisor as the secondary range.
                if (displayMode == DisplayDataModes.Primary)
                {
                    // The combined prefix-and-suffix string is turned back into a multiplier and
                    // then into a bare prefix symbol for the Prefix field.
                    double dPrefixValue = SiPrefixUtils.GetPrefixValue(GetPrefixAndSufix());

                    return new SiPrefixUtils.SiPrefixVal
                    {
                        Value = data.GetAcPrimCurr * data.GetAcPrimVolt / Math.Sqrt(3),
                        Prefix = SiPrefixUtils.GetPrefixSymbol(dPrefixValue),
                        Suffix = Suffix
                    };
                }
                
                // Any mode other than Primary falls back here. This property is virtual, so a
                // subclass override of GetSecondaryNominalRange also changes this result.
                return GetSecondaryNominalRange;
            }
        }
        
        #region Scale Methods

        /// <summary>
        /// W Secondary Scale Computation
        /// </summary>
        public override double SecondaryScale
        {
            // Uses the Input1 current and voltage nominal ranges from the product configuration,
            // not the data.GetAcSecCurr and GetAcSecVolt values that GetSecondaryNominalRange
            // uses.
            get
            {
                // return secondary nominal range
                return StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.AcInputsConf.Input1.Current.NominalRange)
                       *
                       StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.AcInputsConf.Input1.Voltage.NominalRange)
                       /
                       Math.Sqrt(3);
            }
        }

        /// <summary>
        /// W Primary Scale Computation
        /// </summary>
        public override double PrimaryScale
        {
            get
            {
                // Prefix multipliers come from the user's primary suffixes, primary and secondary
                // inputs from user data, and secondary nominal ranges from the product
                // configuration.
                double dPrimCurrUnit = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.PrimarySuffix.ToString()),
                       dPrimCurr = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Current.PrimaryInput),
                       dSecCurr = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Current.SecondaryInput),
                       dSecCurrNomRang = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Current.NominalRange),
                       dPrimVoltUnit = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.PrimarySuffix.ToString()),
                       dPrimVolt = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Voltage.PrimaryInput),
                       dSecVolt = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Voltage.SecondaryInput),
                       dSecVoltNomRang = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Voltage.NominalRange);

                // Dividing a double by zero would give infinity or NaN, so a zero secondary
                // current or voltage yields a scale of 0 instead.
                if (dSecCurr == 0 || dSecVolt == 0)
                    return 0;

                // Each scale is prefix multiplier × primary value × secondary nominal range ÷
                // secondary input. Example: current 1 × 100 × 5 ÷ 5 = 100; voltage with prefix
                // value 1000 gives 1000 × 20 × 100 ÷ 100 = 20000; the result is 100 × 20000 / √3 ≈
                // 1,154,700.
                double currentScale = dPrimCurrUnit * dPrimCurr * dSecCurrNomRang / dSecCurr,
                       voltageScale = dPrimVoltUnit * dPrimVolt * dSecVoltNomRang / dSecVolt;

                return currentScale * voltageScale / Math.Sqrt(3);
            }
        }

        #endregion

        #region Range Methods

        public override SiPrefixUtils.SiPrefixVal GetSecondaryMaxRange
        {
            get
            {
                // Always uses the secondary-mode prefix whatever displayMode is, matching
                // GetSecondaryNominalRange.
                double dPrefixValue = SiPrefixUtils.GetPrefixValue(this.GetPrefixAndSufix(DisplayDataModes.Secondary));

                return new SiPrefixUtils.SiPrefixVal
                {
                    Value = data.GetAcInputMaxPower,
                    Prefix = SiPrefixUtils.GetPrefixSymbol(dPrefixValue),
                    Suffix = Suffix
                };
            }
        }

        /// <summary>
        /// Returns the prefix symbol for the product of the voltage and current prefix multipliers,
        /// followed by Suffix; a null mode means the current displayMode. Example: voltage
        /// multiplier 1000 and current multiplier 1 give the symbol for 1000, then the suffix.
        /// </summary>
        public override string GetPrefixAndSufix(DisplayDataModes? mode = null)
        {
            DisplayDataModes m = mode ?? displayMode;
            string prefix = "";
            if (m == DisplayDataModes.Primary)
            {
                double voltPrefixValue = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.PrimarySuffix.ToString());
                double currPrefixValue = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.PrimarySuffix.ToString());
                prefix = SiPrefixUtils.GetPrefixSymbol(voltPrefixValue * currPrefixValue) + Suffix;
            }
            else
            {
                // Every mode other than Primary lands here and uses the prefixes of the secondary
                // inputs.
                prefix = SiPrefixUtils.GetPrefixSymbol(
                             SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.SecondaryInputWithPrefix.ToString()) *
                             SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.SecondaryInputWithPrefix.ToString())) + Suffix;
            }
            return prefix;
        }

        public override SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange
        {
            get
            {
                double dPrefixValue = SiPrefixUtils.GetPrefixValue(this.GetPrefixAndSufix());

                // This constructor takes value, suffix, prefix in that order, unlike the object
                // initializers used elsewhere in this class. The secondary max power is multiplied
                // by data.GetAcPrimBySecPower.
                return new SiPrefixUtils.SiPrefixVal(
                    data.GetAcInputMaxPower * data.GetAcPrimBySecPower,
                    Suffix,
                    SiPrefixUtils.GetPrefixSymbol(dPrefixValue));
            }            
        }

        public override SiPrefixUtils.SiPrefixVal GetMaxRange
        {
            get
            {
                // Both branches go through virtual properties, so an override such as the
                // system-power GetPrimaryMaxRange takes effect here.
                if (displayMode == DisplayDataModes.Primary)
                    return GetPrimaryMaxRange;
                
                return GetSecondaryMaxRange;
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetMinRange
        {
            get
            {
                // Mirrors the max with the same prefix and suffix. Example: max 500 gives min
                // −500. Each max range in this class is newly built, so negating it leaves later
                // reads unchanged.
                SiPrefixUtils.SiPrefixVal ret = GetMaxRange;
                ret.Value *= -1;

                return ret;
            }
        }              

        public override double GetMaxByNomFactor()
        {
            // The max-to-nominal factor comes from the data object, not a constant.
            return data.GetAcInputMaxByNomPower;
        }
        #endregion
    }
}
