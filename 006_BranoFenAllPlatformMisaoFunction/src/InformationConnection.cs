using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Describes one connection on a route. Every field starts as an empty string, so an element
    /// missing from the XML reads back as empty, not null.
    /// </summary>
    public class InformationConnection
    {
        private string addressesSlave = string.Empty;

        private string name = string.Empty;

        private string codeSystem = string.Empty;

        private string codeUnit = string.Empty;

        private string versionApplication = string.Empty;

        private string nameUser = string.Empty;

        private string codeSerial = string.Empty;

        /// <summary>
        /// This property holds all slave addresses as a single string. This class does not split or
        /// parse it.
        /// </summary>
        [XmlElement("SlaveAddresses")]
        public string AddressesSlave
        {
            get { return addressesSlave; }
            set { addressesSlave = value; }
        }

        [XmlElement("Name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlElement("SystemCode")]
        public string CodeSystem
        {
            get { return codeSystem; }
            set { codeSystem = value; }
        }

        [XmlElement("UnitCode")]
        public string CodeUnit
        {
            get { return codeUnit; }
            set { codeUnit = value; }
        }

        [XmlElement("ApplicationVersion")]
        public string VersionApplication
        {
            get { return versionApplication; }
            set { versionApplication = value; }
        }

        [XmlElement("SerialCode")]
        public string CodeSerial
        {
            get { return codeSerial; }
            set { codeSerial = value; }
        }

        /// <summary>
        /// Unlike the other elements here, this element name is not reversed relative to its
        /// property.
        /// </summary>
        [XmlElement("NameUser")]
        public string NameUser
        {
            get { return nameUser; }
            set { nameUser = value; }
        }
    }
}
