using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Root of the XML profile. It pairs the application parameter block with the communication
    /// route block.
    /// </summary>
    public class InformationApplication
    {
        private InformationApplicationParameter informationApplicationParameter;

        private InformationCommunication informationCommunication;

        /// <summary>
        /// The XML element names differ from the property names. Renaming an element breaks reading
        /// of existing profile files.
        /// </summary>
        [XmlElement("ApplicationParameterInformation")]
        public InformationApplicationParameter InformationApplicationParameter
        {
            get { return informationApplicationParameter; }
            set { informationApplicationParameter = value; }
        }

        [XmlElement("CommunicationInformation")]
        public InformationCommunication InformationCommunication
        {
            get { return informationCommunication; }
            set { informationCommunication = value; }
        }
    }
}
