using System.Xml;
using System.Xml.Serialization;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Startup and normal parameters for one function, each kept as one raw string. FunctionLogger
    /// splits its startup values by CSV position and its normal values by comma, then by semicolon.
    /// </summary>
    public class InformationFunctionParameter
    {
        private string idFunction = string.Empty;

        private string idTargetProcessing = string.Empty;

        private string parametersStartup = string.Empty;

        private string parametersNormal = string.Empty;

        [XmlElement("FunctionID")]
        public string IdFunction
        {
            get { return idFunction; }
            set { idFunction = value; }
        }

        [XmlElement("ProcessingTargetID")]
        public string IdTargetProcessing
        {
            get { return idTargetProcessing; }
            set { idTargetProcessing = value; }
        }

        [XmlElement("StartupParameters")]
        public string ParametersStartup
        {
            get { return parametersStartup; }
            set { parametersStartup = value; }
        }

        /// <summary>
        /// The element name must stay exactly as written, or existing profiles lose this value on
        /// read.
        /// </summary>
        [XmlElement("NormalParamters")]
        public string ParametersNormal
        {
            get { return parametersNormal; }
            set { parametersNormal = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public InformationFunctionParameter()
        {
        }

        /// <summary>
        /// Stores the arguments as given, so a null argument replaces the empty-string default.
        /// </summary>
        public InformationFunctionParameter(string idFunction, string idTargetProcessing, string parametersStartup, string parametersNormal)
        {
            this.idFunction = idFunction;
            this.idTargetProcessing = idTargetProcessing;
            this.parametersStartup = parametersStartup;
            this.parametersNormal = parametersNormal;
        }
    }
}
