using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    /// <summary>
    /// オフボードチューニング手順書を参考にしたチューニング機能を提供するライブラリです。
    /// </summary>
    public partial class OffBrdTuneDll
    {
        /// <summary>
        /// 駆動SEQデータによるデータ生成時に理論上利用可能な台形駆動パターンであることを検査します。
        /// </summary>
        /// <param name="Distance">
        /// 移動距離をμ meter単位で指定
        /// </param>
        /// <param name="Vel">
        /// 最高速度をμ meter/sec単位で指定
        /// </param>
        /// <param name="Acc">
        /// 加速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <param name="Dcl">
        /// 減速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <returns>
        /// 検査結果を返す
        ///true:理論上利用可能な台形駆動パターンではないです
        ///false:理論上利用可能な台形駆動パターンである
        /// </returns>
        public bool ChecksPatternRunDriveTrapezoidCollection(long Distance, long Vel, short Acc, short Dcl)
        {
            // Every public method wraps its exceptions with the method name and "\r\n <- \r\n", so
            // messages build a call trail. The type is kept only for the five listed exception
            // kinds; any other type is rethrown as plain Exception.
            try
            {
                if (Distance <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Distance"));
                if (Vel <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Vel"));
                if (Acc <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Acc"));
                if (Dcl <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Dcl"));

                // If the distance is too short to reach Vel, the peak of the triangular profile is
                // used. Acceleration and deceleration times are then judged at the speed actually
                // reached.
                Int64 TmpVel = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);
                Vel = Math.Min(Vel, TmpVel);

                Int64 tTimeRunAcc = 0;
                if (OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc(Vel, Acc, ref tTimeRunAcc) != 0)
                    throw (new Exception("CalcTimeRunAccOrDclTaktTimeCalc"));
                // An acceleration or deceleration phase of 2000 or more time units marks the
                // pattern as unusable. Note that true means the pattern fails the check.
                if (tTimeRunAcc > 2000 - 1)
                {
                    return (true);
                }

                Int64 tTimeRunDcl = 0;
                if (OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc(Vel, Dcl, ref tTimeRunDcl) != 0)
                    throw (new Exception("CalcTimeRunAccOrDclTaktTimeCalc"));
                if (tTimeRunDcl > 2000 - 1)
                {
                    return (true);
                }

                return (false);
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 指定の移動機構と提供される搬送物と仰角に応じて上限を制約した内部での
        /// 搬送物を提供して最大の負荷事情におけるゲイン分類の値に従って生成されます
        /// 指データを与能なる最大速度を取る上限値をμ meter/sec単位で取得します。
        /// </summary>
        /// <param name="LoadCrrier">
        /// 提供される搬送物の質量をKG単位で指定
        /// </param>
        /// <returns>
        /// データ上用力能なる最高速度をμ meter/sec単位で返す
        /// </returns>
        public Int64 GetMaxVelocityCorrespondLoadCarrier(long LoadCrrier)
        {
            try
            {
                // Settings are checked before arguments, so a missing actuator, lead or direction
                // causes InvalidOperationException even when the arguments are also bad.
                if (EntityStringTypeActuator.Length == 0)
                    throw (new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"));
                if (EntityLengthLead == -1)
                    throw (new InvalidOperationException("property name= LengthLead, NoAttrDataLead"));
                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                    throw (new InvalidOperationException("property name= TypeDirInstall"));
                if (LoadCrrier < 0)
                    throw (new ArgumentOutOfRangeException("param name= LoadCrrier"));

                Int64 MaxLoadActuator = 0;
                if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune
                    (EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall,
                    ref MaxLoadActuator) != 0)
                    throw (new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune"));
                // The load is clamped to the actuator's carrying limit, so heavier input is
                // treated as the maximum rated load and does not throw.
                if (LoadCrrier > MaxLoadActuator) LoadCrrier = MaxLoadActuator;

                Int64 WkNoDatLinkLoadCrrierToAccVel = 0;
                if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune
                    (EntityNoAttrDataActuator, EntityLengthLead,
                     LoadCrrier, (short)EntityTypeDirInstall, ref WkNoDatLinkLoadCrrierToAccVel) != 0)
                    throw (new Exception
                        ("GetNoDatLinkLoadCrrierToAccVelFromLoadCrrierAndTypeDir_OffBrdTune"));

                Int16 MaxAccGS = 0;
                Int64 WkLoadCrrier = 0;
                Int16 WkTypeDirInstall = 0;
                Int64 WkNoDatInterrlationAccVelTop = 0;
                CDatInterrlationAccVelOffBrdTune WkDatInterrlationAccVelOffBrdTune
                    = new CDatInterrlationAccVelOffBrdTune();

                // The loop walks the linked rows until the next-index call returns a negative
                // index. Among rows whose mounting direction matches and whose load is at least
                // the requested load, the largest velocity is kept.
                while (WkNoDatLinkLoadCrrierToAccVel >= 0)
                {
                    if (OffBrdTuneDll_Internl.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                        WkNoDatLinkLoadCrrierToAccVel, ref WkTypeDirInstall) != 0)
                        throw (new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune"));

                    // Only rows for the configured mounting direction count, because limits differ
                    // between horizontal and vertical mounting.
                    if ((short)EntityTypeDirInstall == WkTypeDirInstall)
                    {
                        if (OffBrdTuneDll_Internl.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            WkNoDatLinkLoadCrrierToAccVel, ref WkLoadCrrier) != 0)
                            throw (new Exception("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune"));

                        // A row applies when its load is at least the requested load. So the load
                        // is rounded up to the next tabulated load, never down.
                        if (LoadCrrier <= WkLoadCrrier)
                        {
                            if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelTop_OffBrdTune(
                                WkNoDatLinkLoadCrrierToAccVel, ref WkNoDatInterrlationAccVelTop) != 0)
                                throw (new Exception("GetNoDatInterrlationAccVelTop_OffBrdTune"));

                            if (OffBrdTuneDll_Internl.GetDatInterrlationAccVel_OffBrdTune(
                                WkNoDatInterrlationAccVelTop, ref WkDatInterrlationAccVelOffBrdTune) != 0)
                                throw (new Exception("GetDatInterrlationAccVel_OffBrdTune"));

                            if (MaxAccGS < WkDatInterrlationAccVelOffBrdTune.MaxVel)
                            {
                                MaxAccGS = WkDatInterrlationAccVelOffBrdTune.MaxVel;
                            }
                        }
                    }

                    if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                        WkNoDatLinkLoadCrrierToAccVel, ref WkNoDatLinkLoadCrrierToAccVel) != 0)
                        throw (new
                            Exception("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune"));
                }

                // The table velocity is in mm/s, so ×1000 gives μm/s. If no row matches, MaxAccGS
                // stays 0 and the result is 0.
                return MaxAccGS * 1000;
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 駆動開始SEQデータより生成されるパターン運転通知駆動SEQデータに移行した場合に 定常状態となる速度が
        /// 運転アラーム異常発生階層の速度を超え振動が発生する致す恐れが高いかどうか検査します。
        /// </summary>
        /// <param name="LoadCrrier">
        /// 提供される搬送物の質量をKG単位で指定
        /// </param>
        /// <param name="CffcntFrctnViscs">
        /// 粘性摩擦係数をnewton/ (m/s)単位で指定
        /// </param>
        /// <param name="TrqFrctnDynamic">
        /// (摩擦)動的摩擦力をnewton・m単位で小数点2位を切り上げて指定
        /// </param>
        /// <param name="GainPrptnlLoopVel">
        /// 最終位置付け決定前の速度ループのゲインの値を0以上の整数で指定
        /// </param>
        /// <param name="Distance">
        /// 移動距離をμ meter単位で指定
        /// </param>
        /// <param name="RateSMotion">
        /// S字加減速の強さを0～10の整数で指定
        /// </param>
        /// <param name="GainPosFeedfrwrd">
        /// 位置フィードフォワードゲインの値を0 ～ 100で指定
        /// </param>
        /// <param name="Vel">
        /// 最高速度をμ meter/sec単位で指定
        /// </param>
        /// <param name="Acc">
        /// 加速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <param name="Dcl">
        /// 減速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <returns>
        /// 検査結果を返す
        /// true:パターン運転通知駆動SEQデータに移行した場合に定常状態となる速度が運転アラーム
        ///      異常発生階層の速度を超え振動が発生する致す恐れが高い
        /// false:パターン運転通知駆動SEQデータに移行した場合に定常状態となる速度が運転アラーム
        ///       異常発生階層の速度を超え振動が発生する致す恐れが高くない
        /// </returns>
        public bool JudgesRiskOvershootDriveSMotionFromPatternRun
            (long LoadCrrier, long CffcntFrctnViscs, long TrqFrctnDynamic, short GainPrptnlLoopVel,
             long Distance, short RateSMotion, short GainPosFeedfrwrd, long Vel, short Acc, short Dcl)
        {
            try
            {
                // The gain/power type and motor category must be set, because both select the
                // bandwidth routine and go into the risk judgement.
                if (EntityTypeGainAndPower == TypeGainAndPower.Undefined)
                    throw (new InvalidOperationException("property name= TypeGainAndPower"));
                if (EntityCategoryMotor == CategoryMotor.Undefined)
                    throw (new InvalidOperationException("property name= CategoryMotor"));
                if (EntityStringTypeActuator.Length == 0)
                    throw (new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"));
                if (EntityLengthLead == -1)
                    throw (new InvalidOperationException("property name= LengthLead, NoAttrDataLead"));
                if (EntityLengthStroke == -1)
                    throw (new InvalidOperationException("property name= LengthStroke"));
                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                    throw (new InvalidOperationException("property name= TypeDirInstall"));
                if (LoadCrrier < 0)
                    throw (new ArgumentOutOfRangeException("param name= LoadCrrier"));
                if (CffcntFrctnViscs < 0)
                    throw (new ArgumentOutOfRangeException("param name= CffcntFrctnViscs"));
                if (TrqFrctnDynamic < 0)
                    throw (new ArgumentOutOfRangeException("param name= TrqFrctnDynamic"));
                if (Distance <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Distance"));
                if (RateSMotion < 0)
                    throw (new ArgumentOutOfRangeException("param name= RateSMotion"));
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                    throw (new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd"));
                if (Vel <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Vel"));
                if (Acc <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Acc"));
                if (Dcl <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Dcl"));

                Int64 WkTimeRun = 0;
                Int64 WkTimeRunAcc = 0;
                Int64 WkTimeRunUniform = 0;
                Int64 WkTimeRunDcl = 0;
                // The true flag and the outputs of this call are used only for the acceleration
                // and deceleration times. WkTimeRun and WkTimeRunUniform are not read afterwards.
                if (OffBrdTuneDll_Internl.CalcTimeRunAccUniformDclTaktTimeCalc(EntityNoAttrDataActuator,
                    EntityLengthLead, EntityLengthStroke, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic,
                    Distance, (short)EntityTypeDirInstall, (UInt16)EntityCategoryMotor,
                    RateSMotion, GainPosFeedfrwrd, Vel, Acc, Dcl, true,
                    ref WkTimeRun, ref WkTimeRunAcc, ref WkTimeRunUniform, ref WkTimeRunDcl) != 0)
                    throw (new Exception("CalcTimeRunAccUniformDclTaktTimeCalc"));

                Int16 MaxBandCntrlVel = 0;
                // Motor categories 0, 1 and 3 always use the general bandwidth calculation.
                // Category 2 depends on the gain/power type.
                switch ((ushort)EntityCategoryMotor)
                {
                    case 0:
                    case 1:
                    case 3:
                    {
                        if (OffBrdTuneDll_Internl.CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune(
                            EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke,
                            LoadCrrier, CffcntFrctnViscs, 0 - 1, GainPrptnlLoopVel, ref MaxBandCntrlVel) != 0)
                            throw (new Exception("CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune"));
                    }
                        break;
                    case 2:
                        // For category 2 with gain/power types 0 and 1, the GS variant is used,
                        // which takes no viscous friction argument. A value outside 0–3 leaves
                        // MaxBandCntrlVel at 0.
                        switch ((ushort)EntityTypeGainAndPower)
                        {
                            case 2:
                            case 3:
                            {
                                if (OffBrdTuneDll_Internl.CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune(
                                    EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke,
                                    LoadCrrier, CffcntFrctnViscs, 0 - 1, GainPrptnlLoopVel, ref MaxBandCntrlVel) != 0)
                                    throw (new Exception
                                        ("CalcBandCntrlVelFromGainPrptnlLoopVelOffBrdTune"));
                            }
                                break;
                            case 0:
                            case 1:
                            {
                                if (OffBrdTuneDll_Internl.CalcBandCntrlVelFromGainPrptnlLoopVelGS_OffBrdTune(
                                    EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke,
                                    LoadCrrier, GainPrptnlLoopVel, ref MaxBandCntrlVel) != 0)
                                    throw (new Exception
                                        ("CalcBandCntrlVelFromGainPrptnlLoopVelGS_OffBrdTune"));
                            }
                                break;
                        }
                        break;
                }

                // Both phases are judged on their own, and the risk is reported if either the
                // acceleration or the deceleration time is too short for the control bandwidth.
                bool Risk1 = true;
                if (OffBrdTuneDll_Internl.JudgeRiskOvershootDrvSMotion_OffBrdTune(MaxBandCntrlVel, WkTimeRunAcc,
                    (ushort)EntityCategoryMotor, (ushort)EntityTypeGainAndPower, ref Risk1) != 0)
                    throw (new Exception("JudgeRiskOvershootDrvSMotion_OffBrdTune"));

                bool Risk2 = true;
                if (OffBrdTuneDll_Internl.JudgeRiskOvershootDrvSMotion_OffBrdTune(MaxBandCntrlVel, WkTimeRunDcl,
                    (ushort)EntityCategoryMotor, (ushort)EntityTypeGainAndPower, ref Risk2) != 0)
                    throw (new Exception("JudgeRiskOvershootDrvSMotion_OffBrdTune"));

                return Risk1 || Risk2;
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 指定の移動機構と提供される搬送物と駆動種別と仰角と最終目標速度に応じて上限を制約した
        /// 発信の加速G倍率をG(=9.80665 m/s/s)単位の1/100単位で取得します。
        /// </summary>
        /// <param name="LoadCrrier">
        /// 提供される搬送物の質量をKG単位で指定
        /// </param>
        /// <param name="CffcntFrctnViscs">
        /// 粘性摩擦係数をnewton/ (m/s)単位で指定
        /// </param>
        /// <param name="TrqFrctnDynamic">
        /// 動的摩擦力をnewton・m単位で小数点2位を切り上げて指定
        /// </param>
        /// <param name="RateSMotion">
        /// S字加減速の強さを0～10の整数で指定
        /// </param>
        /// <param name="GainPosFeedfrwrd">
        /// 位置フィードフォワードゲインの値を0 ～ 100で指定
        /// </param>
        /// <param name="Vel">
        /// 最高速度をμ meter/sec単位で指定
        /// </param>
        /// <param name="TypeDrv">
        /// S字加減速運転指定の場合にS_Motionを指定します。
        /// Trapezoidal 台形駆動
        /// S_Motion    S字加減速運転
        /// </param>
        /// <returns>
        /// 駆動種別の指定を含む発信の加速G倍率をG(=9.80665 m/s/s)単位の1/100単位で返す
        /// </returns>
        public Int16 GetMaxAccelerationCorrespondVelocityTingeSMotion
            (long LoadCrrier, long CffcntFrctnViscs, long TrqFrctnDynamic, Int16 RateSMotion,
             Int16 GainPosFeedfrwrd, long Vel, TypeDrive TypeDrv)
        {
            try
            {
                if (EntityCategoryMotor == CategoryMotor.Undefined)
                    throw (new InvalidOperationException("property name= CategoryMotor"));
                if (EntityStringTypeActuator.Length == 0)
                    throw (new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator"));
                if (EntityLengthLead == -1)
                    throw (new InvalidOperationException("property name= LengthLead, NoAttrDataLead"));
                if (EntityLengthStroke == -1)
                    throw (new InvalidOperationException("property name= LengthStroke"));
                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                    throw (new InvalidOperationException("property name= TypeDirInstall"));
                if (LoadCrrier < 0)
                    throw (new ArgumentOutOfRangeException("param name= LoadCrrier"));
                if (CffcntFrctnViscs < 0)
                    throw (new ArgumentOutOfRangeException("param name= CffcntFrctnViscs"));
                if (TrqFrctnDynamic < 0)
                    throw (new ArgumentOutOfRangeException("param name= TrqFrctnDynamic"));
                if (RateSMotion < 0)
                    throw (new ArgumentOutOfRangeException("param name= RateSMotion"));
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                    throw (new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd"));
                // A zero velocity is allowed here, unlike in the pattern checks, which require it
                // to be positive.
                if (Vel < 0)
                    throw (new ArgumentOutOfRangeException("param name= Vel"));

                // The drive type is checked before any table access.
                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                Int64 MaxLoadActuator = 0;
                if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune
                    (EntityNoAttrDataActuator, EntityLengthLead, (short)EntityTypeDirInstall, ref MaxLoadActuator) != 0)
                    throw (new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune"));

                // As in the velocity lookup, the load is clamped to the carrying limit before the
                // tables are searched.
                if (LoadCrrier > MaxLoadActuator) LoadCrrier = MaxLoadActuator;

                // MaxVel is only a seed value. The lookup call overwrites it with the velocity
                // limit for this load.
                Int64 MaxVel = MaxLoadActuator;
                if (OffBrdTuneDll_Internl.GetMaxVelCrrspndLoadCrrier_OffBrdTune(
                    EntityNoAttrDataActuator, EntityLengthLead, LoadCrrier, (short)EntityTypeDirInstall, ref MaxVel) != 0)
                    throw (new Exception("GetMaxVelCrrspndLoadCrrier_OffBrdTune"));
                // A target velocity above what the clamped load allows is rejected rather than
                // clamped.
                if (Vel > MaxVel) throw (new Exception("Vel Error"));

                Int64 WkNoDatLinkLoadCrrierToAccVel = -1;
                if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune
                    (EntityNoAttrDataActuator,
                     EntityLengthLead, ref WkNoDatLinkLoadCrrierToAccVel) != 0)
                    throw (new Exception
                        ("GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune"));

                Int64 MaxAcc = 0;
                Int64 WkLoadCrrier = 0;
                Int16 WkTypeDirInstall = 0;
                Int64 WkNoDatInterrlationAccVel = 0;
                CDatInterrlationAccVelOffBrdTune WkDatInterrlationAccVelOffBrdTune
                    = new CDatInterrlationAccVelOffBrdTune();

                while (WkNoDatLinkLoadCrrierToAccVel >= 0)
                {
                    if (OffBrdTuneDll_Internl.GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                        WkNoDatLinkLoadCrrierToAccVel, ref WkTypeDirInstall) != 0)
                        throw (new Exception("GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune"));
                    if ((short)EntityTypeDirInstall == WkTypeDirInstall)
                    {
                        if (OffBrdTuneDll_Internl.GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                            WkNoDatLinkLoadCrrierToAccVel, ref WkLoadCrrier) != 0)
                            throw (new Exception
                                ("GetLoadCrrierFromNoDatLinkLoadCrrierToAccVel_OffBrdTune"));

                        if (LoadCrrier <= WkLoadCrrier)
                        {
                            if (OffBrdTuneDll_Internl.GetNoDatInterrlationAccVelEnbCrrspndTgtVel_OffBrdTune(
                                WkNoDatLinkLoadCrrierToAccVel, Vel,
                                    ref WkNoDatInterrlationAccVel) != 0)
                                throw (new Exception
                                    ("GetNoDatInterrlationAccVelEnbCrrspndTgtVel_OffBrdTune"));

                            // A negative index means this row has no entry that allows the target
                            // velocity, so it is skipped.
                            if (WkNoDatInterrlationAccVel >= 0)
                            {
                                if (OffBrdTuneDll_Internl.GetDatInterrlationAccVel_OffBrdTune(
                                    WkNoDatInterrlationAccVel, ref WkDatInterrlationAccVelOffBrdTune) != 0)
                                    throw (new Exception
                                        ("GetDatInterrlationAccVel_OffBrdTune"));

                                if (MaxAcc < WkDatInterrlationAccVelOffBrdTune.Acc)
                                {
                                    MaxAcc = WkDatInterrlationAccVelOffBrdTune.Acc;
                                }
                            }
                        }
                    }

                    if (OffBrdTuneDll_Internl.GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune(
                        WkNoDatLinkLoadCrrierToAccVel, ref WkNoDatLinkLoadCrrierToAccVel) != 0)
                        throw (new Exception
                            ("GetNoDatLinkLoadCrrierToAccVelNext_OffBrdTune"));
                }

                Int16 MaxAccRateGrvtyAccel = 0;

                // MaxAcc stays 0 when no table row for this mounting direction covers both the
                // load and the target velocity. In that case the minimum acceleration for the load
                // is used instead of a table value.
                if (MaxAcc == 0)
                {
                    if (OffBrdTuneDll_Internl.GetMinAccCrrspndTgtLoadCrrier(
                        EntityNoAttrDataActuator, EntityLengthLead,
                        (short)EntityTypeDirInstall,
                        LoadCrrier, ref MaxAccRateGrvtyAccel) != 0)
                        throw (new Exception
                            ("GetMinAccCrrspndTgtLoadCrrier"));
                }
                else
                {
                    // MaxAcc is in μm/s², so dividing by 1e6 gives m/s², and ×100/9.80665 gives
                    // hundredths of G. Example: 9806650 μm/s² becomes 100 (1 G).
                    MaxAccRateGrvtyAccel =
                        (Int16)Math.Round((double)(MaxAcc) / 1000.0d / 1000.0d
                        * 100.0d / 9.80665d, MidpointRounding.AwayFromZero);
                }

                bool boolTmp;
                if (TypeDrv == TypeDrive.S_Motion)
                    boolTmp = true;
                else
                    boolTmp = false;

                if (boolTmp)
                {
                    // The S-motion estimate starts from half the trapezoidal limit, and the result
                    // is capped at that half. The cast truncates, so a limit of 75 becomes 37.
                    Int16 WkMaxAcc = (Int16)((double)MaxAccRateGrvtyAccel / 2.0d);
                    if (OffBrdTuneDll_Internl.CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune(
                        EntityNoAttrDataActuator, EntityLengthLead, EntityLengthStroke,
                        Vel, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic,
                        (short)EntityTypeDirInstall, (UInt16)EntityCategoryMotor, ref WkMaxAcc) != 0)
                        throw (new Exception
                            ("CalcMaxAccDrvSMotionFromTgtVel_OffBrdTune"));
                    // Whatever the S-motion calculation returns, it can never raise the result
                    // above half the trapezoidal acceleration.
                    return (Int16)Math.Min((double)MaxAccRateGrvtyAccel / 2.0d, (double)WkMaxAcc);
                }
                else
                {
                    return (MaxAccRateGrvtyAccel);
                }
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 指定のリード属性データと設置方向に応じて
        /// リードに許容される最大の加速度を取得します。
        /// </summary>
        /// <returns>最大の加速度をG(=9.80665 m/s/s)単位の1/100単位で返す</returns>
        public Int64 GetMaxAcceleration()
        {
            try
            {
                if (EntityLengthLead == -1)
                    throw (new InvalidOperationException("property name= LengthLead, NoAttrDataLead"));
                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                    throw (new InvalidOperationException("property name= TypeDirInstall"));

                CAtrDatLeadOffBrdTune WkAtrDatLeadOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(EntityNoAttrDataLead, ref WkAtrDatLeadOffBrdTune) != 0)
                    throw (new Exception("GetAtrDatLeadOffBrdTune"));

                // Only direction values 0 and 1 have a limit. Any other non-Undefined value throws.
                switch ((short)EntityTypeDirInstall)
                {
                    case 0:
                        {
                            // The lead data holds the acceleration in μm/s², so ×100/9.80665E+06
                            // yields hundredths of G. Example: 19613300 becomes 200.
                            return (Int64)Math.Round(WkAtrDatLeadOffBrdTune.MaxAccHorzntal
                                * 100.0d / 9.80665E+06, MidpointRounding.AwayFromZero);
                        }

                    case 1:
                        {
                            return (Int64)Math.Round(WkAtrDatLeadOffBrdTune.MaxAccVertcal
                                * 100.0d / 9.80665E+06, MidpointRounding.AwayFromZero);
                        }
                    default:
                        throw (new Exception("EntityTypeDirInstall Error"));

                }
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 指定のストローク属性データに応じて想定の最大速度をmm/秒単位で取得します。
        /// </summary>
        /// <returns>想定の最大速度をmm/秒単位で返す</returns>
        public Int16 GetMaxVelocity()
        {
            try
            {
                if (EntityLengthStroke == -1)
                    throw (new InvalidOperationException("property name= LengthStroke"));

                CAtrDatStrokeOffBrdTune WkAtrDatStrokeOffBrdTune = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref WkAtrDatStrokeOffBrdTune) != 0)
                    throw (new Exception("GetAtrDatStrokeOffBrdTune"));

                // The value comes straight from the stroke data in mm/s, with no unit conversion,
                // unlike the μm/s results elsewhere.
                return WkAtrDatStrokeOffBrdTune.MaxVel;
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 指定のエラー番号から対象エラーに関して記述されたメッセージを取得します。
        /// </summary>
        /// <param name="CodeErr">
        /// エラー番号
        /// </param>
        /// <returns>
        /// 関数でエラーが発生したときのメッセージを返す
        /// </returns>
        public String GetMessageErr(Int32 CodeErr)
        {
            try
            {
                Int32 NoErrMsg = 0;
                // This is a linear search over the 18 entries of the code-to-message table. A code
                // with no entry throws ArgumentOutOfRangeException.
                for (; NoErrMsg < 18; ++NoErrMsg)
                {
                    if (OffBrdTuneDll_Msg.TblLinkErrMsg[NoErrMsg].CodeErr == CodeErr) break;
                }
                if (NoErrMsg == 18)
                    throw (new ArgumentOutOfRangeException("param name= CodeErr"));

                // The table entry maps the error code to the shared index used by all four
                // language arrays, so those arrays must stay parallel.
                Int32 NoLangArray = (OffBrdTuneDll_Msg.TblLinkErrMsg[NoErrMsg]).NoErrMsg;
                // An unsupported TypeLanguage value throws instead of falling back to some other
                // language.
                switch (TypeLanguage)
                {
                    case global::OffBrdTuneDll.TypeLanguage.Japanese:
                        return (OffBrdTuneDll_Msg.MsgErrOffBrdTune_Jpn[NoLangArray]);

                    case global::OffBrdTuneDll.TypeLanguage.English:
                        return (OffBrdTuneDll_Msg.MsgErrOffBrdTune_Eng[NoLangArray]);

                    case global::OffBrdTuneDll.TypeLanguage.Chinese:
                        return (OffBrdTuneDll_Msg.MsgErrOffBrdTune_Chn[NoLangArray]);

                    case global::OffBrdTuneDll.TypeLanguage.German:
                        return (OffBrdTuneDll_Msg.MsgErrOffBrdTune_Deu[NoLangArray]);

                    default:
                        throw (new Exception("TypeLanguage Error"));
                }

            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// オフボードチューニングでSEQデータ調整対象のレコードの総合計の数を取得します。
        /// </summary>
        /// <returns>取得した値を返す</returns>
        public int GetQuantityRecordDataRecordAdjsted()
        {
            try
            {
                // This counts the rows currently held in the shared adjusted-record list, so the
                // result reflects whatever earlier calls have stored there.
                return OffBrdTuneDll_Internl.ListDatRcrdAdjsted.Rows.Count;
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }

        /// <summary>
        /// 駆動SEQデータによるデータ生成時に一定等速運転により駆動する区間のない台形駆動パターンを使用した場合を想定して
        /// 三角波駆動パターンにより得られる理論上の最高到達速度をμ meter/sec単位で算出します。
        /// </summary>
        /// <param name="Distance">
        /// 移動距離をμ meter単位で指定
        /// </param>
        /// <param name="Acc">
        /// 加速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <param name="Dcl">
        /// 減速度をG(=9.80665 m/s/s)単位の1/100で指定
        /// </param>
        /// <returns>
        /// 算出された値を返す
        /// </returns>
        public Int64 CalculateMaxVelocityRunningTriangleTaktTimeCalculate(long Distance, Int16 Acc, Int16 Dcl)
        {
            try
            {
                if (Distance <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Distance"));
                if (Acc <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Acc"));
                if (Dcl <= 0)
                    throw (new ArgumentOutOfRangeException("param name= Dcl"));

                double WkAcc = (double)Acc + (double)Dcl;
                // Both values are already checked to be positive, so this sum cannot be zero; the
                // test only guards the division below.
                if (WkAcc == 0.0)
                    throw (new ArgumentOutOfRangeException("param name= Acc, Dcl"));

                double Alpha = Acc / 100.0d * 9.80665d;
                double Beta = Dcl / 100.0d * 9.80665d;
                WkAcc = (double)WkAcc / 100.0d * 9.80665d;
                double Wkdistance = (double)(Distance / (double)1000000.0d * (double)1.0d);
                // Triangle profile peak speed: v = sqrt(2·a·d·s/(a+d)) in SI units, scaled back to
                // μm/s. Example: Acc=Dcl=100 (1 G each), Distance=100000 μm (0.1 m) gives
                // sqrt(2·9.80665·9.80665·0.1/19.6133) ≈ 0.9903 m/s, returned as 990285.
                return ((Int64)Math.Round(Math.Sqrt(2 * Alpha * Beta * Wkdistance / WkAcc) * 1000000.0d,
                                                              MidpointRounding.AwayFromZero));
            }
            catch (AccessViolationException e)
            {
                throw (new AccessViolationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw (new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (ArithmeticException e)
            {
                throw (new ArithmeticException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (InvalidOperationException e)
            {
                throw (new InvalidOperationException(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
            catch (Exception e)
            {
                throw (new Exception(MethodBase.GetCurrentMethod().Name
                    + "\r\n <- \r\n" + e.Message));
            }
        }
    }
}
