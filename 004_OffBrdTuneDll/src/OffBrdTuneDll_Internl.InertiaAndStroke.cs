using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace OffBrdTuneDll
{
    internal partial class OffBrdTuneDll_Internl
    {

        #region 146-2Swith_PlcFuncPosition_Cmmn_DoubleTaktTimeCalc.vb
        //*****************************************************************
        //  [関数名]        CalcMaxTrqAccDoubleTaktTimeCalc
        //  [機能概要]      加速可能トルク(単位：[N-m])を取得する
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  LenLead：リード(単位：ナノ[m])
        //                  Vel：速度(単位ミリkm/秒)
        //                  MaxVelPowr：最大速度出力(単位：ミリ[rad/秒])
        //                  CffcntDprssionPowr：出力低下係数(単位：マイクロ)
        //                  CffcntFrctnViscs：粘性摩擦係数(単位：ナノ[N-m/(rad/sec)])
        //                  MaxTrqMotor：最大トルク(単位：ミリ[N-m])
        //                  TrqAccRegulated：加速トルク制限値(単位：ミリ[N-m])
        //                  TrqFrctnDynamic：動摩擦トルク(単位：マイクロ[N-m])
        //                  NumrtrRatioGear：ギヤ比分子
        //                  DnmintrRatioGear：ギヤ比分母
        //                  MaxTrqAcc：加速可能トルク(単位：[N-m])
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int CalcMaxTrqAccDoubleTaktTimeCalc(
                                        Int16 NoAtrDatActuator,
                                        Int64 LenLead,
                                        Int64 Vel,
                                        Int64 MaxVelPowr,
                                        Int64 CffcntDprssionPowr,
                                        Int64 CffcntFrctnViscs,
                                        Int64 MaxTrqMotor,
                                        Int64 TrqAccRegulated,
                                        Int64 TrqFrctnDynamic,
                                        Int16 NumrtrRatioGear,
                                        Int16 DnmintrRatioGear,
                                        ref double refMaxTrqAcc)
        {
            // Inputs arrive as scaled integers (milli, micro or nano units) and are converted to
            // SI doubles before any arithmetic, so each divisor below must match the unit of its
            // table column.
            try
            {
                //加速動作指令の加速可能トルク(単位ミリ[N-m])を求める
                double TrqAccRegulated_N_m = (double)TrqAccRegulated / 1000;

                //回転または直動に適維の動摩擦トルクを求める
                double TrqFrctnDynamic_N_m = (double)TrqFrctnDynamic / 1000000;

                //回転または直動に適維の粘性摩擦係数を求める
                double CffcntFrctnViscs_N_m_per_sec = (double)CffcntFrctnViscs / 1000000000;

                //単位を変換する：ACTの高速側
                double VelAnglr_rad_per_sec = 0;
                // Angular speed is computed at the commanded speed, not a fraction of it, so
                // viscous friction and any high-speed torque drop below are taken at full speed. A
                // non-zero return is turned into an exception, so callers only ever see 0 or a
                // throw.
                if (CalcVelAnglrDoubleTaktTimeCalc(NoAtrDatActuator,
                                                        LenLead,
                                                        Vel,
                                                        NumrtrRatioGear,
                                                        DnmintrRatioGear,
                                                        ref VelAnglr_rad_per_sec) != 0)
                {
                    throw new Exception("CalcVelAnglrDoubleTaktTimeCalc");
                }

                //負荷装置からみた最大トルクの低下を表す係数を求める
                double MaxTrqMotor_N_m = (double)MaxTrqMotor / 1000;

                //トルク一定速度を求める
                double MaxVelPowr_rad_per_sec = (double)MaxVelPowr / 1000;

                //出力低下係数を求める
                double CffcntDprssionPowr_N_m = (double)CffcntDprssionPowr / 1000000;

                // Above the constant-torque speed the motor's maximum torque falls linearly.
                // Example: MaxVelPowr 300 rad/s, speed 350 rad/s, coefficient 0.02 N-m per rad/s
                // gives 3.0 - 50*0.02 = 2.0 N-m from a 3.0 N-m maximum.
                if (VelAnglr_rad_per_sec > MaxVelPowr_rad_per_sec)
                {   //トルクが高速用に切り替わった
                    MaxTrqMotor_N_m = MaxTrqMotor_N_m - (VelAnglr_rad_per_sec - MaxVelPowr_rad_per_sec) * CffcntDprssionPowr_N_m;
                }

                //回生可能トルクを求める
                double MaxTrqAcc_N_m = TrqAccRegulated_N_m - TrqFrctnDynamic_N_m - VelAnglr_rad_per_sec * CffcntFrctnViscs_N_m_per_sec;

                // The clamp applies only while the derated maximum is still positive; when the
                // derating drives it to zero or below, the regulated value minus friction is
                // returned unclamped. The result can also be negative if friction exceeds the
                // regulated torque, and nothing here rejects that.
                if ((MaxTrqAcc_N_m > MaxTrqMotor_N_m) && (MaxTrqMotor_N_m > 0))
                {   //回生可能トルクが最大トルクを越えている場合、最大トルクに変更する
                    MaxTrqAcc_N_m = MaxTrqMotor_N_m;
                }

                //単位変更(単位[N-m])
                refMaxTrqAcc = MaxTrqAcc_N_m;
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                // Every catch rethrows the same exception type with this method's name prepended,
                // so the message builds a call chain separated by "<-". Stack traces of the inner
                // exceptions are not kept, only their messages.
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        GetNoAtrDatStrokeOffBrdTune
        //  [機能概要]      ストローク(単位：mm)、アトリビュートデータ番号、リード(単位：nm)よりストロークのアトリビュートデータ番号を取得する
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  LenLead：リード(単位：ナノ[m])
        //                  LenStroke：ストローク(単位：ミリ[m])
        //                  refNoAtrDatStroke：ストロークのアトリビュートデータ番号
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int GetNoAtrDatStrokeOffBrdTune(short NoAtrDatActuator, long LenLead, short LenStroke, ref Int16 refNoAtrDatStroke)
        {

            try
            {
                //事前チェック
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatActuator.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                // The second condition is always true when the first is, so this rejects only
                // negative lead lengths; zero passes.
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");

                }
                if (LenStroke < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }

                //アクチュエータアトリビュートデータを求める
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //アトリビュートストローク数を求める
                Int32 TableDataCnt = ListAtrDatStroke.Rows.Count;

                //ストロークのアトリビュートデータ番号を求める
                Int16 NoAtrDatStroke;
                Int32 i;
                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                // Each actuator record carries exactly eight lead slots; the loop stops at the
                // first slot whose lead length equals LenLead exactly. Slots whose lead lookup
                // returns non-zero are skipped rather than treated as errors.
                for (i = 0; i < 8; i++)
                {
                    NoAtrDatStroke = AtrDatActuatorOffBrdTune.AryNoAtrDat[i].NoAtrDatLead;
                    if (GetAtrDatLeadOffBrdTune(NoAtrDatStroke, ref AtrDatLeadOffBrdTune) == 0)
                    {
                        if (LenLead == AtrDatLeadOffBrdTune.LenLead)
                        {
                            break;
                        }
                    }
                }
                // An unmatched lead is not an error here: -1 is returned with success, and callers
                // that pass -1 on to GetAtrDatStrokeOffBrdTune then fail its range check.
                if (i >= 8)
                {   //リード長さが見つからなかった
                    refNoAtrDatStroke = -1;
                    return 0;
                }
                //ストロークアトリビットデータの検索データは、有効範囲チェックをする
                NoAtrDatStroke = AtrDatActuatorOffBrdTune.AryNoAtrDat[i].NoAtrDatStrokeFrst;
                i = 0;
                // Stroke blocks form a linked list through NoAtrDatStrokeNext; the walk stops at a
                // negative or out-of-range link, and the counter i bounds it to the table size so
                // a cyclic chain cannot loop forever.
                while ((NoAtrDatStroke < TableDataCnt) && (NoAtrDatStroke >= 0) && (i < TableDataCnt))
                {
                    if (GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref AtrDatStrokeOffBrdTune) != 0)
                    {
                        throw new Exception("GetAtrDatStrokeOffBrdTune");
                    }
                    // Blocks are matched by the first one whose MaxStrokeCovered is at least the
                    // requested stroke, so the chain is expected to be ordered by increasing
                    // coverage.
                    if (LenStroke <= AtrDatStrokeOffBrdTune.MaxStrokeCovered)
                    {   //ストロークが見つかった
                        break;
                    }
                    i++;
                    NoAtrDatStroke = AtrDatStrokeOffBrdTune.NoAtrDatStrokeNext;
                }
                // Reaching the end of the chain (-1), exhausting the step budget, or landing on an
                // index outside the table all mean no block covers the stroke, and each raises.
                if (NoAtrDatStroke == -1)
                {   //ストロークが見つからなかった
                    throw new Exception("NoAtrDatStroke");
                }
                if (i >= TableDataCnt)
                {   //ストロークが見つからなかった
                    throw new Exception("NoAtrDatStroke");
                }
                if ((NoAtrDatStroke < -1) || (NoAtrDatStroke >= TableDataCnt))
                {   //ストロークのデータ番号が範囲外
                    throw new Exception("NoAtrDatStroke");
                }
                refNoAtrDatStroke = NoAtrDatStroke;
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        CalcFactorCnvrtRectlnr
        //  [機能概要]      直動変換係数 = リード長 / 2π　を取得する
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  LenLead：リード(単位：ナノ[m])
        //                  refFactorCnvrt：直動変換係数
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int CalcFactorCnvrtRectlnr(Int16 NoAtrDatActuator,
                                            Int64 LenLead,
                                            ref double refFactorCnvrt)
        {
            try
            {
                //電磁アクチュエータの種類（モータの種類）を求める
                Int16 TypeMotion = 0;
                if (GetTypeMotionOffBrdTune(NoAtrDatActuator, ref TypeMotion) != 0)
                {
                    throw new Exception("GetTypeMotionOffBrdTune");
                }
                //リード長さ(単位[mm])
                double LenLead_m = (double)LenLead / 1000000;

                //直動変換係数
                if (TypeMotion == 0)
                {
                    // Sqrt of the square is the absolute value, so the factor is |lead / 2π| in
                    // metres per radian. Example: a 10 mm lead (10,000,000 nm) gives 0.01 / 6.2832
                    // ≈ 0.0015915.
                    refFactorCnvrt = Math.Sqrt(Math.Pow(LenLead_m / 6.28318530717958, 2));
                }
                else
                {
                    // For motion types other than 0 no lead conversion applies, so a factor of 1
                    // leaves speeds unchanged.
                    refFactorCnvrt = 1;
                }
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        GetTypeMotionOffBrdTune
        //  [機能概要]      アクチュエータアトリビュートデータ番号より電磁アクチュエータの
        //                  種類（モータの種類）を取得する
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  refTypeMotion：電磁アクチュエータの種類（モータの種類）
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int GetTypeMotionOffBrdTune(Int16 NoAtrDatActuator, ref Int16 refTypeMotion)
        {
            try
            {
                //事前チェック
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatActuator.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                //アクチュエータアトリビュートデータを求める
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //電磁アクチュエータの種類（モータの種類）を求める
                refTypeMotion = AtrDatActuatorOffBrdTune.NoTypeMotion;
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        GetAtrDatStrokeOffBrdTune
        //  [機能概要]      アトリビュートデータ番号よりcfmファイルの指定したleadブロックの
        //                  指定したstrokeブロックのデータを取得する
        //  [引数]          NoAtrDatStroke：ストロークのアトリビュートデータ番号
        //                  refAtrDatStroke：ストローク・アトリビュートデータクラス
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int GetAtrDatStrokeOffBrdTune(Int16 NoAtrDatStroke, ref CAtrDatStrokeOffBrdTune refAtrDatStroke)
        {
            try
            {
                //事前チェック
                if (NoAtrDatStroke < 0 || NoAtrDatStroke >= ListAtrDatStroke.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatStroke");
                }

                //アトリビュートデータの指定番号のストロークの情報を求める
                DataRow ListAtrDatStrokeRow = ListAtrDatStroke.Select("NoData =" + NoAtrDatStroke.ToString())[0];

                //最大ストローク(単位[mm])
                refAtrDatStroke.MaxStrokeCovered = (Int16)ListAtrDatStrokeRow["MaxStrokeCovered"];

                //ワークストロークの補正(単位[mm])
                refAtrDatStroke.OfstStrokeEfct = (Int16)ListAtrDatStrokeRow["OfstStrokeEfct"];

                //可動質量依存の係数(単位[kg/m])
                refAtrDatStroke.CffcntMassDpndStroke = (Int32)ListAtrDatStrokeRow["CffcntMassDpndStroke"];

                //推力定数×定格電流
                refAtrDatStroke.LoadCrrierRefrnceGain = (Int32)ListAtrDatStrokeRow["LoadCrrierRefrnceGain"];

                //許可総質量水平用
                refAtrDatStroke.MassCapactyHorzntal = (Int32)ListAtrDatStrokeRow["MassCapactyHorzntal"];

                //許可総質量垂直用
                refAtrDatStroke.MassCapactyVertcal = (Int32)ListAtrDatStrokeRow["MassCapactyVertcal"];

                //最大速度[mm/sec]
                refAtrDatStroke.MaxVel = (Int16)ListAtrDatStrokeRow["MaxVel"];

                //指令ゲインに速度に対する位置(単位[x100 1/sec])
                refAtrDatStroke.GainPos = (Int16)ListAtrDatStrokeRow["GainPos"];

                //フィードフォワードゲイン(単位[0.001])
                refAtrDatStroke.GainFeedfrwrd = (Int16)ListAtrDatStrokeRow["GainFeedfrwrd"];

                //速度制御帯域(単位[x10 1/sec])
                refAtrDatStroke.BandCntrlVel = (Int16)ListAtrDatStrokeRow["BandCntrlVel"];

                //フィードバック減衰係数(単位[0.01])
                refAtrDatStroke.RateAttnuatn = (Int16)ListAtrDatStrokeRow["RateAttnuatn"];

                //定格負荷トルク用フィルタ時定数(単位[0.1msec])
                refAtrDatStroke.CnstntTimeFiltrTrq = (Int16)ListAtrDatStrokeRow["CnstntTimeFiltrTrq"];

                //過定格負荷トルク用フィルタ時定数(単位[0.1msec])
                refAtrDatStroke.CnstntTimeFiltrTrq_OverRatedLoad = (Int16)ListAtrDatStrokeRow["CnstntTimeFiltrTrq_OverRatedLoad"];

                //電流制御帯域(単位 Hz)
                refAtrDatStroke.NoBandCntrlCrrnt = (Int16)ListAtrDatStrokeRow["NoBandCntrlCrrnt"];

                //バネカ比(単位[kN/m])
                refAtrDatStroke.CnstntSpring = (Int32)ListAtrDatStrokeRow["CnstntSpring"];

                //最大停止力比(単位 10/25.2)
                refAtrDatStroke.MinRatioBandCntrlCrrnt = (Int16)ListAtrDatStrokeRow["MinRatioBandCntrlCrrnt"];

                //前のストロークブロックを指しているストロークのデータ番号((単位 なし)
                refAtrDatStroke.NoAtrDatStrokePrev = (Int16)ListAtrDatStrokeRow["NoAtrDatStrokePrev"];

                //次のストロークブロックを指しているストロークのデータ番号(単位 なし)
                refAtrDatStroke.NoAtrDatStrokeNext = (Int16)ListAtrDatStrokeRow["NoAtrDatStrokeNext"];

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        internal int CalcInrtiaEquivalntDouble(Int16 NoAtrDatActuator, long LenLead, long LoadCrrier, Int16 LenStroke,
                                                            ref double refInrtiaEquivalnt)
        {
            try
            {
                //事前チェック
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatActuator.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                //Actのアトリビュートデータを求める
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }
                //Motorアトリビュート取得
                CAtrDatMotorOffBrdTune AtrDatMotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(AtrDatActuatorOffBrdTune.NoAtrDatMotor, ref AtrDatMotorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                //等価慣性モーメントを計算により計算して求める
                double InrtiaSideLoad = 0;
                if (CalcInrtiaSideLoad(NoAtrDatActuator, LenLead, LoadCrrier, LenStroke, ref InrtiaSideLoad) != 0)
                {
                    throw new Exception("CalcInrtiaSideLoad");
                }

                // Equivalent inertia is the load-side inertia plus the rotor inertia, which the
                // table stores in nano kg·m²; hence the division by 1e9.
                refInrtiaEquivalnt = InrtiaSideLoad +
                                    ((double)AtrDatMotorOffBrdTune.InrtiaRotor / 1000000000);

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        CalcVelAnglrDoubleTaktTimeCalc
        //  [機能概要]      角速度を求める
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  LenLead：リード(単位：ナノ[m])
        //                  Vel：速度(単位ミリkm/秒)
        //                  NumrtrRatioGear：ギヤ比分子
        //                  DnmintrRatioGear：ギヤ比分母
        //                  refVelAnglr：角速度
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int CalcVelAnglrDoubleTaktTimeCalc(
                                            Int16 NoAtrDatActuator,
                                            Int64 LenLead,
                                            Int64 Vel,
                                            Int16 NumrtrRatioGear,
                                            Int16 DnmintrRatioGear,
                                            ref double refVelAnglr)
        {
            try
            {
                //事前チェック
                if (LenLead <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                // The denominator is checked here but not the numerator; a zero numerator makes
                // the gear ratio zero and the final division yields infinity, because double
                // division does not throw.
                if (DnmintrRatioGear <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= DnmintrRatioGear");
                }

                //直動変換係数を求める
                double FactorCnvrtRectlnr = 0;
                if (CalcFactorCnvrtRectlnr(NoAtrDatActuator, LenLead, ref FactorCnvrtRectlnr) != 0)
                {
                    throw new Exception("CalcFactorCnvrtRectlnr");
                }
                //物理量換算係数を求める
                double CffcntTrnsfrm = 0;
                if (CalcCffcntTrnsfrmForPhysclCalc(NoAtrDatActuator, ref CffcntTrnsfrm) != 0)
                {
                    throw new Exception("CalcCffcntTrnsfrmForPhysclCalc");
                }

                //速度(単位mm/sec)
                double Vel_mm_per_sec = (double)Vel / 1000;

                // Linear speed in mm/s is divided by the physical-quantity coefficient, the lead
                // factor and the gear ratio. Example: 500 mm/s with a 10 mm lead, coefficient 1000
                // and gear 1/1 gives 0.5 / 0.0015915 ≈ 314 rad/s.
                refVelAnglr = Vel_mm_per_sec / CffcntTrnsfrm / FactorCnvrtRectlnr
                                / ((double)NumrtrRatioGear / DnmintrRatioGear);

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [関数名]        CalcInrtiaSideLoad
        //  [機能概要]      負荷装置等価慣性モーメントを計算により求める
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  LenLead：リード(単位：ナノ[m])
        //                  LoadCrrier：可動質量(単位：ミリ[kg])
        //                  LenStroke：ストローク(単位：ミリ[mm])
        //                  refInrtiaSideLoad：負荷装置等価慣性モーメント(単位：ナノ[kg・m^2])
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int CalcInrtiaSideLoad(
                                Int16 NoAtrDatActuator,
                                long LenLead,
                                long LoadCrrier,
                                Int16 LenStroke,
                                ref double refInrtiaSideLoad)
        {
            try
            {
                //Actのアトリビュートデータを求める
                CAtrDatActuatorOffBrdTune AtrDatActuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //指定のリード長さ(nm)に対応するリードアトリビュートデータ番号を取得する
                Int16 NoAtrDatLead = 0;
                if (GetNoAtrDatLeadOffBrdTune(NoAtrDatActuator, LenLead, ref NoAtrDatLead) != 0)
                {
                    throw new Exception("GetNoAtrDatLeadOffBrdTune");
                }

                //リードアトリビュートデータを求める
                CAtrDatLeadOffBrdTune AtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref AtrDatLeadOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                //ストロークのアトリビュートデータの番号を求める    
                Int16 NoAtrDatStroke = 0;
                if (GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAtrDatStroke) != 0)
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }

                //IA用ストロークアトリビュートデータを求める
                CAtrDatStrokeOffBrdTune AtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                if (GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref AtrDatStrokeOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }


                Int16 DnmintrRatioGear = AtrDatLeadOffBrdTune.DnmintrRatioGear;
                if (DnmintrRatioGear == 0)
                {
                    throw new Exception("DnmintrRatioGear Error");
                }

                // Inertia reflected through a gear scales with the square of the ratio, which is
                // why the ratio is squared once here and reused for every mass term.
                double GearRatio = System.Math.Pow(((double)AtrDatLeadOffBrdTune.NumrtrRatioGear / DnmintrRatioGear), 2);

                //直動変換係数を求める
                double FactorCnvrtRectlnr = 0;
                if (CalcFactorCnvrtRectlnr(NoAtrDatActuator, LenLead, ref FactorCnvrtRectlnr) != 0)
                {
                    throw new Exception("CalcFactorCnvrtRectlnr");
                }
                // Squared for the same reason: a mass m moving linearly looks like m·(lead/2π)² at
                // the screw.
                FactorCnvrtRectlnr = Math.Pow(FactorCnvrtRectlnr, 2);

                double StepSizStroke = AtrDatLeadOffBrdTune.StepSizStrokeCalcGain;
                if (StepSizStroke == 0)
                {
                    throw new Exception("StepSizStroke Error");
                }

                //ストローク(単位 [m])
                double g_LenStroke = (double)(Math.Ceiling(
                                        (double)LenStroke / StepSizStroke)
                                        * StepSizStroke) / 1000;

                //モータの種類によって計算を変更する
                Int16 TypeMotion = AtrDatActuatorOffBrdTune.NoTypeMotion;
                long LoadCrrier_g = LoadCrrier;

                double MassSlider = (double)AtrDatActuatorOffBrdTune.MassSlider / 10;

                Int16 WkDiamtrScrew = 0;
                // A value of -1 in the table marks no screw or no margin, and is treated as 0 so
                // that term drops out of the screw inertia.
                if (AtrDatActuatorOffBrdTune.DiamtrScrew == -1)
                {
                    WkDiamtrScrew = 0;
                }
                else
                {
                    WkDiamtrScrew = AtrDatActuatorOffBrdTune.DiamtrScrew;
                }
                // Holds the squared screw radius, derived from a diameter stored in the table's
                // scaled units; the result feeds both the screw mass and its inertia.
                double DiamtrScrew = Math.Pow(((double)WkDiamtrScrew / 2 / 10000), 2);//[MM]==>[cm2]

                Int16 WkMrgnScrew = 0;
                if (AtrDatActuatorOffBrdTune.MrgnScrew == -1)
                {
                    WkMrgnScrew = 0;
                }
                else
                {
                    WkMrgnScrew = AtrDatActuatorOffBrdTune.MrgnScrew;
                }
                // The effective screw length is the rounded stroke plus the stroke block's offset
                // and the actuator's screw margin.
                double LenStroke2 = g_LenStroke +
                                    ((double)AtrDatStrokeOffBrdTune.OfstStrokeEfct / 1000) +
                                    ((double)WkMrgnScrew / 1000);

                // Screw mass is the area π·r² times length times the density factor 7800.
                double WeightScrew = DiamtrScrew * LenStroke2 * 7800 * 3.14159265358979;

                double CffcntMassDpndStroke = ((double)AtrDatStrokeOffBrdTune.CffcntMassDpndStroke / 1000);

                double SideLoadInrtiaFixed = (double)AtrDatLeadOffBrdTune.InrtiaFixed / 1000000000;

                double InrtiaLoadCrrier = 0;
                double InrtiaMassSlider = 0;
                double InrtiaWeightScrew = 0;
                switch (TypeMotion)
                {
                    case 0: //回転モータ

                        InrtiaLoadCrrier = ((double)LoadCrrier_g / 1000) * GearRatio * FactorCnvrtRectlnr;
                        InrtiaMassSlider = (MassSlider * FactorCnvrtRectlnr * GearRatio);
                        // This term uses the raw LenStroke, not the rounded g_LenStroke used for
                        // the screw mass.
                        InrtiaWeightScrew = (double)(LenStroke * CffcntMassDpndStroke * FactorCnvrtRectlnr * GearRatio);

                        break;

                    case 1: //リニアモータ

                        // For motion type 1 only the carried load counts; the slider and
                        // stroke-dependent mass terms are zero. The solid screw term computed
                        // below is still added for any motion type.
                        InrtiaLoadCrrier = ((double)LoadCrrier_g / 1000000) * GearRatio;
                        InrtiaMassSlider = 0;
                        InrtiaWeightScrew = 0;

                        break;

                    // Any motion type other than 0 or 1 is rejected here.
                    default://EtherCAT非対応モータ
                        throw new Exception("TypeMotion Error");
                }

                //スクリューの慣性モーメント
                double InrtiaWeightScrew2 = WeightScrew * DiamtrScrew / 2;

                //負荷装置等価慣性モーメント
                refInrtiaSideLoad = InrtiaLoadCrrier + InrtiaMassSlider + InrtiaWeightScrew2 + InrtiaWeightScrew + SideLoadInrtiaFixed;

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }


        //*****************************************************************
        //  [関数名]        CalcCffcntTrnsfrmForPhysclCalc
        //  [機能概要]      物理量換算係数を求める
        //  [引数]          NoAtrDatActuator：アクチュエータアトリビュートデータ番号
        //                  refCffcnt:物理量換算係数
        //  [戻り値]        成功:0 
        //*****************************************************************
        internal int CalcCffcntTrnsfrmForPhysclCalc(Int16 NoAtrDatActuator, ref double refCffcnt)
        {
            try
            {
                //電磁アクチュエータの種類（モータの種類）を求める
                Int16 TypeMotion = 0;
                if (GetTypeMotionOffBrdTune(NoAtrDatActuator, ref TypeMotion) != 0)
                {
                    throw new Exception("GetTypeMotionOffBrdTune");
                }

                //物理量換算係数を求める
                if (TypeMotion == 0)
                {
                    // With motion type 0 the coefficient 1000 matches the millimetre-based lead
                    // factor; otherwise 57.2958 (degrees per radian) is used, so speeds for those
                    // types are read in degrees.
                    refCffcnt = 1000;
                }
                else
                {
                    refCffcnt = 57.29577951308238;
                }
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        #endregion

        #region 146-3Swith_PlcFuncPosition_DB_DoubleTaktTimeCalc.vb
        //*****************************************************************
        //  [関数名]        GetNoDatInterrlationAccVelNext_OffBrdTune
        //  [機能概要]      実効加速度-速度テーブルアトリビュートの次データ番号を求める
        //  [引数]          NoDatInterrlationAccVel：実効加速度-速度テーブルアトリビュートのデータ番号,refNoDatNext：実効加速度-速度テーブルアトリビュートの次データ番号
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int GetNoDatInterrlationAccVelNext_OffBrdTune(Int64 NoDatInterrlationAccVel, ref Int64 refNoDatNext)
        {
            try
            {
                //事前チェック
                if (NoDatInterrlationAccVel < 0 || NoDatInterrlationAccVel >= ListDatInterrlationAccVel.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatInterrlationAccVel");
                }

                //実効加速度-速度テーブルアトリビュートに格納されたデータを指定したデータ番号のテーブルから求める
                CDatInterrlationAccVelOffBrdTune DatInterrlationAccVel = new CDatInterrlationAccVelOffBrdTune();
                if (GetDatInterrlationAccVel_OffBrdTune(NoDatInterrlationAccVel, ref DatInterrlationAccVel) != 0)
                {
                    throw new Exception("GetDatInterrlationAccVel_OffBrdTune");
                }

                refNoDatNext = DatInterrlationAccVel.NoDatInterrlationAccVel_Next;

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }

        //*****************************************************************
        //  [機能]          指定速度の時の指定ストロークに適した最大加速度を計算する(単位ミリ[G])
        //
        //  [引  数]        NoAtrDatActuator        I,  アクチュエータアトリビュートデータ番号
        //                  LenLead                 I,  リード(単位：ナノ[m])
        //                  LenStroke               I,  ストローク(単位：ミリ[m])
        //                  Vel                     I,  速度(単位ミリkm/秒)
        //                  LoadCrrier              I,  可動質量(単位ミリ[Kg])
        //                  CffcntFrctnViscs        I,  粘性摩擦係数(単位ナノ[N-m/(rad/sec)])
        //                  TrqFrctnDynamic         I,  動摩擦トルク(単位マイクロ[N-m])
        //                  TypeDirInstall          I,  向き属性(0:標準方向/1:逆方向)
        //                  CtgryMotor              I,  モータの種類
        //                  RateSMotion             I,  Sモーション
        //                  refMaxAcc               O,  最大加速度(単位ミリ[G])
        //
        //  [戻り値]        成功:0
        //*****************************************************************
        internal int CalcMaxAccDrvSMotionFromTgtVelEC_OffBrdTune(
                                            Int16 NoAtrDatActuator,
                                            Int64 LenLead,
                                            Int16 LenStroke,
                                            Int64 Vel,
                                            Int64 LoadCrrier,
                                            Int64 CffcntFrctnViscs,
                                            Int64 TrqFrctnDynamic,
                                            Int16 TypeDirInstall,
                                            UInt16 CtgryMotor,
                                            Int16 RateSMotion,
                                            ref Int16 refMaxAcc)
        {
            try
            {
                //事前チェック
                if (NoAtrDatActuator < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LenStroke <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }
                if (!(TypeDirInstall == 0 || TypeDirInstall == 1))
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }
                // Categories 0, 1 and 3 derive acceleration from torque and load, then cap it at
                // the table maximum; category 2 takes the table maximum directly.
                if (CtgryMotor >= 4)
                {
                    throw new ArgumentOutOfRangeException("param name= CtgryMotor");
                }

                //最大加速度(単位ミリ[G])
                Int64 Max_AccOrDcl = 0;
                switch (CtgryMotor)
                {
                    case 0:
                    case 1:
                    case 3:
                        //加速用のモータTrq算出
                        long CalcMaxTrq = 0;
                        if (CalcMaxTrqAccRefFileAtrDatActuatorTaktTimeCalc(
                                            NoAtrDatActuator,
                                            LenLead,
                                            Vel / 2, //最大速度の2分の１の速度の時の加速Trqを計算する
                                            CffcntFrctnViscs,
                                            TrqFrctnDynamic,
                                            ref CalcMaxTrq) != 0)
                        {
                            throw new Exception("CalcMaxTrqAccRefFileAtrDatActuatorTaktTimeCalc");
                        }

                        if (CalcAccForPtnRunFastestFromLoadCrrierTaktTimeCalc(
                                                NoAtrDatActuator,
                                                LenLead,
                                                LenStroke,
                                                LoadCrrier,
                                                CalcMaxTrq,
                                                ref Max_AccOrDcl) != 0)
                        {
                            throw new Exception("CalcAccForPtnRunFastestFromLoadCrrierTaktTimeCalc");
                        }

                        long MaxAccOffBrdTune = 0;
                        if (GetMaxAccOffBrdTune(NoAtrDatActuator, LenLead, TypeDirInstall, ref MaxAccOffBrdTune) != 0)
                        {
                            throw new Exception("GetMaxAccOffBrdTune");
                        }

                        // The torque-based result is never allowed to exceed the table limit for
                        // this lead and mounting direction.
                        if (Max_AccOrDcl > MaxAccOffBrdTune)
                        {
                            Max_AccOrDcl = MaxAccOffBrdTune;
                        }

                        break;
                    case 2:
                        if (GetMaxAccOffBrdTune(NoAtrDatActuator, LenLead, TypeDirInstall, ref Max_AccOrDcl) != 0)
                        {
                            throw new Exception("GetMaxAccOffBrdTune");
                        }
                        break;

                }

                //加速度にSモーションの値を求める
                if (CalcAccDrvSMotion_OffBrdTune((Int16)(Max_AccOrDcl), RateSMotion, ref refMaxAcc) != 0)
                {
                    throw new Exception("CalcAccDrvSMotion_OffBrdTune");
                }

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }


        //*****************************************************************
        //  [関数名]        CalcAccDrvSMotion_OffBrdTune
        //  [機能概要]      加減速の値にSモーションを考慮した値を算出する
        //  [引数]          Acc_001G：加速または減速(単位ミリ[G])、RateSMotion：Sモーション、refAccDrvSMotion_001G：加速度にSモーションを考慮した値(単位ミリ[G])
        //  [戻り値]        成功:0　
        //*****************************************************************
        internal int CalcAccDrvSMotion_OffBrdTune(Int16 Acc_001G, Int16 RateSMotion, ref Int16 refAccDrvSMotion_001G)
        {
            try
            {
                //事前チェック
                if (Acc_001G <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc_001G");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }

                // S-motion stretches the ramp, so the usable acceleration is scaled by
                // 100/(100+rate). Example: 800 mG at a 50 rate becomes floor(800·100/150) = 533
                // mG.
                double rate = (double)100 / (100 + RateSMotion);
                refAccDrvSMotion_001G = (Int16)(Math.Floor((double)Acc_001G * rate));

                // Large S-motion rates can floor the result to 0, so it is raised to 1 to keep the
                // value a valid positive acceleration.
                if (refAccDrvSMotion_001G <= 0)
                {
                    //Sモーションが大きいと、加減速が０になってしまう
                    refAccDrvSMotion_001G = 1;
                }

                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }
        #endregion

        #region 146-4TaktTimeCalcFunc.vb
        //*****************************************************************
        //  [関数名]        CalcTimeTotalPlanRunningDoubleTaktTimeCalc
        //  [機能概要]      総計画加速時間(加速＋一定＋減速)(単位：ナノ[sec])を算出する
        //  [引数]          Distance：移動量(単位:ナノ[m])
        //                  Vel：速度(単位ミリkm/秒)
        //                  Acc：加速(単位ナノ[rad/sec^2])
        //                  Dcl：減速(単位ナノ[rad/sec^2])
        //                  refTimeTotal：総計画加速時間(単位:ナノ[sec])
        //  [戻り値]        成功:0
        //*****************************************************************
        internal int CalcTimeTotalPlanRunningDoubleTaktTimeCalc(
                                            Int64 Distance,
                                            Int64 Vel,
                                            double Acc,
                                            double Dcl,
                                            ref double refTimeTotal)
        {
            try
            {
                // Acceleration and deceleration times come from the same routine with different
                // rates; the constant-speed time depends on both because the ramps consume part of
                // the distance.
                double TimeAcc = 0;
                if (CalcTimeRunAccOrDclDoubleTaktTimeCalc(Vel, Acc, ref TimeAcc) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                double TimeUni = 0;
                if (CalcTimeRunUniformDoubleTaktTimeCalc(Distance, Vel, Acc, Dcl, ref TimeUni) != 0)
                {
                    throw new Exception("CalcTimeRunUniformDoubleTaktTimeCalc");
                }

                double TimeDcl = 0;
                if (CalcTimeRunAccOrDclDoubleTaktTimeCalc(Vel, Dcl, ref TimeDcl) != 0)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                //総計画加速時間[nsec]
                refTimeTotal = TimeAcc + TimeUni + TimeDcl;

                // The three phases are summed without checking that the ramps fit in the distance;
                // any short-move handling rests with CalcTimeRunUniformDoubleTaktTimeCalc.
                return 0;
            }
            catch (AccessViolationException ecp)//Accessボイド例外
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArgumentOutOfRangeException ecp) //List_TableIndexチェック例外
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (ArithmeticException ecp)//Over,Under,シフト演算エラー例外
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (InvalidOperationException ecp) //KeyNotFound,Queue／Stackアクセスミス例外
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
            catch (Exception ecp)//一般エラー例外
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()
                                                    + "\r\n <- \r\n" + ecp.Message);
            }
        }
        #endregion

    }

}
