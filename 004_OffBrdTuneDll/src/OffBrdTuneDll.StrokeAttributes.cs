using System;
using System.Reflection;

namespace OffBrdTuneDll
{
    public partial class OffBrdTuneDll
    {
        public short GetConstantTimeFilterTorqueFromAttributeDataStroke()
        {
            try
            {
                // The stroke attributes can be read only after a stroke length is set, since -1 is
                // the value that means it is unset. The same guard opens every stroke-attribute
                // getter in this class.
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                // A nonzero return from the internal lookup means failure. It is turned into an
                // exception whose message names the lookup, and the catch blocks then prefix the
                // method name.
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.CnstntTimeFiltrTrq;
            }
            catch (AccessViolationException ex)
            {
                // Each handler rethrows the same exception type with the method name prepended,
                // which builds a call-path message with one "<-" line per level. Only the message
                // is carried forward: the original stack trace and inner exception are not kept.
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
        /// Returns the allowed band and ratio range for one adjuster. Band limits pass through
        /// unchanged, but ratios are divided by a fixed per-adjuster magnitude so they come back as
        /// doubles. The ref outputs are written only when the whole call succeeds.
        /// </summary>
        public void GetDataLimiterAdjstBandTargetAdjstr(
            NoAdjuster NoAdjstr
            , ref long refMinBand
            , ref long refMaxBand
            , ref double refMinRatio
            , ref double refMaxRatio
        )
        {
            try
            {
                OffBrdTuneDll_Internl.CheckEnumNoAdjuster(NoAdjstr);
                CDatLimtrAdjstBandOffBrdTune TgtAdjstrr = new CDatLimtrAdjstBandOffBrdTune();
                if (OffBrdTuneDll_Internl.GetDatLimtrAdjstBandOffBrdTune(ref TgtAdjstrr) != 0) throw new Exception(MethodBase.GetCurrentMethod().Name);
                short AdjstrMag;
                // The switch covers only the listed adjusters, so any other enum value throws even
                // if CheckEnumNoAdjuster accepted it. A new adjuster needs its own case here, and
                // it also needs an entry in both range tables.
                switch ((short)NoAdjstr)
                {
                    // With a magnitude of 1000, a stored ratio of 1500 comes back as 1.5. With 100
                    // it would be 15.0, and with 1 it would be 1500.0.
                    case (short)NoAdjuster.BandControlCurrent:
                        AdjstrMag = 1000;
                        break;
                    case (short)NoAdjuster.GainPositionFeedforward:
                        AdjstrMag = 1000;
                        break;
                    case (short)NoAdjuster.BandControlSpeed:
                        AdjstrMag = 100;
                        break;
                    case (short)NoAdjuster.GainPos:
                        AdjstrMag = 1;
                        break;
                    case (short)NoAdjuster.BandFilterTorque:
                        AdjstrMag = 1;
                        break;
                    case (short)NoAdjuster.FrequencyBreakPI:
                        AdjstrMag = 1;
                        break;
                    default:
                        throw new Exception(MethodBase.GetCurrentMethod().Name);
                }
                // The enum value is used directly as the index into both range tables, so the
                // table order has to match the NoAdjuster numbering.
                refMinBand = TgtAdjstrr.DatRngRegulator[(short)NoAdjstr].MinBand;
                refMaxBand = TgtAdjstrr.DatRngRegulator[(short)NoAdjstr].MaxBand;
                refMinRatio = (double)TgtAdjstrr.DatRngRatioBand[(short)NoAdjstr].MinRatio / (double)AdjstrMag;
                refMaxRatio = (double)TgtAdjstrr.DatRngRatioBand[(short)NoAdjstr].MaxRatio / (double)AdjstrMag;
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

        public short GetGainPositionFeedforward()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.GainFeedfrwrd;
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

        public short GetGainPositionFromAttributeDataStroke()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.GainPos;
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

        public short GetNoBandControlCurrentFromAttributeDataStroke()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.NoBandCntrlCrrnt;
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

        public short GetRateAttenuationFromAttributeDataStroke()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.RateAttnuatn;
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

        public short GetOffsetStrokeEffect()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.OfstStrokeEfct;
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
        /// Estimates total move time as acceleration time plus deceleration time plus
        /// constant-speed time, after clamping the requested profile to what the actuator and the
        /// distance allow. Every entity property checked below must be set first, or the call fails
        /// with InvalidOperationException naming the missing property.
        /// </summary>
        public long CalculateTimeTotalPlanRunningTaktTimeCalculate(
            long LoadCrrier
            , long CffcntFrctnViscs
            , long TrqFrctnDynamic
            , long Distance
            , short RateSMotion
            , short GainPosFeedfrwrd
            , long Vel
            , short Acc
            , short Dcl
            , TypeDrive TypeDrv
        )
        {
            try
            {
                if (EntityCategoryMotor == CategoryMotor.Undefined)
                {
                    throw new InvalidOperationException("property name= CategoryMotor");
                }
                // An empty actuator type string means no actuator has been chosen. The message
                // names the string together with the attribute number it selects.
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (EntityTypeDirInstall == TypeDirInstall.Undefined)
                {
                    throw new InvalidOperationException("property name= TypeDirInstall");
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
                if (RateSMotion < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= RateSMotion");
                }
                // The feedforward gain is accepted only from 0 to 100 inclusive. RateSMotion is
                // checked only for being non-negative, with no upper bound.
                if (GainPosFeedfrwrd < 0 || 100 < GainPosFeedfrwrd)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPosFeedfrwrd");
                }
                // Speed, distance, acceleration and deceleration must be strictly positive,
                // because the time and peak speed calculations divide by them or take ratios of
                // them.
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

                // The drive type enum is checked after the numeric ranges. An out-of-range
                // parameter is therefore reported before an invalid drive type.
                OffBrdTuneDll_Internl.CheckEnumTypeDrive(TypeDrv);


                bool bCffcnSpdSMotion;
                // Only the S_Motion drive type turns on the S-motion speed coefficient in the
                // acceleration limit calculation. Every other drive type passes false.
                if (TypeDrv == TypeDrive.S_Motion) bCffcnSpdSMotion = true;
                else bCffcnSpdSMotion = false;

                short MaxAccCalculte = 0;
                if (OffBrdTuneDll_Internl.GetMaxAccCrrspndVelTingeSMotion_OffBrdTune(
                    EntityNoAttrDataActuator
                    , EntityLengthLead
                    , EntityLengthStroke
                    , LoadCrrier
                    , CffcntFrctnViscs
                    , TrqFrctnDynamic
                    , (short)EntityTypeDirInstall
                    , (ushort)EntityCategoryMotor
                    , RateSMotion
                    , GainPosFeedfrwrd
                    , Vel
                    , bCffcnSpdSMotion
                    , ref MaxAccCalculte
                ) != 0)
                    throw new Exception("GetMaxAccCrrspndVelTingeSMotion_OffBrdTune");
                // Both ramps are capped by the acceleration the actuator can reach at the
                // requested speed, so a request above that limit is quietly reduced, not rejected.
                // Acc and Dcl are value parameters, so the caller's values stay unchanged.
                Acc = Math.Min(Acc, MaxAccCalculte);
                Dcl = Math.Min(Dcl, MaxAccCalculte);

                // The peak speed is computed from the already capped Acc and Dcl. Swapping this
                // step with the capping above would yield a peak speed the actuator cannot
                // actually reach.
                long MaxVel = CalculateMaxVelocityRunningTriangleTaktTimeCalculate(Distance, Acc, Dcl);

                // When the distance is too short to reach the requested speed, the move becomes
                // triangular and Vel drops to the peak speed. All three time terms below then use
                // this reduced speed.
                if (MaxVel < Vel) Vel = MaxVel;


                long TAcc = 0;
                if (OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc(Vel, Acc, ref TAcc) != 0) throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");

                long TDcl = 0;
                if (OffBrdTuneDll_Internl.CalcTimeRunAccOrDclTaktTimeCalc(Vel, Dcl, ref TDcl) != 0) throw new Exception("CalcTimeRunAccOrDclTaktTimeCalc");

                long TUnif = 0;
                // The constant-speed time takes Acc and Dcl as well as Distance and Vel, since the
                // distance covered while ramping is taken off the total first. Vel, Acc and Dcl
                // must therefore be the clamped values, not the caller's.
                if (OffBrdTuneDll_Internl.CalcTimeRunUniformTaktTimeCalc(Distance, Vel, Acc, Dcl, ref TUnif) != 0) throw new Exception("CalcTimeRunUniformTaktTimeCalc");

                // The sum is returned in the units the internal time routines use. A triangular
                // move is expected to add little or nothing from TUnif.
                return TAcc + TDcl + TUnif;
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
        /// Looks up the lead length for one of the actuator's lead and stroke slots. Only slots 0
        /// through 7 are valid, matching the count returned by
        /// GetQuantityDataArrayNoAttributeDataLeadStroke. A slot with a negative lead number means
        /// that slot is empty, and the method returns -1 instead of throwing.
        /// </summary>
        public long GetLeadSupported(int NoAryAtrDatLeadStroke)
        {
            try
            {
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (NoAryAtrDatLeadStroke < 0 || 8 <= NoAryAtrDatLeadStroke)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAryAtrDatLeadStroke");
                }

                CAtrDatActuatorOffBrdTune DataActr = new CAtrDatActuatorOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator, ref DataActr) != 0) throw new Exception("GetAtrDatActuatorOffBrdTune");

                short NoAtrDatLead = DataActr.AryNoAtrDat[NoAryAtrDatLeadStroke].NoAtrDatLead;
                // The upper-bound check runs before the negative check. This is harmless because a
                // negative short can never be at or above a non-negative row count, so an empty
                // slot still ends with -1.
                if (OffBrdTuneDll_Internl.ListAtrDatLead.Rows.Count <= NoAtrDatLead)
                {
                    throw new Exception("NoAtrDatLead Error");
                }
                if (NoAtrDatLead < 0)
                {
                    return -1;
                }

                CAtrDatLeadOffBrdTune DataLead = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref DataLead) != 0) throw new Exception("GetAtrDatLeadOffBrdTune");
                return DataLead.LenLead;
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
        /// This value must agree with the 8 hard-coded in the slot range checks of GetLeadSupported
        /// and GetRatioGearSupported. Changing one without the others would let valid slots be
        /// rejected or invalid ones be indexed.
        /// </summary>
        public int GetQuantityDataArrayNoAttributeDataLeadStroke()
        {
            try
            {
                return 8;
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
        /// Returns the gear ratio as denominator over numerator, scaled by 1000, in integer
        /// arithmetic. For example, a denominator of 3 and a numerator of 2 give 3 * 1000 / 2 =
        /// 1500. An empty slot returns -1, just as in GetLeadSupported.
        /// </summary>
        public int GetRatioGearSupported(int NoAryAtrDatLeadStroke)
        {
            try
            {
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (NoAryAtrDatLeadStroke < 0 || 8 <= NoAryAtrDatLeadStroke)
                {
                    throw new ArgumentOutOfRangeException("param name= NoAryAtrDatLeadStroke");
                }

                CAtrDatActuatorOffBrdTune DataActr = new CAtrDatActuatorOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatActuatorOffBrdTune(EntityNoAttrDataActuator, ref DataActr) != 0) throw new Exception("GetAtrDatActuatorOffBrdTune");
                short NoAtrDatLead = DataActr.AryNoAtrDat[NoAryAtrDatLeadStroke].NoAtrDatLead;
                if (OffBrdTuneDll_Internl.ListAtrDatLead.Rows.Count <= NoAtrDatLead)
                {
                    throw new Exception("NoAtrDatLead Error");
                }
                if (NoAtrDatLead < 0)
                {
                    return -1;
                }

                CAtrDatLeadOffBrdTune DataLead = new CAtrDatLeadOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatLeadOffBrdTune(NoAtrDatLead, ref DataLead) != 0) throw new Exception("GetAtrDatLeadOffBrdTune");
                // A zero numerator is reported as an ArithmeticException before the division
                // happens. Without this check it would surface as a DivideByZeroException, which
                // the ArithmeticException handler would still rewrap.
                if (DataLead.NumrtrRatioGear == 0)
                {
                    throw new ArithmeticException("NumrtrRatioGear Error");
                }

                // The multiply by 1000 comes before the divide so that three decimal places
                // survive the integer division, since the fractional part of the result is
                // truncated.
                return (int)DataLead.DnmintrRatioGear * 1000 / (int)DataLead.NumrtrRatioGear;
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
        /// Maps a position gain to a servo gain number by integer division. For example, 25 gives
        /// 25 / 5 - 1 = 4, and any gain from 1 to 4 gives -1. Only gains of zero or below are
        /// rejected.
        /// </summary>
        public long CalculateNoGainServo(
            short GainPos
        )
        {
            try
            {
                if (GainPos <= 0)
                {
                    throw new ArgumentOutOfRangeException("param name= GainPos");
                }

                return (short)((GainPos / 5) - 1);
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
        /// Computes the proportional gain of the speed loop for the current actuator, lead and
        /// stroke. The result is scaled by 10000 and rounded half away from zero, so 0.01235
        /// becomes 123.5 and then 124.
        /// </summary>
        public short CalculateGainProportionalLoopSpeed(
            long LoadCrrier
            , long CffcntFrctnViscs
            , NoTypeAdjust NoTypeAdjst
        )
        {
            try
            {
                if (EntityStringTypeActuator.Length == 0)
                {
                    throw new InvalidOperationException("property name= StringTypeActuator, NoAttrDataActuator");
                }
                if (EntityLengthLead == -1)
                {
                    throw new InvalidOperationException("property name= LengthLead, NoAttrDataLead");
                }
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                if (LoadCrrier < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= LoadCrrier");
                }
                if (CffcntFrctnViscs < 0)
                {
                    throw new ArgumentOutOfRangeException("param name= CffcntFrctnViscs");
                }

                OffBrdTuneDll_Internl.CheckEnumNoTypeAdjust(NoTypeAdjst);

                double GainPrprtnl = 0;
                if (OffBrdTuneDll_Internl.CalcGainPrprtnlCntrlVel(
                    EntityNoAttrDataActuator
                    , EntityLengthLead
                    , LoadCrrier
                    , CffcntFrctnViscs
                    , EntityLengthStroke
                    , (short)NoTypeAdjst
                    , ref GainPrprtnl
                ) != 0) throw new Exception("CalcGainPrprtnlCntrlVel");
                // The cast to short keeps only values up to 32767 intact. A computed gain of
                // 3.2768 or more would no longer fit, and unchecked arithmetic would wrap it.
                return (short)Math.Round(GainPrprtnl * 10000d, MidpointRounding.AwayFromZero);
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
        /// Returns the carrier load stored with the stroke data. The name suggests it is the
        /// reference load behind the stored gains, but it comes straight from the stroke data
        /// unchanged.
        /// </summary>
        public long GetLoadCarrierRefrnceGain()
        {
            try
            {
                if (EntityLengthStroke == -1)
                {
                    throw new InvalidOperationException("property name= LengthStroke");
                }
                CAtrDatStrokeOffBrdTune DataStroke = new CAtrDatStrokeOffBrdTune();
                if (OffBrdTuneDll_Internl.GetAtrDatStrokeOffBrdTune(EntityNoAttrDataStroke, ref DataStroke) != 0) throw new Exception("GetAtrDatStrokeOffBrdTune");

                return DataStroke.LoadCrrierRefrnceGain;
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
        /// Hands out a fresh DataRecordAdjusted on each call, so callers never share one instance.
        /// </summary>
        public DataRecordAdjusted GetDataRecordAdjstedIntlized()
        {
            try
            {
                return new DataRecordAdjusted();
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
    }
}
