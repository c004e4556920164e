using System;
using System.Text;
using System.Data;
using System.Reflection;

namespace OffBrdTuneDll
{
    //_>クラス名<_OffBrdTuneDll_Internlクラス
    partial class OffBrdTuneDll_Internl
    {
        #region ユーザー定義変数

        #endregion

        #region クラス内変数

        #endregion

        #region ユーザー定義関数

        //*****************************************************************
        //_>機能名<_GetAccAndMaxVelFromNoDatInterrlationAccVel_OffBrdTune
        //*****************************************************************
        internal int GetAccAndMaxVelFromNoDatInterrlationAccVel_OffBrdTune(
                        long NoDatInterrlationAccVel,
                        ref short refAcc,
                        ref long refMaxVel)
        {
            // Every public-facing step in this file follows one pattern. Inputs are checked first,
            // the helper lookups run next, and any nonzero helper return is turned into an
            // exception. The method itself returns 0 only on success, so callers never see a
            // nonzero result from here. Failure always arrives as an exception.
            try
            {
                #region 異常処理

                // NoDatInterrlationAccVel：連動加速度速度テーブルデータ数
                if ((NoDatInterrlationAccVel < 0) ||
                    (NoDatInterrlationAccVel >= this.ListDatInterrlationAccVel.Rows.Count))
                {
                    // The index must satisfy 0 <= index < row count of ListDatInterrlationAccVel.
                    // An empty table therefore rejects every index.
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= NoDatInterrlationAccVel");
                }
                #endregion

                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //連動加速度速度テーブルデータTable
                CDatInterrlationAccVelOffBrdTune
                    lclCDatInterrlationAccVelOffBrdTune = new CDatInterrlationAccVelOffBrdTune();
                //-------------------------------------
                #endregion

                #region 処理 本体

                //連動加速度速度テーブルデータ情報取得
                if (this.GetDatInterrlationAccVel_OffBrdTune(NoDatInterrlationAccVel,
                                                ref lclCDatInterrlationAccVelOffBrdTune) != 0)
                {
                    throw new System.Exception("GetDatInterrlationAccVel_OffBrdTune");
                }
                // The raw table acceleration is scaled by 100 and divided by 9806.65 × 1000, and
                // 9806.65 is standard gravity in mm/s². The result is then cast to short, which
                // truncates toward zero. For example, Acc = 9806650 gives 9806650 × 100 /
                // 9806650000 = 0.1, which truncates to 0. Acc = 98066500000 gives exactly 1.
                // Values beyond the short range wrap silently in an unchecked context.
                refAcc
                    = (short)((lclCDatInterrlationAccVelOffBrdTune.Acc * (100.0)) / (9806.65 * (1000)));
                // MaxVel is multiplied by 1000 in long arithmetic. In an unchecked context an
                // overflow wraps silently instead of throwing.
                refMaxVel
                    = lclCDatInterrlationAccVelOffBrdTune.MaxVel * 1000;

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                // Each catch rethrows the same exception type, with this method's name prepended
                // to the inner message and separated by " <- ". Nested calls therefore build a
                // readable call chain in the message text. The original stack trace and exception
                // object are not carried over. The more derived types must stay above the final
                // Exception catch, or the compiler rejects the later clauses as unreachable.
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_GetNoDatInterrlationAccVelPrev_OffBrdTune
        //*****************************************************************
        internal int GetNoDatInterrlationAccVelPrev_OffBrdTune(
                        long NoDatInterrlationAccVel,
                        ref long refNoDatPrev)
        {
            try
            {
                #region 異常処理

                // NoDatInterrlationAccVel：連動加速度速度テーブルデータ数
                if ((NoDatInterrlationAccVel < 0) ||
                    (NoDatInterrlationAccVel >= this.ListDatInterrlationAccVel.Rows.Count))
                {
                    // The range rule is the same as in the acceleration lookup: 0 <= index < row
                    // count.
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= NoDatInterrlationAccVel");
                }
                #endregion

                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //連動加速度速度テーブルデータTable
                CDatInterrlationAccVelOffBrdTune
                    lclCDatInterrlationAccVelOffBrdTune = new CDatInterrlationAccVelOffBrdTune();
                //-------------------------------------
                #endregion

                #region 処理 本体

                //連動加速度速度テーブルデータ情報取得
                if (this.GetDatInterrlationAccVel_OffBrdTune(NoDatInterrlationAccVel,
                                                ref lclCDatInterrlationAccVelOffBrdTune) != 0)
                {
                    throw new System.Exception("GetDatInterrlationAccVel_OffBrdTune");
                }
                // This only returns the stored previous-entry number for the row. No check is made
                // here that the value is itself a valid row index.
                refNoDatPrev
                    = lclCDatInterrlationAccVelOffBrdTune.NoDatInterrlationAccVel_Prev;

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune
        //*****************************************************************
        internal int CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune(
                        short NoAtrDatActuator,
                        long LenLead,
                        short LenStroke,
                        long LoadCrrier,
                        long CffcntFrctnViscs,
                        short NoTypeAdjst,
                        short GainPrptnlLoopVel,
                        ref short refBandCntrlVel)
        {
            // The equivalent inertia is computed first from the actuator, lead, load and stroke.
            // That inertia then drives the proportional-gain-to-bandwidth conversion. The order
            // matters because the second step divides by the inertia.
            try
            {
                #region 異常処理

                // NoAtrDatActuator：IDNo機能粗分類データ数
                if ((NoAtrDatActuator < 0) ||
                    (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= NoAtrDatActuator");
                }
                // LenLead：指令リード長
                if ((LenLead < 0) &&
                    (LenLead != 0))
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LenLead");
                }
                // LenStroke：指令ストローク長
                if (LenStroke < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LenStroke");
                }
                // LoadCrrier：指令搭載重量
                if (LoadCrrier < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LoadCrrier");
                }
                // CffcntFrctnViscs：指令粘性摩擦係数
                if (CffcntFrctnViscs < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= CffcntFrctnViscs");
                }
                // NoTypeAdjst：調整項目No
                if ((NoTypeAdjst < -1) ||
                    (NoTypeAdjst > 3))
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= NoTypeAdjst");
                }
                // GainPrptnlLoopVel：指令位置ループゲイン
                if (GainPrptnlLoopVel < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= GainPrptnlLoopVel");
                }
                #endregion

                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //等角慣性モーメント[s.kg.m^2]
                double lclInrtiaEquivalnt = 0.0;

                //指令ループゲイン対応応答周波数[rad/s]
                double lclBandCntrlVel = 0.0;
                //-------------------------------------
                #endregion

                #region 処理 本体

                #region 等角慣性モーメント最大値取得

                if (this.CalcInrtiaEquivalntDouble(
                        NoAtrDatActuator,
                        LenLead,
                        LoadCrrier,
                        LenStroke,
                        ref lclInrtiaEquivalnt) != 0)
                {
                    throw new System.Exception("CalcInrtiaEquivalntDouble");
                }
                #endregion

                #region 指令ループゲイン対応応答周波数取得処理

                // The double result is in rad/s according to the local variable's comment. It is
                // rounded half away from zero and then narrowed to short.
                if (this.CalcBandCntrlVelFromGainPrptnlLoopVelWithArgInrtia(
                           NoAtrDatActuator,
                           lclInrtiaEquivalnt,
                           GainPrptnlLoopVel,
                           ref lclBandCntrlVel) != 0)
                {
                    throw new System.Exception("CalcBandCntrlVelFromGainPrptnlLoopVelWithArgInrtia");
                }
                #endregion

                // Rounding uses AwayFromZero, so 82.5 becomes 83 rather than the banker's 82. A
                // result above 32767, or an infinite result from a zero inertia, does not fit in a
                // short and gives an unspecified value rather than an exception in an unchecked
                // context.
                refBandCntrlVel
                    = (short)Math.Round(lclBandCntrlVel, MidpointRounding.AwayFromZero);

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_CalcBandCntrlVelFromGainPrptnlLoopVelWithArgInrtia
        //_>概要<_
        //引数で指定された等角慣性モーメントより比例ゲインを指令ループゲインに
        //変換した場合のトルク指令帯域を算出する。
        //*****************************************************************
        internal int CalcBandCntrlVelFromGainPrptnlLoopVelWithArgInrtia(
                        short NoAtrDatActuator,
                        double InrtiaEquivalnt,
                        short GainPrptnlLoopVel,
                        ref double refBandCntrlVel)
        {
            // This overload takes the inertia as an argument instead of computing it. Callers that
            // already hold an identified inertia can reuse it. No argument checks are made here,
            // so the actuator index is validated only by the lookup it is passed to.
            try
            {
                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //アクチュエータ属性データ取得
                CAtrDatActuatorOffBrdTune
                    lclCAtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();

                //IF機能粗分類（素）データType
                CAtrDatMotorOffBrdTune
                    lclCAtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                //-------------------------------------
                #endregion

                #region 処理 本体

                #region モータ情報取得処理
                //アクチュエータ属性データ情報取得
                if (this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator,
                                          ref lclCAtrDatActuatorOffBrdTune) != 0)
                {
                    throw new System.Exception("GetAtrDatActuatorOffBrdTune");
                }

                //IF機能粗分類（素）データ情報取得
                if (this.GetAtrDatMotorOffBrdTune(
                        lclCAtrDatActuatorOffBrdTune.NoAtrDatMotor,
                        ref lclCAtrDatMotorOffBrdTune) != 0)
                {
                    throw new System.Exception("GetAtrDatMotorOffBrdTune");
                }
                #endregion

                // Both the gain and the motor torque constant are stored scaled by 10000 and are
                // unscaled before use.
                double GainPrptnlLoopVel1Hz = GainPrptnlLoopVel / 10000.0;

                #region トルク指令帯域算出
                // 引数で指定した等角慣性モーメントより比例ゲインを指令ループゲインに
                // 変換した場合のトルク指令帯域の算出
                double CnstntTrq1Prp = lclCAtrDatMotorOffBrdTune.CnstntTrq / 10000.0;
                // bandwidth = (gain / 10000) × (CnstntTrq / 10000) / inertia. Example: gain 5000
                // gives 0.5 and CnstntTrq 2000 gives 0.2. With an inertia of 0.001 the result is
                // 0.5 × 0.2 / 0.001 = 100. Double division by a zero inertia yields infinity or
                // NaN instead of throwing.
                refBandCntrlVel = (GainPrptnlLoopVel1Hz * CnstntTrq1Prp) / InrtiaEquivalnt;
                #endregion

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_CalcBandCntrlVelFromGainPrptnlLoopVelGS_OffBrdTune
        //*****************************************************************
        internal int CalcBandCntrlVelFromGainPrptnlLoopVelGS_OffBrdTune(
                        short NoAtrDatActuator,
                        long LenLead,
                        short LenStroke,
                        long LoadCrrier,
                        short GainPrptnlLoopVel,
                        ref short refBandCntrlVel)
        {
            // This is the GS counterpart of the method above. It uses the same input checks, minus
            // friction and adjustment type, then calls the GS conversion with the computed
            // inertia.
            try
            {
                #region 異常処理

                // NoAtrDatActuator：IDNo機能粗分類データ数
                if ((NoAtrDatActuator < 0) ||
                    (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= NoAtrDatActuator");
                }
                // LenLead：指令リード長
                if ((LenLead < 0) &&
                    (LenLead != 0))
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LenLead");
                }
                // LenStroke：指令ストローク長
                if (LenStroke < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LenStroke");
                }
                // LoadCrrier：指令搭載重量
                if (LoadCrrier < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= LoadCrrier");
                }

                // GainPrptnlLoopVel：指令位置ループゲイン
                if (GainPrptnlLoopVel < 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= GainPrptnlLoopVel");
                }
                #endregion

                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //等角慣性モーメント[s.kg.m^2]
                double lclInrtiaEquivalnt = 0.0;

                //指令ループゲイン対応応答周波数[rad/s]
                double lclBandCntrlVel = 0.0;
                //-------------------------------------
                #endregion

                #region 処理 本体

                #region 等角慣性モーメント最大値取得

                if (this.CalcInrtiaEquivalntDouble(
                        NoAtrDatActuator,
                        LenLead,
                        LoadCrrier,
                        LenStroke,
                        ref lclInrtiaEquivalnt) != 0)
                {
                    throw new System.Exception("CalcInrtiaEquivalntDouble");
                }
                #endregion

                #region 指令ループゲイン対応応答周波数取得処理

                // The GS conversion divides by inertia × rated speed rather than multiplying by a
                // torque constant. The two variants are not interchangeable.
                if (this.CalcBandCntrlVelFromGainPrptnlLoopVelGS_WithArgInrtia(
                           NoAtrDatActuator,
                           lclInrtiaEquivalnt,
                           GainPrptnlLoopVel,
                           ref lclBandCntrlVel) != 0)
                {
                    throw new System.Exception("CalcBandCntrlVelFromGainPrptnlLoopVelGS_WithArgInrtia");
                }
                #endregion

                // The rounding and short-range rules are the same as in the non-GS method.
                refBandCntrlVel
                    = (short)Math.Round(lclBandCntrlVel, MidpointRounding.AwayFromZero);

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_CalcBandCntrlVelFromGainPrptnlLoopVelGS_WithArgInrtia
        //_>概要<_
        //引数で指定された等角慣性モーメントより比例ゲインを指令ループゲインに
        //変換した場合のトルク指令帯域を算出する。
        //*****************************************************************
        internal int CalcBandCntrlVelFromGainPrptnlLoopVelGS_WithArgInrtia(
                        short NoAtrDatActuator,
                        double InrtiaEquivalnt,
                        short GainPrptnlLoopVel,
                        ref double refBandCntrlVel)
        {
            try
            {
                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //アクチュエータ属性データ取得
                CAtrDatActuatorOffBrdTune
                    lclCAtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();

                //IF機能粗分類（素）データType
                CAtrDatMotorOffBrdTune
                    lclCAtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                //-------------------------------------
                #endregion

                #region 処理 本体

                #region モータ情報取得処理
                //アクチュエータ属性データ情報取得
                if (this.GetAtrDatActuatorOffBrdTune(NoAtrDatActuator,
                                          ref lclCAtrDatActuatorOffBrdTune) != 0)
                {
                    throw new System.Exception("GetAtrDatActuatorOffBrdTune");
                }

                //IF機能粗分類（素）データ情報取得
                if (this.GetAtrDatMotorOffBrdTune(
                        lclCAtrDatActuatorOffBrdTune.NoAtrDatMotor,
                        ref lclCAtrDatMotorOffBrdTune) != 0)
                {
                    throw new System.Exception("GetAtrDatMotorOffBrdTune");
                }
                #endregion

                // In this variant the gain and the rated speed are scaled by 1000, not 10000.
                double GainPrptnlLoopVel1Hz = GainPrptnlLoopVel / 1000.0;

                #region トルク指令帯域算出
                // 引数で指定した等角慣性モーメントより比例ゲインを指令ループゲインに
                // 変換した場合のトルク指令帯域の算出
                double RatedVel1Prp = lclCAtrDatMotorOffBrdTune.RatedVel / 1000.0;
                // bandwidth = (gain / 1000) / (inertia × RatedVel / 1000). Example: gain 500 gives
                // 0.5, RatedVel 3000 gives 3, and inertia is 0.002. The result is 0.5 / (0.002 ×
                // 3) ≈ 83.3, which the caller rounds to 83. A zero inertia or zero rated speed
                // yields infinity instead of an exception.
                refBandCntrlVel = GainPrptnlLoopVel1Hz / (InrtiaEquivalnt * RatedVel1Prp);
                #endregion

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_JudgeRiskOvershootDrvSMotion_OffBrdTune
        //*****************************************************************
        internal int JudgeRiskOvershootDrvSMotion_OffBrdTune(
                        short BandCntrlVel,
                        long TimeAcc,
                        ushort CtgryMotor,
                        ushort TypeGainAndPwr,
                        ref bool refFlgJudge)
        {
            // refFlgJudge comes out false when the move is judged not recommended and true
            // otherwise. The range checks guarantee that every switch path assigns it.
            try
            {
                #region 異常処理

                // BandCntrlVel：指令トルク帯域
                if (BandCntrlVel <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= BandCntrlVel");
                }
                // TimeAcc：指令加速時間
                if (TimeAcc <= 0)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= TimeAcc");
                }
                // CtgryMotor：モータ分類
                if (CtgryMotor >= 4)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= CtgryMotor");
                }
                // TypeGainAndPwr：ゲインPWM使用形態
                if (TypeGainAndPwr > 3)
                {
                    throw new System.ArgumentOutOfRangeException(
                                        "param name= TypeGainAndPwr");
                }
                #endregion

                #region 処理 本体

                // モータ分類ごとに分けて判定処理を行う
                switch (CtgryMotor)
                {
                    #region 高減速ギアモータ、リニアモーター、アブソリュートエンコーダ
                    // The bandwidth is converted from rad/s to Hz by dividing by 2π and compared
                    // with 4 / (acceleration time in seconds). Example: 100 rad/s gives ≈ 15.9 Hz,
                    // and TimeAcc = 200 ms gives 4 / 0.2 = 20 Hz. Since 15.9 < 20 the result is
                    // true. At TimeAcc = 100 ms the threshold is 40 Hz.
                    case 0:          // 高減速ギアモータ
                    case 1:          // リニアモーター
                    case 3:          // アブソリュートエンコーダ
                        {
                            // トルク指令応答帯域[rad/s]を[Hz]に換算し、4 / (指令加速時間/1e3) 以上であれば推奨しない。
                            if ((double)(BandCntrlVel / 6.28318530717958) >= (4 / (TimeAcc / 1.0e3)))
                            {
                                refFlgJudge = false;
                            }
                            else
                            {
                                refFlgJudge = true;
                            }
                        }
                        break;
                    #endregion

                    #region サーボモータ
                    case 2:   // サーボモータ
                        {
                            switch (TypeGainAndPwr)
                            {
                                #region ドライブS1センサレスモード制御
                                // Both drive modes here use the same
                                // bandwidth-versus-acceleration-time rule as the non-servo
                                // categories.
                                case 0:     // ドライブS1(センサレスモード)
                                case 1:     // ドライブS1(通常モード)
                                    {
                                        // トルク指令応答帯域[rad/s]を[Hz]に換算し、4 / (指令加速時間/1e3) 以上であれば推奨しない。
                                        if ((double)(BandCntrlVel / 6.28318530717958) >= (4 / (TimeAcc / 1.0e3)))
                                        {
                                            refFlgJudge = false;
                                        }
                                        else
                                        {
                                            refFlgJudge = true;
                                        }
                                    }
                                    break;
                                #endregion
                                #region ドライブW型
                                // These modes ignore the bandwidth and judge by acceleration time
                                // alone. Any TimeAcc of 100 ms or more gives false.
                                case 2:     // ドライブW型
                                case 3:     // Dメーターモード
                                    {
                                        // 指令加速時間が100[ms]以上の場合は推奨しない。
                                        if (TimeAcc >= 100)
                                        {
                                            refFlgJudge = false;
                                        }
                                        else
                                        {
                                            refFlgJudge = true;
                                        }
                                    }
                                    break;
                                #endregion
                            }
                        }
                        break;
                    #endregion
                }

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_ReadDatFileDatRcrdAdjstedFrmt2
        //_>参考<_
        //・調整データ項目ファイル　ファイルフォーマットver001,ver000
        //*****************************************************************
        internal int ReadDatFileDatRcrdAdjstedFrmt2(
                ref byte[] refDatReaded,           // 格納バイト配列
                int SizFileOpened)          // 対象ファイルサイズ    
        {
            // The file is a 36-byte part header, then 120 bytes per record, then 4 trailing bytes.
            // The record count is read from the already-parsed header table, so that table must
            // hold at least one row before this call. Example: 3 records require 36 + 360 + 4 =
            // 400 bytes.
            try
            {
                //レコード生成
                SetColumnsDataTable_ListDatRcrdAdjsted();

                //サーボパラメータ調整データ項目ファイル共通部分
                //  パートヘッダ --36byte
                //  調整データ項目 --120byte/件
                long ViUlQntDatRcrdAdjsted = (int)this.DatPartHeadFileDatRcrdAdjsted.Rows[0]["QntDatRcrdAdjsted"];
                //サーボパラメータ調整データ項目ファイルVer.0.0.0のトータルファイルサイズ
                int ViTotalFileSizeVer000 = (int)(
                    36
                    + (120 * ViUlQntDatRcrdAdjsted)
                    + 4);
                // The size check runs before any copy, so a short or oversized buffer is rejected
                // before Buffer.BlockCopy can read past the records.
                if (this.ChkSizFileDatRead(
                    SizFileOpened,                          // 対象ファイルサイズ
                    ViTotalFileSizeVer000                 // 正常なファイルのトータルサイズ
                    ) != 0)
                {
                    throw new Exception(MethodBase.GetCurrentMethod().Name);
                }

                string ViStrCmmnt = "";

                short[] ViShortArray = new short[1];

                int[] ViInt32Array = new int[1];


                // Parsing starts right after the 36-byte header. Each field advances the offset by
                // its own length, so fields must be read in exactly this order.
                int ViRef = 36;

                int ViLengthOneData;
                // The comment field is a fixed 32 bytes decoded as Shift-JIS. Trailing NUL padding
                // is stripped. Unused bytes that are not NUL stay in the string.
                byte[] VidatRcrdAdjstedArrayTemp = new byte[32];
                for (int ViLoop = 0; ViLoop < ViUlQntDatRcrdAdjsted; ViLoop++)
                {
                    // 行を取得
                    DataRow rowDatRcrdAdjsted = ListDatRcrdAdjsted.NewRow();

                    // NoData is the zero-based record position in the file, not a value read from
                    // it.
                    rowDatRcrdAdjsted["NoData"] = ViLoop;

                    ViLengthOneData = 32;
                    // Buffer.BlockCopy reinterprets raw bytes in the machine's byte order. The
                    // numeric fields are therefore read in the platform's native order, which is
                    // little-endian on x86/x64.
                    Buffer.BlockCopy(refDatReaded, ViRef, VidatRcrdAdjstedArrayTemp, 0, ViLengthOneData);
                    ViStrCmmnt =
                        System.Text.Encoding.GetEncoding("Shift-JIS").GetString(VidatRcrdAdjstedArrayTemp);

                    rowDatRcrdAdjsted["StrCmmnt"] = ViStrCmmnt.TrimEnd('\0');
                    ViRef = ViRef + ViLengthOneData;
                    // Eight 2-byte fields follow the comment, bringing the record to 48 bytes.
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoTypeOrderd"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoVerDatTypeActuator"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoVerDatLmtrAdjstBand"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoVerDatAdjstManuEasily"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoAtrDatActuator"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoAtrDatLead"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorNoAtrDatStroke"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatTypeActuatorLenStroke"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    // Four 4-byte identified-system values follow, ending at 64 bytes into the
                    // record.
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatSysIdntifiedInrtiaEquivalnt"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatSysIdntifiedTrqFrctnDynamic"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatSysIdntifiedCffcntFrctnViscs"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatSysIdntifiedCnstntSpring"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedNoGain"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedGainPos"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedGainFeedfrwrd"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedGainPrprtnlLoopVel"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedCnstntTimeIntgrlLoopVel"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    // These 6 bytes are skipped without being stored. After five 2-byte
                    // shipped-gain fields the offset is 74, and this skip brings it to 80.
                    ViRef = ViRef + 6;
                    // Record layout from here: 4 bytes at 80, two shorts to 88, six shorts to 100,
                    // 4 bytes to 104, two shorts to 108, 4 bytes to 112, and one short to 114. The
                    // last three shorts reach exactly 120. Any field added or resized must keep
                    // this total at 120, or every later record and the size check will be
                    // misaligned.
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedGainIntgrlLoopVel"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedCnstntTimeFiltrTrq"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainShippedNoBandCntrlCrrnt"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedNoGain"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedGainPos"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedGainFeedfrwrd"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedBandCntrlVel"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedRateAttnuatn"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedCnstntTimeFiltrTrq"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedFreqBreakPI"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedNoBandCntrlCrrnt"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedNoRuleTuningChanged"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 4;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViInt32Array, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedLoadCrrier"] = ViInt32Array[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedFlgReflectCffcntFrctnViscs"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;

                    //調整項目区分は２Ｂにする
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedTypeBaseGainAdjstManu"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedTypeDirAdjstManu"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    ViLengthOneData = 2;
                    Buffer.BlockCopy(refDatReaded, ViRef, ViShortArray, 0, ViLengthOneData);
                    rowDatRcrdAdjsted["CDatGainAdjstedTypeCntntsAdjstManu"] = ViShortArray[0];
                    ViRef = ViRef + ViLengthOneData;
                    // 行を追加
                    this.ListDatRcrdAdjsted.Rows.Add(rowDatRcrdAdjsted);

                }


                return 0;

            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }

        //*****************************************************************
        //_>機能名<_CalcBandCntrlCrrntWithArgInrtiaDouble
        //_>概要<_
        //引数で指定された等角慣性モーメントよりトルク指令応答帯域ベースを算出する。
        //
        //使い方で
        //トルク指令応答帯域-->指令トルク応答帯域ｏｒ状態変数トルク指令応答帯域
        //*****************************************************************
        internal int CalcBandCntrlCrrntWithArgInrtiaDouble(
                        short NoAtrDatActuator,
                        long LenLead,
                        short LenStroke,
                        double InrtiaEquivalnt,
                        long CffcntFrctnViscs,
                        short NoTypeAdjst,
                        ref double refBandCntrlCrrnt)
        {
            // The speed-loop bandwidth is computed first without the guaranteed-torque ratio. That
            // result is scaled by the stroke row's minimum ratio and then clamped between the
            // current-band value of the stroke's own band number and the value for band number 4.
            try
            {

                #region 変数 宣言・初期化
                //-------------------------------------
                // 変数 宣言・初期化

                //---- 最低限保証トルク関連変数群 -----
                // ISA軸属性情報ストロークNo
                short lclNoAtrDatStroke = 0;
                //　ISA軸属性情報ストローク
                CAtrDatStrokeOffBrdTune lclCAtrDatStroke = new CAtrDatStrokeOffBrdTune();
                // トルク指令帯域ベース
                double lclVelBurdBearingBase = 0.0;
                // 保証トルク比率で補正したトルク指令帯域[rad/s]に対応する指令トルク応答帯域
                double lclBandCntrlCrrntRateConstntMin;
                // 最低限保証指令トルク帯域
                long lclMinBandCntrlCrrntMin = 0;
                // 最高上限指令トルク帯域
                long lclMinBandCntrlCrrntMax = 0;

                //-------------------------------------
                #endregion

                #region 処理 本体

                #region 最低限保証トルク比考慮トルク指令帯域検索

                // ISA軸属性データストロークNo取得
                if (this.GetNoAtrDatStrokeOffBrdTune(
                        NoAtrDatActuator,
                        LenLead,
                        LenStroke,
                        ref lclNoAtrDatStroke) != 0)
                {
                    throw new System.Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                // ISA軸属性データ取得
                if (this.GetAtrDatStrokeOffBrdTune(lclNoAtrDatStroke, ref lclCAtrDatStroke) != 0)
                {
                    throw new System.Exception("GetAtrDatStrokeOffBrdTune");
                }

                // 保証トルク比を考慮せずにトルク指令帯域を算出してみる。
                if (this.CalcBandCntrlVelWithArgInrtiaDouble(
                           NoAtrDatActuator,
                           LenLead,
                           LenStroke,
                           InrtiaEquivalnt,
                           CffcntFrctnViscs,
                           NoTypeAdjst,
                           ref lclVelBurdBearingBase) != 0)
                {
                    throw new System.Exception("CalcBandCntrlVelWithArgInrtiaDouble");
                }

                // 保証トルク比をかけてトルク指令帯域補正。
                lclBandCntrlCrrntRateConstntMin = lclVelBurdBearingBase * lclCAtrDatStroke.MinRatioBandCntrlCrrnt;

                // 最低限保証トルク比率で補正したトルク指令帯域がNoにて指定できる最低トルク指令
                // 応答帯域以下の場合は最低トルク指令応答帯域を、最高トルク指令応答帯域以上の場合は
                // 最高トルク指令応答帯域を適用する。それ以外はそのまま適用する。
                // No→Hz変換
                if (this.CalcBandCntrlCrrntFromNoBandCntrlCrrntOffBrdTune(
                            lclCAtrDatStroke.NoBandCntrlCrrnt,
                            ref lclMinBandCntrlCrrntMin) != 0)
                {
                    throw new System.Exception("CalcBandCntrlCrrntFromNoBandCntrlCrrntOffBrdTune");
                }
                // Band number 4 is used as the upper limit. Its converted value is the ceiling for
                // the result.
                if (this.CalcBandCntrlCrrntFromNoBandCntrlCrrntOffBrdTune(
                            4,
                            ref lclMinBandCntrlCrrntMax) != 0)
                {
                    throw new System.Exception("CalcBandCntrlCrrntFromNoBandCntrlCrrntOffBrdTune");
                }
                // 比率で処理した理論値と最低と最高を比較
                if (lclBandCntrlCrrntRateConstntMin > lclMinBandCntrlCrrntMin)
                {
                    if (!(lclBandCntrlCrrntRateConstntMin < lclMinBandCntrlCrrntMax))
                    {
                        lclBandCntrlCrrntRateConstntMin = lclMinBandCntrlCrrntMax;
                    }
                }
                else
                {
                    lclBandCntrlCrrntRateConstntMin = lclMinBandCntrlCrrntMin;
                }
                // 結果をトルク指令帯域で出力する。
                refBandCntrlCrrnt = lclBandCntrlCrrntRateConstntMin;

                #endregion

                return 0;
                #endregion


            }

            //異常時のエラー
            catch (AccessViolationException err1)
            {
                throw new AccessViolationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err1.Message);
            }
            catch (ArgumentOutOfRangeException err2)
            {
                throw new ArgumentOutOfRangeException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err2.Message);
            }
            catch (ArithmeticException err3)
            {
                throw new ArithmeticException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err3.Message);
            }
            catch (InvalidOperationException err4)
            {
                throw new InvalidOperationException(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err4.Message);
            }
            catch (Exception err5)
            {
                throw new Exception(
                   MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" +
                   err5.Message);
            }
        }


        #endregion
    }


    #region その他
    #endregion

}
