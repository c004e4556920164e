using System.Xml.Serialization;
using global::FunctionsLayerLibrary.Properties;
using BranoFen.AllPlatform.Lam;
using BranoFen.AllPlatform.TheVirtualLowLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// パラメータ制御を処理します。
    /// </summary>
    public partial class FunctionParameterControl : FunctionProfileSlaveMachine
    {
        /// <summary>
        /// 保守用パラメータ:情報レジスタ
        /// </summary>
        private Dictionary<ushort, ushort> informationMaintenanceRegister = new Dictionary<ushort, ushort>();

        /// <summary>
        /// 保守用パラメータ:情報レジスタ:エンコーダ
        /// </summary>
        private Dictionary<ushort, ushort> informationEncoderMaintenanceRegister = new Dictionary<ushort, ushort>();

        /// <summary>
        /// 保守用パラメータ:情報レジスタ
        /// </summary>
        private object lockGetInformationMaintenace = new object();

        /// <summary>
        /// 保守用パラメータ:情報レジスタ:エンコーダ
        /// </summary>
        private object lockGetInformationMaintenaceEncoder = new object();

        /// <summary>
        /// 機能識別子を取得します。
        /// </summary>
        public override string IdFunction
        {
            get { return Resource_fll.FunctionNameParameterControl; }
        }
    }
}
