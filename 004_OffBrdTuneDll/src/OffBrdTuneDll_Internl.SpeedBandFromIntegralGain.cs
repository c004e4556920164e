using System;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Inverts the PI relation to get the control-velocity band: 2·ζ·sqrt(Ki·Kt/J). For
        /// example, Ki 1000 (1 N·m/rad), CnstntTrq 1000 (0.1), ζ from 70 (0.7) and J 1e-5 give 2 *
        /// 0.7 * 100 = 140.
        /// </summary>
        internal Int32 CalcBandCntrlVelFromGainIntgrlLoopVelWithArgInrtia(
                                                                          //-INPUT------------------------------------------
                                                                          Int16 NoAtrDatActuator,
                                                                          Int64 LenLead,
                                                                          Int16 LenStroke,
                                                                          Double InrtiaEquivalnt,
                                                                          Int64 GainIntgrlLoopVel,
                                                                          Int16 RateAttnuatn_001,
                                                                          //-OUT-------------
                                                                          ref Double refBandCntrlVel
                                                                        )
        {
            try
            {
                CAtrDatActuatorOffBrdTune datActuator = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref datActuator) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }


                CAtrDatMotorOffBrdTune datMotor = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(datActuator.NoAtrDatMotor, ref datMotor) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                // The integral gain is held as an integer in thousandths.
                Double GainIntgrlLoopVelTag_Nm_ByRad = GainIntgrlLoopVel / 1000d;

                // The torque constant is stored in units of 1e-4.
                double Wrk = (Double)datMotor.CnstntTrq / 10000d;
                // The damping ratio is given in hundredths, so 70 means 0.7.
                double Ksi = RateAttnuatn_001 / 100d;

                // With InrtiaEquivalnt zero the result is infinity. A negative gain or inertia
                // gives NaN. Neither of these throws.
                refBandCntrlVel = 2 * Ksi * Math.Sqrt((GainIntgrlLoopVelTag_Nm_ByRad * Wrk) / InrtiaEquivalnt);

                return OffBrdTuneDll_Cmmn.RET_OK;
            }
            catch (AccessViolationException ex)
            {
                throw new AccessViolationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                throw new ArgumentOutOfRangeException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (ArithmeticException ex)
            {
                throw new ArithmeticException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                throw new InvalidOperationException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + ex.Message);
            }
        }
    }
}
