using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// One route: a free-text status plus the connections that belong to it.
    /// </summary>
    public class InformationRoute
    {
        private string statusRoute = string.Empty;

        private InformationConnection[] informationConnection;

        [XmlElement("RouteStatus")]
        public string StatusRoute
        {
            get { return statusRoute; }
            set { statusRoute = value; }
        }

        /// <summary>
        /// Each connection is serialized as a ConnectionInformation element inside
        /// ConnectionInformations.
        /// </summary>
        [XmlArray("ConnectionInformations"), XmlArrayItem("ConnectionInformation", typeof(InformationConnection))]
        public InformationConnection[] InformationConnection
        {
            get { return informationConnection; }
            set { informationConnection = value; }
        }
    }
}
