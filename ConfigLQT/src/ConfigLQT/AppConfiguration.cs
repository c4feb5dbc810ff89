using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigLQT
{
    /// <summary>
    /// Contents of ConfigLQT.ini (XML), read at start by XmlUtils.Read. Holds the users the program
    /// can be branded for.
    /// </summary>
    public class AppConfiguration
    {
        [XmlArrayItem("User")]
        public List<UserMappingItem> UserMappingList = new List<UserMappingItem>();
    }

    /// <summary>
    /// One user: its menu text, logo files, model names and the virtual transducers it offers.
    /// Empty logo paths give the default logo; no VirtualTransducer entries offer the whole catalogue.
    /// </summary>
    public class UserMappingItem
    {
        [XmlAttribute] public string Name = "";
        [XmlAttribute] public string MenuText = "";
        [XmlAttribute] public string LogoGui = "";
        [XmlAttribute] public string LogoLabelCreator = "";

        [XmlElement("ModelName")]
        public List<ModelNameMapping> ModelNames = new List<ModelNameMapping>();

        [XmlElement("VirtualTransducer")]
        public List<string> VirtualTransducers = new List<string>();
    }

    /// <summary>
    /// Shows device model Model as Name; with NominalFrequency set, only for devices of that nominal
    /// frequency.
    /// </summary>
    public class ModelNameMapping
    {
        [XmlAttribute] public string Model = "";
        [XmlAttribute] public string NominalFrequency = "";
        [XmlAttribute] public string Name = "";
    }
}
