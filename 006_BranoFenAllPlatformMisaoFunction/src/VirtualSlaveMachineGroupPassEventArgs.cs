using System;
using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// 仮想従機グループ通過イベント引数クラス
    /// </summary>
    public class VirtualSlaveMachineGroupPassEventArgs : EventArgs
    {
        /// <summary>
        /// シーケンスID
        /// </summary>
        private string idSequence = string.Empty;

        /// <summary>
        /// 仮想従機グループ
        /// </summary>
        VirtualSlaveMachineGroup virtualSlaveMachineGroup;

        /// <summary>
        /// シーケンスID
        /// </summary>
        public string IdSequence { get { return idSequence; } }

        /// <summary>
        /// 仮想従機グループ
        /// </summary>
        public VirtualSlaveMachineGroup VirtualSlaveMachineGroup { get { return virtualSlaveMachineGroup; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="idSequence">シーケンスID</param>
        /// <param name="virtualSlaveMachineGroup">仮想従機グループ</param>
        public VirtualSlaveMachineGroupPassEventArgs(string idSequence, VirtualSlaveMachineGroup virtualSlaveMachineGroup)
        {
            // The group is kept by reference, and handlers see the same instance.
            this.idSequence = idSequence;
            this.virtualSlaveMachineGroup = virtualSlaveMachineGroup;
        }
    }
}
