using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    /// <summary>
    /// <b>インターフェイス クラス</b>
    /// </summary>
    internal partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        ///  S-OFFLINEｵｰﾄﾁｭｰﾆﾝｸﾞで使用するOSIM計算機能[速度・電流の波形データを出力、表示]
        /// </summary>
        /// <param name="NoAttributeDataActuator"> (I)No.属性ﾃﾞｰﾀ・ｱｸﾁｭｴｰﾀ</param>
        /// <param name="refDataRecordsVelocity">(I/O)速度履歴データ [r/min]</param>
        /// <param name="refDataRecordsCurrent">(I/O)電流履歴データ [A]</param>
        /// <param name="QuantityRecords">(I/O)データ数</param>
        /// <param name="BandFilterState">(I)(指令値),ｷｬﾘｱ―質量,摩擦ﾄﾙｸ[HZ]</param>
        /// <param name="TimeSamplingInterval">(I)サンプリング時間 [ms]</param>
        /// <param name="refInertiaEquivalent">(O)等価慣性(ｶｯﾌﾟﾘﾝｸﾞ或いはｼｬﾌﾄ換算)[10E-9kgm2]</param>
        /// <param name="refCoefficientFrictionViscous">(O)粘性摩擦係数　[10E-9Nm/(rad/sec)]</param>
        /// <param name="refTorqueFrictionDynamic">(O)静止摩擦係数　[10E-6Nm]</param>
        /// <returns>=0:正常、!0:異常</returns>
        internal int CalculateSystemIdentifyOffBoardTuneUsingOSIM(
              short NoAttributeDataActuator
            , ref double[] refDataRecordsVelocity
            , ref double[] refDataRecordsCurrent
            , long QuantityRecords
            , long BandFilterState
            , long TimeSamplingInterval
            , ref long refInertiaEquivalent
            , ref long refCoefficientFrictionViscous
            , ref long refTorqueFrictionDynamic
        )
        {
            // Every exception below is rethrown as the same type with this method's name
            // prepended, so callers see a call chain in the message; the stack trace of the inner
            // exception is not kept.
            try
            {
                // 応答符号
                double[] ResponsSign = new double[QuantityRecords];
                // The sign is taken from the raw velocity, before filtering, so it stays a clean
                // -1/0/+1 step and is only smoothed afterwards together with the other two
                // signals.
                for (long i = 0; i < QuantityRecords; i++)
                {
                    // QuantityRecords must not exceed the length of either input array, or
                    // indexing here and in the main loop throws.
                    ResponsSign[i] = OffBrdTuneDll_Cmmn.JdgeSignTgtValue(refDataRecordsVelocity[i]);
                }

                // 電流値、速度値、応答符号の実効値にフィルタ５を作用
                this.FilteringLowPass(ref refDataRecordsCurrent, TimeSamplingInterval / 1000.0, 0.1, QuantityRecords, ref refDataRecordsCurrent);
                // Velocity and current are filtered in place, so the caller's arrays come back
                // holding the filtered data, not the recordings.
                this.FilteringLowPass(ref refDataRecordsVelocity, TimeSamplingInterval / 1000.0, 0.1, QuantityRecords, ref refDataRecordsVelocity);
                // All three signals pass through the same filter so that their phase lags match;
                // filtering only some of them would bias the regression.
                this.FilteringLowPass(ref ResponsSign, TimeSamplingInterval / 1000.0, 0.1, QuantityRecords, ref ResponsSign);

                // センサ周期[秒]
                double Ta = TimeSamplingInterval / 1000.0;
                // 状態数
                int NStates = 3;

                // The result matrices are sized here once and reused on every iteration; the
                // helpers are given the row and column counts set on them.
                CInfoMatrixCmmnFnc hMat = new CInfoMatrixCmmnFnc();
                hMat.QntRow = 2;
                hMat.QntCol = 2;

                CInfoMatrixCmmnFnc Ainv_A = new CInfoMatrixCmmnFnc();
                Ainv_A.QntRow = 2;
                Ainv_A.QntCol = 2;

                CInfoMatrixCmmnFnc IntF_B = new CInfoMatrixCmmnFnc();
                IntF_B.QntRow = 2;
                IntF_B.QntCol = 1;
                
                CInfoMatrixCmmnFnc potmp = new CInfoMatrixCmmnFnc();
                potmp.QntRow = 3;
                potmp.QntCol = 1;

                CInfoMatrixCmmnFnc KkInv = new CInfoMatrixCmmnFnc();
                KkInv.QntRow = 3;
                KkInv.QntCol = 3;
                
                // 連続時間時のフィルタ５の状態行列
                CInfoMatrixCmmnFnc A = new CInfoMatrixCmmnFnc();
                A.QntRow = 2;
                A.QntCol = 2;
                A.Matrix[0, 0] = 0.0;
                A.Matrix[0, 1] = 1.0;
                // A is the continuous state matrix of a second-order filter with natural frequency
                // BandFilterState and damping 1/sqrt(2); BandFilterState must be nonzero, or A
                // becomes singular and the inversion further down fails.
                A.Matrix[1, 0] = -1.0 * Math.Pow(BandFilterState, 2.0);
                A.Matrix[1, 1] = -1.0 * Math.Sqrt(2.0) * BandFilterState;

                // 連続時間時のフィルタ５の入力行列
                CInfoMatrixCmmnFnc B = new CInfoMatrixCmmnFnc();
                B.QntRow = 2;
                B.QntCol = 1;
                B.Matrix[0, 0] = 0.0;
                B.Matrix[1, 0] = Math.Pow(BandFilterState, 2.0);

                // 離散時間時のフィルタ５の状態行列
                CInfoMatrixCmmnFnc Ad = new CInfoMatrixCmmnFnc();
                Ad.QntRow = 2;
                Ad.QntCol = 2;
                Ad.Matrix[0, 0] = 0.0;
                // Ad and Bd are A and B divided by BandFilterState squared, so Ad*x + Bd*u gives
                // the filter state derivative scaled by 1/BandFilterState^2, not a discrete-time
                // step matrix.
                Ad.Matrix[0, 1] = 1.0 / BandFilterState;
                Ad.Matrix[1, 0] = -1.0;
                Ad.Matrix[1, 1] = -1.0 * Math.Sqrt(2.0) / BandFilterState;

                // 離散時間時のフィルタ５の入力行列
                CInfoMatrixCmmnFnc Bd = new CInfoMatrixCmmnFnc();
                Bd.QntRow = 2;
                Bd.QntCol = 1;
                Bd.Matrix[0, 0] = 0.0;
                Bd.Matrix[1, 0] = 1.0;

                int OrderRcrsBandPassNormal = 2;

                CInfoMatrixCmmnFnc IPhi = new CInfoMatrixCmmnFnc();
                IPhi.QntRow = 2;
                IPhi.QntCol = 2;
                // IPhi = exp(A*Ta) is the one-step transition of the filter for a sample period Ta
                // in seconds; with TimeSamplingInterval 1 ms, Ta is 0.001.
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(Ta, ref A, ref IPhi) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixExponential2x2(ref IPhi, ref IPhi) != 0) { throw (new Exception("CalcMatrixExponential2x2")); }

                CInfoMatrixCmmnFnc IntPhiB = new CInfoMatrixCmmnFnc();
                IntPhiB.QntRow = 2;
                IntPhiB.QntCol = 1;

                // hMat = (exp(A*Ta) - I) * inv(A), so IntPhiB = (exp(A*Ta) - I) * inv(A) * B, the
                // exact zero-order-hold input matrix for one sample.
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref hMat) != 0) { throw (new Exception("CalcMatrixIdentity")); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(-1.0, ref hMat, ref hMat) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IPhi, ref hMat, ref hMat) != 0) { throw (new Exception("CalcMatrixSum")); }
                // This inversion needs det(A) = BandFilterState^2 to be nonzero.
                if (OffBrdTuneDll_Cmmn.CalcMatrixInvers2x2(ref A, ref Ainv_A) != 0) { throw (new Exception("CalcMatrixInvers2x2")); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref hMat, ref Ainv_A, ref hMat) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref hMat, ref B, ref IntPhiB) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }

                CInfoMatrixCmmnFnc IntPhi = new CInfoMatrixCmmnFnc();
                CInfoMatrixCmmnFnc IntPhi2 = new CInfoMatrixCmmnFnc();
                CInfoMatrixCmmnFnc IntFx1 = new CInfoMatrixCmmnFnc();
                CInfoMatrixCmmnFnc IntFx1_1 = new CInfoMatrixCmmnFnc();
                CInfoMatrixCmmnFnc IntFx2 = new CInfoMatrixCmmnFnc();
                CInfoMatrixCmmnFnc IntPhi3 = new CInfoMatrixCmmnFnc();

                IntPhi.QntRow = OrderRcrsBandPassNormal;
                IntPhi.QntCol = 1;
                IntPhi2.QntRow = OrderRcrsBandPassNormal;
                IntPhi2.QntCol = 1;
                IntFx1.QntRow = OrderRcrsBandPassNormal;
                IntFx1.QntCol = 1;
                IntFx1_1.QntRow = OrderRcrsBandPassNormal;
                IntFx1_1.QntCol = 1;
                IntFx2.QntRow = OrderRcrsBandPassNormal;
                IntFx2.QntCol = 1;
                IntPhi3.QntRow = OrderRcrsBandPassNormal;
                IntPhi3.QntCol = 1;

                CInfoMatrixCmmnFnc Kk = new CInfoMatrixCmmnFnc();
                Kk.QntRow = NStates;
                Kk.QntCol = NStates;
                // The covariance-like matrices start as the identity, which gives the first
                // estimates low confidence so that early samples move theta quickly.
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref Kk) != 0) { throw (new Exception("CalcMatrixIdentity")); }
                CInfoMatrixCmmnFnc Kk_1 = new CInfoMatrixCmmnFnc();
                Kk_1.QntRow = NStates;
                Kk_1.QntCol = NStates;
                if (OffBrdTuneDll_Cmmn.CalcMatrixIdentity(ref Kk_1) != 0) { throw (new Exception("CalcMatrixIdentity")); }
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (this.GetAtrDatActuatorOffBrdTune(NoAttributeDataActuator, ref AtrDatActuatorOffBrdTune) != 0) { throw (new Exception("GetAtrDatActuatorOffBrdTune")); }

                double InitialValTheta = 1.0;

                CInfoMatrixCmmnFnc theta = new CInfoMatrixCmmnFnc();
                theta.QntRow = NStates;
                theta.QntCol = 1;
                // theta starts as (1, 0, 0): the first element is the inertia term and must be
                // nonzero, because the first output is scaled by it.
                theta.Matrix[0, 0] = InitialValTheta;
                CInfoMatrixCmmnFnc Phi = new CInfoMatrixCmmnFnc();
                Phi.QntRow = NStates;
                Phi.QntCol = 1;
                CInfoMatrixCmmnFnc Phi_divP = new CInfoMatrixCmmnFnc();
                Phi_divP.QntRow = NStates;
                Phi_divP.QntCol = 1;

                double forgetCoef = 1.0;

                // 逐次最小二乗法にてパラメータを同定し、粘性摩擦と等価慣性の比例ｹｲｺｳを求める
                for (long i = 0; i < QuantityRecords; i++)
                {
                    // The three filter chains all run before Phi is built, so within an iteration
                    // the order of the blocks does not matter, but each chain must step exactly
                    // once per sample.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref IPhi, ref IntPhi, ref IntPhi) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }

                    // The filtered current is the regression target: the first row of Ad*x + Bd*u
                    // is x2/BandFilterState.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDataRecordsCurrent[i], ref IntPhiB, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntPhi, ref IntF_B, ref IntPhi) != 0) { throw (new Exception("CalcMatrixSum")); } // Int(Phi(t))

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref Ad, ref IntPhi, ref IntFx1_1) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDataRecordsCurrent[i], ref Bd, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntFx1_1, ref IntF_B, ref IntFx1_1) != 0) { throw (new Exception("CalcMatrixSum")); } // Fx1(0) + Ix1Hosei

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref IPhi, ref IntPhi2, ref IntPhi2) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    // The velocity chain supplies two regressors, the filtered velocity derivative
                    // and the filtered velocity itself.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDataRecordsVelocity[i], ref IntPhiB, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntPhi2, ref IntF_B, ref IntPhi2) != 0) { throw (new Exception("CalcMatrixSum")); } // Int(Phi(t))

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref Ad, ref IntPhi2, ref IntFx2) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(refDataRecordsVelocity[i], ref Bd, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntFx2, ref IntF_B, ref IntFx2) != 0) { throw (new Exception("CalcMatrixSum")); } // Fx1(0) + Ix1Hosei

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref IPhi, ref IntPhi3, ref IntPhi3) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    // The smoothed sign chain supplies the Coulomb friction regressor.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(ResponsSign[i], ref IntPhiB, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntPhi3, ref IntF_B, ref IntPhi3) != 0) { throw (new Exception("CalcMatrixSum")); } // Int(Phi(t))

                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref Ad, ref IntPhi3, ref IntFx1) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(ResponsSign[i], ref Bd, ref IntF_B) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref IntFx1, ref IntF_B, ref IntFx1) != 0) { throw (new Exception("CalcMatrixSum")); } // Fx1(0) + Ix1Hosei

                    // Phi
                    Phi.Matrix[0, 0] = IntFx2.Matrix[1, 0]; // -dx/dt
                    Phi.Matrix[1, 0] = IntFx2.Matrix[0, 0]; // x
                    Phi.Matrix[2, 0] = IntFx1.Matrix[0, 0]; // y

                    // y_hat = Phi' * theta_hat
                    double y_hat = IntFx1_1.Matrix[0, 0]
                                   - (Phi.Matrix[0, 0] * theta.Matrix[0, 0]
                                      + Phi.Matrix[1, 0] * theta.Matrix[1, 0]
                                      + Phi.Matrix[2, 0] * theta.Matrix[2, 0]);

                    // K*Phi
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref Kk_1, ref Phi, ref potmp) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }

                    // Phi_K_Phi = Phi' * Kk_1 * Phi is the scalar gain denominator term;
                    // forgetCoef + Phi_K_Phi is always at least 0.97 while Kk_1 stays positive
                    // definite, so the division below is defined.
                    double Phi_K_Phi = Phi.Matrix[0, 0] * potmp.Matrix[0, 0]
                                       + Phi.Matrix[1, 0] * potmp.Matrix[1, 0]
                                       + Phi.Matrix[2, 0] * potmp.Matrix[2, 0];

                    // Phi*K*Phi^T
                    double Phi_inv_P_Phi = 1.0 / (forgetCoef + Phi_K_Phi);

                    // Gain = Kk_1*Phi / (lambda + Phi'*Kk_1*Phi); theta moves by gain times the
                    // prediction error y_hat.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(Phi_inv_P_Phi, ref potmp, ref Phi_divP) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(y_hat, ref Phi_divP, ref potmp) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref theta, ref potmp, ref theta) != 0) { throw (new Exception("CalcMatrixSum")); }

                    // Kk_1
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrixTransposed(ref Phi, ref Phi, ref KkInv) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrixTransposed")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(1.0 / forgetCoef, ref KkInv, ref KkInv) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref Kk, ref KkInv, ref Kk) != 0) { throw (new Exception("CalcMatrixSum")); }

                    double TraceKk = 0;
                    if (OffBrdTuneDll_Cmmn.CalcMatrixTrace(ref Kk, ref TraceKk) != 0) { throw (new Exception("CalcMatrixTrace")); }

                    // A large trace lowers forgetCoef in proportion: a trace of 20000 gives 0.5
                    // before clamping, so 0.97 is used.
                    if (TraceKk > 10000.0)
                    {
                        forgetCoef = 10000.0 / TraceKk;
                    }
                    else if (TraceKk < 0.001)
                    {
                        forgetCoef = 1;
                    }
                    else
                    {
                        // The error-dependent forgetting lowers lambda when the normalised squared
                        // error is large; 0.6 sets the scale.
                        forgetCoef = 1.0 - (forgetCoef / (forgetCoef + Phi_K_Phi)) * Math.Pow(y_hat, 2.0) / 0.6;
                    }

                    // forgetCoef is always kept within [0.97, 1] before it is used as a divisor
                    // below.
                    if (forgetCoef > 1)
                    {
                        forgetCoef = 1.0;
                    }
                    else if (forgetCoef < 0.97)
                    {
                        forgetCoef = 0.97;
                    }
                    // Covariance update: Kk_1 = (Kk_1 - Kk_1*Phi*Phi'*Kk_1 / (lambda +
                    // Phi'*Kk_1*Phi)) / lambda, reusing KkInv, which already holds Phi*Phi'
                    // (scaled by 1/lambda from the previous step).
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref Kk_1, ref KkInv, ref KkInv) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulMatrixAndMatrix(ref KkInv, ref Kk_1, ref KkInv) != 0) { throw (new Exception("CalcMatrixMulMatrixAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(-1.0 * Phi_inv_P_Phi, ref KkInv, ref KkInv) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                    if (OffBrdTuneDll_Cmmn.CalcMatrixSum(ref Kk_1, ref KkInv, ref KkInv) != 0) { throw (new Exception("CalcMatrixSum")); }
                    // This uses the new forgetCoef computed above, not the one used in the gain of
                    // this iteration.
                    if (OffBrdTuneDll_Cmmn.CalcMatrixMulScalarAndMatrix(1.0 / forgetCoef, ref KkInv, ref Kk_1) != 0) { throw (new Exception("CalcMatrixMulScalarAndMatrix")); }
                }

                // モータ属性データを運転準備パラメータの値から取得
                CAtrDatMotorOffBrdTune AtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                // Rated speed and torque of the motor turn the estimates from current units into
                // physical units.
                if (GetAtrDatMotorOffBrdTune(AtrDatActuatorOffBrdTune.NoAtrDatMotor, ref AtrDatMotorOffBrdTune) != 0) { throw (new Exception("GetAtrDatMotorOffBrdTune")); }

                // RatedVel and RatedTrq are divided by 1000 here; the results are only used as a
                // ratio and a scale below.
                double r_ref = (double)AtrDatMotorOffBrdTune.RatedVel / 1000.0;
                double t_ref = (double)AtrDatMotorOffBrdTune.RatedTrq / 1000.0;

                // 同定モデルより等価慣性、粘性摩擦の比例係数、静止摩擦力を算出(四捨五入)
                refInertiaEquivalent = (long)Math.Round(theta.Matrix[0, 0] * t_ref / r_ref / BandFilterState * 1.0E+9, MidpointRounding.AwayFromZero);
                refCoefficientFrictionViscous = (long)Math.Round(theta.Matrix[1, 0] * t_ref / r_ref * 1.0E+9, MidpointRounding.AwayFromZero);
                // The rounding is away from zero, so a negative friction estimate rounds to a
                // larger magnitude.
                refTorqueFrictionDynamic = (long)Math.Round(theta.Matrix[2, 0] * t_ref * 1.0E+6, MidpointRounding.AwayFromZero);

                return 0;
            }
            catch (AccessViolationException pExcpt)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArgumentOutOfRangeException pExcpt)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArithmeticException pExcpt)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (InvalidOperationException pExcpt)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (Exception pExcpt)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
        }

        // メソッド群　⇒　タクト時間計算

        /// <summary>
        /// 距離、加速・減速時間計算メソッド<br/>
        /// 運転速度と加速度が指定されていると仮定し、2次のS字補間を想定して、移動に必要な<br/>
        /// 距離および加減速時間を求める。<br/>
        /// 計算には重力加速度(9.80665m/s2)を使用。<br/>
        /// ※ NaN が引数の場合は、例外発生。<br/>
        /// </summary>
        /// <param name="Vel">（Ｉ）[mm/s] Ｆ４ラベル 指令速度</param>
        /// <param name="AccOrDcl">             （Ｉ）[%] 加速度；加減速率</param>
        /// <param name="refDistanceAccOrDcl">  (O) 距離；加減速距離 ((Acc⇒X軸,Dcl⇒Y軸))[μm]</param>
        /// <returns> =0:正常、 !0:異常</returns>
        internal int CalcDistncRunAccOrDclTaktTimeCalc(
            long Vel
            , short AccOrDcl
            , ref long refDistanceAccOrDcl
        )
        {
            // Both inputs must be strictly positive; zero or negative values throw
            // ArgumentOutOfRangeException, which is rethrown with this method's name prepended.
            try
            {

                // Vel = [mm/sec]
                if (Vel <= 0)
                { throw new System.ArgumentOutOfRangeException("param name= " + "Vel"); }

                // AccOrdcl = [%]
                if (AccOrDcl <= 0)
                { throw new System.ArgumentOutOfRangeException("param name= " + "AccOrDcl"); }

                // AccOrdcl = [m/s2]
                double AccOrDcl_out = AccOrDcl / 100.0 * 9.80665;

                // 距離、加減速時間：[m,sec]⇒[μm]

                // 距離、加減速時間計算。ダブルモジュールを呼び出す。
                double DistanceAccOrDcl = 0.0;
                // The helper receives the speed in mm/s and the acceleration in m/s^2; for example
                // AccOrDcl 30 % gives 0.3*9.80665 = 2.941995 m/s^2.
                if (CalcDistncRunAccOrDclDoubleTaktTimeCalc(Vel, AccOrDcl_out, ref DistanceAccOrDcl) != 0)
                { throw (new Exception("CalcDistncRunAccOrDclDoubleTaktTimeCalc")); }

                // Acc値戻り値
                // 距離[m] ⇒ [μm]
                refDistanceAccOrDcl = (long)System.Math.Round(DistanceAccOrDcl * 1000000.0, System.MidpointRounding.AwayFromZero);

                // The distance returned by the helper is in metres; 0.0125 m comes back as 12500
                // um.
                return 0;
            }
            catch (AccessViolationException pExcpt)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArgumentOutOfRangeException pExcpt)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArithmeticException pExcpt)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (InvalidOperationException pExcpt)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (Exception pExcpt)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
        }

        /// <summary>
        /// 瞬時トルク波形算出メソッド<br/>
        /// 指令位置、指令速度、加減速時間、<br/>
        /// 負荷イナーシャを使い、S字加減速にて以下の式で指令位置からトルク波形を算出する。<br/>
        /// = <br/>
        /// Toq1[N/m] = ｛M[kg] * (9.80665[m/s2]) * （Np/Dp）/η｝ * α<br/>
        /// 【Toq1：重力分のトルク[N・m],M[kg]：キャリア質量+スライダー質量+看板取付質量,Np/Dp：ギヤ比,<br/>
        /// 9.80665[m/s2]：重力加速度,η：効率（＝1）,α:摩擦係数（＝0）】<br/>
        /// <br/>
        /// Toq2[N/m] = Sc２[rad/s] * Cve<br/>
        /// 【Toq2：摩擦トルク項,Sc９[rad/s]：指令位置(速度応答)】<br/>
        /// <br/>
        /// Toq3[N/m] = ｛J[kg*m2]* (∂Sc２[rad/s]/∂t)[rad/s2]｝/η<br/>
        /// 【Toq3：イナーシャ項,Sc２[rad/s]：指令位置(速度応答),）パッシブ時の不要な脈動を除去するため<br/>
        /// J：（アクチュエータ+カップリング+ボールスクリュー+Nut+駆動部等）慣性モーメント】<br/>
        /// =<br/>
        /// ただし、フィルタa2は追加していない。
        /// </summary>
        /// <param name="NoAtrDatActuator">       (I)T.3.2 No.属性データ・アクチュエータ</param>
        /// <param name="LenLead">　　　　　      (I)[mm] ﾘｰﾄﾞ長</param>
        /// <param name="LenStroke">              (I)[mm] ﾘｰﾄﾞ長さ</param>
        /// <param name="Distance">               （Ｉ）[μm]  Ｆ０ラベル　目標位置</param>
        /// <param name="Vel">                    (I)[mm/s] Ｆ４ラベル　指令速度</param>
        /// <param name="Acc">                    (I)[%] Ｆ３ラベル　加速度</param>
        /// <param name="Dcl">                    (I)[%] Ｆ６ラベル　減速度</param>
        /// <param name="MassCrrier">             (I)キャリア質量 [10E-3kg]</param>
        /// <param name="WidthPositng">           (I)[μm] Ｆ１ラベル　位置決め幅</param>
        /// <param name="TimeDiscrete">           (I)演算ｻﾝﾌﾟﾘﾝｸﾞ時間 [μsec]</param>
        /// <param name="RateSMotion">            (I)[%] Ｓ１ラベル　s字補間率</param>
        /// <param name="GainPos">                (I)[1/s] Ｓ２ラベル　f$位置指令積分ｹﾞｲﾝ</param>
        /// <param name="GainPosFeedfrwrd">       (I)[%] Ｓ３ラベル　位置指令ﾌｨｰﾄﾞﾌｫﾜｰﾄﾞｹﾞｨ</param>
        /// <param name="CffcntFrctnViscs">       (I)粘性摩擦係数 [10E-9Nm/(rad/sec)]</param>
        /// <param name="TrqFrctnDynamic">        (I)静止摩擦係数 [10E-6Nm]</param>
        /// <param name="InrtiaEquivalnt">        (I)等価慣性 [10E-9kgm2]</param>
        /// <param name="NumrtrRatioGear">        (I)最大回転数比(分子)</param>
        /// <param name="DnmintrRatioGear">       (I)最大回転数比(分母)</param>
        /// <param name="TypeDirInstll">          (I)0:Horizontal.1:Vertical</param>
        /// <param name="FlgSMotion">             (I)true:Ｓ字補間する。,false:しない</param>
        /// <param name="DirTrvl">                (I)[-] DirTrvl ０：往路 １：復路 （往路上り勾配） ２：復路 （往路下り勾配）</param>
        /// <param name="refTrqInstnt">           (I/O)トルク瞬時値　[N･m]</param>
        /// <param name="refQntCmpltPositng">     (I/O)最低位置決め データ数</param>
        /// <param name="QntRcrd">                (I/O)データ数</param>
        /// <returns> =0:正常、 !0:異常</returns>
        internal int CalcRcrdsTrqInstntDoubleTaktTimeCalc(
              short  NoAtrDatActuator         
            , long   LenLead                  // (I)[mm] ﾘｰﾄﾞ長
            , short  LenStroke                // (I)[mm] ﾘｰﾄﾞ長さ
            , long   Distance                 // Ｆ０ラベル　目標位置
            , long   Vel                      // Ｆ４ラベル　指令速度
            , short  Acc                      // Ｆ３ラベル　加速度
            , short  Dcl                      // Ｆ６ラベル　減速度
            , long   MassCrrier               // (I)キャリア質量 [10E-3kg]
            , long   WidthPositng             //Ｆ１ラベル　位置決め幅
            , long   TimeDiscrete             // (I)演算ｻﾝﾌﾟﾘﾝｸﾞ時間 [μsec]
            , short  RateSMotion              // Ｓ１ラベル　s字補間率
            , short  GainPos                  // Ｓ２ラベル　f$位置指令積分ｹﾞｲﾝ
            , short  GainPosFeedfrwrd         // Ｓ３ラベル　位置指令ﾌｨｰﾄﾞﾌｫﾜｰﾄﾞｹﾞｨ
            , long   CffcntFrctnViscs         // (I)粘性摩擦係数 [10E-9Nm/(rad/sec)]
            , long   TrqFrctnDynamic          // (I)静止摩擦係数 [10E-6Nm]
            , long   InrtiaEquivalnt          // (I)等価慣性 [10E-9kgm2]
            , short  NumrtrRatioGear          // (I)最大回転数比(分子)
            , short  DnmintrRatioGear         // (I)最大回転数比(分母)
            , short  TypeDirInstll            // (I)0:Horizontal.1:Vertical
            , bool   FlgSMotion               //true:Ｓ字補間する。,false:しない
            , short  DirTrvl                  //[-] DirTrvl ０：往路 １：復路 （往路上り勾配） ２：復路 （往路下り勾配）
            , ref   double[]  refTrqInstnt    // トルク瞬時値
            , ref   long      refQntCmpltPositng      // 最低位置決め データ数
            , long   QntRcrd         // (I)データ数
        )
        {
            // LenLead and NumrtrRatioGear must be positive, and DirTrvl must be 0, 1 or 2;
            // DnmintrRatioGear is not checked, and 0 would make the gear ratio infinite.
            try
            {
                // (LenLead <= 0L)
                if (LenLead <= 0L)
                { throw new System.ArgumentOutOfRangeException("param name= " + "LenLead"); }

                // (NumrtrRatioGear <= 0) 
                if (NumrtrRatioGear <= 0)
                { throw new System.ArgumentOutOfRangeException("param name= " + "NumrtrRatioGear"); }

                // ((DirTrvl < 0) || (3 <= DirTrvl)) 
                if ((DirTrvl < 0) || (3 <= DirTrvl))
                { throw new System.ArgumentOutOfRangeException("param name= " + "DirTrvl"); }

                // pAtrDatActuatorOffBrdTune を取得。
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                // The actuator record supplies the slider mass used for the gravity term.
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                { throw (new Exception("GetAtrDatActuatorOffBrdTune")); }

                // Stroke属性データ取得
                short NoAttributeDataStroke = 0;
                // The stroke record is chosen by actuator, lead and stroke, and supplies the
                // stroke-dependent mass coefficient.
                if (this.GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAttributeDataStroke) != 0)
                { throw (new Exception("GetNoAtrDatStrokeOffBrdTune")); }

                // Stroke属性情報を取得
                CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                // refTrqInstnt must hold at least QntRcrd elements and QntRcrd must be at least 1,
                // because index 0 is written without a check.
                if (this.GetAtrDatStrokeOffBrdTune(NoAttributeDataStroke, ref AtrDatStrokeOffBrdTune) != 0)
                { throw (new Exception("GetAtrDatStrokeOffBrdTune")); }

                // 配列 → refBuved  ⇒ [mm/s]
                double[]  refBuved = new double[QntRcrd];

                // 速度応答（指令位置）を求める。＝ダブルモジュールを呼び出す。
                if (CalcRcrdsVelRspncDoubleTaktTimeCalc(Distance, Vel, Acc, Dcl, WidthPositng,
                        TimeDiscrete, RateSMotion, GainPos, GainPosFeedfrwrd, FlgSMotion, ref refBuved, ref refQntCmpltPositng, QntRcrd) != 0)
                { throw (new Exception("CalcRcrdsVelRspncDoubleTaktTimeCalc")); }
                
                //計算用瞬時変数
                double toq1 = 0d;  //重力分のトルク
                // toq2 is the viscous friction torque and toq2_temp the Coulomb friction torque,
                // which is applied only while the previous speed is positive.
                double toq2 = 0d;  //摩擦トルク項
                double toq3 = 0d;  //イナーシャ項

                //作業用変数
                double small_buv_p = 0d;  //(角度換算した)指令位置(速度応答)

                // 係数単位変更  
                double CffcntFrctnViscs_out = CffcntFrctnViscs / 1000000000.0;  // 粘性摩擦係数 [10E-9Nm/(rad/sec)]⇒[Nm/(rad/sec)]
                // Unit conversions: 1e-9 Nm/(rad/s) becomes Nm/(rad/s), 1e-6 Nm becomes Nm, and
                // 1e-9 kgm2 becomes kgm2.
                double TrqFrctnDynamic_out = TrqFrctnDynamic / 1000000.0;  // 静止摩擦係数 [10E-6Nm]⇒[Nm]
                // The sample time is converted from microseconds to milliseconds, so the
                // acceleration below is in rad/s per ms.
                double TimeDiscrete_out = TimeDiscrete / 1000.0;  // 演算ｻﾝﾌﾟﾘﾝｸﾞ時間 [μsec]⇒[ms]
                double InrtiaEquivalnt_out = InrtiaEquivalnt / 1000000000.0;  // 等価慣性 [10E-9kgm2]⇒[Kgm2]

                // 瞬時トルクの計算

                // (式 a) ＝
                // Toq1[N/m] = ｛M[kg] * (9.80665[m/s2]) * （Np/Dp）/η｝ * α
                // 【Toq1：重力分のトルク[N・m],M[kg]：キャリア質量+スライダー質量+看板取付質量,
                //   Np/Dp：ギヤ比,9.80665[m/s2]：重力加速度,η：効率（＝1）,α:摩擦係数（＝0）】
                
                // 直線換算係数の算出
                double CnvrtRectliner =0.0;
                // The linear conversion factor depends on the actuator and lead; it is used as a
                // divisor in the gear factor and as a multiplier in the gravity torque.
                if (this.CalcFactorCnvrtRectlnr(NoAtrDatActuator, LenLead, ref CnvrtRectliner) != 0)
                { throw (new Exception("CalcFactorCnvrtRectlnr")); }
                // ギヤ比の算出（直線換算係数で除算）
                double InstlFactorRatioGear = (double)NumrtrRatioGear / (double)DnmintrRatioGear / CnvrtRectliner;
                //toq1 = ｛M[kg] * (9.80665[m/s2]) * （Np/Dp）/η｝ * α＝affectUeKg

                // isUpDwn, 0:Horizontal, 1:Vertical以外
                if (TypeDirInstll ==0 )
                {
                    // A horizontal installation carries no gravity torque; any nonzero
                    // TypeDirInstll is treated as vertical.
                    toq1 = 0d;
                } else{
                    // Mass in kg: MassCrrier is in 1e-3 kg, MassSlider is divided by 10, and the
                    // stroke term is coefficient * stroke / 1000; for example 2000 + slider 5 +
                    // 0.5*300/1000 gives 2.0 + 0.5 + 0.15 = 2.65 kg.
                    toq1 = (MassCrrier/1000.0 + AtrDatActuatorOffBrdTune.MassSlider/10.0 + (double)AtrDatStrokeOffBrdTune.CffcntMassDpndStroke * (double)LenStroke / 1000.0) * 9.80665 * ((double)NumrtrRatioGear /
                           (double)DnmintrRatioGear) * CnvrtRectliner;
                }

                //指令位置の(角度換算した)移動量(現在のトルク波形計算のため)
                small_buv_p = refBuved[0] * InstlFactorRatioGear * CffcntFrctnViscs_out;
                // 指令位置瞬時値[N･m]（配列がインデックス = 0 {１回目}）
                refTrqInstnt[0] = toq1 + small_buv_p;

                //指令速度の角度換算（rad/s）
                double vLAngNow = 0.0;  // 指令位置の角度換算（
                // The speed in mm/s is passed as an integer scaled by 1e6 and rounded away from
                // zero.
                if (this.CalcVelAnglrDoubleTaktTimeCalc(NoAtrDatActuator, LenLead, (long)(System.Math.Round(refBuved[0] * 1000000.0, MidpointRounding.AwayFromZero)),
                    NumrtrRatioGear, DnmintrRatioGear, ref vLAngNow) != 0)
                { throw (new Exception("CalcVelAnglrDoubleTaktTimeCalc")); }

                // vLAngPast holds the speed of the current sample i, despite its name, and
                // vLAngNow holds that of sample i-1.
                double vLAngPast = 0.0;  // 前回の(角度換算した)指令速度
                double toq2_temp = 0.0;

                // The sample at index 0 was set before the loop; every later sample uses the
                // difference from the previous one as the acceleration.
                for (long i = 1; i < QntRcrd; i++) // メモリデータ数だけ繰り返し
                {
                    //指令速度の微分値を算出
                    if (this.CalcVelAnglrDoubleTaktTimeCalc(NoAtrDatActuator, LenLead, (long)(System.Math.Round(refBuved[i] * 1000000.0, MidpointRounding.AwayFromZero)),
                       NumrtrRatioGear, DnmintrRatioGear, ref vLAngPast) != 0)
                    { throw (new Exception("CalcVelAnglrDoubleTaktTimeCalc")); }

                    // The acceleration is a backward difference over one sample, in rad/s per
                    // TimeDiscrete_out.
                    double gVelAccel = ((vLAngPast - vLAngNow) / TimeDiscrete_out);

                    // 摩擦トルクの算出 (式b)
                    if (vLAngNow > 0.0)
                    {
                        toq2_temp = TrqFrctnDynamic_out; // 静止摩擦
                    }
                    else
                    {
                        toq2_temp = 0.0;
                    }

                    // The viscous term uses the speed of the current sample, while the Coulomb
                    // term tests the previous one.
                    toq2 = vLAngPast * CffcntFrctnViscs_out;

                    // イナーシャトルクの計算
                    // ｛J[kg*m2]* (∂Sc２[rad/s]/∂t)[rad/s2]｝/η

                    toq3 = InrtiaEquivalnt_out * (gVelAccel);

                    // 瞬時トルクの計算(式c)
                    // 配列データごとトルク
                    if ((DirTrvl == 1) && (vLAngPast != 0.0))
                    {
                        // 指令位置瞬時値[N･m]（配列がインデックス= i {最大値}）
                        refTrqInstnt[i] = (-1.0 * toq1) + toq2_temp + toq2 + toq3;

                    }
                    else
                    {
                        // 指令位置瞬時値[N･m]（配列がインデックス= i {最大値}）
                        refTrqInstnt[i] = toq1 + toq2_temp + toq2 + toq3;
                    }

                    //指令位置(速度応答)の(角度換算した)値をバックアップ
                    vLAngNow = vLAngPast;


                } // 繰り返しここまで

                // The torque samples are left in refTrqInstnt; refQntCmpltPositng is set by the
                // velocity-response helper.
                return 0;
            }
            catch (AccessViolationException pExcpt)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArgumentOutOfRangeException pExcpt)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArithmeticException pExcpt)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (InvalidOperationException pExcpt)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (Exception pExcpt)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
        }
        
        /// <summary>
        /// 連続定格電力、負荷率算出メソッド<br/>
        /// 算出したトルク波形から、アクチュエータの負荷トルク実効値と負荷率を算出
        /// </summary>
        /// <param name="RatedTrq">            (I)定格トルク [10E-3[N*m]]</param>
        /// <param name="MaxTempRised">        (I)最大温度上昇 [海外向け定格＝S1[K]]</param>
        /// <param name="RatedTempRised">      (I)定格温度上昇 [海外向け定格＝耐熱クラス[K]]</param>
        /// <param name="RatedLvLoad">         (I)負荷係数定格時 (数値は、(倍)×電力比＋未使用????) </param>
        /// <param name="TrqSquareMeanRoot">   (I)トルク波形の実効値</param>
        /// <param name="refFactorLoad">       (O)負荷率　電力用　―＞　計算結果　 [x1000  %]</param>
        /// <returns> =0:正常、 !0:異常</returns>
        internal int CalcRatePowrAndFactorLoadTaktTimeCalc(
              long    RatedTrq                // (I)定格トルク [10E-3[N*m]]
            , long    MaxTempRised            // (I)最大温度上昇[海外向け定格=S1] [K]
            , long    RatedTempRised          // (I)定格温度上昇[海外向け定格=耐熱クラス] [T.57.2]
            , short   RatedLvLoad             // (I)負荷係数定格時、倍
            , double  TrqSquareMeanRoot       // (I)トルク波形の実効値
            , ref     long       refFactorLoad  // (O)負荷率　 [x1000  %]
        )
        {
            // Exceptions are rethrown as the same type with this method's name prepended.
            try
            {
                // Rated torque is given in 1e-3 Nm; 1300 becomes 1.3 Nm.
                double RatedTrq_out = RatedTrq / 1000.0; 
                // The load factor is the maximum temperature rise divided by the sum of the rated
                // temperature rise and RatedLvLoad.
                double FcntLoad = (double)MaxTempRised / ((double)RatedTempRised + (double)RatedLvLoad);

                double a = ((double)TrqSquareMeanRoot / RatedTrq_out);
                // A zero factor occurs only when MaxTempRised is 0, and it is rejected so that the
                // division below is never by zero; a zero sum in the denominator gives infinity or
                // NaN instead of this error.
                if (FcntLoad == 0.0)
                {
                    throw (new Exception("RatePowrLmtRun Error"));
                }

                // For example, an RMS torque of 0.65 Nm against a rated 1.3 Nm gives a = 0.5; with
                // FcntLoad 1.0 the result is 0.5*100*1000 = 50000, meaning 50.000 %.
                refFactorLoad = (long)System.Math.Round(a / (FcntLoad)  * 100.0 * 1000.0, MidpointRounding.AwayFromZero);

                return 0;
            }
            catch (AccessViolationException pExcpt)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArgumentOutOfRangeException pExcpt)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArithmeticException pExcpt)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (InvalidOperationException pExcpt)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (Exception pExcpt)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
        }

        // メソッド群　⇒　属性
        /// <summary>
        /// 自動チューニング、最大負荷算出メソッド
        /// </summary>
        /// <param name="NoAtrDatActuator">       (I)No.属性データ・アクチュエータ</param>
        /// <param name="LenLead">　　　　　      (I)[mm] ﾘｰﾄﾞ長</param>
        /// <param name="LenStroke">              (I)[mm] ﾘｰﾄﾞ長さ</param>
        /// <param name="TypeDirInstll">          (I)0:Horizontal.1:Vertical</param>
        /// <param name="refMaxMassCrrier">      (O)最大負荷質量(定格負荷用)</param>
        /// <returns> =0:正常、 !0:異常</returns>
        internal int GetMaxMassCrrierOffBrdTune(
            short NoAtrDatActuator
            , long LenLead
            , short LenStroke
            , short TypeDirInstll
            , ref long refMaxMassCrrier
        )
        {
            // Exceptions are rethrown as the same type with this method's name prepended.
            try
            {
                // NoAtrDatActuator
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count)
                { throw new System.ArgumentOutOfRangeException("param name= " + "NoAtrDatActuator"); }

                // LenLead 
                if (LenLead < 0.0  && LenLead != 0.0)
                { throw new System.ArgumentOutOfRangeException("param name= " + "LenLead"); }

                // LenStroke
                if (LenStroke < 0)
                { throw new System.ArgumentOutOfRangeException("param name= " + "LenStroke"); }

                
                // Stroke属性データ取得
                short NoAttributeDataStroke = 0;
                // The stroke record is chosen by actuator, lead and stroke, and its capacities are
                // in the units the table stores.
                if (this.GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAttributeDataStroke) != 0)
                { throw (new Exception("GetNoAtrDatStrokeOffBrdTune")); }
                // Stroke属性情報を取得
                CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                if (this.GetAtrDatStrokeOffBrdTune(NoAttributeDataStroke, ref AtrDatStrokeOffBrdTune)!= 0)
                { throw (new Exception("GetAtrDatStrokeOffBrdTune")); }

                // 0 selects the horizontal capacity; every other value selects the vertical one.
                if (TypeDirInstll == 0)
                {
                    //水平設置の時
                    refMaxMassCrrier = (long)AtrDatStrokeOffBrdTune.MassCapactyHorzntal;
                }
                else
                {
                    //垂直設置の時
                    refMaxMassCrrier = (long)AtrDatStrokeOffBrdTune.MassCapactyVertcal;
                }

                return 0;
            }
            catch (AccessViolationException pExcpt)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArgumentOutOfRangeException pExcpt)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (ArithmeticException pExcpt)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (InvalidOperationException pExcpt)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
            catch (Exception pExcpt)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + pExcpt.Message));
            }
        }
    }            // 終　OffBrdTuneDll_Internalクラス
}
