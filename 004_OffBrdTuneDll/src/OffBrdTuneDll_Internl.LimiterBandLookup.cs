using System;
using System.Data;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Copies the first limiter-band row into refDatLimtrAdjstBand. The caller must supply a
        /// non-null object whose two arrays each have at least 6 slots.
        /// </summary>
        internal Int32 GetDatLimtrAdjstBandOffBrdTune(
                                                      ref CDatLimtrAdjstBandOffBrdTune refDatLimtrAdjstBand 
                                                      )
        {
            try
            {
                // An empty table throws IndexOutOfRangeException, which is rethrown with this
                // method's name. Rows after the first are ignored.
                DataRow DatLimtrAdjstBand = ListDatLimtrAdjst.Rows[0];
                for (int ctrLa_CDatRngRegulator = 0;
                     ctrLa_CDatRngRegulator < 6;
                     ctrLa_CDatRngRegulator++)
                {
                    // Each slot gets a fresh element, so earlier contents of the caller's arrays
                    // are replaced and not shared.
                    refDatLimtrAdjstBand.DatRngRegulator[ctrLa_CDatRngRegulator] = new CDatRngRegulatorOffBrdTune();
                    // The unboxing casts need the columns to hold Int32, which matches what
                    // ReadDatFileDatLimtrAdjstBandFrmt0 stores.
                    refDatLimtrAdjstBand.DatRngRegulator[ctrLa_CDatRngRegulator].MinBand = (Int32)(DatLimtrAdjstBand[GetNameColDataTableMinBand(ctrLa_CDatRngRegulator)]);
                    refDatLimtrAdjstBand.DatRngRegulator[ctrLa_CDatRngRegulator].MaxBand = (Int32)(DatLimtrAdjstBand[GetNameColDataTableMaxBand(ctrLa_CDatRngRegulator)]);
                }

                for (int ctrLa_CDatRngRatioBand = 0;
                     ctrLa_CDatRngRatioBand < 6;
                     ctrLa_CDatRngRatioBand++)
                {
                    refDatLimtrAdjstBand.DatRngRatioBand[ctrLa_CDatRngRatioBand] = new CDatRngRatioBandOffBrdTune();
                    refDatLimtrAdjstBand.DatRngRatioBand[ctrLa_CDatRngRatioBand].MinRatio = (Int32)(DatLimtrAdjstBand[GetNameColDataTableMinRatio(ctrLa_CDatRngRatioBand)]);
                    refDatLimtrAdjstBand.DatRngRatioBand[ctrLa_CDatRngRatioBand].MaxRatio = (Int32)(DatLimtrAdjstBand[GetNameColDataTableMaxRatio(ctrLa_CDatRngRatioBand)]);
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
