using System;


namespace OffBrdTuneDll
{
    /// <summary>
    /// オフラインチューニングシステム同定結果データ構造体<br/>
    /// 版情報:Ver.1.0.0.0<br/>
    /// <br/>
    /// 機能概要:<br/>
    /// ・オフラインチューニングシステム同定結果データのデータ構造を定義します<br/>
    /// </summary>
    public class ResultSystemIdentified
    {
        /// <summary>
        /// 出荷時ゲイン定義（負荷置重値が結果近くで収束しているかの判断材料に使用します）
        /// </summary>
        public Int64 MaxLoadCarrier;

        /// <summary>
        /// アクチュエータの最高速度値 <br/>
        /// （粘性係数が結果近くで収束しているかの判断材料に使用します）
        /// </summary>
        /// 
        public Int64 CoefficientFrictionViscosity;

        /// <summary>
        /// アクチュエータのトルク値 <br/>
        /// （動摩擦トルク値が結果近くで収束しているかの判断材料に使用します）
        /// </summary>
        public Int64 TorqueFrictionDynamic;
    }
}
