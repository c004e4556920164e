using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Holds every communication route in the profile.
    /// </summary>
    public class InformationCommunication
    {
        private InformationRoute[] informationRoute;

        /// <summary>
        /// Serialized as a RouteInformations wrapper with one RouteInformation child per route. A
        /// null array writes no wrapper.
        /// </summary>
        [XmlArray("RouteInformations"), XmlArrayItem("RouteInformation", typeof(InformationRoute))]
        public InformationRoute[] InformationRoute
        {
            get { return informationRoute; }
            set { informationRoute = value; }
        }
    }
}
