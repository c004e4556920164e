using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Writes a format-2 table of adjusted records into refDatSave, which the caller must size
        /// for a 40-byte header plus 92 bytes per record. Every multi-byte field uses BitConverter,
        /// so the byte order is that of the host. Always returns 0.
        /// </summary>
        internal int SetDatFileDatRcrdAdjstedFrmt2(ref byte[] refDatSave, UInt16 NoVerDat)
        {
            try
            {
                // The row count sets both the count written to the header and the number of loop
                // passes, so they always agree.
                Int32 QntDatRcrdAdjstedTag_i315 = (Int32)(this.ListDatRcrdAdjsted.Rows.Count);

                CDatPartHeadFileDatRcrdAdjstedOffBrdTune tag_DatPartHeadFileDatRcrdAdjstedOffBrdTune = new CDatPartHeadFileDatRcrdAdjstedOffBrdTune()
                {
                    NoVerFrmtFile = 2,
                    NoVerDat = NoVerDat,
                    QntDatRcrdAdjsted = QntDatRcrdAdjstedTag_i315
                };

                Int32 SizMoveOnMem_i290;
                Int32 ofstArryRead = 0;

                // Header layout: format version (4 bytes), data version (2), 2 reserved, record
                // count (4), then 24 reserved, for 36 bytes.
                SizMoveOnMem_i290 = 4;
                Buffer.BlockCopy(BitConverter.GetBytes(tag_DatPartHeadFileDatRcrdAdjstedOffBrdTune.NoVerFrmtFile), 0,
                                      refDatSave, ofstArryRead, SizMoveOnMem_i290);
                ofstArryRead += SizMoveOnMem_i290;

                SizMoveOnMem_i290 = 2;
                Buffer.BlockCopy(BitConverter.GetBytes(tag_DatPartHeadFileDatRcrdAdjstedOffBrdTune.NoVerDat), 0,
                                      refDatSave, ofstArryRead, SizMoveOnMem_i290);
                ofstArryRead += SizMoveOnMem_i290;

                // These two bytes are skipped, not written, so they keep whatever the caller's
                // buffer held there.
                ofstArryRead += 2;

                SizMoveOnMem_i290 = 4;
                Buffer.BlockCopy(BitConverter.GetBytes(tag_DatPartHeadFileDatRcrdAdjstedOffBrdTune.QntDatRcrdAdjsted), 0,
                                      refDatSave, ofstArryRead, SizMoveOnMem_i290);
                ofstArryRead += SizMoveOnMem_i290;

                // Skips the rest of the header. The first record therefore starts at offset 4 + 2
                // + 2 + 4 + 24 = 36.
                ofstArryRead += 24;

                // Each record is 92 bytes: a 32-byte comment, 8 shorts (16), 4 ints (16), 5 shorts
                // (10), 6 reserved, 1 int (4), 8 shorts (16), 1 int (4), 2 shorts (4), 1 int (4),
                // 3 shorts (6).
                for (Int32 ctrListDatRcrdAdjsted = 0;
                     ctrListDatRcrdAdjsted < QntDatRcrdAdjstedTag_i315;
                     ctrListDatRcrdAdjsted++)
                {
                    // Rows are written in NoData order, not in table order. NoData must run
                    // 0..count-1 with no gaps; a missing value makes [0] throw
                    // IndexOutOfRangeException, and a duplicate writes only the first match.
                    DataRow drListDatRcrdAdjsted = ListDatRcrdAdjsted.Select("NoData =" + ctrListDatRcrdAdjsted.ToString())[0];

                    String StrCmmntTag_i48 = (String)drListDatRcrdAdjsted["StrCmmnt"];
                    // After padding to 32 chars, a comment whose Shift_JIS bytes run past 32 is
                    // cut to 32 bytes by the copy below. That can split a two-byte character. A
                    // comment longer than 32 chars is not padded, but still only 32 bytes are
                    // copied.
                    Byte[] bytStrCmmntTag_i48 = Encoding.GetEncoding("shift_jis").GetBytes(StrCmmntTag_i48.PadRight(32, '\0'));//32バイトまでに制限して、それでも長さが足りないときはNULLで埋める

                    SizMoveOnMem_i290 = 32;
                    Buffer.BlockCopy(bytStrCmmntTag_i48, 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    // The unboxing cast needs the column to hold Int16 exactly; another boxed type
                    // throws InvalidCastException. The UInt16 cast keeps the same two bytes.
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoTypeOrderd"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoVerDatTypeActuator"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoVerDatLmtrAdjstBand"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((UInt16)(Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoVerDatAdjstManuEasily"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoAtrDatActuator"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoAtrDatLead"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatTypeActuatorNoAtrDatStroke"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatTypeActuatorLenStroke"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    // These four columns must hold boxed Int32 values for the cast to succeed.
                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatSysIdntifiedInrtiaEquivalnt"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatSysIdntifiedTrqFrctnDynamic"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatSysIdntifiedCffcntFrctnViscs"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatSysIdntifiedCnstntSpring"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedNoGain"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedGainPos"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedGainFeedfrwrd"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedGainPrprtnlLoopVel"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedCnstntTimeIntgrlLoopVel"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    // Six reserved bytes that stay untouched in the buffer. They put the following
                    // Int32 at record offset 60.
                    ofstArryRead += 6;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatGainShippedGainIntgrlLoopVel"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedCnstntTimeFiltrTrq"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainShippedNoBandCntrlCrrnt"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedNoGain"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedGainPos"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedGainFeedfrwrd"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedBandCntrlVel"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedRateAttnuatn"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedCnstntTimeFiltrTrq"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatGainAdjstedFreqBreakPI"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedNoBandCntrlCrrnt"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedNoRuleTuningChanged"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 4;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int32)drListDatRcrdAdjsted["CDatGainAdjstedLoadCrrier"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedFlgReflectCffcntFrctnViscs"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedTypeBaseGainAdjstManu"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedTypeDirAdjstManu"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;

                    SizMoveOnMem_i290 = 2;
                    Buffer.BlockCopy(BitConverter.GetBytes((Int16)drListDatRcrdAdjsted["CDatGainAdjstedTypeCntntsAdjstManu"]), 0,
                                          refDatSave, ofstArryRead, SizMoveOnMem_i290);
                    ofstArryRead += SizMoveOnMem_i290;
                }

                // Any failure above is rethrown with this method's name prefixed. The new
                // exception keeps only the message, not the stack or the inner exception.
                return 0;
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
