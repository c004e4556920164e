using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    /// <summary>連続軸の分類</summary>
    public enum CategoryMotor : int
    {
        /// <summary>
        /// These values are fixed. Callers and the switch in
        /// GetMaxLoadCarrierEnableSelectLoadCarrier depend on them.
        /// </summary>
        Undefined = -1,
        Ac200V = 0,
        Ac24V = 1,
        Pm24V = 2,
        Dc24V = 3,
        // Names the functions layer (006) uses; no actuator file is named for them.
        CategoryMotorAC, Motor, Small, Kai, SPC, PulseMotor, ServoMotor, Inverted, ExtremeInverted, High,
        Universal, UniversalFsc, InterferenceRemoval,
    }

    /// <summary>調整器</summary>
    public enum NoAdjuster : int
    {
        GainPos = 0,    //!< 位置ゲイン
        GainPositionFeedforward,  //!< 位置フィードフォワードゲイン
        FrequencyBreakPI,        //!< PI⇔P切換周波数
        BandControlSpeed,    //!< 速度制御帯域
        BandFilterTorque,    //!< トルクフィルタ帯域
        BandControlCurrent,    //!< 電流制御帯域
        NoHiddenInformation,   //!< 006 uses it; the limiter file holds no range for it
    }
    //! 移動方向と取付向きから重力加速度をプラス方向とするか判断する
    public enum DirectionCoordinatesPlus : int
    {
        Undefined = -1,    //!< 未設定
        Rise     = 0,    //!< 上昇
        Descent     = 1,    //!< 下降
        Horizontal    = 2,    //!< 水平方向
        Plus = Rise, Minus = Descent, Both = 3,    //!< 006 の名前
    }
    /// <summary>仕向け</summary>
    public enum TypeOrdered : int
    {
        Undefined = -1,    //!< 未設定
        Normal = 0,    //!< 通常品
        Special = 1,    //!< 特注品
        Orderd = Special, ForceNoBandControl = 2, Rotate = 3,    //!< 006 の名前
    }

    /// <summary>
    /// 同定に使用するクラス
    /// </summary>
    public partial class OffBrdTuneDll
    {
        /// <summary>
        /// 可搬重量を求める
        /// </summary>
        /// <returns>可搬重量 ([10 g] = [0.1 kg])</returns>
        public long GetMaxLoadCarrierEnableSelectLoadCarrier()
        {

            try
            {
                // -1 is the "not set" sentinel for every entity property. None of the enums
                // defines a member with that value.
                if (this.EntityCategoryMotor == (CategoryMotor)(-1))
                {
                    throw new InvalidOperationException("property name= CategoryMotor");
                }
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (this.EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (this.EntityTypeDirInstall == (TypeDirInstall)(-1))
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }

                long MaxLoadCarrier = 0;

                // Pm24V uses a lookup that takes no stroke, so the stroke check above is still
                // required but does not affect that branch.
                switch (this.EntityCategoryMotor)
                {
                    case CategoryMotor.Ac200V:
                    case CategoryMotor.Ac24V:
                    case CategoryMotor.Dc24V:
                        // The native routines return 0 on success. Any other code is turned into
                        // an exception named after the routine.
                        if (OffBrdTuneDll_Internl.GetMaxMassCrrierOffBrdTune(this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, (short)this.EntityTypeDirInstall, ref MaxLoadCarrier) != 0)
                        {
                            throw new Exception("GetMaxMassCrrierOffBrdTune");
                        }
                        break;
                    case CategoryMotor.Pm24V:
                        if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(EntityNoAttrDataActuator, EntityLengthLead, (short)this.EntityTypeDirInstall, ref MaxLoadCarrier) != 0)
                        {
                            throw new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune");
                        }
                        break;
                    default:
                        throw new Exception("EntityCategoryMotor Error");
                }
                // The result is in units of 10 g. For example, 150 means 1.5 kg.
                return MaxLoadCarrier;
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (System.InvalidOperationException e)
            {
                throw new System.InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// [O]各時刻からのトルク指令値とレコード数指定
        /// </summary>
        public void CalculateRecordTorqueInstntReferenceFileAttributeDataActuatorTaktTimeCalculate(
            long Distance,
            long Vel,
            short Acc,
            short Dcl,
            long LoadCrrier,
            long WidthPositng,
            long TimeDiscrete,
            short RateSMotion,
            short GainPos,
            short GainPosFeedfrwrd,
            long CffcntFrctnViscs,
            long TrqFrctnDynamic,
            long InrtiaEquivalnt,
            TypeDrive TypeDrv,
            ref long[] refRcrdTrqInstnt,
            ref long refQntRcrdCmpltPositng,       //!< 指令完了までのレコード数
            long QntRcrd
            )
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (this.EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (this.EntityTypeDirInstall == (TypeDirInstall)(-1))
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }
                if (this.EntityDirectionCoordinatesPlus == (DirectionCoordinatesPlus)(-1))
                {
                    throw new InvalidOperationException("property name= DirectionCoordinatesPlus");
                }

                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                // A negative Distance is allowed, because its sign gives the travel direction.
                // Only zero is rejected.
                if (Distance == 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (InrtiaEquivalnt < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= InrtiaEquivalnt");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }
                if (TrqFrctnDynamic < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TrqFrctnDynamic");
                }
                if (WidthPositng < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= WidthPositng");
                }
                if (TimeDiscrete <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeDiscrete");
                }
                if (QntRcrd <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= QntRcrd");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }
                // The feedforward gain is accepted only in the range 0 to 100, inclusive.
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)                
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }

                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                CAtrDatLeadOffBrdTune Lead = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(this.EntityNoAttrDataLead, ref Lead) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }               
                bool isSMotion;
                // Only S_Motion sets this flag. Trapezoid and PrimaryFilter are both passed as not
                // S-motion.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    isSMotion = true;
                }
                else
                {
                    isSMotion = false;
                }
                // Direction must be taken from the signed Distance before the next line drops the
                // sign; swapping these two lines would always report the positive direction.
                short DirectionTravel = OffBrdTuneDll_Internl.GetDirectionTravel(Distance, this.EntityDirectionCoordinatesPlus);
                Distance = Math.Abs(Distance);

                // The array is resized to exactly QntRcrd entries before the call fills it.
                // Array.Resize keeps existing values up to the new length.
                Array.Resize(ref refRcrdTrqInstnt, (int)QntRcrd);

                if (OffBrdTuneDll_Internl.CalcRcrdsTrqInstntTaktTimeCalc(
                    this.EntityNoAttrDataActuator,
                    this.EntityLengthLead,
                    this.EntityLengthStroke,
                    Distance,
                    Vel,
                    Acc,
                    Dcl,
                    LoadCrrier,
                    WidthPositng ,
                    TimeDiscrete,
                    RateSMotion,
                    GainPos,
                    GainPosFeedfrwrd,
                    CffcntFrctnViscs,
                    TrqFrctnDynamic,
                    InrtiaEquivalnt,
                    Lead.NumrtrRatioGear,
                    Lead.DnmintrRatioGear,
                    (short)this.EntityTypeDirInstall,
                    isSMotion,
                    DirectionTravel,
                    ref refRcrdTrqInstnt,
                    ref refQntRcrdCmpltPositng,
                    QntRcrd) != 0)
                {
                    throw new Exception("CalcRcrdsTrqInstntTaktTimeCalc");
                }
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }


        /// <summary>
        /// 最大ストロークと最小ストロークを求める
        /// </summary>
        public MaxMinStroke GetMaxMinStroke()
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                CAtrDatActuatorOffBrdTune Actuator = new CAtrDatActuatorOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(this.EntityNoAttrDataActuator, ref Actuator) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }
                return new MaxMinStroke() { MaxStroke = Actuator.MaxStroke, MinStroke = Actuator.MinStroke };
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <param name="noAttrDatLead">リードパラメータ情報番号</param>
        /// <returns>リード (MM ／ REV=1000mm/rev)</returns>
        public long GetLeadOrRatioGear(short noAttrDatLead)
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                return OffBrdTuneDll_Internl.GetLeadOrRatioGearActually(this.EntityNoAttrDataActuator, noAttrDatLead);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 属性情報から負荷、粘性係数、動摩擦を取得
        /// </summary>
        public ResultSystemIdentified GetLoadFromAttributeData()
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (this.EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }
                if (this.EntityTypeDirInstall == (TypeDirInstall)(-1))
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }
                ResultSystemIdentified retult = new ResultSystemIdentified();
                // MaxLoadCarrier is passed by ref, so it must be a field, not a property. This
                // path always uses the lookup without stroke, whatever the motor category.
                if (OffBrdTuneDll_Internl.GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune(this.EntityNoAttrDataActuator, this.EntityLengthLead, (short)this.EntityTypeDirInstall, ref  retult.MaxLoadCarrier) != 0)
                {
                    throw new Exception("GetMaxLoadCrrierEnbCrry_InclsvCtrgSpecOver_OffBrdTune");
                }

                CAtrDatLeadOffBrdTune attrDatBltOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(this.EntityNoAttrDataLead, ref attrDatBltOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                retult.CoefficientFrictionViscosity = attrDatBltOffBrdTune.CffcntFrctnViscs;
                retult.TorqueFrictionDynamic = attrDatBltOffBrdTune.TrqFrctnDynamic;

                return retult;
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }

        }
        /// <summary>
        /// プロパティから属性情報を設定
        /// </summary>
        public void SetPropertyInfoActuator()
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (this.EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                //―------- CAtrDatActuatorOffBrdTune ---------
                //アクチュエータから取る情報
                CAtrDatActuatorOffBrdTune actuatorOffBrdTune = new CAtrDatActuatorOffBrdTune();
                // The actuator record is read first because it supplies the motor number for the
                // motor lookup that follows.
                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(this.EntityNoAttrDataActuator, ref actuatorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                //----------------- CAtrDatMotorOffBrdTune ------------------------
                //モータから取る情報
                CAtrDatMotorOffBrdTune motorOffBrdTune = new CAtrDatMotorOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatMotorOffBrdTune(actuatorOffBrdTune.NoAtrDatMotor, ref motorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                //適切なモータから取る情報を代入する
                this.EntityNoAttrDataMotor = (short)actuatorOffBrdTune.NoAtrDatMotor;
                this.RatedLvLoad = actuatorOffBrdTune.RatedLvLoad;
                this.CffcntDprssionPowr = motorOffBrdTune.CffcntDprssionPowr;
                this.MaxTrqMotor = motorOffBrdTune.MaxTrq;
                this.MaxVelPowr = motorOffBrdTune.MaxVelPowr;
                this.RatedTempRised = motorOffBrdTune.RatedTempRised;
                this.RatedTrq = motorOffBrdTune.RatedTrq;

                //-------------CAtrDatLeadOffBrdTune ----------------------------
                //リードパラメータから取る情報

                CAtrDatLeadOffBrdTune attrDatBltOffBrdTune = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(this.EntityNoAttrDataLead, ref attrDatBltOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                this.NumrtrRatioGear = attrDatBltOffBrdTune.NumrtrRatioGear;
                this.DnmintrRatioGear = attrDatBltOffBrdTune.DnmintrRatioGear;
                this.TrqAccRegulated = attrDatBltOffBrdTune.TrqAccRegulated;
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 速度フィルタをかける
        /// </summary>
        /// <param name="refDataRecordsFilteringNow">【  】フィルタ適用前のデータレコードのポインタ</param>
        /// <param name="TimeSamplingInterval__S">【I】データレコードのサンプリング間隔 ([s])</param>
        /// <param name="ConstantTime__S">【I】一次遅れの時定数 ([s])</param>
        /// <param name="QuantityRecords">【I】データレコードの個数 ([次])</param>
        /// <param name="refDataRecordsFiltered">【  】フィルタ適用後のデータレコードのポインタ</param>
        public void FilteringLowPass(ref double[] refDataRecordsFilteringNow, double TimeSamplingInterval__S, double ConstantTime__S, long QuantityRecords, ref double[] refDataRecordsFiltered)
        {
            try
            {
                OffBrdTuneDll_Internl.FilteringLowPass(ref refDataRecordsFilteringNow, TimeSamplingInterval__S, ConstantTime__S, QuantityRecords, ref refDataRecordsFiltered);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }

        /// <summary>
        /// 台形駆動でできる加減速時間(等速時間＝０)の加減速距離のリミットを算出する
        /// </summary>
        /// <param name="MaxDistance__0001MM">移動可能最大距離</param>
        /// <param name="AccelerationDeceleration__001G">加速度[0.01G]</param>
        /// <param name="MaxVelocity__0001MMpS">速度[μm/s]</param>
        /// <param name="refDistance__0001MM">[O] 最適化されたの距離[μm]</param>
        /// <param name="refVelocity__0001MMpS">[O] 最適化された速度[μm/s]</param>
        public void CalculatePatternRunBestForOSIM(long MaxDistance__0001MM, short AccelerationDeceleration__001G, long MaxVelocity__0001MMpS, ref long refDistance__0001MM, ref long refVelocity__0001MMpS)
        {
            try
            {
                if (this.EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (this.EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }

                if (MaxDistance__0001MM < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MaxDistance__0001MM");
                }
                if (AccelerationDeceleration__001G <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= AccelerationDeceleration__001G");
                }
                if (MaxVelocity__0001MMpS <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= MaxVelocity__0001MMpS");
                }

                // Unit conversions, for example 150000 μm → 0.15 m, 30 → 0.3 × 9.80665 = 2.941995
                // m/s², and 500000 μm/s → 0.5 m/s.
                double MaxDistance__M = (double)MaxDistance__0001MM / 1000000;  //!< 最大移動距離 ([μm] => [m])
                double MaxAcceleration = (double)AccelerationDeceleration__001G / 100 * 9.80665;     //!< アクチュエータの最大加速度 ([0.01G] => [m/s^2])
                double MaxVelocity__MMpS = (double)MaxVelocity__0001MMpS / 1000000;    //!< 駆動速度整数値 ([μm／s] => [m/s])

                // Upper limit for acceleration time, and in pattern 3 for cruise time, in seconds.
                const double MaxRatioVelocity = 0.6;   //!< アクチュエータの最大速度比率
                const double SumTimeResistMinimum = 0.01;   //!< 合計駆動時間下限（ｓ）

                CAtrDatMotorOffBrdTune MotorOffBrdTune = new CAtrDatMotorOffBrdTune();
                // Uses EntityNoAttrDataMotor, which SetPropertyInfoActuator fills in. That method
                // must run first for the motor number to match the actuator.
                if (OffBrdTuneDll_Internl.GetAtrDatMotorOffBrdTune(this.EntityNoAttrDataMotor, ref MotorOffBrdTune) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                // Takes the motor's rated speed from rad/s to rev/s and scales it by the lead. The
                // rated speed is stored times 1000, so for example 314159 / (2π) = 50000, times
                // 10000 / 1000 = 500000, divided by 1000000 = 0.5, times 0.3 = 0.15.
                double RatedVel = MotorOffBrdTune.RatedVel / (2 * Math.PI);    /* 定格速度（[rad/s] => [rev/s]）*/
                RatedVel *= (double)this.EntityLengthLead / 1000;/* リード（[次/rev] => [mm/回転]）*/
                RatedVel /= 1000000;                   /* [mm/回転] => [m/rot]*/
                RatedVel *= 0.3;    // !< 定格の0.3倍

                // If even 0.3 times the rated speed is above the requested top speed, no pattern
                // exists. Passing this check also guarantees Lower <= Max, so the three branches
                // below together cover every remaining case.
                if (RatedVel > MaxVelocity__MMpS)
                {
                    throw new ExceptionOffBrdTune.PatternRunBestCanNotException("PatternRunBest Cannot");
                }

                /* 等速時間＝０として台形波の最小加減時間を算出*/
                double TimeAccelerationdecelerationLower = RatedVel / MaxAcceleration;

                /* 等速時間＝０として移動距離からできる加速度減速度時間需要*/
                if ((TimeAccelerationdecelerationLower * RatedVel) > MaxDistance__M)
                {
                    throw new ExceptionOffBrdTune.TooShortDrivingTimeException("Too Short Driving Time");
                }
                /* 台形駆動基本加速度と速度駆動の加減速時間算出*/
                double TimeAccelerationdecelerationMax = MaxVelocity__MMpS / MaxAcceleration;

                double TimeResultAcceleration = 0;  //!< [O] 加速時間の結果 [次]
                double TimeResultUniformSpeed = 0;  //!< [O] 等速時間の結果 [次]

                // Pattern 1 applies when Max <= 0.6. Cruise time is set equal to the acceleration
                // time, so the run is split into three equal thirds.
                if ((TimeAccelerationdecelerationLower <= TimeAccelerationdecelerationMax) && TimeAccelerationdecelerationMax <= MaxRatioVelocity)
                {
                    //パターン1:Lower<=Max<=0.6

                    TimeResultAcceleration = TimeAccelerationdecelerationMax;
                    TimeResultUniformSpeed = TimeResultAcceleration;
                    /* 台形駆動の移動距離算出*/
                    if (OffBrdTuneDll_Internl.CalculateDistanceFromAccelerationdecelerationTimeaccelerationTimeuniform(MaxAcceleration, TimeResultAcceleration, TimeResultUniformSpeed) > MaxDistance__M)
                    {//算出された移動距離が可能距離を越えた場合

                        /* 時間から加速時間と等速時間を算出し移動距離から求めた加速時間とする*/
                        TimeResultAcceleration = OffBrdTuneDll_Internl.CalculateTimeaccelerationFromAccelerationdecelerationDistance(MaxAcceleration, MaxDistance__M);
                        TimeResultUniformSpeed = TimeResultAcceleration;

                        /* 移動距離から加速時間を小さくすると時間速度需要が替わる場合に*/
                        /* 加速時間と最小時間を入れ替え等速時間を等速時間算出式から求める*/
                        if (TimeResultAcceleration < TimeAccelerationdecelerationLower)
                        {//設定した加速時間が最小時間以下の場合
                            TimeResultAcceleration = TimeAccelerationdecelerationLower;//最小時間を代入

                            //等速時間を等速時間算出式から求める
                            TimeResultUniformSpeed = OffBrdTuneDll_Internl.CalculateTimeuniformFromAccelerationdecelerationTimeaccelerationDistance(MaxAcceleration, TimeResultAcceleration, MaxDistance__M);
                        }
                    }
                }
                else if ((TimeAccelerationdecelerationLower <= MaxRatioVelocity) && (MaxRatioVelocity < TimeAccelerationdecelerationMax))
                {
                    //パターン2:Lower<=0.6<Max
                    TimeResultAcceleration = MaxRatioVelocity;
                    TimeResultUniformSpeed = TimeResultAcceleration;

                    /* 台形駆動の移動距離算出*/
                    if (OffBrdTuneDll_Internl.CalculateDistanceFromAccelerationdecelerationTimeaccelerationTimeuniform(MaxAcceleration, TimeResultAcceleration, TimeResultUniformSpeed) > MaxDistance__M)
                    {
                        /* 時間から加速時間と等速時間を算出し移動距離から求めた加速時間とする*/
                        TimeResultAcceleration = OffBrdTuneDll_Internl.CalculateTimeaccelerationFromAccelerationdecelerationDistance(MaxAcceleration, MaxDistance__M);
                        TimeResultUniformSpeed = TimeResultAcceleration;

                        /* 移動距離から加速時間を小さくすると時間速度需要が替わる場合に*/
                        /* 加速時間と最小時間を入れ替え等速時間を等速時間算出式から求める*/
                        if (TimeResultAcceleration < TimeAccelerationdecelerationLower)
                        {//設定した加速時間が最小時間以下の場合
                            TimeResultAcceleration = TimeAccelerationdecelerationLower;//最小時間を代入

                            //等速時間を等速時間算出式から求める
                            TimeResultUniformSpeed = OffBrdTuneDll_Internl.CalculateTimeuniformFromAccelerationdecelerationTimeaccelerationDistance(MaxAcceleration, TimeResultAcceleration, MaxDistance__M);
                        }
                    }
                }
                else if ((MaxRatioVelocity < TimeAccelerationdecelerationLower) && (TimeAccelerationdecelerationLower <= TimeAccelerationdecelerationMax))
                {
                    //パターン3：0.6<Lower<=Max
                    TimeResultAcceleration = TimeAccelerationdecelerationLower;
                    TimeResultUniformSpeed = MaxRatioVelocity;

                    if (OffBrdTuneDll_Internl.CalculateDistanceFromAccelerationdecelerationTimeaccelerationTimeuniform(MaxAcceleration, TimeResultAcceleration, TimeResultUniformSpeed) > MaxDistance__M)
                    {
                        //要求距離に間に合わせるために加速時間、等速時間を設定しなおす
                        TimeResultAcceleration = TimeAccelerationdecelerationLower;
                        TimeResultUniformSpeed= OffBrdTuneDll_Internl.CalculateTimeuniformFromAccelerationdecelerationTimeaccelerationDistance(MaxAcceleration, TimeResultAcceleration, MaxDistance__M);
                    }
                }
                // Total run time is accelerate + cruise + decelerate, that is 2·ta + tu. For
                // example, 2·0.004 + 0.001 = 0.009 s, which is under 0.01 and throws.
                if (((2 * TimeResultAcceleration) + TimeResultUniformSpeed) < SumTimeResistMinimum)
                {
                    throw new ExceptionOffBrdTune.TooShortDrivingTimeException("Too Short Driving Time");
                }

                //台形駆動の移動距離算出
                double WorkingDistance = OffBrdTuneDll_Internl.CalculateDistanceFromAccelerationdecelerationTimeaccelerationTimeuniform(MaxAcceleration, TimeResultAcceleration, TimeResultUniformSpeed);
                // Peak speed is reached at the end of acceleration, v = a·ta.
                double Velocity__M = MaxAcceleration * TimeResultAcceleration;  //!< 加速時間と加速度を使用して等速時間での加速度に使用する速度を求める

                // Converts back to μm and μm/s, rounding halves away from zero. For example,
                // 0.1234565 m becomes 123457 μm.
                long DistanceLimit = ((Int64)Math.Round((WorkingDistance * 1000000), MidpointRounding.AwayFromZero));
                long VelocityLimit = ((Int64)Math.Round((Velocity__M * 1000000), MidpointRounding.AwayFromZero));

                //移動量の上限リミット
                if (DistanceLimit > MaxDistance__0001MM)
                {
                    DistanceLimit = MaxDistance__0001MM;
                }

                //速度の上限リミット
                if (VelocityLimit > MaxVelocity__0001MMpS)
                {
                    VelocityLimit = MaxVelocity__0001MMpS;
                }

                //アウトパラメータに代入
                refDistance__0001MM = DistanceLimit;    //移動距離[μm]
                refVelocity__0001MMpS = VelocityLimit;  //速度[μm/s]
            }
            catch (ExceptionOffBrdTune.PatternRunBestCanNotException e)
            {
                throw new ExceptionOffBrdTune.PatternRunBestCanNotException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ExceptionOffBrdTune.TooShortDrivingTimeException e)
            {
                throw new ExceptionOffBrdTune.TooShortDrivingTimeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (AccessViolationException e)
            {
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (ArithmeticException e)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
            catch (Exception e)
            {
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + e.Message);
            }
        }
    }

    /// <summary>
    /// チューニングの方式を列挙
    /// </summary>
    public enum NoTypeAdjust : int
    {
        /// <summary>
        /// -1 marks "no tuning method", in the same way -1 means "not set" elsewhere.
        /// </summary>
        NotUse = -1,       //!< チューニング方式を使用しないとき
        Default = 0,   //!< 標準のゲインテーブルを使用
        Tight = 1,     //!< 硬質テーブルを使用
        Ratio = 2,     //!< 比率でオフラインチューニングで使った標準テーブルを使用　
        Stiff = 3,     //!< 剛性値でオフラインチューニングで使った標準テーブルで追従
        Invalid = NotUse,  //!< 006 の名前
    }

    /// <summary>
    /// ゲイン・パワー推定方式
    /// </summary>
    public enum TypeGainAndPower : int
    {
        Undefined = -1,             //!< 未設定
        TypeGainAndPowerError = Undefined,  //!< 006 の名前
        GainSchedulingBoostUp = 0,  //!< ゲインスケジューリングとブーストアップ
        GainScheduling = 1,         //!< ゲインスケジューリングのみ
        BoostUp = 2,                //!< ブーストアップのみ
        Default = 3,                //!< 0.9Jmとして、±50kgに対する推定は不要とする
        BoostUpWhenRatedPower = BoostUp, Normal = 4, BoostDownWhenRatedPower = 5,  //!< 006 の名前
    }
    /// <summary>
    /// 同定方式
    /// </summary>
    public enum TypeSysIdentify : int
    {
        Conventional = 0,  //!< 従来の方式
        OSIM = 1,          //!< 新方式
        Inertia = 2, MonitorBufferingTest = 3,  //!< 006 の名前
    }
    /// <summary>
    /// 駆動速度の方向性
    /// </summary>
    public enum SignVelocity : int
    {
        /// <summary>
        /// The value is the sign itself, +1 or -1, so it can be used as a multiplier.
        /// </summary>
        Normal = 1,    //!<  正回転
        Reverse = -1,   //!< -1 逆回転
    }
    /// <summary>
    /// 駆動タイプの列挙
    /// </summary>
    public enum TypeDrive : int
    {
        Trapezoid = 0, //!< 台形駆動
        S_Motion = 1,  //!< Ｓ字駆動
        PrimaryFilter = 2,  //!< 台形:１次遅れフィルタ+加速度フィルタ si532以降
        SMotion = S_Motion, TrapezoidalDrive = Trapezoid, FirstOrderDelay = PrimaryFilter,  //!< 006 の名前
        Direction = 3, Linear = 4, Low = 5, Other = 6, TableCycle = 7,  //!< 006 の名前
    }
    /// <summary>
    /// 移動方向
    /// </summary>
    public enum TypeMotion : int
    {
        Rectilinear,       //!<直動
        Rotational,        //!<回転
        Linear = Rectilinear,  //!< 006 の名前
    }
    /// <summary>
    /// 取付方向
    /// </summary>
    public enum TypeDirInstall : int
    {
        /// <summary>
        /// The value is cast to short and passed to the native routines, so the order 0 =
        /// horizontal, 1 = vertical must not change.
        /// </summary>
        Undefined = -1,     //!< 未設定
        Horizontal,         //!< 水平方向
        Vertical,             //!< 垂直方向
        // 006 の名前: the install bit of STN2 (set for Normal and Reverse, read back as FlipTowardMotor) marks horizontal
        Normal = Horizontal, Reverse = Horizontal, FlipTowardMotor = Horizontal, DirGivenMotor = Vertical,
    }
    /// <summary>
    /// 言語
    /// </summary>
    public enum TypeLanguage : int
    {
        Japanese,   //!<日本語
        English,    //!<英語
        Chinese,    //!<中国語
        German,     //!<ドイツ語
        JP = Japanese, JapaneseUtf32 = Japanese,  //!< 006 の名前
    }
}
