using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    #region OffBrdTuneDll_Internl
    internal partial class OffBrdTuneDll_Internl
    {
        #region アクチュエータの種類文字列取得
        /// <summary>
        /// Writes the actuator type name in the requested language into refBuffTypeActuator. It
        /// returns NORMAL, or throws on a bad index or a failed lookup.
        /// </summary>
        internal Int32 GetStrTypeActuatorOffBrdTune(TypeLanguage TypeLanguage, Int16 NoAtrDatActuator, ref String refBuffTypeActuator)
        {
            try
            {
                // The index must address an existing row of the actuator list. A negative index or
                // one past the end is rejected before any lookup.
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }

                CAtrDatStrTypeOffBrdTune cAtrDatStrTypeOffBrdTune = new CAtrDatStrTypeOffBrdTune();
                if (this.GetAtrDatStrTypeOffBrdTune(NoAtrDatActuator, ref cAtrDatStrTypeOffBrdTune) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatStrTypeOffBrdTune");
                }

                switch (TypeLanguage)
                {
                    case TypeLanguage.Japanese:
                        refBuffTypeActuator = cAtrDatStrTypeOffBrdTune.StrType_JPN;
                        break;
                    case TypeLanguage.English:
                        refBuffTypeActuator = cAtrDatStrTypeOffBrdTune.StrType_ENG;
                        break;
                    // Any language other than Japanese falls back to the English name.
                    default:
                        refBuffTypeActuator = cAtrDatStrTypeOffBrdTune.StrType_ENG;
                        break;
                }

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                // Each handler rethrows the same exception type with this method's name added in
                // front. The message therefore builds up a call chain, while the original stack
                // trace and inner exception are dropped.
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
        #endregion

        #region 時間算出：加減速/１減速[ms]　boxer(SGDV)専用

        /// <summary>
        /// 時間算出：加減速/１減速[ms]　boxer(SGDV)専用（タクト算出用）
        /// </summary>
        internal Int32 CalcTimeRunAccOrDclTaktTimeCalc(Int64 Vel, Int16 AccOrDcl, ref Int64 refTimeAccOrDcl)
        {
            try
            {
                #region 引数チェック
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (AccOrDcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= AccOrDcl");
                }
                #endregion

                #region 加速度[m/s2]実数換算処理
                // 加速度[m/s2]
                Double ccOrDcl = AccOrDcl / 100.0 * 9.80665;
                #endregion

                #region 時間算出：加減速/１減速[ms]　boxer(SGDV)専用処理
                // 時間算出：加減速/１減速[ms]　boxer(SGDV)専用
                Double refSecRunAccOrDcl = 0.0;
                if (this.CalcTimeRunAccOrDclDoubleTaktTimeCalc(Vel, ccOrDcl, ref refSecRunAccOrDcl) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunAccOrDclDoubleTaktTimeCalc");
                }

                // The helper returns seconds. Scaling by 1000 and rounding half away from zero
                // gives whole milliseconds.
                refTimeAccOrDcl = (Int64)Math.Round(refSecRunAccOrDcl * 1000, MidpointRounding.AwayFromZero);
                #endregion

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Splits one move into acceleration, constant-speed and deceleration times in ms, and
        /// returns the speed actually reached. The order of steps matters: the S-curve and payload
        /// cap on Acc/Dcl comes first, then the triangle cap on Vel, and only then the times. Each
        /// time is computed from the already-capped values.
        /// </summary>
        internal Int32 CalcTimeRunAccUniformDclTaktTimeCalc(
            Int16 NoAtrDatActuator,
            Int64 LenLead,
            Int16 LenStroke,
            Int64 MassCrrier,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int64 Distance,
            Int16 TypeDirInstall,
            UInt16 CtgryMotor,
            Int16 RateSMotion,
            Int16 GainPosFeedfrwrd,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Boolean FlgSMotion,
            ref Int64 refMaxVel,
            ref Int64 refTimeAcc,
            ref Int64 refTimeUniform,
            ref Int64 refTimeDcl
            )
        {
            try
            {

                #region 引数チェック
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                // The second clause is always true when the first holds, so this rejects only
                // negative lead values. A lead of 0 passes.
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LenStroke < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }
                if (MassCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MassCrrier");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }
                if (TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_HORIZNTL_OFF_BRD_TUNE &&
                    TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE)
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }
                if (CtgryMotor > (UInt16)CategoryMotor.Dc24V)
                {
                    throw new ArgumentOutOfRangeException("param name= CtgryMotor");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }

                #endregion

                #region 加減速度取得

                #region Ｓ字モード時の移動量に対応する加減速度取得
                Int16 refDrvAccSMotionTmp = 0;
                if (this.GetMaxAccCrrspndVelTingeSMotion_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    LenStroke,
                    MassCrrier,
                    CffcntFrctnViscs,
                    TrqFrctnDynamic,
                    TypeDirInstall,
                    CtgryMotor,
                    RateSMotion,
                    GainPosFeedfrwrd,
                    Vel,
                    FlgSMotion,
                    ref refDrvAccSMotionTmp
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetMaxAccCrrspndVelTingeSMotion_OffBrdTune");
                }
                #endregion

                // Acc and Dcl can only be lowered here, never raised. If the helper returns 0 (its
                // rounding can give that), the positive checks in the triangle call below throw.
                Acc = (Int16)Math.Min(Acc, refDrvAccSMotionTmp);
                Dcl = (Int16)Math.Min(Dcl, refDrvAccSMotionTmp);

                #endregion

                #region 三角移動１往復分の最大速度[um/s]算出
                Int64 refMaxVelAccDclTriangleTmp = 0;
                if (this.CalcMaxVelRunningTriangleTaktTimeCalc(
                    Distance,
                    Acc,
                    Dcl,
                    ref refMaxVelAccDclTriangleTmp
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcMaxVelRunningTriangleTaktTimeCalc");
                }

                // If the move is too short to reach the requested speed, Vel drops to the triangle
                // peak, so the constant-speed phase shrinks toward zero.
                Vel = (Int64)Math.Min(Vel, refMaxVelAccDclTriangleTmp);
                #endregion

                #region 1往復分サイクルタイム[ms]算出
                // Despite its name, refSecTotalPlan holds milliseconds, because it is the sum of
                // the ms values from the ramp and uniform helpers.
                Int64 refSecTotalPlan = 0;
                if (this.CalcTimeTotalPlanRunningTaktTimeCalc(
                    NoAtrDatActuator,
                    LenLead,
                    LenStroke,
                    MassCrrier,
                    CffcntFrctnViscs,
                    TrqFrctnDynamic,
                    Distance,
                    TypeDirInstall,
                    CtgryMotor,
                    RateSMotion,
                    GainPosFeedfrwrd,
                    Vel,
                    Acc,
                    Dcl,
                    FlgSMotion,
                    ref refSecTotalPlan
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeTotalPlanRunningTaktTimeCalc");
                }
                #endregion

                // refMaxVel reports the speed after both caps, which can be lower than the caller
                // asked for.
                refMaxVel = Vel;
                #region １往復分加速時間[ms]算出
                if (this.CalcTimeRunAccOrDclTaktTimeCalc(
                    Vel,
                    Acc,
                    ref refTimeAcc
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");
                }
                #endregion
                #region １往復分減速時間[ms]算出
                if (this.CalcTimeRunAccOrDclTaktTimeCalc(
                    Vel,
                    Dcl,
                    ref refTimeDcl
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");
                }
                #endregion
                #region １往復分等速度期間時間[ms]算出
                // The constant-speed time is taken as what is left after the ramps.
                // CalcTimeTotalPlanRunningTaktTimeCalc repeats the same capping and ramp calls on
                // the same inputs, so this difference equals its uniform-phase time. Any change to
                // the capping order has to be made in both methods, or this subtraction stops
                // matching.
                refTimeUniform = refSecTotalPlan - refTimeAcc - refTimeDcl;
                #endregion

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }

        }

        /// <summary>
        /// Returns, in percent of 9.80665 m/s², the highest acceleration the payload tables allow
        /// at speed Vel. It throws if Vel is above what the payload permits. Vel may be 0 here,
        /// unlike in the other methods.
        /// </summary>
        internal Int32 GetMaxAccCrrspndVelTingeSMotion_OffBrdTune(
            Int16 NoAtrDatActuator,
            Int64 LenLead,
            Int16 LenStroke,
            Int64 LoadCrrier,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int16 TypeDirInstall,
            UInt16 CtgryMotor,
            Int16 RateSMotion,
            Int16 GainPosFeedfrwrd,
            Int64 Vel,
            Boolean FlgSMotion,
            ref Int16 refAcc)
        {
            try
            {
                #region 引数チェック
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LenStroke < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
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
                if (TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_HORIZNTL_OFF_BRD_TUNE &&
                    TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE)
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }
                if (CtgryMotor > (UInt16)CategoryMotor.Dc24V)
                {
                    throw new ArgumentOutOfRangeException("param name= CtgryMotor");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (Vel < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }

                #endregion

                #region 搭載物ペイロードの制限
                Int64 refLoadCrrierTmp = 0;
                if (this.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    TypeDirInstall,
                    ref refLoadCrrierTmp) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune");
                }

                // A payload above the largest the actuator accepts for this lead and mounting is
                // clamped down instead of rejected. All later table lookups then use the clamped
                // mass.
                LoadCrrier = (Int64)Math.Min(refLoadCrrierTmp, LoadCrrier);
                #endregion

                #region 搭載物ペイロード-最大速度-連動テーブルの検査（テーブル、不成立時エラー）
                Int64 refLoadCrrier_Chk = 0;
                if (this.GetMaxVelCrrspndLoadCrrier_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    LoadCrrier,
                    TypeDirInstall,
                    ref refLoadCrrier_Chk) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetMaxVelCrrspndLoadCrrier_OffBrdTune");
                }

                // A speed above the table maximum for this payload is a hard error, not a clamp.
                // Callers should cap Vel before calling if they want a result.
                if (Vel > refLoadCrrier_Chk)
                {
                    throw new Exception("Vel Error");
                }
                #endregion


                #region LoadCrrier-AccVel-Relate Data Head No読み込み[tp] → NoDatLinkLoadCrrierToAccVel_work 

                // -1 marks the end of the link chain. The loop below walks every link, whatever
                // its order, and skips links for the other mounting direction.
                Int64 NoDatLinkLoadCrrierToAccVel_work = -1;
                if (this.GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    ref NoDatLinkLoadCrrierToAccVel_work
                    )
                    != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune");
                }
                #endregion

                Int64 CalcAccMax = 0;
                Int64 LoadCrrier_work = 0;
                Int16 TypeDirInstall_work = 0;
                Int64 NoDatInterrlationAccVel_work = 0;
                CDatInterrlationAccVelOffBrdTune datInterrlationAccVel = new CDatInterrlationAccVelOffBrdTune();

                while (NoDatLinkLoadCrrierToAccVel_work >= 0)
                {
                    #region 関連付ける姿勢取得[tp] → TypeDirInstall_work 
                    if (this.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                        NoDatLinkLoadCrrierToAccVel_work,
                        ref TypeDirInstall_work) != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }
                    #endregion

                    if (TypeDirInstall == TypeDirInstall_work)
                    {
                        #region 関連付けるＬｏａｄＣａｒｒｉｅｒ[tp] → LoadCrrier_work
                        if (this.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVel_work,
                            ref LoadCrrier_work) != OffBrdTuneDll_Cmmn.RET_OK)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }
                        #endregion

                        // Only links rated for at least the payload count. Among those, the
                        // largest acceleration that still allows Vel is kept, so a heavier-rated
                        // row never lowers the result.
                        if (LoadCrrier <= LoadCrrier_work)
                        {
                            #region ＡｃｃＶｅｌ－加減速度－最大速度－連動テーブル最高速度より速度が速いＮｏＤａｔ[tp] → NoDatInterrlationAccVel_work
                            if (this.GetNoDatInterrlationAccVelEnbCrrspndTgtVel_OffBrdTune(
                                NoDatLinkLoadCrrierToAccVel_work,
                                Vel,
                                ref NoDatInterrlationAccVel_work) != OffBrdTuneDll_Cmmn.RET_OK)
                            {
                                throw new Exception("GetNoDatInterrlationAccVelEnbCrrspndTgtVel_OffBrdTune");
                            }
                            #endregion

                            // A negative index means no row in this link's table allows Vel, so
                            // that link adds nothing to the result.
                            if (NoDatInterrlationAccVel_work >= 0)
                            {
                                #region 加速度－最大速度－対応テーブル 読込み[tp] → datInterrlationAccVel
                                if (this.GetDatInterrlationAccVel_OffBrdTune(
                                    NoDatInterrlationAccVel_work,
                                    ref datInterrlationAccVel
                                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                                {
                                    throw new Exception("GetDatInterrlationAccVel_OffBrdTune");
                                }
                                #endregion

                                if (CalcAccMax < datInterrlationAccVel.Acc)
                                {
                                    CalcAccMax = datInterrlationAccVel.Acc;
                                }
                            }
                        }
                    }

                    #region Next LoadCrrier-AccVel-Relate Data Head No読み込み[tp] → NoDatLinkLoadCrrierToAccVel_work 
                    if (this.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                        NoDatLinkLoadCrrierToAccVel_work,
                        ref NoDatLinkLoadCrrierToAccVel_work)
                        != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                    #endregion
                }


                #region CalcAccMax チェック

                // CalcAccMax stays 0 when no matching link allows Vel. In that case the fallback
                // gives the minimum acceleration for the payload instead of failing.
                if (CalcAccMax == 0)
                {
                    #region 最小加減速度取得[raw] → refAcc

                    if (this.GetMinAccCrrspndTgtLoadCrrier(
                        NoAtrDatActuator,
                        LenLead,
                        TypeDirInstall,
                        LoadCrrier,
                        ref refAcc)
                        != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetMinAccCrrspndTgtLoadCrrier");
                    }
                    #endregion
                }
                else
                {
                    // Table accelerations are in a unit 1,000,000 times smaller than m/s². The
                    // next line turns m/s² into percent of 9.80665. Example: 4903325 gives
                    // 4.903325 m/s², then 50 %.
                    Double refAccTmp = CalcAccMax / 1000.0 / 1000.0;
                    // 加速度[%]
                    refAcc = (Int16)Math.Round(refAccTmp * 100.0 / 9.80665, MidpointRounding.AwayFromZero);

                }
                #endregion

                if (FlgSMotion == true)
                {
                    #region 目標速度で運転する場合の最大Ｓ字モード加速度[raw]　→ 加速度[%]
                    Int16 refDrvAccSMotion = 0;
                    if (this.CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune(
                        NoAtrDatActuator,
                        LenLead,
                        LenStroke,
                        Vel,
                        LoadCrrier,
                        CffcntFrctnViscs,
                        TrqFrctnDynamic,
                        TypeDirInstall,
                        CtgryMotor,
                        ref refDrvAccSMotion
                        ) != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune");
                    }

                    // S-curve motion halves the table acceleration and may lower it further to the
                    // S-curve limit for Vel. The cast to Int16 truncates, so an odd value such as
                    // 45 becomes 22.
                    refAcc = (Int16)Math.Min(refAcc / 2.0, (Double)refDrvAccSMotion);
                    #endregion
                }


                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the highest speed a move of Distance can reach when it accelerates at Acc and
        /// then decelerates straight away at Dcl, with no constant-speed phase. Acc and Dcl are in
        /// percent of 9.80665 m/s², and the result is in um/s. Callers use it as an upper limit on
        /// Vel.
        /// </summary>
        internal Int32 CalcMaxVelRunningTriangleTaktTimeCalc(
            Int64 Distance,
            Int16 Acc,
            Int16 Dcl,
            ref Int64 refMaxVel
            )
        {
            try
            {
                #region 引数チェック
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }
                #endregion

                #region 加速度 ＋ 減速度[m/s2]実数換算処理
                // The sum is taken while still in percent units so the zero check runs before the
                // 9.80665 scaling. Acc and Dcl are both already checked as positive, so this
                // branch is reached only if the check above changes.
                Double ccDcl = Acc + Dcl;
                if (ccDcl == 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc, Dcl");
                }

                // 加速度[m/s2]
                Double cc = Acc / 100.0 * 9.80665;
                // 減速度[m/s2]
                Double cl = Dcl / 100.0 * 9.80665;
                // 加速度＋減速度[m/s2]
                ccDcl = ccDcl / 100.0 * 9.80665;
                #endregion

                #region ストローク長[m]実数換算処理
                // Distance is in micrometres, so dividing by 1,000,000 gives metres. The whole
                // Distance is used here, not half of it, because the formula below divides by the
                // summed acceleration.
                Double HlfStrk = Distance / 1000000.0;
                #endregion

                #region 三角移動１往復分の最大速度[um/s]算出
                // Peak speed of a triangular profile over Distance: v = sqrt(2·a·d·s/(a+d)), with
                // a and d in m/s² and s in metres. Example: Acc = Dcl = 100 % (9.80665 m/s² each)
                // and Distance = 100000 um (0.1 m) give sqrt(2·9.80665·9.80665·0.1/19.6133) ≈
                // 0.990 m/s, stored as 990285 um/s.
                Double refMaxVel_work = Math.Sqrt(2.0 * cc * cl * HlfStrk / ccDcl);

                // Converts m/s to um/s and rounds half away from zero, so a value of x.5 um/s
                // rounds up.
                refMaxVel = (Int64)Math.Round(refMaxVel_work * 1000000, MidpointRounding.AwayFromZero);
                #endregion


                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Computes the total move time in ms after capping acceleration by payload and S-curve
        /// limits, and speed by the triangle limit for Distance.
        /// </summary>
        internal Int32 CalcTimeTotalPlanRunningTaktTimeCalc(
            Int16 NoAtrDatActuator,
            Int64 LenLead,
            Int16 LenStroke,
            Int64 MassCrrier,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int64 Distance,
            Int16 TypeDirInstall,
            UInt16 CtgryMotor,
            Int16 RateSMotion,
            Int16 GainPosFeedfrwrd,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Boolean FlgSMotion,
            ref Int64 refTimeTotal
            )
        {
            try
            {
                #region 引数チェック
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LenStroke < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenStroke");
                }
                if (MassCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MassCrrier");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }
                if (TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_HORIZNTL_OFF_BRD_TUNE &&
                    TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE)
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }
                if (CtgryMotor > (UInt16)CategoryMotor.Dc24V)
                {
                    throw new ArgumentOutOfRangeException("param name= CtgryMotor");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }

                #endregion

                #region 加減速度取得

                #region Ｓ字モード時の移動量に対応する加減速度取得
                // The same capping order as CalcTimeRunAccUniformDclTaktTimeCalc is used here, so
                // both methods give the same Vel, Acc and Dcl for the same inputs.
                Int16 refDrvAccSMotionTmp = 0;
                if (this.GetMaxAccCrrspndVelTingeSMotion_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    LenStroke,
                    MassCrrier,
                    CffcntFrctnViscs,
                    TrqFrctnDynamic,
                    TypeDirInstall,
                    CtgryMotor,
                    RateSMotion,
                    GainPosFeedfrwrd,
                    Vel,
                    FlgSMotion,
                    ref refDrvAccSMotionTmp
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetMaxAccCrrspndVelTingeSMotion_OffBrdTune");
                }
                #endregion

                Acc = (Int16)Math.Min(Acc, refDrvAccSMotionTmp);
                Dcl = (Int16)Math.Min(Dcl, refDrvAccSMotionTmp);

                #endregion

                #region 三角移動１往復分の最大速度[um/s]算出
                Int64 refMaxVelAccDclTriangleTmp = 0;
                if (this.CalcMaxVelRunningTriangleTaktTimeCalc(
                    Distance,
                    Acc,
                    Dcl,
                    ref refMaxVelAccDclTriangleTmp
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcMaxVelRunningTriangleTaktTimeCalc");
                }

                Vel = (Int64)Math.Min(Vel, refMaxVelAccDclTriangleTmp);
                #endregion

                #region １往復分加速時間[ms]算出
                Int64 refTimeAcc = 0;
                if (this.CalcTimeRunAccOrDclTaktTimeCalc(
                    Vel,
                    Acc,
                    ref refTimeAcc
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");
                }
                #endregion
                #region １往復分減速時間[ms]算出
                Int64 refTimeDcl = 0;
                if (this.CalcTimeRunAccOrDclTaktTimeCalc(
                    Vel,
                    Dcl,
                    ref refTimeDcl
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");
                }
                #endregion
                #region １往復分等速度期間時間[ms]算出
                Int64 refTimeUniform = 0;
                if (this.CalcTimeRunUniformTaktTimeCalc(
                    Distance,
                    Vel,
                    Acc,
                    Dcl,
                    ref refTimeUniform
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunUniformTaktTimeCalc");
                }
                #endregion

                // The total is the sum of three values each already rounded to ms, so it can
                // differ by a millisecond or two from rounding the exact total.
                refTimeTotal = refTimeAcc + refTimeDcl + refTimeUniform;

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        // 最高速度= 指定した搭載物、リード長、取付け方向で出荷可能なＭＡＸ速度[um/s]
        internal Int32 GetMaxVelCrrspndLoadCrrier_OffBrdTune(
            Int16 NoAtrDatActuator,
            Int64 LenLead,
            Int64 LoadCrrier,
            Int16 TypeDirInstall,
            ref Int64 refMaxVel
        )
        {
            try
            {
                #region 引数チェック
                if ((NoAtrDatActuator < 0) || (NoAtrDatActuator >= this.ListAtrDatActuator.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");
                }
                if (LenLead < 0 && LenLead != 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LenLead");
                }
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }
                if (TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_HORIZNTL_OFF_BRD_TUNE && TypeDirInstall != OffBrdTuneDll_Cmmn.TYPE_DIR_INSTALL_VERTICAL_OFF_BRD_TUNE)
                {
                    throw new ArgumentOutOfRangeException("param name= TypeDirInstall");
                }

                #endregion

                #region 搭載物ペイロードの調整
                Int64 refLoadCrrierTmp = 0;
                if (this.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    TypeDirInstall,
                    ref refLoadCrrierTmp) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune");
                }

                // The payload is clamped to the actuator maximum before the link lookup, so an
                // oversized payload reports the speed for the largest allowed payload.
                LoadCrrier = (Int64)Math.Min(refLoadCrrierTmp, LoadCrrier);
                #endregion

                #region LoadCrrier-AccVel-Relate Data Head No読み込み[tp] → NoDatLinkLoadCrrierToAccVel_work 

                Int64 NoDatLinkLoadCrrierToAccVel_work = 0;
                if (this.GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune(
                    NoAtrDatActuator,
                    LenLead,
                    LoadCrrier,
                    TypeDirInstall,
                    ref NoDatLinkLoadCrrierToAccVel_work
                    )
                    != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune");
                }
                #endregion

                Int16 MaxVelCrrspnd = 0;
                Int64 LoadCrrier_work = 0;
                Int16 TypeDirInstall_work = 0;
                Int64 NoDatInterrlationAccVel_work = 0;
                CDatInterrlationAccVelOffBrdTune datInterrlationAccVel = new CDatInterrlationAccVelOffBrdTune();

                #region ＡｃｃＶｅｌ－加減速度－最大速度－連動テーブルを読み込み、最大のＶｅｌ取得

                // Only the first row of each matching link's acceleration–speed table is read. The
                // highest MaxVel across links for this mounting direction with enough payload
                // rating wins.
                while (NoDatLinkLoadCrrierToAccVel_work >= 0)
                {
                    #region 関連付ける姿勢取得[tp] → TypeDirInstall_work 
                    if (this.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                        NoDatLinkLoadCrrierToAccVel_work,
                        ref TypeDirInstall_work) != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                    }
                    #endregion

                    if (TypeDirInstall == TypeDirInstall_work)
                    {
                        #region 関連付けるＬｏａｄＣａｒｒｉｅｒ[tp] → LoadCrrier_work
                        if (this.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            NoDatLinkLoadCrrierToAccVel_work,
                            ref LoadCrrier_work) != OffBrdTuneDll_Cmmn.RET_OK)
                        {
                            throw new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune");
                        }
                        #endregion

                        if (LoadCrrier <= LoadCrrier_work)
                        {
                            #region ＡｃｃＶｅｌ－加減速度－最大速度－連動テーブル先頭ＮｏＤａｔ[tp] → NoDatInterrlationAccVel_work
                            if (this.GetNoDatInterrlationAccVelTop_OffBrdTune(
                                NoDatLinkLoadCrrierToAccVel_work,
                                ref NoDatInterrlationAccVel_work) != OffBrdTuneDll_Cmmn.RET_OK)
                            {
                                throw new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune");
                            }
                            #endregion

                            #region 加速度－最大速度－対応テーブル 読込み[tp] → datInterrlationAccVel
                            if (this.GetDatInterrlationAccVel_OffBrdTune(
                                NoDatInterrlationAccVel_work,
                                ref datInterrlationAccVel
                                ) != OffBrdTuneDll_Cmmn.RET_OK)
                            {
                                throw new Exception("GetDatInterrlationAccVel_OffBrdTune");
                            }
                            #endregion

                            if (MaxVelCrrspnd < datInterrlationAccVel.MaxVel)
                            {
                                MaxVelCrrspnd = datInterrlationAccVel.MaxVel;
                            }
                        }
                    }

                    #region Next LoadCrrier-AccVel-Relate Data Head No読み込み[tp] → NoDatLinkLoadCrrierToAccVel_work 
                    if (this.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                        NoDatLinkLoadCrrierToAccVel_work,
                        ref NoDatLinkLoadCrrierToAccVel_work)
                        != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune");
                    }
                    #endregion
                }
                #endregion

                // Table speeds are in mm/s and are multiplied by 1000 to give um/s. If no link
                // matches, the result is 0, and a positive Vel then fails the check in the caller.
                refMaxVel = MaxVelCrrspnd * 1000;

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        ///  ＡｃｃＶｅｌ－加減速度－最大速度－テーブルの子番号 読み込み
        /// </summary>
        /// <param name="NoDatLinkLoadCrrierToAccVel">ＬｏａｄＣａｒｒｉｅｒ－加減速－連動テーブル番号</param>
        /// <param name="Vel">要求最高速度[um/s]</param>
        internal Int32 GetNoDatInterrlationAccVelEnbCrrspndTgtVel_OffBrdTune(
            Int64 NoDatLinkLoadCrrierToAccVel,
            Int64 Vel,
            ref Int64 refNoDat)
        {
            try
            {

                #region 引数チェック
                if (NoDatLinkLoadCrrierToAccVel < 0 || NoDatLinkLoadCrrierToAccVel >= this.ListDatLinkLoadCrrierToAccVel.Rows.Count)
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                #endregion

                Int64 NoDatInterrlationAccVel = 0;

                #region ＡｃｃＶｅｌ－加減速度－最大速度－連動テーブル先頭ＮｏＤａｔ[tp] → NoDatInterrlationAccVel
                if (this.GetNoDatInterrlationAccVelTop_OffBrdTune(
                    NoDatLinkLoadCrrierToAccVel, 
                    ref NoDatInterrlationAccVel)
                    != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune");
                }
                #endregion

                // The search starts at the table head and moves forward while the row's max speed
                // is still at least Vel. It returns the last such row, or -1 if the first row is
                // already too slow.
                Int64 NoDatInterrlationAccVel_Back = NoDatInterrlationAccVel;

                Int64 NoDatInterrlationAccVel_work = 0;
                #region 加速度－最大速度－対応テーブルチェック １レコード取得
                Int16 CalcAccMax = 0;
                Int64 CalcVelMax = 0;
                while (NoDatInterrlationAccVel >= 0)
                {
                    NoDatInterrlationAccVel_work = NoDatInterrlationAccVel;
                    if (this.GetAccAndMaxVelFromNoDatInterrlationAccVel_OffBrdTune(
                        NoDatInterrlationAccVel_work,
                        ref CalcAccMax,
                        ref CalcVelMax)
                        != OffBrdTuneDll_Cmmn.RET_OK)
                    {
                        throw new Exception("GetAccAndMaxVelFromNoDatInterrlationAccVel_OffBrdTune");
                    }

                    if (CalcVelMax < Vel)
                    {

                        // The head row itself is too slow for Vel, so no row qualifies and the
                        // result is -1.
                        if (NoDatInterrlationAccVel_work == NoDatInterrlationAccVel_Back)
                        {
                            NoDatInterrlationAccVel_Back = -1;
                            break;
                        }

                        // The current row is too slow, so the result is the row before it, which
                        // was the last one fast enough.
                        if (this.GetNoDatInterrlationAccVelPrev_OffBrdTune(
                            NoDatInterrlationAccVel_work,
                            ref NoDatInterrlationAccVel_Back)
                            != OffBrdTuneDll_Cmmn.RET_OK)
                        {
                            throw new Exception("GetNoDatInterrlationAccVelPrev_OffBrdTune");
                        }
                        break;

                    }
                    else
                    {
                        if (this.GetNoDatInterrlationAccVelNext_OffBrdTune(
                            NoDatInterrlationAccVel_work,
                            ref NoDatInterrlationAccVel)
                            != OffBrdTuneDll_Cmmn.RET_OK)
                        {
                            throw new Exception("GetNoDatInterrlationAccVelNext_OffBrdTune");
                        }
                    }

                }
                #endregion

                // The chain ran out while every row was fast enough, so the last row read is
                // returned.
                if (NoDatInterrlationAccVel == -1)
                {
                    NoDatInterrlationAccVel_Back = NoDatInterrlationAccVel_work;
                }

                refNoDat = NoDatInterrlationAccVel_Back;
                return OffBrdTuneDll_Cmmn.RET_OK;

            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the constant-speed time, in ms, for a move of Distance at Vel with the given
        /// ramps. Acc and Dcl are in percent of 9.80665 m/s².
        /// </summary>
        internal Int32 CalcTimeRunUniformTaktTimeCalc(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            ref Int64 refTimeUniform
            )
        {
            try
            {
                #region 引数チェック
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }
                #endregion

                #region 加速度減速度[m/s2]実数換算処理
                // 加速度[m/s2]
                Double cc = Acc / 100.0 * 9.80665;
                // 減速度[m/s2]
                Double cl = Dcl / 100.0 * 9.80665;
                #endregion

                #region 時間算出：等速域[ms]　boxer(SGDV)専用処理
                Double refSecRunUniform = 0;
                // 時間算出：等速域[ms]　boxer(SGDV)専用
                if (this.CalcTimeRunUniformDoubleTaktTimeCalc(
                    Distance,
                    Vel,
                    cc,
                    cl,
                    ref refSecRunUniform
                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcTimeRunUniformDoubleTaktTimeCalc");
                }

                // The helper works in seconds with accelerations in m/s². The result is rounded
                // half away from zero to whole ms.
                refTimeUniform = (Int64)Math.Round(refSecRunUniform * 1000, MidpointRounding.AwayFromZero);
                #endregion

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
        #endregion
    }
    #endregion
}
