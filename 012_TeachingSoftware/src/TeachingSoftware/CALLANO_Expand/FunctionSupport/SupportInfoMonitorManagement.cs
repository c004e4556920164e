using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._44_FunctionMonitor;
using TeachingSoftware.Properties;
using TeachingSoftware.Reference.CALLANO_Expand._76_FunctionCommon;
using TeachingSoftware.Services._00_FunctionBasicApplication;

namespace TeachingSoftware.CALLANO_Expand.FunctionSupport
{
    /// <summary>
    /// サポート情報モニター管理
    /// </summary>
    public class SupportInfoMonitorManagement : CallanoCommonManagement
    {

        /// <summary>
        /// インデックス（サポート機種）
        /// </summary>
        private enum IndexSupportMachine
        {
            /// <summary>サポート</summary>
            IsSupported,

            /// <summary>サポート</summary>
            IsImplementedSupport
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupportInfoMonitorManagement"/> class.
        /// </summary>
        /// <param name="applicationControlService">Applicationコントロールサービス</param>
        /// <param name="controllerMonitorDataManager">コントローラーモニターデータマネージャー</param>
        public SupportInfoMonitorManagement(ApplicationControlService applicationControlService, ControllerMonitorDataManager controllerMonitorDataManager)
            : base(applicationControlService, controllerMonitorDataManager)
        {

        }

        /// <summary>
        /// サポート情報を要求
        /// </summary>
        /// <param name="idTarget">識別ID</param>
        /// <param name="typeSupport">サポート種別</param>
        /// <returns>処理結果</returns>
        public bool GetInfoSupport(ushort idTarget, ObjectSupport typeSupport)
        {
            // 対象の制御データをセットする
            SetIdTargetControlData(idTarget);

            // エラーメッセージを設定
            this.IdTargetControlDatas[idTarget].ErrorMessageCallProcess = ResourceJapanese.MessageFailedGetSupportData;

            // 返却値
            bool response = false;

            // サポートを作る
            string infoSupportName = BranoFen.Windows.ElephantGui.ApplicationControlGui.ConvertTextTopLower(typeSupport.ToString());

            // リクエストメッセージ
            string[] responseMessage = this.ApplicationControlGui.SendRequestMessage(SupportMonitor.MessageGetSupportData, idTarget, this.ApplicationControlGui.GetIdSequence(), new string[] { ResourceApplicationControl.OptionMachine, infoSupportName });
            // レスポンスを判定する
            string[] messageResult = BranoFen.Windows.ElephantGui.ApplicationControlGui.JudgeExchangeMessage(responseMessage,
                ResourceApplicationControl.ResponseGot,
                ResourceApplicationControl.TargetSupport,
                ResourceApplicationControl.ResponseData
            );

            // Only the element at IsSupported (index 0) is read. bool.Parse accepts "True" or
            // "False" in any case and throws on anything else.
            if (messageResult != null)
            {
                // サポートの情報をセット
                response = bool.Parse(messageResult[(int)IndexSupportMachine.IsSupported]);
            }

            return response;

        }
    }
}
