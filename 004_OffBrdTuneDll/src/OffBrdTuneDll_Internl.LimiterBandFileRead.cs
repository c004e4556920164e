using System;
using System.Data;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Reads a format-0 limiter-band file into one new row of ListDatLimtrAdjst. The layout is
        /// a 32-byte header, then 6 regulator min/max pairs and 6 ratio min/max pairs, each an
        /// Int32 (96 bytes), then 4 more bytes.
        /// </summary>
        internal Int32 ReadDatFileDatLimtrAdjstBandFrmt0(ref Byte[] refDatReaded, Int32 SizFileOpened)
        {
            try
            {
                // The table columns must exist before NewRow, since the column names come from the
                // GetNameCol helpers.
                this.SetColumnsDataTable_ListDatLimtrAdjst();

                Int32 SizDatPartHeadFileDatLimtrAdjstBand = 32;
                Int32 SizDatPartBodyFileDatLimtrAdjstBand = 96;
                // The expected size is 32 + 96 + 4 = 132 bytes. The trailing 4 bytes are counted
                // but not read here.
                Int32 ChkSizFileDat = SizDatPartHeadFileDatLimtrAdjstBand +
                                                  SizDatPartBodyFileDatLimtrAdjstBand +
                                                  4;
                if (ChkSizFileDatRead(SizFileOpened, ChkSizFileDat) != OffBrdTuneDll_Cmmn.RET_OK)
                {
                    throw new Exception("ChkSizFileDatRead");
                }

                // The header is skipped entirely, and body reads start at offset 32.
                Int32 ctrDatReaded = SizDatPartHeadFileDatLimtrAdjstBand;
                DataRow DatLimtrAdjstBand = ListDatLimtrAdjst.NewRow();

                Int32 SizMoveOnMem;
                Int32[] Axis4 = new Int32[1];
                for (int ctrLa_CDatRngRegulator = 0;
                     ctrLa_CDatRngRegulator < 6;
                     ctrLa_CDatRngRegulator++)
                {
                    SizMoveOnMem = 4;
                    // BlockCopy into an Int32[] takes the host byte order, so the file must match
                    // the host's endianness.
                    Buffer.BlockCopy(refDatReaded, ctrDatReaded, Axis4, 0, SizMoveOnMem);
                    DatLimtrAdjstBand[GetNameColDataTableMinBand(ctrLa_CDatRngRegulator)] = Axis4[0];
                    ctrDatReaded += SizMoveOnMem;

                    SizMoveOnMem = 4;
                    Buffer.BlockCopy(refDatReaded, ctrDatReaded, Axis4, 0, SizMoveOnMem);
                    DatLimtrAdjstBand[GetNameColDataTableMaxBand(ctrLa_CDatRngRegulator)] = Axis4[0];
                    ctrDatReaded += SizMoveOnMem;
                }
                for (int ctrLa_CDatRngRatioBand = 0;
                     ctrLa_CDatRngRatioBand < 6;
                     ctrLa_CDatRngRatioBand++)
                {
                    SizMoveOnMem = 4;
                    Buffer.BlockCopy(refDatReaded, ctrDatReaded, Axis4, 0, SizMoveOnMem);
                    DatLimtrAdjstBand[GetNameColDataTableMinRatio(ctrLa_CDatRngRatioBand)] = Axis4[0];
                    ctrDatReaded += SizMoveOnMem;

                    SizMoveOnMem = 4;
                    Buffer.BlockCopy(refDatReaded, ctrDatReaded, Axis4, 0, SizMoveOnMem);
                    DatLimtrAdjstBand[GetNameColDataTableMaxRatio(ctrLa_CDatRngRatioBand)] = Axis4[0];
                    ctrDatReaded += SizMoveOnMem;
                }

                // Each call adds one more row. The reader, GetDatLimtrAdjstBandOffBrdTune, uses
                // only Rows[0].
                ListDatLimtrAdjst.Rows.Add(DatLimtrAdjstBand);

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
