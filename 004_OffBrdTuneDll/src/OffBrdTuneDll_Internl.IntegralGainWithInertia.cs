using System;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// First derives the control-velocity band from inertia, viscous friction and adjustment
        /// type. It then turns that band and the attenuation into the velocity-loop integral gain.
        /// </summary>
        internal Int32 CalcGainIntgrlCntrlVelWithArgInrtia(
                                                           //-INPUT------------------------------------------
                                                           Int16 NoAtrDatActuator,
                                                           Int64 LenLead,
                                                           Int16 LenStroke,
                                                           Double InrtiaEquivalnt,
                                                           Int64 CffcntFrctnViscs,
                                                           Int16 NoTypeAdjst,
                                                           Int16 RateAttnuatn,
                                                           //-OUT-------------
                                                           ref Double refGainIntgrlCntrlVel
                                                           )
        {
            try
            {
                Double BandCntrlVel = 0;

                // The band is computed with the caller's inertia, not with one derived from the
                // load, so both steps use the same J.
                if (CalcBandCntrlVelWithArgInrtiaDouble(
                                                    NoAtrDatActuator,
                                                    LenLead,
                                                    LenStroke,
                                                    InrtiaEquivalnt,
                                                    CffcntFrctnViscs,
                                                    NoTypeAdjst,
                                                    ref BandCntrlVel
                                                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcBandCntrlVelWithArgInrtiaDouble");
                }

                // RateAttnuatn is passed through without scaling; the callee decides its units.
                if (CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia(
                                                                    NoAtrDatActuator,
                                                                    InrtiaEquivalnt,
                                                                    BandCntrlVel,
                                                                    RateAttnuatn,
                                                                    ref refGainIntgrlCntrlVel
                                                                    ) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("CalcGainIntgrlCntrlVelDpndBandCntrlVelWithArgInrtia");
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
