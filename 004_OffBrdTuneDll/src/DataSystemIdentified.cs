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
    public class DataSystemIdentified
    {
        /// <summary>
        /// 慣性モーメント + 負荷置重
        /// <br/>
        /// 等価慣性モーメント : Inertia equivalent<br/>
        /// </summary>
        public Int64 InertiaEquivalnt;

        /// <summary>
        /// 動摩擦トルク
        /// <br/>
        /// 動摩擦トルク : Torque friction dynamic<br/>
        /// </summary>
        public Int64 TorqueFrictionDynamic;

        /// <summary>
        /// 粘性摩擦係数
        /// <br/>
        /// 粘性摩擦係数 : Coefficient friction viscosity<br/>
        /// </summary>
        public Int64 CoefficientFrictionViscosity;

        /// <summary>
        /// ばね定数（機械剛性）
        /// <br/>
        /// ばね定数 : Constant spring<br/>
        /// </summary>
        public Int64 ConstantSpring;


        /// <summary>
        /// コンストラクタ(初期値は各デファイン定義に基づいている)
        /// </summary>
        public DataSystemIdentified()
        {
            // All identified values start at 0 and are stored as integers in fixed-point units.
            this.InertiaEquivalnt = 0;
            this.TorqueFrictionDynamic = 0;
            this.CoefficientFrictionViscosity = 0;
            this.ConstantSpring = 0;
        }

    }
}
