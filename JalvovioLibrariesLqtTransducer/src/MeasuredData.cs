/*
 * Holds a transducer's measured quantities and turns the device's raw integer readings into
 * display strings. MeasuredQuantities creates one MeasuredData object per quantity and keeps them
 * in a dictionary keyed by MeasuredDataIds behind a lock. SetData must hand every dictionary entry
 * the shared TransducerData before UpdateValue or any data-based getter runs. UpdateValue scales a
 * raw value by PrimaryScale or SecondaryScale over Divider, converts both results to SI values and
 * keeps the one the user's display mode asks for. The voltage and current subclasses take their
 * scales, ranges and over-range limits from production and user data, and EnumList lists enum
 * values as number and name pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvovio.Libraries.NordaVia;
using System.Xml.Serialization;

namespace Jalvovio.Libraries.LqtTransducer {
    public class EnumList {
        /// <summary>
        /// Pairs each value of enum T with its integer value and its name, in the order
        /// Enum.GetValues returns. A value that does not fit in int makes Convert.ToInt32 throw
        /// OverflowException.
        /// </summary>
        public static IEnumerable<KeyValuePair<int, string>> Of<T>() {
            return Enum.GetValues(typeof(T)).Cast<T>().Select(p => new KeyValuePair<int, string>(Convert.ToInt32(p), p.ToString())).ToList();
        }

        /// <summary>
        /// The strings are the members' ToString names, not any description attribute, in the same
        /// order as Of&lt;T&gt;.
        /// </summary>
        public static List<string> GetDescriptions<T>() {
            var values = Enum.GetValues(typeof(T)).Cast<T>().Select(p => new KeyValuePair<int, string>(Convert.ToInt32(p), p.ToString())).ToList();
            var ret = new List<string>();
            foreach (var v in values) {
                ret.Add(v.Value);
            }
            return ret;
        }
    }

    [Serializable]
    public class MeasuredQuantities {
        
        /// <summary>
        /// Guards only access through the dictionary; the named quantity fields below are plain
        /// public fields and are read without it.
        /// </summary>
        private object listLock = new object();
        /// <summary>
        /// Maps each id to the same object as its named field, so data[MeasuredDataIds.I1] and I1
        /// are one instance. Once the indexer's setter replaces an entry, the field still refers to
        /// the old object.
        /// </summary>
        Dictionary<MeasuredDataIds, MeasuredData> data;
        
        public MeasuredQuantities() {
            // Fields ending in 123 are stored under the id without a phase number (I, U, P, Q and
            // so on). Each object is created with the id it is stored under below.
            I123 = new MeasuredDataCurrent(MeasuredDataIds.I);
            I1 = new MeasuredDataCurrent(MeasuredDataIds.I1);
            I2 = new MeasuredDataCurrent(MeasuredDataIds.I2);
            I3 = new MeasuredDataCurrent(MeasuredDataIds.I3);
            U123 = new MeasuredDataVoltage(MeasuredDataIds.U);
            U1 = new MeasuredDataVoltage(MeasuredDataIds.U1);
            U2 = new MeasuredDataVoltage(MeasuredDataIds.U2);
            U3 = new MeasuredDataVoltage(MeasuredDataIds.U3);
            U12 = new MeasuredDataPhaseVoltage(MeasuredDataIds.U12);
            U23 = new MeasuredDataPhaseVoltage(MeasuredDataIds.U23);
            U31 = new MeasuredDataPhaseVoltage(MeasuredDataIds.U31);

            P123 = new MeasuredDataSystemPower(MeasuredDataIds.P, "W");

            P1 = new MeasuredDataPower(MeasuredDataIds.P1, "W");

            P2 = new MeasuredDataPower(MeasuredDataIds.P2, "W");

            P3 = new MeasuredDataPower(MeasuredDataIds.P3, "W");

            Q123 = new MeasuredDataSystemPower(MeasuredDataIds.Q, "var");

            Q1 = new MeasuredDataPower(MeasuredDataIds.Q1, "var");

            Q2 = new MeasuredDataPower(MeasuredDataIds.Q2, "var");

            Q3 = new MeasuredDataPower(MeasuredDataIds.Q3, "var");


            S123 = new MeasuredDataApparentSystemPower(MeasuredDataIds.S);
            S1 = new MeasuredDataApparentPower(MeasuredDataIds.S1 );
            S2 = new MeasuredDataApparentPower(MeasuredDataIds.S2);
            S3 = new MeasuredDataApparentPower(MeasuredDataIds.S3);
            // MeasuredDataCurrentWithSign scales like a current, but its minimum range is the
            // negated maximum.
            IS123 = new MeasuredDataCurrentWithSign(MeasuredDataIds.IS); 
            IS1 = new MeasuredDataCurrentWithSign(MeasuredDataIds.IS1);
            IS2 = new MeasuredDataCurrentWithSign(MeasuredDataIds.IS2);
            IS3 = new MeasuredDataCurrentWithSign(MeasuredDataIds.IS3);

            PF123 = new MeasuredDataPowerFactors(MeasuredDataIds.PF, 1.0, -1.0);
            PF1 = new MeasuredDataPowerFactors(MeasuredDataIds.PF1, 1.0, -1.0);
            PF2 = new MeasuredDataPowerFactors(MeasuredDataIds.PF2, 1.0, -1.0);
            PF3 = new MeasuredDataPowerFactors(MeasuredDataIds.PF3, 1.0, -1.0);
            QF123 = new MeasuredDataPowerFactors(MeasuredDataIds.QF, 1.0, -1.0);
            QF1 = new MeasuredDataPowerFactors(MeasuredDataIds.QF1, 1.0, -1.0);
            QF2 = new MeasuredDataPowerFactors(MeasuredDataIds.QF2, 1.0, -1.0);
            QF3 = new MeasuredDataPowerFactors(MeasuredDataIds.QF3, 1.0, -1.0);

            LF123 = new MeasuredDataLPowerFactor(MeasuredDataIds.LF);
            LF1 = new MeasuredDataLPowerFactor(MeasuredDataIds.LF1);
            LF2 = new MeasuredDataLPowerFactor(MeasuredDataIds.LF2);
            LF3 = new MeasuredDataLPowerFactor(MeasuredDataIds.LF3);

            PA123 = new MeasuredDataPhaseAngle(MeasuredDataIds.PA, 180.0, -180.0);
            PA1 = new MeasuredDataPhaseAngle(MeasuredDataIds.PA1, 180.0, -180.0);
            PA2 = new MeasuredDataPhaseAngle(MeasuredDataIds.PA2, 180.0, -180.0);
            PA3 = new MeasuredDataPhaseAngle(MeasuredDataIds.PA3, 180.0, -180.0);

            F123 = new MeasuredDataFrequency(MeasuredDataIds.F);

            // Holds 44 entries, one per named field. A new quantity needs both a field and an
            // entry here before the indexer, Contains, GetList and SetData can see it. A duplicate
            // key would make the initializer throw ArgumentException.
            data = new Dictionary<MeasuredDataIds, MeasuredData> {
                {MeasuredDataIds.I , I123},
                {MeasuredDataIds.I1, I1},
                {MeasuredDataIds.I2, I2},
                {MeasuredDataIds.I3, I3},
                {MeasuredDataIds.U, U123},
                {MeasuredDataIds.U1, U1},
                {MeasuredDataIds.U2, U2},
                {MeasuredDataIds.U3, U3},
                {MeasuredDataIds.P, P123},
                {MeasuredDataIds.P1, P1},
                {MeasuredDataIds.P2, P2},
                {MeasuredDataIds.P3, P3},

                {MeasuredDataIds.Q, Q123},
                {MeasuredDataIds.Q1, Q1},
                {MeasuredDataIds.Q2, Q2},
                {MeasuredDataIds.Q3, Q3},

                {MeasuredDataIds.S, S123},
                {MeasuredDataIds.S1, S1},
                {MeasuredDataIds.S2, S2},
                {MeasuredDataIds.S3, S3},
                {MeasuredDataIds.IS, IS123},
                {MeasuredDataIds.IS1, IS1},
                {MeasuredDataIds.IS2, IS2},
                {MeasuredDataIds.IS3, IS3},
                {MeasuredDataIds.PF, PF123},
                {MeasuredDataIds.PF1, PF1},
                {MeasuredDataIds.PF2, PF2},
                {MeasuredDataIds.PF3, PF3},
                {MeasuredDataIds.QF, QF123},
                {MeasuredDataIds.QF1, QF1},
                {MeasuredDataIds.QF2, QF2},
                {MeasuredDataIds.QF3, QF3},
                {MeasuredDataIds.PA, PA123},
                {MeasuredDataIds.PA1, PA1},
                {MeasuredDataIds.PA2, PA2},
                {MeasuredDataIds.PA3, PA3},
                {MeasuredDataIds.LF, LF123},
                {MeasuredDataIds.LF1, LF1},
                {MeasuredDataIds.LF2, LF2},
                {MeasuredDataIds.LF3, LF3},
                {MeasuredDataIds.U12, U12},
                {MeasuredDataIds.U23, U23},
                {MeasuredDataIds.U31, U31},
                {MeasuredDataIds.F, F123}
            };
        }

        /// <summary>
        /// Checks keys only, so it returns false for the six P_I1_* and Q_I1_* ids that the indexer
        /// still answers with I1, unless one of them has been stored through the setter.
        /// </summary>
        public bool Contains(MeasuredDataIds id) {
            lock (listLock) {
                return data.ContainsKey(id);
            }                      
        }

        /// <summary>
        /// Until this runs, each object's data field is null, and UpdateValue or anything that
        /// reads displayMode throws NullReferenceException. GetList takes listLock again, which
        /// works because Monitor locks are re-entrant on the same thread.
        /// </summary>
        public void SetData(TransducerData data) {
            lock (listLock) {
                GetList().ForEach(v => v.data = data);
            }
        }

        /// <summary>
        /// Returns a new list, so callers can iterate it without holding the lock; the MeasuredData
        /// objects in it are the shared instances.
        /// </summary>
        public List<MeasuredData> GetList() {
            lock (listLock) {
                return data.Values.ToList();
            }
        }

        /// <summary>
        /// The six P_I1_* and Q_I1_* ids are not keys and read the I1 object; for example,
        /// this[MeasuredDataIds.Q_I1_U23] returns I1. Any other id missing from the dictionary
        /// throws KeyNotFoundException. The setter stores under the id as given, with no redirect.
        /// </summary>
        public MeasuredData this[MeasuredDataIds id] {
            get {
                lock (listLock) {
                    switch (id) {
                        case MeasuredDataIds.P_I1_U12:
                        case MeasuredDataIds.P_I1_U23:
                        case MeasuredDataIds.P_I1_U31:
                        case MeasuredDataIds.Q_I1_U12:
                        case MeasuredDataIds.Q_I1_U23:
                        case MeasuredDataIds.Q_I1_U31:
                            id = MeasuredDataIds.I1;
                            break;
                    }
                    return data[id];
                }
            }
            set {
                lock (listLock) {
                    data[id] = value;
                }
            }
        }

        /// <summary>
        /// Items are KeyValuePair&lt;MeasuredDataIds, MeasuredData&gt; boxed as object. A public
        /// GetEnumerator lets foreach run over MeasuredQuantities without an interface. Only
        /// obtaining the enumerator is locked; the enumeration itself runs without the lock.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            lock (listLock) {
                return data.GetEnumerator();
            }
        }

        public MeasuredData I123, I1, I2, I3,
                            U123, U1, U2, U3,
                            U12, U23, U31, 
                            P123, P1, P2, P3,
                            Q123, Q1, Q2, Q3,
                            S123, S1, S2, S3,
                            IS123, IS1, IS2, IS3,
                            PF123, PF1, PF2, PF3,
                            QF123, QF1, QF2, QF3,
                            LF123, LF1, LF2, LF3,
                            PA123, PA1, PA2, PA3,
                            F123;

        /// <summary>
        /// These are neither created by the constructor nor placed in the dictionary, so they stay
        /// null unless assigned, and SetData does not reach them.
        /// </summary>
        public MeasuredDataStatus Data_Status_General, Data_Status_U1, Data_Status_U2, Data_Status_U3, Data_Status_I1, Data_Status_I2, Data_Status_I3;
    }
    [Serializable]
    public class MeasuredData {

        /// <summary>
        /// Decimals starts at 3, and subclasses change Divider, Suffix and Decimals after this
        /// runs. value is the display string until UpdateValue first runs. maxVal and minVal feed
        /// only the base class's range getters.
        /// </summary>
        public MeasuredData(MeasuredDataIds id, string value = "0", string suffix = "", string prefix = "", double Scale = 1.0, double divider = 1, double maxVal = 1, double minVal = 0) {
            Divider = divider;
            Suffix = suffix;
            Prefix = prefix;
            Value = value;
            DataId = id;
            Prefix = "";                    
            Prefix = prefix;
            Decimals = 3;
            this.maxVal = maxVal;
            this.minVal = minVal;
        }

        /// <summary>
        /// Holds the SI value chosen for the display mode by the last UpdateValue. In Unprocessed
        /// mode it keeps its earlier value, at first a default SiPrefixVal.
        /// </summary>
        public SiPrefixUtils.SiPrefixVal GetSiVal {
            get {
                return siVal;
            }
        }

        protected SiPrefixUtils.SiPrefixVal minResolution {
            get;
            set;
        }

        public MeasuredDataIds DataId {
            get;
            set;
        }
        
        /// <summary>
        /// Set by MeasuredQuantities.SetData and shared by all quantities. Every data-dependent
        /// member dereferences it without a null check.
        /// </summary>
        public TransducerData data;
        public virtual bool IsOverRange {
            get {
                return false;
            }
        }

        /// <summary>
        /// Read from the user data on each call, so a change of DataMode takes effect at the next
        /// UpdateValue or ValueAndUnit without rebuilding the objects.
        /// </summary>
        protected DisplayDataModes displayMode {
            get {
                return data.UserData.DeviceData.DataMode;
            }
        }

        /// <summary>
        /// Divides the last secondary SI value by the last primary one. Both come from the same raw
        /// value, so when both conversions used the same prefix this is SecondaryScale /
        /// PrimaryScale; for example, 2.5 A over 50 A gives 0.05.
        /// </summary>
        public double PrimToSec() {
            return GetSiSecVal.Value / GetSiPrimVal.Value;
        }

        public string Value {
            get;
            set;
        }

        /// <summary>
        /// Set only by UpdateValue; RawValue, PrimaryValue and SecondaryValue are null until then.
        /// </summary>
        public string RawValue {
            get;
            internal set;
        }

        public string PrimaryValue {
            get;
            internal set;
        }

        public string SecondaryValue {
            get;
            internal set;
        }

        public string Suffix {
            get;
            set;
        }

        public string Prefix {
            get;
            set;
        }

        public double Scale {
            get;
            set;
        }

        public virtual double AnalogScaleFact {
            get {
                return 1.0;
            }
        }

        public virtual double SecondaryScale {
            get {
                return 1.0;
            }
        }

        public virtual double PrimaryScale {
            get {
                return 1.0;
            }
        }


        /// <summary>
        /// The integer reading is divided by this after scaling; the voltage class uses 100000·√3
        /// and the current class 100000.
        /// </summary>
        public double Divider {
            get;
            set;
        }

        public int Decimals {
            get;
            set;
        }
        /// <summary>
        /// UpdateValue replaces these on each call, and IsOverRange and PrimToSec read them, so
        /// they describe the last reading rather than the current settings.
        /// </summary>
        public SiPrefixUtils.SiPrefixVal GetSiSecVal = new SiPrefixUtils.SiPrefixVal();
        public SiPrefixUtils.SiPrefixVal GetSiPrimVal = new SiPrefixUtils.SiPrefixVal();
        private double maxVal = 1, minVal = 0;
        SiPrefixUtils.SiPrefixVal siVal = new SiPrefixUtils.SiPrefixVal();

        /// <summary>
        /// Computes both scalings from the one raw value as value × scale / Divider. For example, a
        /// current with Divider 100000, SecondaryScale 5 and PrimaryScale 100 turns raw 50000 into
        /// 2.5 secondary and 50 primary. Both strings use Decimals; the int is multiplied by a
        /// double, so the product cannot overflow int.
        /// </summary>
        public virtual void UpdateValue(int value) {
            RawValue = value.ToString();
            SecondaryValue = StringUtils.GetDoubleString(value * SecondaryScale / Divider, Decimals);
            PrimaryValue = StringUtils.GetDoubleString(value * PrimaryScale / Divider, Decimals);
            GetSiSecVal = SiPrefixUtils.ConvertToSiValue((value * SecondaryScale / Divider), "", "", minResolution);
            GetSiPrimVal = SiPrefixUtils.ConvertToSiValue((value * PrimaryScale / Divider), "", "", minResolution);
            // Primary and Secondary set Value, Prefix and siVal together, so ValueAndUnit and
            // GetSiVal agree. Unprocessed shows the raw integer and leaves Prefix and siVal as
            // they were.
            switch (displayMode) {
                case DisplayDataModes.Primary:
                    siVal = GetSiPrimVal;
                    Value = StringUtils.GetDoubleString(GetSiPrimVal.Value, Decimals, 1, true);
                    Prefix = GetSiPrimVal.Prefix;
                    break;
                case DisplayDataModes.Secondary :
                    Value = StringUtils.GetDoubleString(GetSiSecVal.Value, Decimals, 1, true);
                    Prefix = GetSiSecVal.Prefix;
                    siVal = GetSiSecVal;
                    break;
                default:
                    Value = RawValue;
                    break;
            }

        }

        /// <summary>
        /// Unprocessed mode returns the raw number alone. Other modes replace any comma with a
        /// point and append prefix and suffix; for example, "1,234" with "k" and "V" gives "1.234
        /// kV".
        /// </summary>
        public virtual string ValueAndUnit {
            get {
                if (DisplayDataModes.Unprocessed == displayMode) return Value;
                return Value.Replace(",", ".") + " " + Prefix + Suffix;
            }
        }

        /// <summary>
        /// The base range getters all convert maxVal, or minVal for GetMinRange, with the current
        /// Prefix and Suffix; the voltage and current classes replace most of them with values from
        /// the transducer data.
        /// </summary>
        public virtual SiPrefixUtils.SiPrefixVal GetNominalRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(maxVal, Prefix, Suffix);
            }
        }

        public virtual SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(maxVal, Prefix, Suffix);
            }
        }

        public string PrefixAndSuffix {
            get {
                if (DisplayDataModes.Unprocessed == displayMode) return "";
                return Prefix + Suffix;
            }
        }

        public virtual SiPrefixUtils.SiPrefixVal GetSecondaryMaxRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(maxVal, Prefix, Suffix);
            }
        }

        public virtual SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(maxVal, Prefix, Suffix);
            }
        }

        /// <summary>
        /// The base version ignores the mode and returns only the suffix; voltage and current build
        /// a prefixed unit from the user data.
        /// </summary>
        public virtual string GetPrefixAndSufix(DisplayDataModes? displayMode = null) {
            return Suffix;
        }

        public virtual SiPrefixUtils.SiPrefixVal GetMaxRange {
            get  {
                return SiPrefixUtils.ConvertToSiValue(maxVal, Prefix, Suffix);
            }
        }
        public virtual SiPrefixUtils.SiPrefixVal GetMinRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(minVal, Prefix, Suffix);
            }
        }

        /// <summary>
        /// 1.0 means the maximum equals the nominal range; voltage and current return the data's
        /// max-by-nominal factor instead.
        /// </summary>
        public virtual double GetMaxByNomFactor() {
            return 1.0;
        }

        /// <summary>
        /// Gives two strings, zero and the prefix-free secondary nominal range, formatted by
        /// ToString in the current culture.
        /// </summary>
        public virtual List<string> DefaultAnalogInpVals {
            get {
                return new List<string> {"0", GetSecondaryNominalRange.ValueNoPrefix.ToString()};
            }
        }
    }

    [Serializable]
    public class FixedValueData : MeasuredData {
        /// <summary>
        /// Keeps the base behaviour: no suffix, Divider 1 and three decimals, with scales of 1.
        /// </summary>
        public FixedValueData(MeasuredDataIds id)
            : base(id, "0", "", "", 1, 1, 1, 0) {
        }
    }

    [Serializable]
    public class MeasuredDataVoltage : MeasuredData {
        /// <summary>
        /// The Divider includes √3, so raw 100000 with a nominal range of 400 reads 400/√3 ≈ 230.94
        /// V secondary, and raw 173205 reads 400.00 V.
        /// </summary>
        public MeasuredDataVoltage(MeasuredDataIds id) : base(id, "0", "", "", 1, 1, 1, 0) {
            Suffix = "V";
            Divider = 100000.0 * Math.Sqrt(3);
            Decimals = 2;

        }


        /// <summary>
        /// Read from Input1's production nominal range on every call, so each voltage object,
        /// whatever its phase, uses Input1's value.
        /// </summary>
        public override double SecondaryScale {
            get {
                return StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.AcInputsConf.Input1.Voltage.NominalRange);
            }
        }

        /// <summary>
        /// Multiplies the secondary nominal range by the primary-to-secondary input ratio and by
        /// the primary prefix value. For example, a prefix value of 1000, a primary input of 20, a
        /// secondary input of 100 and a nominal range of 400 give 1000·20·400/100 = 80000. A
        /// secondary input of 0 returns 0 rather than dividing, so primary values then read 0.
        /// </summary>
        public override double PrimaryScale {
            get {
                double primPrefixValue = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.PrimarySuffix.ToString());
                double primInput = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Voltage.PrimaryInput);
                double secInput = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Voltage.SecondaryInput);
                double secNominalRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Voltage.NominalRange);

                if (secInput == 0) return 0;

                return primPrefixValue * primInput * secNominalRange / secInput;
            }
        }
        /// <summary>
        /// Pairs the data's GetAcSecVolt with the prefix symbol of the unit that GetPrefixAndSufix
        /// gives for the current display mode.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange {
            get {
                double prefixValue = SiPrefixUtils.GetPrefixValue(this.GetPrefixAndSufix());
                return new SiPrefixUtils.SiPrefixVal(data.GetAcSecVolt, Suffix,SiPrefixUtils.GetPrefixSymbol(prefixValue));
            }
        }
        /// <summary>
        /// A null mode means the current display mode. Primary returns the user's primary suffix as
        /// stored; any other mode rebuilds the unit as the secondary input's prefix symbol plus
        /// "V".
        /// </summary>
        public override string GetPrefixAndSufix(DisplayDataModes? mode = null) {
            mode = mode ?? displayMode;
            if (mode == DisplayDataModes.Primary) {
                return data.UserData.AcInputs.Voltage.PrimarySuffix.ToString();
            } else {
                return SiPrefixUtils.GetPrefixSymbol(SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.SecondaryInputWithPrefix.ToString())) + "V";
            }
        }
        /// <summary>
        /// Primary mode converts GetAcPrimVolt with the user's primary suffix; every other mode,
        /// Unprocessed included, uses the secondary nominal range.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetNominalRange {
            get {
                if (displayMode == DisplayDataModes.Primary) {
                    return SiPrefixUtils.ConvertToSiValue(data.GetAcPrimVolt, data.UserData.AcInputs.Voltage.PrimarySuffix.ToString(), Suffix);
                } else {
                    return GetSecondaryNominalRange;
                }
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetSecondaryMaxRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(data.GetAcInputMaxVolt, "", Suffix);
            }
        }

        /// <summary>
        /// Multiplies the data's secondary maximum by the primary-to-secondary ratio
        /// GetAcPrimBySecVolt and labels the result with the primary prefix symbol.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange {
            get {
                return new SiPrefixUtils.SiPrefixVal(data.GetAcInputMaxVolt * data.GetAcPrimBySecVolt, Suffix, SiPrefixUtils.GetPrefixSymbol(SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Voltage.PrimarySuffix.ToString())));
            }
        }

        /// <summary>
        /// Compares the last secondary reading without prefix against nominal/√3 × over-range% ×
        /// 0.999. For example, nominal 400 and over-range 120 give 230.94 × 1.2 ≈ 277.13, then
        /// about 276.85 V. The 0.999 lowers the limit by 0.1 %, so a reading just under the exact
        /// limit already counts as over range.
        /// </summary>
        public override bool IsOverRange {
            get {                             
                double overRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Voltage.OverRange) / 100;
                double nomRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Voltage.NominalRange) / Math.Sqrt(3);
                double limit = nomRange * overRange * 0.999;
                return GetSiSecVal.ValueNoPrefix > limit;
            }
        }

        /// <summary>
        /// Secondary and Unprocessed modes both use the secondary maximum.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetMaxRange {
            get {
                if(displayMode == DisplayDataModes.Primary)
                    return GetPrimaryMaxRange;
                else {
                    return GetSecondaryMaxRange;
                }
            }
        }


        public override double GetMaxByNomFactor() {
            return data.GetAcInputMaxByNomVolt;
        }

    }

    [Serializable]
    public class MeasuredDataPhaseVoltage:MeasuredDataVoltage {
        /// <summary>
        /// Adds nothing, so U12, U23 and U31 use the same √3 Divider, scales and over-range limit
        /// as U1 to U3.
        /// </summary>
        public MeasuredDataPhaseVoltage(MeasuredDataIds id) : base(id) {
        }
    }
    [Serializable]
    public class MeasuredDataCurrent : MeasuredData {
        /// <summary>
        /// Without √3 in the Divider, raw 100000 times SecondaryScale gives exactly the nominal
        /// range; for example, raw 100000 with nominal 5 shows 5.000 A secondary.
        /// </summary>
        public MeasuredDataCurrent(MeasuredDataIds id) : base(id, "0", "", "", 1, 1, 1, 0) {
            Suffix = "A";
            Divider = 100000.0;
            Decimals = 3;
        }

        public override SiPrefixUtils.SiPrefixVal GetSecondaryNominalRange {
            get {
                double prefixValue = SiPrefixUtils.GetPrefixValue(this.GetPrefixAndSufix());
                return new SiPrefixUtils.SiPrefixVal(data.GetAcSecCurr, Suffix, SiPrefixUtils.GetPrefixSymbol(prefixValue));
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetNominalRange {
            get {
                if (displayMode == DisplayDataModes.Primary) {
                    return SiPrefixUtils.ConvertToSiValue(data.GetAcPrimCurr, data.UserData.AcInputs.Current.PrimarySuffix.ToString(), Suffix);
                } else {
                    return GetSecondaryNominalRange;
                }
            }
        }

        /// <summary>
        /// As in the voltage class, every phase reads Input1's nominal range.
        /// </summary>
        public override double SecondaryScale {
            get {
                return StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.AcInputsConf.Input1.Current.NominalRange);
            }
        }

        /// <summary>
        /// Follows the same rule as the voltage version, with Suffix in place of a fixed "V".
        /// </summary>
        public override string GetPrefixAndSufix(DisplayDataModes? mode = null) {
            mode = mode ?? displayMode;
            if (mode == DisplayDataModes.Primary) {
                return data.UserData.AcInputs.Current.PrimarySuffix.ToString();
            } else {
                return SiPrefixUtils.GetPrefixSymbol(SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.SecondaryInputWithPrefix.ToString())) + Suffix;
            }
        }

        /// <summary>
        /// For example, a prefix value of 1, a primary input of 100, a secondary input of 5 and a
        /// nominal range of 5 give 1·100·5/5 = 100. Raw 50000 then reads 2.5 A secondary and 50 A
        /// primary, and a zero secondary input returns 0.
        /// </summary>
        public override double PrimaryScale {
            get {
                double primPrefixValue = SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.PrimarySuffix.ToString());
                double primInput = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Current.PrimaryInput);
                double secInput = StringUtils.ParseAndGetDouble(data.UserData.AcInputs.Current.SecondaryInput);
                double secNominalRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Current.NominalRange);
                if (secInput == 0) return 0;

                return primPrefixValue * primInput * secNominalRange / secInput;
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetSecondaryMaxRange {
            get {
                return SiPrefixUtils.ConvertToSiValue(data.GetAcInputMaxCurr, "", Suffix);
            }
        }

        public override SiPrefixUtils.SiPrefixVal GetPrimaryMaxRange {
            get {
                return new SiPrefixUtils.SiPrefixVal(data.GetAcInputMaxCurr * data.GetAcPrimBySecCurr, Suffix, SiPrefixUtils.GetPrefixSymbol(SiPrefixUtils.GetPrefixValue(data.UserData.AcInputs.Current.PrimarySuffix.ToString())));
            }
        }

        /// <summary>
        /// Unlike the voltage version, the nominal range is not divided by √3; nominal 5 and
        /// over-range 120 give a limit of 5 × 1.2 × 0.999 = 5.994 A.
        /// </summary>
        public override bool IsOverRange {
            get {
                double overRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Current.OverRange) / 100;
                double nomRange = StringUtils.ParseAndGetDouble(data.ProdData.AcInputs.acInputsConf.Input1.Current.NominalRange);
                double limit = nomRange * overRange * 0.999;
                return GetSiSecVal.ValueNoPrefix > limit;
            }
        }
        public override SiPrefixUtils.SiPrefixVal GetMaxRange {
            get {
                if (displayMode == DisplayDataModes.Primary)
                    return GetPrimaryMaxRange;
                else {
                    return GetSecondaryMaxRange;
                }
            }
        }

        public override double GetMaxByNomFactor() {
            return data.GetAcInputMaxByNomCurr;            
        }
    }

    [Serializable]
    public class MeasuredDataCurrentWithSign : MeasuredDataCurrent {

        public MeasuredDataCurrentWithSign(MeasuredDataIds id)
            : base(id) {
        }
        /// <summary>
        /// Negates the Value of the maximum range, so the range is symmetric; for example, a
        /// maximum of 6 A gives a minimum of -6 A.
        /// </summary>
        public override SiPrefixUtils.SiPrefixVal GetMinRange {
            get {
                SiPrefixUtils.SiPrefixVal v = GetMaxRange;
                v.Value *= (-1);
                return v;
            }
        }

        /// <summary>
        /// Gives three defaults, minus nominal, zero and nominal (for example "-5", "0", "5" for a
        /// 5 A nominal range), where the base class gives only zero and nominal.
        /// </summary>
        public override List<string> DefaultAnalogInpVals {
            get {
                return new List<string> { (-GetSecondaryNominalRange.ValueNoPrefix).ToString(), "0", GetSecondaryNominalRange.ValueNoPrefix.ToString()};
            }
        }
    }
}
