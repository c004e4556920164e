using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 通過データクラス.
    /// </summary>
    internal class InformationRelationNumberRoute
    {
        #region フィールド
        /// <summary>
        /// 仮想メインマシン+接続先インスタンス.
        /// </summary>
        private VirtualSlaveMachineGroup virtualSlaveMachineGroup;


        /// <summary>
        /// 通信制御機能インスタンス.
        /// </summary>
        private FunctionCommunicationControl functionCommunicationControl;
        #endregion

        #region プロパティ
        /// <summary>
        /// 仮想メインマシン+接続先インスタンスプロパティ.
        /// </summary>
        public VirtualSlaveMachineGroup VirtualSlaveMachineGroup
        {
            get
            {
                return virtualSlaveMachineGroup ;
            }
        }


        /// <summary>
        /// 通信制御機能インスタンスプロパティ.
        /// </summary>
        public FunctionCommunicationControl FunctionCommunicationControl
        {
            get
            {
                return functionCommunicationControl;
            }
        }
        #endregion


        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="functionCommunicationControl">通信制御制御機能インスタンス.</param>
        public InformationRelationNumberRoute(FunctionCommunicationControl functionCommunicationControl)
        {
            // The virtual slave group is not set here and stays null until
            // SetVirtualSlaveGroupNotSetting is called.
            this.functionCommunicationControl = functionCommunicationControl;
        }


        /// <summary>
        /// インスタンス解放処理.
        /// </summary>
        public void Dispose()
        {
            // Dispose only drops the references and calls no dispose on the objects held. After it
            // runs, both properties return null, and the group setter will accept a new group
            // again.
            virtualSlaveMachineGroup = null!;
            functionCommunicationControl = null!;
        }


        /// <summary>
        /// 仮想子機(仮想主機+接続先)インスタンスを設定する処理.
        /// </summary>
        /// <param name="virtualSlaveMachineGroupSetting">仮想子機(仮想主機+接続先)インスタンス.</param>
        public void SetVirtualSlaveGroupNotSetting(VirtualSlaveMachineGroup virtualSlaveMachineGroupSetting)
        {
            // This setter works only once. While a group is already held, later calls are ignored,
            // so the first group set stays until Dispose clears it.
            if (virtualSlaveMachineGroup == null)
            {
                virtualSlaveMachineGroup = virtualSlaveMachineGroupSetting;
            }
        }
    }
}
