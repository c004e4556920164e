using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Groups the GUI and internal-processing parameter sets. Each set holds its own list of
    /// per-function parameters.
    /// </summary>
    public class InformationApplicationParameter
    {
        private InformationGuiParameter informationGuiParameter;

        private InformationInternalProcessingParameter informationInternalProcessingParameter;

        /// <summary>
        /// Profiles are matched by element name, not by property name, so keep these names stable.
        /// </summary>
        [XmlElement("GuiParameterInformation")]
        public InformationGuiParameter InformationGuiParameter
        {
            get { return informationGuiParameter; }
            set { informationGuiParameter = value; }
        }

        [XmlElement("InternalProcessingParameterInformation")]
        public InformationInternalProcessingParameter InformationInternalProcessingParameter
        {
            get { return informationInternalProcessingParameter; }
            set { informationInternalProcessingParameter = value; }
        }
    }
}
