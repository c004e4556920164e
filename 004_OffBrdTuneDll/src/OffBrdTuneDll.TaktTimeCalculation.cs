using System;
using System.Reflection;
// 電動アクチュエータ装置向け試運転調整支援ソフトウェア
// 第６章 オフラインシミュレーション機能 説明書
// 第６章 オフラインシミュレーション機能（試運転調整支援ソフトウェア）


namespace OffBrdTuneDll
{
    using System.Security.Principal;//権限確認用
    using System.Threading;//同期

    /// <summary>
    /// OffBrdTuneDllクラス
    /// </summary>
    public partial class OffBrdTuneDll
    {
        #region「最大速度(Vel)運転時の移動距離(Distance)・距離(Distance)を等速で移動する場合の移動距離」出力メソッド
        /// <summary>
        /// CalculateDistanceRunAccelerationUniformDecelerationTaktTimeCalculateメソッド
        /// 最大速度(Vel)運転時の移動距離(Distance)・距離(Distance)を等速で移動する場合の移動距離
        /// </summary>
        /// <param name="LoadCrrier">位置決め方向における搭載物積載値</param>
        /// <param name="CffcntFrctnViscs">位置決め方向における搭載物軸受の粘性摩擦係数</param>
        /// <param name="TrqFrctnDynamic">位置決め方向における搭載物軸受の動摩擦トルク</param>
        /// <param name="Distance">距離</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="GainPosFeedfrwrd">位置フィードフォワードゲイン</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="refMaxVel">最大速度</param>
        /// <param name="refDistanceAcc">加速区間の移動距離</param>
        /// <param name="refDistanceUniform">等速区間の移動距離</param>
        /// <param name="refDistanceDcl">減速区間の移動距離</param>
        /// <returns>なし</returns>
        public void CalculateDistanceRunAccelerationUniformDecelerationTaktTimeCalculate(
            Int64 LoadCrrier,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int64 Distance,
            Int16 RateSMotion,
            Int16 GainPosFeedfrwrd,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            TypeDrive TypeDrv,
            ref Int64 refMaxVel,
            ref Int64 refDistanceAcc,
            ref Int64 refDistanceUniform,
            ref Int64 refDistanceDcl)
        {
            // Each Entity property checked here must be set before any distance is computed. A
            // length of -1 and the Undefined enum values both mean "not set", and each one produces
            // an InvalidOperationException that names the property.
            try
            {
                if (this.EntityCategoryMotor == CategoryMotor.Undefined)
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
                if (this.EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (this.EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }
                // Only sign and range are checked here. A zero load, friction or S-curve rate is
                // allowed, but Vel, Distance, Acc and Dcl must be strictly positive.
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
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                // The feedforward gain is a percentage, so it must lie in 0..100 inclusive.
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
                // The drive type is validated before use. Only TypeDrive.S_Motion turns the
                // S-curve flag on, and every other valid value gets the plain profile.
                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);
                // ドライブ種別
                bool flgSMotion;
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }
                // 最高速度対応最大加速度を格納
                Int16 RatedLvLoad = 0;

                // 最高速度対応最大加速度取得
                if (this.OffBrdTuneDll_Internl.GetMaxAccCrrspndVelTingeSMotion_OffBrdTune(
                    this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke, LoadCrrier, CffcntFrctnViscs, TrqFrctnDynamic,
                    (Int16)this.EntityTypeDirInstall, (UInt16)this.EntityCategoryMotor, RateSMotion, GainPosFeedfrwrd,
                    Vel, flgSMotion, ref RatedLvLoad
                    )
                    != 0)
                {
                    // A nonzero return from the internal routine means failure. The caller gets
                    // only the routine's name as the message.
                    throw new Exception("GetMaxAccCrrspndVelTingeSMotion_OffBrdTune");
                }

                // Acceleration and deceleration are capped at the maximum acceleration returned
                // for this velocity and load. For example, Acc 50 with a returned limit of 30
                // makes Acc 30. The capped values feed the triangle check below, so this cap must
                // stay ahead of that check.
                Acc = Math.Min(Acc, RatedLvLoad);
                Dcl = Math.Min(Dcl, RatedLvLoad);

                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // If the move is too short to reach Vel, the peak speed drops to the
                // triangle-profile peak. The acceleration and deceleration distances then add up
                // to about Distance and the constant-speed segment shrinks to about zero.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }
                // The reported maximum speed is taken after both caps, so it can be lower than the
                // requested Vel.
                refMaxVel = Vel;
                // 加速区間の移動量
                if (this.OffBrdTuneDll_Internl.CalcDistncRunAccOrDclTaktTimeCalc(Vel, Acc, ref refDistanceAcc) != 0)
                {
                    // Both segment distances are computed from the same capped Vel. The
                    // constant-speed distance is whatever is left of Distance after them, and it
                    // is not clamped at zero.
                    throw new Exception("CalcDistncRunAccOrDclTaktTimeCalc");
                }
                // 減速区間の移動量
                if (this.OffBrdTuneDll_Internl.CalcDistncRunAccOrDclTaktTimeCalc(Vel, Dcl, ref refDistanceDcl) != 0)
                {
                    throw new Exception("CalcDistncRunAccOrDclTaktTimeCalc");
                }

                // 等速区間の移動量
                refDistanceUniform = Distance - refDistanceAcc - refDistanceDcl;
            }
            catch (AccessViolationException error)
            {
                // Each catch wraps the error again with the same exception type and puts this
                // method's name in front of the message, as "Method <- inner message". Callers see
                // the chain of calls in text, but the original exception object and its stack
                // trace are not kept. The derived types must stay above the final catch of
                // Exception, because C# rejects a catch that a broader catch above it has already
                // handled.
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「負荷率」出力メソッド
        /// <summary>
        /// CalculateFactorLoadAloneReferenceFileAttributeDataActuatorTaktTimeCalculateメソッド
        /// 負荷率
        /// </summary>
        /// <param name="Distance">距離</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="LoadCrrier">位置決め方向における搭載物積載値</param>
        /// <param name="WidthPositng">位置決め幅</param>
        /// <param name="TimeRest">停止時間</param>
        /// <param name="TimeTakt">TAKT時間</param>
        /// <param name="TimeDiscrete">制御周期</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="GainPos">位置ループゲイン</param>
        /// <param name="GainPosFeedfrwrd">位置フィードフォワードゲイン</param>
        /// <param name="CffcntFrctnViscs">位置決め方向における搭載物軸受の粘性摩擦係数</param>
        /// <param name="TrqFrctnDynamic">位置決め方向における搭載物軸受の動摩擦トルク</param>
        /// <param name="InrtiaEquivalnt">位置決め方向における搭載物負荷の相当イナーシャ</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="QntRcrd">記録数</param>
        /// <returns>負荷率</returns>		
        public Int64 CalculateFactorLoadAloneReferenceFileAttributeDataActuatorTaktTimeCalculate(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Int64 LoadCrrier,
            Int64 WidthPositng,
            Int64 TimeRest,
            Int64 TimeTakt,
            Int64 TimeDiscrete,
            Int16 RateSMotion,
            Int16 GainPos,
            Int16 GainPosFeedfrwrd,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int64 InrtiaEquivalnt,
            TypeDrive TypeDrv,
            Int64 QntRcrd
            )
        {
            // This method computes the load factor from a simulated torque trace. It takes the
            // root-mean-square torque over one full cycle (TAKT time plus rest time) and converts
            // it through the motor and actuator ratings.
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
                if (this.EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (this.EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }
                // The coordinate-direction setting is required here but not in the distance
                // method, because the torque simulation needs the travel direction.
                if (this.EntityDirectionCoordinatesPlus == DirectionCoordinatesPlus.Undefined)
                {
                    throw new InvalidOperationException("property name= DirectionCoordinatesPlus");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                // Distance is signed and its sign gives the travel direction, so a negative value
                // is allowed and only zero is rejected. The plan and response methods further down
                // require Distance > 0 instead.
                if (Distance == 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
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
                // TimeRest and TimeTakt may each be zero on their own. Their sum divides the RMS
                // sum, so when both are zero the double division gives infinity or NaN and no
                // exception is raised.
                if (TimeRest < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeRest");
                }
                if (TimeTakt < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeTakt");
                }
                // The control period divides nothing in this method but multiplies every sample.
                // It must be positive, and it is passed to the simulation in milliseconds.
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
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }

                // After the drive type is checked, the travel direction is read from the signed
                // Distance before Math.Abs removes the sign. Reversing those two steps would lose
                // the direction.
                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                // 進行方向取得
                Int16 DirctnTravel = this.OffBrdTuneDll_Internl.GetDirectionTravel(Distance, this.EntityDirectionCoordinatesPlus);

                // 距離絶対値化
                Distance = Math.Abs(Distance);

                // All three times arrive in milliseconds and are converted to seconds. For
                // example, 500 becomes 0.5 and 1 becomes 0.001.
                double TimeRest_dbl = (double)((double)TimeRest / (double)1000); // 停止時間
                double TimeTakt_dbl = (double)((double)TimeTakt / (double)1000); // TAKT時間
                double TimeDiscrete_dbl = (double)((double)TimeDiscrete / (double)1000);

                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「頭出し用座標系における， 移動量目標値の頭出し方向における絶対値が前項第１号の等速度であった場合」
                //   最大速度(Vel)をVel_triangleと比較し小さい方をVelに設定する。
                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // The peak speed is capped at the triangle-profile value so that the simulated
                // move fits into the distance. For a short stroke the profile has no
                // constant-speed segment.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }

                // リードに紐づく属性データを取得
                CAtrDatLeadOffBrdTune ClsAtrDatLead = new CAtrDatLeadOffBrdTune();

                // The lead data supplies the gear-ratio numerator and denominator used by the
                // torque simulation.
                if (this.OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(this.EntityNoAttrDataLead, ref ClsAtrDatLead) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                // ドライブ種別
                bool flgSMotion;
                // Only S_Motion selects the S-curve profile.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }

                // 平均二乗根負荷率値初期化
                Int64 RateRmsLvLoad = 0;
                // 配列型データRcrdTrqInstnt初期化
                double[] RcrdTrqInstnt = new double[QntRcrd];

                // 瞬時トルクレコードデータをtrq[i]配列変数に格納
                if (this.OffBrdTuneDll_Internl.CalcRcrdsTrqInstntDoubleTaktTimeCalc(this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke,
                    Distance, Vel, Acc, Dcl, LoadCrrier, WidthPositng, TimeDiscrete, RateSMotion, GainPos, GainPosFeedfrwrd, CffcntFrctnViscs,
                    TrqFrctnDynamic, InrtiaEquivalnt, ClsAtrDatLead.NumrtrRatioGear, ClsAtrDatLead.DnmintrRatioGear, (Int16)this.EntityTypeDirInstall,
                    flgSMotion, DirctnTravel,
                    ref RcrdTrqInstnt, ref RateRmsLvLoad, (Int64)QntRcrd) != 0)
                {
                    throw new Exception("CalcRcrdsTrqInstntDoubleTaktTimeCalc");
                }

                // Each squared torque sample is weighted by the control period in seconds, which
                // gives the integral of torque squared over the recorded window. Dividing by (TAKT
                // + rest) in seconds and taking the square root gives the RMS torque. For example,
                // 1000 samples of 2.0 with a period of 0.001 s sum to 4.0. With TAKT 1.5 s and
                // rest 0.5 s this gives sqrt(4.0/2.0) ≈ 1.414.
                double SumTrqsqOffBrdTuneDll = 0;
                // The loop covers all QntRcrd samples, including any that fall after the move
                // completes.
                for (long num_i_offbrdtunedll = 0; num_i_offbrdtunedll < QntRcrd; num_i_offbrdtunedll++)
                {
                    SumTrqsqOffBrdTuneDll += Math.Pow(RcrdTrqInstnt[num_i_offbrdtunedll], 2) * TimeDiscrete_dbl;
                }
                SumTrqsqOffBrdTuneDll = Math.Sqrt(SumTrqsqOffBrdTuneDll / (TimeTakt_dbl + TimeRest_dbl));

                // FC11-38-01_T1 「IF-Doc-PB-P08.docx」「(8)記録用配列 trq[i] 1≦i≦記録数完了値」
                // アクチュエータに紐づく属性データを取得
                CAtrDatActuatorOffBrdTune ClsAtrDatActuator = new CAtrDatActuatorOffBrdTune();

                // The actuator rating and the motor's rated torque and temperature rises are
                // looked up only after the RMS torque exists, because the conversion needs all of
                // them together.
                if (this.OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(this.EntityNoAttrDataActuator, ref ClsAtrDatActuator) != 0)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                CAtrDatMotorOffBrdTune ClsAtrDatMotor = new CAtrDatMotorOffBrdTune();
                // モータに紐づく属性データを取得
                if (this.OffBrdTuneDll_Internl.GetAtrDatMotorOffBrdTune(this.EntityNoAttrDataMotor, ref ClsAtrDatMotor) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                // LvLoad stays 0 unless the conversion routine succeeds, and a failure throws
                // instead of returning 0.
                Int64 LvLoad = 0;

                // IF-Doc-PB-P08.docx，(11) 負荷率値の計算
                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「LvLoad = (nd_Int64)(((((SumTrqsqOffBrdTuneDll * 1000) / （モータ情報テーブル(モータ類別 = モータ類別x）．定格トルク）) * 100) * 
                // ((（モータ情報テーブル(モータ類別 = モータ類別x）．定格温度上昇 - （アクチュエータ情報テーブル(アクチュエータ型式 = アクチュエータ型式x）．定格温度上昇）) /（モータ情報テーブル(モータ類別 = モータ類別x）.定格温度上昇）+ 1 )) / 1000」
                if (this.OffBrdTuneDll_Internl.CalcRatePowrAndFactorLoadTaktTimeCalc(
                        ClsAtrDatMotor.RatedTrq, ClsAtrDatMotor.MaxTempRised, ClsAtrDatMotor.RatedTempRised, ClsAtrDatActuator.RatedLvLoad,
                        SumTrqsqOffBrdTuneDll, ref LvLoad) != 0)
                {
                    throw new Exception("CalcRatePowrAndFactorLoadTaktTimeCalc");
                }

                // The load factor is returned as the integer that the conversion routine produced.
                // Its scaling is defined by that routine, not here.
                return LvLoad;
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「位置決め方向における搭載物負荷の相当イナーシャ[kg•m2]」出力メソッド
        /// <summary>
        /// CalculateInertiaEquivalntメソッド
        /// 位置決め方向における搭載物負荷の相当イナーシャ[kg•m2]
        /// </summary>
        /// <param name="LoadCrrier">位置決め方向における搭載物積載値</param>
        /// <returns>位置決め方向における搭載物負荷の相当イナーシャ[kg•m2]</returns>
        public Int64 CalculateInertiaEquivalnt(Int64 LoadCrrier)
        {
            // This method returns the equivalent load inertia as a scaled integer. The internal
            // routine gives a double, and it is multiplied by 1,000,000,000 and rounded half away
            // from zero.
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
                if (this.EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                // A zero load is accepted, and then only the actuator's own inertia contributes.
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }

                // Example of the scaling: a computed 0.0000012345 becomes 1234.5, which rounds to
                // 1235. The cast to Int64 wraps silently on overflow only for absurdly large
                // inertias.
                double InrtiaEquivalnt = 0;
                // 相当イナーシャ算出
                if (this.OffBrdTuneDll_Internl.CalcInrtiaEquivalntDouble(this.EntityNoAttrDataActuator, this.EntityLengthLead, LoadCrrier, this.EntityLengthStroke, ref InrtiaEquivalnt) != 0)
                {
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }

                // 単位をkg・m2に
                return (Int64)Math.Round((double)(InrtiaEquivalnt * 1000000000), MidpointRounding.AwayFromZero);
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「定格トルクの割合[0.01%]」出力メソッド
        /// <summary>
        /// CalculateRatioCurrentRatedTaktTimeCalculateメソッド
        /// 定格トルクの割合[0.01%]
        /// </summary>
        /// <param name="Distance">距離</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="LoadCrrier">位置決め方向における搭載物積載値</param>
        /// <param name="WidthPositng">位置決め幅</param>
        /// <param name="TimeDiscrete">制御周期</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="GainPos">位置ループゲイン</param>
        /// <param name="GainPosFeedfrwrd">位置フィードフォワードゲイン</param>
        /// <param name="CffcntFrctnViscs">位置決め方向における搭載物軸受の粘性摩擦係数</param>
        /// <param name="TrqFrctnDynamic">位置決め方向における搭載物軸受の動摩擦トルク</param>
        /// <param name="InrtiaEquivalnt">位置決め方向における搭載物負荷の相当イナーシャ</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="refRcrdsRatioCrrntRated">指令[依頼]サンプリングのトルクを定格トルクに対する割合に係数を乗じた時系列データ</param>
        /// <param name="refQntRcrdCmpltPositng">完了指令[依頼]理論値までのサンプリング数</param>
        /// <param name="QntRcrd">記録数</param>
        /// <returns>定格トルクの割合[0.01%]</returns>
        public void CalculateRatioCurrentRatedTaktTimeCalculate(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Int64 LoadCrrier,
            Int64 WidthPositng,
            Int64 TimeDiscrete,
            Int16 RateSMotion,
            Int16 GainPos,
            Int16 GainPosFeedfrwrd,
            Int64 CffcntFrctnViscs,
            Int64 TrqFrctnDynamic,
            Int64 InrtiaEquivalnt,
            TypeDrive TypeDrv,
            ref Int64[] refRcrdsRatioCrrntRated,
            ref Int64 refQntRcrdCmpltPositng,
            Int64 QntRcrd
            )
        {
            // This method simulates the torque trace and reports each sample as a ratio to rated
            // torque. The ref count returns the number of samples up to theoretical completion, as
            // filled in by the simulation.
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
                if (this.EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (this.EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
                }
                if (this.EntityDirectionCoordinatesPlus == DirectionCoordinatesPlus.Undefined)
                {
                    throw new InvalidOperationException("property name= DirectionCoordinatesPlus");
                }
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                // As in the load-factor method, Distance is signed, and only zero is rejected.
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
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }
                // After the drive type is checked, the direction is taken from the signed Distance
                // before Math.Abs removes the sign.
                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                // 進行方向取得
                Int16 DirctnTravel = this.OffBrdTuneDll_Internl.GetDirectionTravel(Distance, this.EntityDirectionCoordinatesPlus);

                // 距離絶対値化
                Distance = Math.Abs(Distance);

                // リードに紐づく属性データを取得
                CAtrDatLeadOffBrdTune ClsAtrDatLead = new CAtrDatLeadOffBrdTune();

                if (this.OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(this.EntityNoAttrDataLead, ref ClsAtrDatLead) != 0)
                {
                    throw new Exception("GetAtrDatLeadOffBrdTune");
                }

                // IF-Doc-PB-P08.docx，(3)
                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「頭出し用座標系における， 移動量目標値の頭出し方向における絶対値が前項第１号の等速度であった場合」
                //   最大速度(Vel)をVel_triangleと比較し小さい方をVelに設定する。
                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // The peak speed is capped at the triangle-profile value before the simulation, as
                // in the other methods.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }

                // FC11-31-01_T? 「IF-Doc-PB-P08.docx」「(2)トルク瞬時値配列 trq[i]の値 -2147483648≦ trq[i]  ≦+2147483648」 のためCLong→CDouble

                // IF-Doc-PB-P08.docx，(7)
                //     記録用配列 trq[i]，を求める
                // ドライブ種別
                bool flgSMotion;
                // Only S_Motion selects the S-curve profile.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }

                // 配列型データRcrdTrqInstnt初期化
                double[] RcrdTrqInstnt = new double[QntRcrd];

                // 瞬時トルクレコードデータをtrq[i]配列変数に格納
                if (this.OffBrdTuneDll_Internl.CalcRcrdsTrqInstntDoubleTaktTimeCalc(this.EntityNoAttrDataActuator, this.EntityLengthLead, this.EntityLengthStroke,
                    Distance, Vel, Acc, Dcl, LoadCrrier, WidthPositng, TimeDiscrete, RateSMotion, GainPos, GainPosFeedfrwrd, CffcntFrctnViscs,
                    TrqFrctnDynamic, InrtiaEquivalnt, ClsAtrDatLead.NumrtrRatioGear, ClsAtrDatLead.DnmintrRatioGear, (Int16)this.EntityTypeDirInstall,
                    flgSMotion, DirctnTravel,
                    ref RcrdTrqInstnt, ref refQntRcrdCmpltPositng, (Int64)QntRcrd) != 0)
                {
                    throw new Exception("CalcRcrdsTrqInstntDoubleTaktTimeCalc");
                }

                // モータに紐づく属性データを取得
                CAtrDatMotorOffBrdTune ClsAtrDatMotor = new CAtrDatMotorOffBrdTune();

                // The motor data is needed only for the rated torque used as the divisor below.
                if (this.OffBrdTuneDll_Internl.GetAtrDatMotorOffBrdTune(this.EntityNoAttrDataMotor, ref ClsAtrDatMotor) != 0)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                // IF-Doc-PB-P08.docx，FC11-31-01_T1 「(25) 定格トルクの割合[0.01%]」
                // FC11-27-01_T2 「Trq[i] = trq[i] / （モータ情報テーブル(モータ類別 = モータ類別x）．定格トルク * 1000）* 100 -2147483648≦ Trq[i]  ≦+2147483648」
                // モータ情報テーブル(モータ類別 = モータ類別x）．定格トルク / 1,000を呼出
                double RatedTrq = (double)((double)ClsAtrDatMotor.RatedTrq / (double)1000);

                // The rated torque is divided by 1000 first, and a non-positive value is rejected
                // so the per-sample division cannot divide by zero. Each sample then becomes trq /
                // RatedTrq × 100 × 1000, rounded half away from zero, and the caller's array is
                // resized to QntRcrd. For example, with a stored rated torque of 2000 (2.0 after
                // scaling) and a sample of 1.0, the result is 50000.
                if (RatedTrq <= 0)
                {
                    throw new Exception("TmpRatedTrq Error");
                }
                // 指令[依頼]サンプリングのトルクを定格トルクに対する割合に係数を乗じた時系列データの要素数を Int64型変数にて 配列データの要素数に再設定(記録数)
                Array.Resize(ref refRcrdsRatioCrrntRated, (Int32)QntRcrd);

                // Trq[i] = trq[i] / （モータ情報テーブル(モータ類別 = モータ類別x）．定格トルク * 1000）* 100
                // 定格トルクの割合[0.01%] = "指令[依頼]サンプリングのトルクを定格トルクに対する割合に係数を乗じた値 × 10,000"
                // サンプリング数文，トルク波形記録用の配列トルク刻み値へ設定する
                for (long num_i = 0; num_i < QntRcrd; num_i++)
                {
                    // [非共通] C#のMathクラスのRoundメソッドは引数にMidpointRounding.AwayFromZeroを与えることで、四捨五入が可能。
                    refRcrdsRatioCrrntRated[num_i] = (Int64)Math.Round(((RcrdTrqInstnt[num_i] / RatedTrq) * 100 * 1000), MidpointRounding.AwayFromZero);
                }
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「移動量目標値の時系列データ」出力メソッド
        /// <summary>
        /// CalculateRecordPositionPlanTaktTimeCalculateメソッド
        /// 移動量目標値の時系列データ
        /// </summary>
        /// <param name="Distance">距離</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="WidthPositng">位置決め幅</param>
        /// <param name="TimeDiscrete">制御周期</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="refRcrdPosPlan">指令[依頼]サンプリングの移動量目標値を時系列に並べたデータ</param>
        /// <param name="refQntRcrdCmpltPositng">完了指令[依頼]理論値までのサンプリング数</param>
        /// <param name="QntRcrd">記録数</param>
        /// <returns>移動量目標値の時系列データ</returns>
        public void CalculateRecordPositionPlanTaktTimeCalculate(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Int64 WidthPositng,
            Int64 TimeDiscrete,
            Int16 RateSMotion,
            TypeDrive TypeDrv,
            ref Int64[] refRcrdPosPlan,
            ref Int64 refQntRcrdCmpltPositng,
            Int64 QntRcrd
            )
        {
            // This method produces the planned position trace. Unlike the torque methods, it takes
            // Distance as a positive magnitude only and does not read any Entity settings.
            try
            {
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (QntRcrd <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= QntRcrd");
                }
                if (TimeDiscrete <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeDiscrete");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                // The positioning width may be zero, but it may not be negative.
                if (WidthPositng < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= WidthPositng");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }

                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                // IF-Doc-PB-P08.docx，(4)
                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「頭出し用座標系における， 移動量目標値の頭出し方向における絶対値が前項第１号の等速度であった場合」
                //   最大速度(Vel)をVel_triangleと比較し小さい方をVelに設定する。
                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // The peak speed is capped at the triangle-profile value before the plan is built,
                // so the planned curve always fits the distance.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }

                // ドライブ種別
                bool flgSMotion;
                // Only S_Motion selects the S-curve profile.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }

                // 配列型データRcrdPosPlan初期化
                double[] RcrdPosPlan = new double[QntRcrd];

                // 移動量目標値の時系列データ計算
                if (this.OffBrdTuneDll_Internl.CalcRcrdsPosPlanDoubleTaktTimeCalc(Distance, Vel, Acc, Dcl, WidthPositng, TimeDiscrete,
                    RateSMotion, flgSMotion, ref RcrdPosPlan, ref refQntRcrdCmpltPositng, (Int64)QntRcrd) != 0)
                {
                    // After the caller's array is resized to QntRcrd, each planned position is
                    // multiplied by 1,000,000 and rounded half away from zero. For example,
                    // 0.0123456789 becomes 12346.
                    throw new Exception("CalcRcrdsPosPlanDoubleTaktTimeCalc");
                }

                // 指令[依頼]サンプリングの移動量目標値を時系列に並べたデータの要素数を Int64型変数にて 配列データの要素数に再設定(記録数)
                Array.Resize(ref refRcrdPosPlan, (Int32)QntRcrd);

                // IF-Doc-PB-P08.docx，FC11-30-01_T1 (24) ii) 式(ⅶ)
                // “指令[依頼]サンプリングの移動量目標値を時系列に並べたデータ = RcrdPosPlan[i] × 1,000,000”に基づき サンプリング数文移動量目標値を時系列に並べたデータへ設定する
                for (long num_i = 0; num_i < QntRcrd; num_i++)
                {
                    // [非共通] C#のMathクラスのRoundメソッドは引数にMidpointRounding.AwayFromZeroを与えることで、四捨五入が可能。
                    refRcrdPosPlan[num_i] = (Int64)Math.Round((RcrdPosPlan[num_i] * 1000000), MidpointRounding.AwayFromZero);
                }
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「応答位置の時系列データ」出力メソッド
        /// <summary>
        /// CalculateRecordPositionResponseTaktTimeCalculateメソッド
        /// 応答位置の時系列データ
        /// </summary>
        /// <param name="Distance">距離</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="WidthPositng">位置決め幅</param>
        /// <param name="TimeDiscrete">制御周期</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="GainPos">位置ループゲイン</param>
        /// <param name="GainPosFeedfrwrd">位置フィードフォワードゲイン</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="refRcrdPosRspnce">指令[依頼]サンプリングの応答位置を時系列に並べたデータ</param>
        /// <param name="refQntRcrdCmpltPositng">完了指令[依頼]理論値までのサンプリング数</param>
        /// <param name="QntRcrd">記録数</param>
        /// <returns>応答位置の時系列データ</returns>
        public void CalculateRecordPositionResponseTaktTimeCalculate(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Int64 WidthPositng,
            Int64 TimeDiscrete,
            Int16 RateSMotion,
            Int16 GainPos,
            Int16 GainPosFeedfrwrd,
            TypeDrive TypeDrv,
            ref Int64[] refRcrdPosRspnce,
            ref Int64 refQntRcrdCmpltPositng,
            Int64 QntRcrd
            )
        {
            // This method produces the response position trace. It also needs the loop gain and
            // feedforward gain, but, like the plan method, it requires Distance > 0 and reads no
            // Entity settings.
            try
            {
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                if (QntRcrd <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= QntRcrd");
                }
                if (TimeDiscrete <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeDiscrete");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                if (WidthPositng < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= WidthPositng");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }
                // The feedforward gain is a percentage limited to 0..100, and the position loop
                // gain must be positive.
                if (GainPosFeedfrwrd < 0 || GainPosFeedfrwrd > 100)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }

                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「頭出し用座標系における， 移動量目標値の頭出し方向における絶対値が前項第１号の等速度であった場合」
                //   最大速度(Vel)をVel_triangleと比較し小さい方をVelに設定する。
                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // The peak speed is capped at the triangle-profile value, so the response trace is
                // built from the same capped speed as the plan trace.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }

                // ドライブ種別
                bool flgSMotion;
                // Only S_Motion selects the S-curve profile.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }

                // 配列型データRcrdPosRspnce初期化
                double[] RcrdPosRspnce = new double[QntRcrd];

                // 応答位置の時系列データ計算
                if (this.OffBrdTuneDll_Internl.CalcRcrdsPosRspncDoubleTaktTimeCalc(Distance, Vel, Acc, Dcl, WidthPositng, TimeDiscrete, RateSMotion,
                    GainPos, GainPosFeedfrwrd, flgSMotion, ref RcrdPosRspnce, ref refQntRcrdCmpltPositng, (Int64)QntRcrd) != 0)
                {
                    // The output uses the same scaling as the planned positions: ×1,000,000,
                    // rounded half away from zero, for each of the QntRcrd samples.
                    throw new Exception("CalcRcrdsPosRspncDoubleTaktTimeCalc");
                }

                // 記録数(指令[依頼]サンプリングの応答位置を時系列に並べたデータの要素数を Int64型変数にて 配列データの要素数に再設定)
                Array.Resize(ref refRcrdPosRspnce, (Int32)QntRcrd);

                // IF-Doc-PB-P08.docx，FC11-30-01_T1 (24) iii) 式(ⅷ)
                // 式(ⅷ)に基づき，サンプリング数文応答位置を時系列に並べたデータへ設定する
                for (long num_i = 0; num_i < QntRcrd; num_i++)
                {
                    // [非共通] C#のMathクラスのRoundメソッドは引数にMidpointRounding.AwayFromZeroを与えることで、四捨五入が可能。
                    refRcrdPosRspnce[num_i] = (Int64)Math.Round((RcrdPosRspnce[num_i] * 1000000), MidpointRounding.AwayFromZero);
                }
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion

        #region「速度目標値の時系列データ」出力メソッド
        /// <summary>
        /// CalculateRecordVelocityPlanTaktTimeCalculateメソッド
        /// 速度目標値の時系列データ
        /// </summary>
        /// <param name="Distance">距離</param>
        /// <param name="Vel">速度</param>
        /// <param name="Acc">加速度</param>
        /// <param name="Dcl">減速度</param>
        /// <param name="WidthPositng">位置決め幅</param>
        /// <param name="TimeDiscrete">制御周期</param>
        /// <param name="RateSMotion">S字加減速率</param>
        /// <param name="TypeDrv">ドライブ種別</param>
        /// <param name="refRcrdVelPlan">指令[依頼]サンプリングの速度指令値を時系列に並べたデータ</param>
        /// <param name="refQntRcrdCmpltPositng">完了指令[依頼]理論値までのサンプリング数</param>
        /// <param name="QntRcrd">記録数</param>
        /// <returns>速度目標値の時系列データ</returns>
        public void CalculateRecordVelocityPlanTaktTimeCalculate(
            Int64 Distance,
            Int64 Vel,
            Int16 Acc,
            Int16 Dcl,
            Int64 WidthPositng,
            Int64 TimeDiscrete,
            Int16 RateSMotion,
            TypeDrive TypeDrv,
            ref Int64[] refRcrdVelPlan,
            ref Int64 refQntRcrdCmpltPositng,
            Int64 QntRcrd
            )
        {
            // The velocity plan is not simulated on its own. It is the first difference of the
            // planned position trace divided by the control period, so it always agrees with the
            // position plan for the same inputs.
            try
            {
                if (Vel <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Vel");
                }
                if (Distance <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Distance");
                }
                // QntRcrd must be at least 1, because element 0 of the output is written
                // unconditionally below.
                if (QntRcrd <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= QntRcrd");
                }
                if (TimeDiscrete <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= TimeDiscrete");
                }
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                if (Acc <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Acc");
                }
                if (Dcl <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= Dcl");
                }
                this.OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);

                // FC11-36-01_T1 「IF-Doc-PB-P08.docx」「頭出し用座標系における， 移動量目標値の頭出し方向における絶対値が前項第１号の等速度であった場合」
                //   最大速度(Vel)をVel_triangleと比較し小さい方をVelに設定する。
                // 三角形運転時の最大速度を算出
                Int64 maxVel_triangle = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // The speed must be capped here exactly as in the position-plan method, or the
                // difference would not match that method's plan.
                if (maxVel_triangle < Vel)
                {
                    Vel = maxVel_triangle;
                }

                // The control period is converted from milliseconds to seconds, so 2 becomes
                // 0.002.
                double TimeDiscrete_dbl = (double)((double)TimeDiscrete / (double)1000);

                // 配列型データRcrdPosPlan初期化
                double[] RcrdPosPlan = new double[QntRcrd];

                // ドライブ種別
                bool flgSMotion;
                // Only S_Motion selects the S-curve profile.
                if (TypeDrv == TypeDrive.S_Motion)
                {
                    flgSMotion = true;
                }
                else
                {
                    flgSMotion = false;
                }

                // 移動量目標値の時系列データ計算
                if (this.OffBrdTuneDll_Internl.CalcRcrdsPosPlanDoubleTaktTimeCalc(Distance, Vel, Acc, Dcl, WidthPositng, TimeDiscrete,
                    RateSMotion, flgSMotion, ref RcrdPosPlan, ref refQntRcrdCmpltPositng, (Int64)QntRcrd) != 0)
                {
                    // The loop below starts at index 1 because each velocity needs the previous
                    // position. Sample 0 has no predecessor and is fixed to 0.
                    throw new Exception("CalcRcrdsPosPlanDoubleTaktTimeCalc");
                }

                // 速度指令値の記録用配列を初期化
                Array.Resize(ref refRcrdVelPlan, (Int32)QntRcrd);

                // FC11-38-01_R1-2 「11.5.3.1 」
                // 時刻0秒の速度目標値は0とする
                refRcrdVelPlan[0] = 0;

                // Each velocity sample is (pos[i] − pos[i−1]) / period × 1,000,000, rounded half
                // away from zero. For example, a step of 0.0001 over 0.001 s gives 0.1, which
                // becomes 100000. With QntRcrd equal to 1, only the zero sample is produced.
                double VelPlan = 0;
                // IF-Doc-PB-P08.docx，FC11-30-01_T1 (24) i) 式(ⅵ)
                // “速度目標値の時系列データ = (移動量目標値の時系列データの現在値 - 移動量目標値の時系列データの１サンプル前の値) / 制御周期 × 1,000,000”に基づき 要素数文速度指令値を時系列に並べたデータへ設定する
                for (long num_i = 1; num_i < QntRcrd; num_i++)
                {
                    VelPlan = RcrdPosPlan[num_i] - RcrdPosPlan[num_i - 1];
                    // [非共通] C#のMathクラスのRoundメソッドは引数にMidpointRounding.AwayFromZeroを与えることで、四捨五入が可能。
                    refRcrdVelPlan[num_i] = (Int64)Math.Round(((VelPlan / TimeDiscrete_dbl) * 1000000), MidpointRounding.AwayFromZero);
                }
            }
            catch (AccessViolationException error)
            {
                throw new AccessViolationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArgumentOutOfRangeException error)
            {
                throw new ArgumentOutOfRangeException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (ArithmeticException error)
            {
                throw new ArithmeticException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (InvalidOperationException error)
            {
                throw new InvalidOperationException(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(MethodInfo.GetCurrentMethod().Name + "\r\n <- \r\n" + error.Message);
            }
        }
        #endregion
    }
}
