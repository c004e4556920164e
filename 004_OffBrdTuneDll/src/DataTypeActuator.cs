using System;


namespace OffBrdTuneDll
{
    /// <summary>
    /// オフライン チューニング計算演算結果データ構造体<br/>
    /// 版情報:Ver.1.0.0.0<br/>
    /// <br/>
    /// 機能概要:<br/>
    /// ・オフライン チューニング計算演算結果データのデータ構造を定義します<br/>
    /// </summary>
    public class DataTypeActuator
    {
        /// <summary>
        /// オーダ型名又は型名
        /// </summary>
        public UInt16 NoTypeOrderd;

        /// <summary>
        /// アクチュエータタイプ(アクチュエータ共通パラメータ)データ版 
        /// ※モータ駆動指令処理は除く
        /// </summary>
        public UInt16 NoVerDataTypeActuator;

        /// <summary>
        /// 上限・下限値調整規則データ版 
        /// ※調整無しの場合は無記入
        /// </summary>
        public UInt16 NoVerDataLimiterAdjusterBand;

        /// <summary>
        /// 調整ツール手調整規則データ版 
        /// ※調整無しの場合は無記入
        /// </summary>
        public UInt16 NoVerDataAdjusterManualEasily;

        /// <summary>
        /// アクチュエーター属性データ番号 
        /// </summary>
        public Int16 NoAttributeDataActuator;

        /// <summary>
        /// リード属性データ番号 
        /// </summary>
        public Int16 NoAttributeDataLead;

        /// <summary>
        /// ストローク属性データ番号 
        /// </summary>
        public Int16 NoAttributeDataStroke;

        /// <summary>
        /// ストローク[μm or deg]
        /// </summary>
        public Int16 LengthStroke;


        /// <summary>
        /// コンストラクタ(初期値は各デファイン定義に基づいている)
        /// </summary>
        public DataTypeActuator()
        {
            this.NoTypeOrderd = 0;
            this.NoVerDataTypeActuator = 0;
            this.NoVerDataLimiterAdjusterBand = 0;
            this.NoVerDataAdjusterManualEasily = 0;
            // -1 marks "no attribute data number". It is the same -1 value that
            // GetLeadOrRatioGearActually rejects or treats as the end of the lead list.
            this.NoAttributeDataActuator = -1;              //フィルタチューニングでは非使用
            this.NoAttributeDataLead = -1;                  //フィルタチューニングでは非使用
            this.NoAttributeDataStroke = -1;                //フィルタチューニングでは非使用
            // A stroke of 0 means not yet set. The field is Int16, so it must fit within ±32767 in
            // its μm or deg units.
            this.LengthStroke = 0;
        }

    }
}
