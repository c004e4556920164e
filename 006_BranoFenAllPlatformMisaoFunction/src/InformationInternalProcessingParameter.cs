using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Parameters for internal processing. Its XML layout is identical to InformationGuiParameter.
    /// </summary>
    public class InformationInternalProcessingParameter
    {
        private string parametersGeneral = string.Empty;

        private InformationFunctionParameter[] informationFunctionParameter;

        [XmlElement("GeneralParameters")]
        public string ParametersGeneral
        {
            get { return parametersGeneral; }
            set { parametersGeneral = value; }
        }

        /// <summary>
        /// A null array is written as no wrapper element, and then reads back as null.
        /// </summary>
        [XmlArray("FunctionParameterInformations"), XmlArrayItem("FunctionParameterInformation", typeof(InformationFunctionParameter))]
        public InformationFunctionParameter[] InformationFunctionParameter
        {
            get { return informationFunctionParameter; }
            set { informationFunctionParameter = value; }
        }
    }
}
