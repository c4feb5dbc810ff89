/*
 * Holds one transducer's production, user, measured and monitor data, and derives AC transformer
 * ratios, powers and analog-output values from it. Each derived property parses its string fields
 * through StringUtils.ParseAndGetDouble on every access, so results follow the current data and
 * nothing is cached. Analog-output input values are kept as stored strings: in Primary display
 * mode they are scaled by PrimaryScale/SecondaryScale when read and by the inverse when written.
 * Clone makes an independent copy by binary serialization of the whole object graph.
 */
using System;
using Jalvovio.Libraries.NordaVia;
using System.Windows.Forms;
using Jalvovio.Libraries;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Jalvovio.Libraries.LqtTransducer
{
    #region Transducer data
    /// <summary>
    /// Clone relies on this attribute; without it IsSerializable is false and Clone returns null.
    /// </summary>
    [Serializable]
    public class TransducerData
    {
        public TransducerProdData ProdData = new TransducerProdData();
        public TransducerUserData UserData = new TransducerUserData();

        public MeasuredQuantities MeasuredData = new MeasuredQuantities();

        public SystemMonitorCoreMeasured MonitorCoreMeasured = new SystemMonitorCoreMeasured();
        public SystemMonitorProfilerData MonitorProfilerData = new SystemMonitorProfilerData();

        public SystemMonitorCommand MonitorCoreCommand = new SystemMonitorCommand();

        #region Ctor

        public TransducerData()
        {
            // Field initializers have already run, so MeasuredData exists here and gets a
            // reference back to this object.
            MeasuredData.SetData(this);
        }

        /// <summary>
        /// Deep copies the transducer data to another object
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The stream is disposed once Deserialize has returned, so the copy does not depend on
            // it.
            using (MemoryStream memory = new MemoryStream())
            {
                if (this.GetType().IsSerializable)
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(memory, this);
                    // Rewinding is required; otherwise Deserialize would start reading at the end
                    // of what Serialize just wrote.
                    memory.Position = 0;
                    return (formatter.Deserialize(memory));
                }
            }
            // Reached only when the type is not serializable; callers must handle null as well as
            // cast the object result.
            return null;
        }
        #endregion

        #region AC computations

        /// <summary>
        /// Product of the max/nominal voltage and current ratios, e.g. 1.2 times nominal voltage
        /// and 2 times nominal current give 2.4.
        /// </summary>
        public double GetAcInputMaxByNomPower
        {
            get
            {
                return GetAcInputMaxByNomVolt * GetAcInputMaxByNomCurr;
            }
        }
        /// <summary>
        /// Max voltage times max current divided by √3, e.g. 400 and 5 give 2000 / 1.732 ≈ 1154.7.
        /// </summary>
        public double GetAcInputMaxPower
        {
            get { return GetAcInputMaxVolt * GetAcInputMaxCurr / Math.Sqrt(3); }
        }
        /// <summary>
        /// A nominal value of 0 makes this double division yield Infinity, or NaN when the max is
        /// also 0, rather than throwing.
        /// </summary>
        public double GetAcInputMaxByNomVolt { 
            get { return GetAcInputMaxVolt / GetAcInputNomVolt; }
        }
        public double GetAcInputMaxVolt { 
            // Only Input1's configured ranges feed these values; other inputs do not affect them.
            get { return StringUtils.ParseAndGetDouble(ProdData.AcInputs.AcInputsConf.Input1.Voltage.MaxRange); }
        }
        public double GetAcInputNomVolt { 
            get { return StringUtils.ParseAndGetDouble(ProdData.AcInputs.AcInputsConf.Input1.Voltage.NominalRange); }
        }
        /// <summary>
        /// Primary values are plain numbers; their SI prefix lives separately in PrimarySuffix and
        /// is applied only where GetPrefixValue is called.
        /// </summary>
        public double GetAcPrimVolt { 
            get { return StringUtils.ParseAndGetDouble(UserData.AcInputs.Voltage.PrimaryInput); }
        }
        public double GetAcSecVolt { 
            get { return StringUtils.ParseAndGetDouble(UserData.AcInputs.Voltage.SecondaryInput); }
        }
        public double GetAcInputMaxByNomCurr {
            get { return GetAcInputMaxCurr / GetAcInputNomCurr; }
        }
        public double GetAcInputNomCurr
        {
            get { return StringUtils.ParseAndGetDouble(ProdData.AcInputs.AcInputsConf.Input1.Current.NominalRange); }
        }
        public double GetAcInputMaxCurr
        {
            get { return StringUtils.ParseAndGetDouble(ProdData.AcInputs.AcInputsConf.Input1.Current.MaxRange); }
        }
        /// <summary>
        /// Ignores the primary prefixes, so 20 kV/100 V and 200 A/5 A give 0.2 × 40 = 8, not the
        /// 8000 of GetTurnoverVTxCT.
        /// </summary>
        public double GetAcPrimBySecPower
        {
            get { return GetAcPrimBySecVolt * GetAcPrimBySecCurr; }
        }
        public double GetAcPrimBySecVolt
        {
            get { return GetAcPrimVolt / GetAcSecVolt; }
        }
        public double GetAcPrimBySecCurr
        {
            get { return GetAcPrimCurr / GetAcSecCurr; }
        }
        public double GetAcPrimCurr
        {
            get { return StringUtils.ParseAndGetDouble(UserData.AcInputs.Current.PrimaryInput); }
        }
        public double GetAcSecCurr
        {
            get { return StringUtils.ParseAndGetDouble(UserData.AcInputs.Current.SecondaryInput); }
        }

        #endregion

        public string GetTurnoverU
        {
            get
            {
                // The unprefixed ratio and the primary voltage suffix go to ConvertToSiValue; the
                // result is formatted and followed by the returned prefix.
                SiPrefixUtils.SiPrefixVal val = SiPrefixUtils.ConvertToSiValue(GetAcPrimVolt / GetAcSecVolt, UserData.AcInputs.Voltage.PrimarySuffix.ToString(), "");
                return StringUtils.GetDoubleString(val.Value, 3, 1, false) + val.Prefix;
            }
        }
        public string GetTurnoverA
        {
            get 
            {
                // Same as GetTurnoverU, but using the current inputs and the primary current
                // suffix.
                SiPrefixUtils.SiPrefixVal val = SiPrefixUtils.ConvertToSiValue(GetAcPrimCurr / GetAcSecCurr, UserData.AcInputs.Current.PrimarySuffix.ToString(), "");
                return StringUtils.GetDoubleString(val.Value, 3, 1, false) + val.Prefix;
            }
        }
        public double GetSecPowerToTD
        {
            // Secondary power as √3 × V × I, e.g. 100 V and 5 A give about 866.
            get { return GetAcSecVolt * GetAcSecCurr * Math.Sqrt(3); }
        }
        public double GetPrimPowerToTD
        {
            // Each primary value is multiplied by its prefix value first, e.g. 20 kV and 200 A
            // give 20 × 1000 × 200 × √3 ≈ 6.93e6.
            get { return GetAcPrimVolt * SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Voltage.PrimarySuffix.ToString()) 
                         * GetAcPrimCurr * SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Current.PrimarySuffix.ToString())
                         * Math.Sqrt(3); }
        }

        public string GetPowerToTDStr
        {
            get 
            {
                // Same quantity as GetSecPowerToTD, rendered with an SI prefix and the unit W
                // appended.
                SiPrefixUtils.SiPrefixVal val = SiPrefixUtils.ConvertToSiValue(GetAcSecVolt * GetAcSecCurr * Math.Sqrt(3), "", "");
                return StringUtils.GetDoubleString(val.Value, 3, 1, false) + val.Prefix + "W"; 
            }
        }

        /// <summary>
        /// Transformation ratio VT * Transformation ratio CT
        /// </summary>
        public double GetTurnoverVTxCT
        {
            get
            {
                // Unlike GetAcPrimBySecPower, this ratio includes the primary prefixes. For
                // example 20 kV/100 V and 200 A/5 A give 200 x 40 = 8000.
                double curr = GetAcPrimCurr / GetAcSecCurr * SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Current.PrimarySuffix.ToString());
                double volt = GetAcPrimVolt / GetAcSecVolt * SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Voltage.PrimarySuffix.ToString());
                return curr * volt;
            }
        }

        public string GetAoInX(int outputIndex, int pointIndex)
        {
            AnalogOutputUserData.AnalogOutputUserSettings.InOutPoint point = UserData.AnalogOutputs[outputIndex][pointIndex];
            // The output's Type selects the measured quantity, which supplies the scales and the
            // Decimals used for formatting.
            MeasuredData aoMeasuredData = MeasuredData[UserData.AnalogOutputs[outputIndex].Type];

            if (UserData.DeviceData.DataMode == DisplayDataModes.Primary)
            {
                double val = StringUtils.ParseAndGetDouble(point.InValue);
                double primScale = SiPrefixUtils.ConvertToSiValue(aoMeasuredData.PrimaryScale, "", "").Value;
                double secScale = SiPrefixUtils.ConvertToSiValue(aoMeasuredData.SecondaryScale, "", "").Value;
                // The stored value is in secondary terms; multiplying by primScale/secScale
                // converts it for primary display.
                double primVal = val * primScale / secScale;              
                return StringUtils.GetDoubleString(SiPrefixUtils.ConvertToSiValue(primVal, "", "").Value, aoMeasuredData.Decimals, 1, true);
            }
            
            // In any other mode the stored value is shown as it is, only passed through SI
            // conversion and formatting.
            return StringUtils.GetDoubleString(SiPrefixUtils.ConvertToSiValue(StringUtils.ParseAndGetDouble(point.InValue), "", "").Value, aoMeasuredData.Decimals, 1, true);
        }

        public void SetAoInX(int outInd, int point, string value)
        {
            AnalogOutputUserData.AnalogOutputUserSettings aoUserData = UserData.AnalogOutputs[outInd];
            MeasuredData aoMeasuredData = MeasuredData[aoUserData.Type];

            // Inverse of GetAoInX's conversion, e.g. an entered 1000 with SecondaryScale 5 and
            // PrimaryScale 1000 is stored as 5.
            if (UserData.DeviceData.DataMode == DisplayDataModes.Primary)
                aoUserData[point].InValue = ((StringUtils.ParseAndGetDouble(value) * aoMeasuredData.SecondaryScale / aoMeasuredData.PrimaryScale)).ToString();
            else
                aoUserData[point].InValue = value;
        }

        /// <summary>
        /// Works only on Output1's Point1, and returns SiPrefixVal.ToString rather than the
        /// Decimals-based format used by GetAoInX.
        /// </summary>
        public string AoIn
        {
            get
            {
                MeasuredData aoMeasuredData = MeasuredData[UserData.AnalogOutputs.Output1.Type];

                if (UserData.DeviceData.DataMode == DisplayDataModes.Primary)
                {
                    // Like GetAoInX, this rescales by PrimaryScale/SecondaryScale.
                    return SiPrefixUtils.ConvertToSiValue(StringUtils.ParseAndGetDouble(UserData.AnalogOutputs.Output1.Point1.InValue) * aoMeasuredData.PrimaryScale / aoMeasuredData.SecondaryScale, "", "").ToString();
                }
                
                return SiPrefixUtils.ConvertToSiValue(StringUtils.ParseAndGetDouble(UserData.AnalogOutputs.Output1.Point1.InValue), "", "").ToString();
            }
            set
            {
                MeasuredData aoMeasuredData = MeasuredData[UserData.AnalogOutputs.Output1.Type];

                if (UserData.DeviceData.DataMode == DisplayDataModes.Primary)
                    UserData.AnalogOutputs.Output1.Point1.InValue = ((StringUtils.ParseAndGetDouble(value) * aoMeasuredData.SecondaryScale / aoMeasuredData.PrimaryScale)).ToString();
                else
                    UserData.AnalogOutputs.Output1.Point1.InValue = value;
            }
        }

        public string GetTargetValuePrefixSufix()
        {
            MeasuredData aoMeasuredData = MeasuredData[UserData.AnalogOutputs.Output1.Type];
            double voltPrefixValue = 1, 
                currPrefixValue = 1;

            // Unprocessed mode shows no unit at all.
            if (UserData.DeviceData.DataMode == DisplayDataModes.Unprocessed)
                return "";
                
            // Outside Primary mode both prefix values stay 1, so the unit gets the symbol for a
            // multiplier of 1.
            if (UserData.DeviceData.DataMode == DisplayDataModes.Primary)
            {
                voltPrefixValue = SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Voltage.PrimarySuffix.ToString());
                currPrefixValue = SiPrefixUtils.GetPrefixValue(UserData.AcInputs.Current.PrimarySuffix.ToString());                
            }

            // All three power quantities are labelled W, with a prefix from the product of the
            // voltage and current prefix values.
            if (aoMeasuredData.Prefix == "W" || aoMeasuredData.Prefix == "var" ||
                aoMeasuredData.Prefix == "VA")
                return SiPrefixUtils.GetPrefixSymbol(voltPrefixValue * currPrefixValue) + "W";

            if (aoMeasuredData.Prefix == "V")
                return SiPrefixUtils.GetPrefixSymbol(voltPrefixValue) + "V";

            if (aoMeasuredData.Prefix == "A")
                return SiPrefixUtils.GetPrefixSymbol(currPrefixValue) + "A";

            // Any other quantity's unit is returned unchanged.
            return aoMeasuredData.Prefix;
        }

        public string GetTurnoverVTxCTTxt
        {
            get
            {
                // Text form of GetTurnoverVTxCT, e.g. the 8000 from its example is passed to
                // ConvertToSiValue before ToString.
                return SiPrefixUtils.ConvertToSiValue(GetTurnoverVTxCT, "", "").ToString();
            }
        }       
        
    }
    #endregion

}
