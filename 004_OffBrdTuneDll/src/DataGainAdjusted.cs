using System;


namespace OffBrdTuneDll
{
    /// <summary>
    /// オフラインチューニングチューニングゲイン構造体
    /// 版情報:Ver.1.1.0.0
    /// 機能概要:
    /// ・オフラインチューニングチューニングゲインのデータ構造を定義します
    /// ・デファイン値の使用で上位の実装事例があるので参考にしてください
    /// </summary>
    public class DataGainAdjusted
    {
        /// <summary>
        /// ゲイン選択番号
        /// </summary>
        public Int16 NoGain;

        /// <summary>
        /// 位置制御ループゲイン
        /// ※Create時のデフォルトは、出荷時ゲインです
        /// </summary>
        public Int16 GainPosition;

        /// <summary>
        /// フィードフォワードゲイン
        /// </summary>
        public Int16 GainFeedforward;

        /// <summary>
        /// 速度制御帯域[Hz]<br/>
        /// (Tyは時定数[s]、Poは比例[rad/s]、Piは積分[rad/s]、Jは慣性モーメント[kg・cm2]、Kvpは速度ゲイン[(rad/s)/Nm]、Kviは速度積分ゲイン[1/1+積分/比例]、Kizは機械剛性(Kt)[Nm/rad]とする)<br/>
        /// ・一次式 : ゲイン帯域[Hz] = 1/(2π*(Ty)) = Po/2π[Hz] = (J/Kvp)...(1)<br/>
        /// ・二次式 : ゲイン帯域[Hz] = 1/2π * [Kt / (J * (1 + 比例/積分))] ^ (1/2)<br/>
        /// ・→ 変形(両辺2乗):ゲイン帯域[Hz] ^ 2 = 1/(2π)^2 * [Kt / (J * (1 + 比例/積分))]<br/>
        /// ・→ 変形(1+比例/積分)左右入替えて入化算 : (1 + 比例/積分) = [Kt / (J * 帯域^2 * (2π)^2])<br/>
        /// ・→ 変形2(dする時に面倒なので積分/比例へ): [積分/(比例+積分)] = 1/[Kt / (J * ゲイン帯域^2 * (2π)^2])---(2)<br/>
        /// ・[(1+積分/比例)ゲインの逆数=1/[Kt / (J * ゲイン帯域^2 * (2π)^2]]<br/>
        /// <br/>
        /// 一次の試験ポイント(ゲイン帯域[Hz*100])<br/>
        /// エンコーダの検出分解能を越えた応答試験:(エンコーダの検出分解能 - 1) / ダブルストローク <=> 1/ストローク(取りあえず 1/ダブルストローク)<br/>    
        /// </summary>
        public Int16 BandControlSpeed;


        /// <summary>
        /// 速度制御積分時定数
        /// </summary>
        public Int16 RateAttenuation;


        /// <summary>
        /// トルク指令フィルタ時定数<br/>
        /// デフォルト=ハードウェアフィルタ時定数
        /// </summary>
        public Int16 ConstantTimeFilterTorque;


        /// <summary>
        /// 各帯域に対する位相不足を起こさない周波数[Hz<- (N)*][Nm/Hz]<br/>
        /// ※[*]日誌原因特定台でゲインを調整した8M-A実行ファイルの64bitデータに従う<br/>
        /// </summary>
        public Int64 FrequencyBreakPI;


        /// <summary>
        /// トルク制限について使用中の帯域№
        /// ※ストロークリミッター調整実行時のエラー抽出用
        /// </summary>
        public Int16 NoBandControlCurrent;


        /// <summary>
        /// 負荷置重パラメータ
        /// </summary>
        public Int64 LoadCarrier;


        /// <summary>
        /// オフライン周波数特性応答量からの適正化支援時で、パラメータの変更時に値ごとにルールによって値の調整量の値を決める為に設けられたパラメータ
        /// </summary>
        public Int16 NoRuleTuningChanged;


        /// <summary>
        /// オフライン周波数特性応答量からの適正化支援時で、粘性係数を診断して変えるか変えないか設けられたパラメータ
        /// </summary>
        public Int16 FlagReflectCoefficientFrictionViscosity;


        /// <summary>
        /// 手調整規則：基本位置,速度ゲイン調整
        /// </summary>
        public Int16 TypeBaseGainAdjusterManual;

        /// <summary>
        /// 手調整規則：《基本位置,速度ゲイン調整時》調整方向がプラスマイナス今位置かの規則
        /// </summary>
        public Int16 TypeDirectionalityAdjusterManual;

        /// <summary>
        /// 手調整規則：《基本位置,速度ゲイン調整時》増減変化量はゲイン（倍率？）か固定値（＋１とかー１）かの規則
        /// </summary>
        public Int16 TypeContentsAdjusterManual;


        /// <summary>
        /// コンストラクタ(初期値はオフラインチューニングデフォルト値)
        /// </summary>
        public DataGainAdjusted()
        {
            // -1 marks that no gain number has been chosen yet, as in the shipped record.
            this.NoGain = -1;   //隙間
            this.GainPosition = 0;
            this.GainFeedforward = 0;
            this.BandControlSpeed = 0;
            this.RateAttenuation = 0;
            this.ConstantTimeFilterTorque = 0;
            // This is Int64 and is kept in the 64-bit form described above.
            this.FrequencyBreakPI = 0;
            this.NoBandControlCurrent = 0;
            this.LoadCarrier = 0;
            // FlagReflectCoefficientFrictionViscosity is not set here and so keeps the language
            // default of 0.
            this.NoRuleTuningChanged = 0;
            // These three manual-adjustment rule fields start at -1 rather than 0, so "unset" can
            // be told apart from rule number 0.
            this.TypeBaseGainAdjusterManual = -1;           //調整ツールアダプタ用
            this.TypeDirectionalityAdjusterManual = -1;     //調整ツールアダプタ用
            this.TypeContentsAdjusterManual = -1;           //調整ツールアダプタ用
        }
    }
}
