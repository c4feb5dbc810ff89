/*
 * Looks up user-interface strings in embedded resource tables, with one table per supported
 * language and the English table kept as a fixed fallback. The static constructor points both the
 * active and the fallback ResourceManager at the English table. UpdateLanguage later replaces only
 * the active one, so every later lookup tries the new language first. GetTranslation is the single
 * lookup path: GetEnumDescTranslations and every property of the nested Translations class call
 * it, and each call queries the resources again instead of caching. Lookup failures are caught
 * inside GetTranslation and shown in a message box instead of being thrown to callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// All state lives in static fields, so a language chosen anywhere in the process applies to
    /// every later lookup by any caller.
    /// </summary>
    public static class LanguageControl
    {
        /// <summary>
        /// Prefix of the embedded resource base names; the table name from languageResourceLut is
        /// appended, so English resolves to
        /// "Jalvovio.Libraries.NordaVia.Resources.LanguageResources.LanguageResource_Eng". The full
        /// string has to match the manifest name of a .resources file in this assembly. If it does
        /// not, ResourceManager throws MissingManifestResourceException on the first GetString, and
        /// GetTranslation turns that into a message box.
        /// </summary>
        private const string LanguageResourcePath = "Jalvovio.Libraries.NordaVia.Resources.LanguageResources.";
        /// <summary>
        /// Member names double as the strings accepted by UpdateLanguage(string) and returned by
        /// GetAllLanguages, so renaming a member changes that public text. Every member also needs
        /// an entry in languageResourceLut, because UpdateLanguage(Languages) indexes the
        /// dictionary directly and throws KeyNotFoundException for a member without one.
        /// </summary>
        public enum Languages
        {
            /// <summary>
            /// Underlying value 0, which is also default(Languages); a failed Enum.TryParse leaves
            /// its out variable at this value.
            /// </summary>
            English,
            /// <summary>
            /// Underlying value 1; in UpdateLanguage(string) both "Swedish" and the numeric string
            /// "1" parse to this member.
            /// </summary>
            Swedish
        }
        /// <summary>
        /// Records the language most recently passed to UpdateLanguage(Languages). It is assigned
        /// only after the new ResourceManager is in place, and it starts as English to match the
        /// static constructor.
        /// </summary>
        private static Languages activeLanguage = Languages.English;

        /// <summary>
        /// Maps each language to the last segment of its resource base name. Static field
        /// initializers run before the static constructor body, so this dictionary is already
        /// filled when the constructor calls UpdateLanguage.
        /// </summary>
        private static Dictionary<Languages, string> languageResourceLut = new Dictionary<Languages, string>
        {
            {Languages.English, "LanguageResource_Eng"},
            {Languages.Swedish, "LanguageResource_Swe"},
        };

        /// <summary>
        /// Runs once, before the first use of any LanguageControl member; reading a Translations
        /// property also triggers it, because the getter calls GetTranslation. Both managers start
        /// on the English table, so GetTranslation works even if UpdateLanguage is never called.
        /// Creating a ResourceManager does not open any resources, so a wrong base name only
        /// surfaces on the first GetString.
        /// </summary>
        static LanguageControl()
        {
            // Sets languageResources and activeLanguage through the same path used for later
            // language changes, so the initial state matches what a later UpdateLanguage(English)
            // would produce.
            UpdateLanguage(Languages.English);
            // The fallback manager is a separate object from languageResources. Later
            // UpdateLanguage calls therefore replace only the active manager, and English lookups
            // stay available whichever language is chosen.
            defaultLanguageResource = new ResourceManager(LanguageResourcePath + languageResourceLut[Languages.English],
                Assembly.GetExecutingAssembly());
            // Keys are matched without regard to case, so "about" and "About" find the same entry.
            // UpdateLanguage gives the active manager the same setting, which keeps both lookups
            // consistent.
            defaultLanguageResource.IgnoreCase = true;
        }

        /// <summary>
        /// Returns one translated string per value of enumType, in the order Enum.GetValues yields
        /// them, which is sorted by underlying value and not by declaration order. Index i of the
        /// result corresponds to the i-th element of Enum.GetValues. A type that is not an enum
        /// makes Enum.GetValues throw ArgumentException; that call is outside GetTranslation's try
        /// block, so the exception reaches the caller.
        /// </summary>
        public static List<string> GetEnumDescTranslations(Type enumType)
        {
            List<string> translations = new List<string>();
            // Each boxed value is typed as Enum so the GetEnumDescription extension method can be
            // called on it.
            foreach (Enum translationKey in Enum.GetValues(enumType))
            {
                // The string returned by GetEnumDescription is the resource key, and false lets
                // the active language answer first with English as fallback. A key missing from
                // both tables adds null instead of being skipped, so the list keeps one entry per
                // enum value.
                translations.Add(GetTranslation(translationKey.GetEnumDescription(), false));
            }

            return translations;
        }

        /// <summary>
        /// Accepts a language name such as one returned by GetAllLanguages. Enum.TryParse is
        /// case-sensitive in this overload, so "swedish" does not match, while numeric strings are
        /// read as underlying values ("1" selects Swedish). Text that does not parse is ignored
        /// silently, and the active language and resources stay as they were.
        /// </summary>
        public static void UpdateLanguage(string language)
        {
            // TryParse overwrites this initial value in every case, and the value is only used
            // when parsing succeeds.
            Languages newLanguage = Languages.English;
            if (Enum.TryParse(language, out newLanguage))
            {
                UpdateLanguage(newLanguage);
            }
        }

        /// <summary>
        /// Replaces the active ResourceManager with one for the chosen table and leaves the English
        /// fallback manager from the static constructor untouched. A new manager is created on
        /// every call, even when that language is already active. Strings already read from
        /// Translations keep their old text; callers must read the properties again to show the new
        /// language.
        /// </summary>
        public static void UpdateLanguage(Languages language)
        {
            // The dictionary lookup throws KeyNotFoundException before any field changes if the
            // value has no table entry, so a failed call leaves the previous language fully in
            // effect.
            languageResources =
                    new ResourceManager(LanguageResourcePath + languageResourceLut[language], Assembly.GetExecutingAssembly());
            // Gives the active manager the same case-insensitive key matching as the fallback
            // manager.
            languageResources.IgnoreCase = true;
            // Assigned last, so it only ever names a language whose manager was created without an
            // exception.
            activeLanguage = language;
        }

        /// <summary>
        /// Returns the enum member names in declaration order, "English" then "Swedish", and each
        /// can be passed back to UpdateLanguage(string). A new list is built on every call, so a
        /// caller changing it affects no other caller.
        /// </summary>
        public static List<string> GetAllLanguages()
        {
            return Enum.GetNames(typeof(Languages)).ToList<string>();
        }

        /// <summary>
        /// Resolves a resource key to text. With english_only it reads only the English table.
        /// Otherwise it tries the active table and falls back to English when the active value is
        /// null or empty. For example, with Swedish active and no "Apply" entry in the Swedish
        /// table, the English "Apply" text is returned. If neither table has the key the result is
        /// null. If a lookup throws, the result is whatever was assigned before the exception.
        /// </summary>
        public static string GetTranslation(string name, bool english_only = false)
        {
            // Returned unchanged when the first GetString throws. A key that is merely missing
            // does not throw; GetString returns null for it.
            string translation = "";
            try
            {
                // English-only lookups skip the active table entirely, whichever language is
                // active.
                if (english_only)
                {
                    translation = defaultLanguageResource.GetString(name);
                }
                else
                {
                    // GetString(name) uses the current UI culture of the calling thread, so
                    // satellite resources for that culture, if present, are probed before the
                    // neutral table of this base name.
                    translation = languageResources.GetString(name);
                    // An empty string counts as missing, so an entry left blank in the active
                    // table is replaced by the English one.
                    if (string.IsNullOrEmpty(translation))
                    {
                        // When English is active, both managers use the same base name, so this
                        // repeats the same lookup and returns the same null or empty value.
                        translation = defaultLanguageResource.GetString(name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception from either lookup is shown to the user and swallowed, so
                // callers and property getters never see it. Examples are
                // MissingManifestResourceException for an absent table and ArgumentNullException
                // for a null name. The dialog is modal and appears once per failing call, so a
                // screen that reads many Translations properties after a resource error shows one
                // dialog for each read.
                MessageBox.Show("There is a problem whith the language translation. Please contact support." + Environment.NewLine + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Can be a translation, "" or null depending on the path above, so callers that need
            // text must cope with both empty values.
            return translation;
        }

        /// <summary>
        /// Fallback manager for the English table. Within this class it is assigned only by the
        /// static constructor and never replaced. It is declared after the methods that use it,
        /// which is allowed because it has no initializer that depends on ordering.
        /// </summary>
        private static ResourceManager defaultLanguageResource;
        /// <summary>
        /// Manager for the active table. It is replaced on each UpdateLanguage(Languages) call and
        /// read by GetTranslation on every non-English-only lookup.
        /// </summary>
        private static ResourceManager languageResources;

        /// <summary>
        /// A static class with access to all language translations with intellisense support.
        /// </summary>
        public static class Translations
        {
            /// <summary>
            /// Every property follows this pattern. The getter passes a lambda that refers to the
            /// property itself to ReflectionUtils.GetName and uses the returned string as the key
            /// for GetTranslation, with English fallback. The lookup runs on every read, so the
            /// value follows whichever language is active at that moment.
            /// </summary>
            public static string About { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => About), false); } }
            public static string Abort { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Abort), false); } }
            public static string ActualValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ActualValue), false); } }
            public static string AccuracyClass { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AccuracyClass), false); } }
            public static string AnalogOutput { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnalogOutput), false); } }
            public static string AnalogOutputs { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnalogOutputs), false); } }
            /// <summary>
            /// Adding a string means adding a property with the same pattern here and an entry
            /// under the matching key in each language table. The English entry matters most,
            /// because it is what every other language falls back to.
            /// </summary>
            public static string AnalogTestModetWarning { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnalogTestModetWarning), false); } }
            public static string ProfibusAddress { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ProfibusAddress), false); } }
            public static string AnybusProcessDataLabel { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcessDataLabel), false); } }
            public static string AnybusProcessDataText_Basic { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcessDataText_Basic), false); } }
            public static string AnybusProcessDataText_BasicHiResF { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcessDataText_BasicHiResF), false); } }
            public static string AnybusProcessDataText_Extended { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcessDataText_Extended), false); } }
            public static string AnybusProcDataDescTitle { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataDescTitle), false); } }
            public static string AnybusProcDataSetHeader_Param { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_Param), false); } }
            public static string AnybusProcDataSetHeader_DataSet { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_DataSet), false); } }
            public static string AnybusProcDataSetHeader_Name { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_Name), false); } }
            public static string AnybusProcDataSetHeader_Range { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_Range), false); } }
            public static string AnybusProcDataSetHeader_BusValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_BusValue), false); } }
            public static string AnybusProcDataSetHeader_DataType { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_DataType), false); } }
            public static string AnybusProcDataSetHeader_ByteNo { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AnybusProcDataSetHeader_ByteNo), false); } }
            /// <summary>
            /// Each read costs a resource lookup, so code that reads a property repeatedly, for
            /// example inside a loop, repeats the lookup each time.
            /// </summary>
            public static string Apply { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Apply), false); } }
            public static string AuxillarySupply { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => AuxillarySupply), false); } }
            public static string BinaryOutputs { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputs), false); } }
            public static string Change { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Change), false); } }
            public static string Close { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Close), false); } }
            public static string ConfigurationMode { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ConfigurationMode), false); } }
            public static string ConfigurationLabel { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ConfigurationLabel), false); } }
            public static string Connect { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Connect), false); } }
            public static string Connected { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Connected), false); } }
            public static string Connecting { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Connecting), false); } }
            public static string ConnectTransducer { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ConnectTransducer), false); } }
            public static string CouldNotFind { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => CouldNotFind), false); } }
            public static string ConfigDataMode { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ConfigDataMode), false); } }
            public static string DataOutputs { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => DataOutputs), false); } }
            public static string Default { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Default), false); } }
            public static string Disconnect { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Disconnect), false); } }
            public static string Disconnected { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Disconnected), false); } }
            public static string Disconnecting { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Disconnecting), false); } }
            public static string DoubleClickToEnlarge { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => DoubleClickToEnlarge), false); } }
            public static string ErrorReadFile { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrorReadFile), false); } }
            public static string ErrorSaveFile { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrorSaveFile), false); } }
            public static string ErrToolTip_AdcMissing { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrToolTip_AdcMissing), false); } }
            public static string ErrToolTip_IOverRange { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrToolTip_IOverRange), false); } }
            public static string ErrToolTip_UOverRange { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrToolTip_UOverRange), false); } }
            public static string ErrToolTip_FTooHigh { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrToolTip_FTooHigh), false); } }
            public static string ErrToolTip_FTooLow { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ErrToolTip_FTooLow), false); } }
            public static string Firmware { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Firmware), false); } }
            public static string FirmwareUpgrade { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgrade), false); } }
            public static string FirmwareUpgradeStart { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeStart), false); } }
            public static string FirmwareUpgradeUpgrading { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeUpgrading), false); } }
            public static string FirmwareUpgradeSuccess { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeSuccess), false); } }
            public static string FirmwareUpgradeFail { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeFail), false); } }
            public static string FirmwareUpgradeConnecting { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeConnecting), false); } }
            public static string FirmwareUpgradeAbortWarningRow1 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeAbortWarningRow1), false); } }
            public static string FirmwareUpgradeAbortWarningRow2 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FirmwareUpgradeAbortWarningRow2), false); } }
            public static string RestartTransducer { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => RestartTransducer), false); } }
            public static string RestartTransducerMessage { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => RestartTransducerMessage), false); } }
            public static string FixedOutput { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => FixedOutput), false); } }
            public static string File { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => File), false); } }
            public static string Height { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Height), false); } }
            public static string Help { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Help), false); } }
            public static string HelpButton { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => HelpButton), false); } }
            public static string GenerateReports { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => GenerateReports), false); } }
            public static string Information { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Information), false); } }
            public static string Input { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Input), false); } }
            public static string InputPrimary { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => InputPrimary), false); } }
            public static string InputSecondary { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => InputSecondary), false); } }
            public static string InputSystem { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => InputSystem), false); } }
            public static string InvalidFirmwareVer { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => InvalidFirmwareVer), false); } }
            public static string LabelSize { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => LabelSize), false); } }
            public static string Language { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Language), false); } }
            public static string MeasuredQuantities { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MeasuredQuantities), false); } }
            public static string MaximumVoltage { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MaximumVoltage), false); } }
            public static string MaximumCurrent { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MaximumCurrent), false); } }
            public static string MB_ModbusProtocolSettings { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_ModbusProtocolSettings), false); } }
            public static string MB_SlaveID { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_SlaveID), false); } }
            public static string MB_Mapping { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_Mapping), false); } }
            public static string MB_Mode { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_Mode), false); } }
            public static string MB_RS485Settings { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_RS485Settings), false); } }
            public static string MB_Bauderate { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_Bauderate), false); } }
            public static string MB_Parity { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_Parity), false); } }
            public static string MB_StopBits { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_StopBits), false); } }
            public static string MB_MappingDescription { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_MappingDescription), false); } }
            public static string MB_ModbusDescription { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MB_ModbusDescription), false); } }
            public static string NominalCurrent { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => NominalCurrent), false); } }
            public static string NominalFrequency { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => NominalFrequency), false); } }
            public static string NominalVoltage { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => NominalVoltage), false); } }
            public static string NotAvailable { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => NotAvailable), false); } }
            public static string OfflineConfig { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => OfflineConfig), false); } }
            public static string Off { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Off), false); } }
            public static string Offset { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Offset), false); } }
            public static string On { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => On), false); } }
            public static string OutOfBounds { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => OutOfBounds), false); } }
            public static string OpenFile { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => OpenFile), false); } }
            public static string OutputValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => OutputValue), false); } }
            public static string OutputRangeOnLabel { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => OutputRangeOnLabel), false); } }
            public static string PressCancelToReturn { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => PressCancelToReturn), false); } }
            public static string PressOkToExit { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => PressOkToExit), false); } }
            public static string Primary { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Primary), false); } }
            public static string PrimaryValues { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => PrimaryValues), false); } }
            public static string Print { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Print), false); } }
            public static string PrintLabel { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => PrintLabel), false); } }
            public static string PrintReport { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => PrintReport), false); } }
            public static string Protocol { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Protocol), false); } }
            public static string Read { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Read), false); } }
            public static string Rows { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Rows), false); } }
            public static string Save { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Save), false); } }
            public static string SaveAs { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SaveAs), false); } }
            public static string SaveToFile { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SaveToFile), false); } }
            public static string Secondary { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Secondary), false); } }
            public static string SecondaryValues { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SecondaryValues), false); } }
            public static string Select { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Select), false); } }
            public static string SelectType { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SelectType), false); } }
            public static string SerialNumber { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SerialNumber), false); } }
            public static string Setpoint { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Setpoint), false); } }
            public static string Settings { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Settings), false); } }
            public static string SinglePhaseSystem { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SinglePhaseSystem), false); } }
            public static string StepValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => StepValue), false); } }
            /// <summary>
            /// The numbered suffixes are independent keys. Each property looks up only its own key,
            /// and nothing in this class maps a number to a property, so a new number needs its own
            /// property and resource entries.
            /// </summary>
            public static string SysConnDescrType_00 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_00), false); } }
            public static string SysConnDescrType_01 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_01), false); } }
            public static string SysConnDescrType_02 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_02), false); } }
            public static string SysConnDescrType_03 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_03), false); } }
            public static string SysConnDescrType_04 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_04), false); } }
            public static string SysConnDescrType_05 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_05), false); } }
            public static string SysConnDescrType_09 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_09), false); } }
            public static string SysConnDescrType_11 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_11), false); } }
            public static string SysConnDescrType_21 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_21), false); } }
            public static string SysConnDescrType_22 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescrType_22), false); } }

            /// <summary>
            /// A parallel set under a second key prefix with the same numbers as the set above.
            /// Each key is looked up on its own, so a table can translate one member of a pair and
            /// fall back to English for the other.
            /// </summary>
            public static string SysConnDescr2_Type_00 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_00), false); } }
            public static string SysConnDescr2_Type_01 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_01), false); } }
            public static string SysConnDescr2_Type_02 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_02), false); } }
            public static string SysConnDescr2_Type_03 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_03), false); } }
            public static string SysConnDescr2_Type_04 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_04), false); } }
            public static string SysConnDescr2_Type_05 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_05), false); } }
            public static string SysConnDescr2_Type_09 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_09), false); } }
            public static string SysConnDescr2_Type_11 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_11), false); } }
            public static string SysConnDescr2_Type_21 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_21), false); } }
            public static string SysConnDescr2_Type_22 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SysConnDescr2_Type_22), false); } }
            public static string SystemConnection { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SystemConnection), false); } }
            public static string SystemConnectionType { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => SystemConnectionType), false); } }
            public static string TargetValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TargetValue), false); } }
            public static string TestValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TestValue), false); } }
            public static string ThreePhaseSystem { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ThreePhaseSystem), false); } }
            public static string Transducer { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Transducer), false); } }
            public static string TransducerConfigurationReport { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TransducerConfigurationReport), false); } }
            public static string TransducerInputSettings { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TransducerInputSettings), false); } }
            public static string TransducerName { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TransducerName), false); } }
            public static string TransducerType { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TransducerType), false); } }
            /// <summary>
            /// Inside Translations the simple name Type now refers to this property, not
            /// System.Type, so any member added to this class that needs the framework type must
            /// write System.Type.
            /// </summary>
            public static string Type { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Type), false); } }
            public static string TypeInformation { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => TypeInformation), false); } }
            public static string ChangeSystemConnection { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ChangeSystemConnection), false); } }
            public static string Undo { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Undo), false); } }
            public static string User { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => User), false); } }
            public static string ValidRange { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => ValidRange), false); } }
            /// <summary>
            /// Goes through the same lookup as every other property. The message box in
            /// GetTranslation uses the literal title "Warning", not this property, so reporting a
            /// failure does not start another lookup.
            /// </summary>
            public static string Warning { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Warning), false); } }
            public static string Width { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Width), false); } }
            /// <summary>
            /// Like every property here, this passes false. The English-only path is reached only
            /// by calling GetTranslation(name, true) directly.
            /// </summary>
            public static string MQ_Description_U12 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_U12), false); } }
            public static string MQ_Description_U23 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_U23), false); } }
            public static string MQ_Description_U31 { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_U31), false); } }
            public static string MQ_Description_F { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_F), false); } }
            public static string MQ_Description_F_Info { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_F_Info), false); } }
            public static string MQ_Description_F_Filter { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_F_Filter), false); } }
            public static string MQ_Description_F_Filter_TT { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_F_Filter_TT), false); } }
            public static string MQ_Description_U { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_U), false); } }
            public static string MQ_Description_I { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_I), false); } }
            public static string MQ_Description_P { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_P), false); } }
            public static string MQ_Description_Q { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_Q), false); } }
            public static string MQ_Description_S { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_S), false); } }
            public static string MQ_Description_IS { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_IS), false); } }
            public static string MQ_Description_LF { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_LF), false); } }
            public static string MQ_Description_PF { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_PF), false); } }
            public static string MQ_Description_QF { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_QF), false); } }
            public static string MQ_Description_PA { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => MQ_Description_PA), false); } }
            public static string EnergyPulseFrequency { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyPulseFrequency), false); } }
            public static string EnergyPulseRate { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyPulseRate), false); } }
            public static string EnergyPulseValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyPulseValue), false); } }
            public static string EnergyPulseLength { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyPulseLength), false); } }
            public static string EnergyOfPorQ { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyOfPorQ), false); } }
            public static string EnergyP { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyP), false); } }
            public static string EnergyQ { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyQ), false); } }
            public static string EnergyDirection { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyDirection), false); } }
            public static string EnergyExported { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyExported), false); } }
            public static string EnergyImported { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => EnergyImported), false); } }
            public static string BinaryOutput { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutput), false); } }
            public static string NewFirmware { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => NewFirmware), false); } }
            public static string Current { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => Current), false); } }
            public static string CurrentFirmware { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => CurrentFirmware), false); } }
            public static string BinaryOutputHardwareLimitsOf { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputHardwareLimitsOf), false); } }
            public static string BinaryOutputMaxPulseRate { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMaxPulseRate), false); } }
            public static string BinaryOutputMaxPulseFrequency { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMaxPulseFrequency), false); } }
            public static string BinaryOutputMinPulseLength { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMinPulseLength), false); } }
            public static string BinaryOutputMaxVoltage { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMaxVoltage), false); } }
            public static string BinaryOutputMaxCurrent { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMaxCurrent), false); } }
            public static string BinaryOutputType { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputType), false); } }
            public static string BinaryOutputTypeSolidStateRelay { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputTypeSolidStateRelay), false); } }
            public static string BinaryOutputTypeMechanicalRelay { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputTypeMechanicalRelay), false); } }
            public static string BO_OutputModes_Fixed { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BO_OutputModes_Fixed), false); } }
            public static string UseOfColours { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColours), false); } }
            public static string UseOfColoursStatus { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursStatus), false); } }
            public static string UseOfColoursValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursValue), false); } }
            public static string UseOfColoursOk { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursOk), false); } }
            public static string UseOfColoursNotOk { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursNotOk), false); } }
            public static string UseOfColoursPayAttention { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursPayAttention), false); } }
            public static string UseOfColoursReadOnly { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursReadOnly), false); } }
            public static string UseOfColoursReadWrite { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursReadWrite), false); } }
            public static string UseOfColoursChangedValue { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => UseOfColoursChangedValue), false); } }
            public static string BinaryOutputMode { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputMode), false); } }
            /// <summary>
            /// Like the rest, this returns null when neither table holds the key, so code that
            /// assigns these values to control text or concatenates them must allow for null.
            /// </summary>
            public static string BinaryOutputLogicLevel { get { return LanguageControl.GetTranslation(ReflectionUtils.GetName(() => BinaryOutputLogicLevel), false); } }
        }
    }
}
