using System;


namespace OffBrdTuneDll
{
    /// <summary>
    /// オフラインチューニング出荷時ゲインデータ構造体<br/>
    /// 版情報:Ver.1.0.0.0<br/>
    /// <br/>
    /// 機能概要:<br/>
    /// ・オフラインチューニング出荷時ゲインデータのデータ構造を定義します<br/>
    /// ・デファイン値の使用で上位の実装事例があるので参考にしてください<br/>
    /// </summary>
    public class DataGainShipped
    {
        /// <summary>
        /// ゲイン選択番号
        /// </summary>
        public Int16 NoGain;

        /// <summary>
        /// 位置制御ループゲイン
        /// </summary>
        public Int16 GainPosition;

        /// <summary>
        /// フィードフォワードゲイン
        /// </summary>
        public Int16 GainFeedforward;

        /// <summary>
        /// 速度制御比例ゲイン
        /// </summary>
        public Int16 GainProportionalLoopSpeed;

        /// <summary>
        /// 速度制御積分ゲイン((1+積分/比例)ゲインの逆数)<br/>
        /// ※1<br/>
        /// ※0以外では、サーボドライバ(速度整合)から32bitゲインデータへ、サーボドライバ側で一律*256換算しています<br/>
        /// </summary>
        public Int64 GainIntegralLoopSpeed;

        /// <summary>
        /// 速度制御積分時定数
        /// </summary>
        public Int16 ConstantTimeIntegralLoopSpeed;

        /// <summary>
        /// トルク指令フィルタ時定数
        /// </summary>
        public Int16 ConstantTimeFilterTorque;        

        /// <summary>
        /// トルク制限について使用中の帯域№
        /// ※ストロークリミッター調整実行時のエラー抽出用
        /// </summary>
        public Int16 NoBandControlCurrent;


        /// <summary>
        /// コンストラクタ(初期値は各デファイン定義、隙間ゲインは-1となっている)
        /// </summary>
        public DataGainShipped()
        {
            // -1 marks that no gain number has been chosen yet. All other gains start at 0.
            this.NoGain = -1;   //隙間
            this.GainPosition = 0;
            this.GainFeedforward = 0;
            this.GainProportionalLoopSpeed = 0;
            // This is the only Int64 gain here, because the stored value is the driver's 32-bit
            // figure, which the driver scales by 256 when it is nonzero.
            this.GainIntegralLoopSpeed = 0;
            this.ConstantTimeIntegralLoopSpeed = 0;
            this.ConstantTimeFilterTorque = 0;            
            this.NoBandControlCurrent = 0;
        }
    }
}
