namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    using System.Collections.Generic;
    using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;

    /// <summary>
    /// 入出力フィールドバスサイズ算出の引数
    /// </summary>
    internal class CalculateSizeInputOutputFieldBusArgument
    {
        /// <summary>
        /// ネットワーク種別識別子
        /// </summary>
        internal TypeNetwork NtypValue { get; set; }

        /// <summary>
        /// CCリンクゲートウェイかどうかを判定
        /// </summary>
        internal bool IsCcLinkGateway
        {
            get
            {
                bool returnValue = false;

                // Both gateway variants count as a CC-Link gateway.
                if (TypeNetwork.CcLinkGateway == this.NtypValue || 
                    TypeNetwork.CcLink2Gateway == this.NtypValue)
                {
                    returnValue = true;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// 軸動作タイプ
        /// </summary>
        internal List<uint> ListModeOperationValue { get; set; }

        /// <summary>
        /// 各機体のフィールドバスサイズの先頭位置
        /// </summary>
        internal List<int> ListAxisFrontFillingNumber { get; set; }

        /// <summary>
        /// システム設定オブジェクト
        /// </summary>
        internal VirtualSlaveMachine VirtualSlaveMachine { get; set; }

        /// <summary>
        /// ユニット分類数
        /// </summary>
        internal uint? OptionUnitCount { get; set; }

        /// <summary>
        /// EwsRconが存在
        /// </summary>
        internal bool ExistsRconEws { get; set; }

        /// <summary>
        /// 遠隔フィールドバスサイズ
        /// </summary>
        internal uint RconEwsFieldbusSize { get; set; }

        /// <summary>
        /// EwsOpsの参照先
        /// </summary>
        internal bool EwsOpsFieldbusAreaAllocation { get; set; }

        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        internal CalculateSizeInputOutputFieldBusArgument()
        {
            // The lists start empty rather than null, so callers can add entries without checking
            // first; VirtualSlaveMachine and OptionUnitCount stay null until they are assigned.
            this.NtypValue = TypeNetwork.Non;
            this.ListModeOperationValue = new List<uint>();
            this.ListAxisFrontFillingNumber = new List<int>();
            this.VirtualSlaveMachine = null;
            this.OptionUnitCount = null;
            this.ExistsRconEws = false;
            this.RconEwsFieldbusSize = 0;
            this.EwsOpsFieldbusAreaAllocation = false;
        }
    }
}
