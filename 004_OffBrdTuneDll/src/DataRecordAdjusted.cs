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
    public class DataRecordAdjusted
    {
        /// <summary>
        /// コメント列(255以下で処理されます。256文字以上の値は定義しないでください)
        /// </summary>
        public String StringComment;

        /// <summary>
        /// アクチュエータタイプデータ
        /// </summary>
        public DataTypeActuator DataTypeActuator;

        /// <summary>
        /// システム同定データ
        /// </summary>
        public DataSystemIdentified DataSystemIdentified;

        /// <summary>
        /// ゲイン装置出荷時データ
        /// </summary>
        public DataGainShipped DataGainShipped;

        /// <summary>
        /// ゲイン調整データ
        /// </summary>
        public DataGainAdjusted DataGainAdjustered;


        /// <summary>
        /// コンストラクタ(コメント列を除く各種初期化)
        /// </summary>
        public DataRecordAdjusted()
        {
            // The comment defaults to a single space rather than being left empty.
            this.StringComment = " ";   //デフォルト引数
            // All four sub-records are created here, so none of them is null right after
            // construction.
            this.DataTypeActuator = new DataTypeActuator();
            this.DataSystemIdentified = new DataSystemIdentified();
            this.DataGainShipped = new DataGainShipped();
            this.DataGainAdjustered = new DataGainAdjusted();            
        }
    }
}
