using System.Xml.Serialization;
using global::FunctionsLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ制御を処理します。
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {




    }
}
