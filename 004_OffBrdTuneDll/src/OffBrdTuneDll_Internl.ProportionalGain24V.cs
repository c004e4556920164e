using System;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Computes the velocity-loop proportional gain from the stroke's control-velocity band,
        /// the equivalent inertia and a motor rating. For example, a band of 100, an inertia of
        /// 2e-5 kg·m² and RatedVel 3000 give 100 * 2e-5 * 3 = 0.006.
        /// </summary>
        internal Int32 CalcGainPrprtnlCntrlVel24V_PM(
                                          //-INPUT------------------------------------------
                                          Int16 NoAtrDatActuator,
                                          Int64 LenLead,
                                          Int64 LoadCrrier,
                                          Int16 LenStroke,
                                          UInt16 TypeGainAndPwr,
                                          //-OUT-------------
                                          ref Double refGainPrprtnlCntrlVel
                                      )
        {
            try
            {
                CAtrDatActuatorOffBrdTune datActuator = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref datActuator) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatActuatorOffBrdTune");
                }

                // The stroke record is found from actuator, lead and stroke together, so all three
                // must match a table entry.
                Int16 NoAtrDatStroke = 0;
                if (GetNoAtrDatStrokeOffBrdTune(NoAtrDatActuator, LenLead, LenStroke, ref NoAtrDatStroke) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetNoAtrDatStrokeOffBrdTune");
                }
                CAtrDatStrokeOffBrdTune datStroke = new CAtrDatStrokeOffBrdTune();
                if (GetAtrDatStrokeOffBrdTune(NoAtrDatStroke, ref datStroke) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatStrokeOffBrdTune");
                }

                CAtrDatMotorOffBrdTune datMotor = new CAtrDatMotorOffBrdTune();
                if (GetAtrDatMotorOffBrdTune(datActuator.NoAtrDatMotor, ref datMotor) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("GetAtrDatMotorOffBrdTune");
                }

                Double InrtiaEqvlnt_kgm2 = 0;
                if (CalcInrtiaEquivalntDouble(
                                                      NoAtrDatActuator,
                                                      LenLead,
                                                      LoadCrrier,
                                                      LenStroke,
                                                      ref InrtiaEqvlnt_kgm2
                                                      ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcInrtiaEquivalntDouble");
                }

                Double RatedVel = 0;
                Double RatedTrq = 0;
                // Types 0 and 1 multiply by rated velocity, and types 2 and 3 divide by rated
                // torque, both first scaled by 1/1000. For any other type the output is left
                // unchanged and OK is still returned.
                switch (TypeGainAndPwr)
                {
                    case 0:
                    case 1:
                        RatedVel = (Double)datMotor.RatedVel / 1000d;
                        refGainPrprtnlCntrlVel = datStroke.BandCntrlVel * InrtiaEqvlnt_kgm2 * RatedVel;
                        break;
                    case 2:
                    case 3:
                        RatedTrq = (Double)datMotor.RatedTrq / 1000d;
                        // A RatedTrq of zero does not throw here. Floating-point division yields
                        // infinity or NaN.
                        refGainPrprtnlCntrlVel = datStroke.BandCntrlVel * InrtiaEqvlnt_kgm2 / RatedTrq;
                        break;
                }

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
