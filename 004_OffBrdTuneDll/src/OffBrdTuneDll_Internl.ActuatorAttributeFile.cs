using System;
using System.Data;
using System.Text;
using System.Reflection;

namespace OffBrdTuneDll
{
    partial class OffBrdTuneDll_Internl
    {
        /// <summary>
        /// Reads every record section in fixed order: actuators, type names, leads, strokes,
        /// motors, load links and acc/vel rows. Each section starts right after the previous one,
        /// so the loop order must follow the file layout exactly. Integers are copied with
        /// Buffer.BlockCopy, which uses the machine's byte order. On success the result is 0, and
        /// any failure is rethrown with this method's name prefixed. Rows are appended to the
        /// tables and are not cleared first.
        /// </summary>
        internal int ReadDatFileAtrDatActuatorFrmt2(ref byte[] refDatReaded, int SizFileOpened)
        {
            //------------------------------------------------------
            // read from binary file
            //------------------------------------------------------
            // calculate offset of binary file

            int i, SizeStruct;

            // This is a scratch buffer for fixed-width strings. 64 bytes is the largest field
            // copied into it.
            byte[] ary = new byte[64];
            string ConvertString;

            try
            {
                // set desitabuse columns

                SetColumnsDataTable_ListAtrDatActuator();
                SetColumnsDataTable_ListAtrDatStrType();
                SetColumnsDataTable_ListAtrDatLead();
                SetColumnsDataTable_ListAtrDatStroke();
                SetColumnsDataTable_ListAtrDatMotor();
                SetColumnsDataTable_ListDatLinkLoadCrrierToAccVel();
                SetColumnsDataTable_ListDatInterrlationAccVel();

                // calc sizefile

                DataRow DrPartHeadFileActuator = DatPartHeadFileActuator.Rows[0];

                // The header row must already be filled before this call. If Rows is empty,
                // Rows[0] throws, and a missing or non-int column makes the cast throw.
                long QntAtrDatActuator = (int)DrPartHeadFileActuator["QntAtrDatActuator"];
                // The type-name count is taken from the actuator count field, so the type-name
                // table always has as many rows as the actuator table. This matches the 128 bytes
                // per actuator in the size formula.
                long QntAtrDatStrType = (int)DrPartHeadFileActuator["QntAtrDatActuator"];
                long QntAtrDatLead = (int)DrPartHeadFileActuator["QntAtrDatLead"];
                long QntAtrDatStroke = (int)DrPartHeadFileActuator["QntAtrDatStroke"];
                long QntAtrDatMotor = (int)DrPartHeadFileActuator["QntAtrDatMotor"];
                long QntDatLinkLoadCrrierToAccVel = (int)DrPartHeadFileActuator["QntDatLinkLoadCrrierToAccVel"];
                long QntDatInterrlationAccVel = (int)DrPartHeadFileActuator["QntDatInterrlationAccVel"];

                // Expected file size is the 32-byte header plus each record count times its
                // on-disk record size, plus 4 trailing bytes. For example, 2 actuators, 3 leads, 4
                // strokes, 1 motor, 5 links and 6 acc/vel rows give 32 + 432 + 144 + 192 + 72 +
                // 120 + 96 + 4 = 1092 bytes. Every record size here must match the byte advances
                // in the loops below, or the check rejects good files.
                long SizFile = (int)32

                        + (long)(88 + 128) * QntAtrDatActuator
                        + (long)48 * QntAtrDatLead
                        + (long)48 * QntAtrDatStroke
                        + (long)72 * QntAtrDatMotor
                        + (long)24 * QntDatLinkLoadCrrierToAccVel
                        + (long)16 * QntDatInterrlationAccVel
                        + 4; // padding

                // check
                if (ChkSizFileDatRead(SizFileOpened, SizFile) != 0)
                {
                    throw new System.Exception("ChkSizFileDatRead");
                }

                // enter to Scan head procedure
                Int16[] ary16 = new Int16[1];
                int[] ary32 = new int[1];
                // SizeStruct is the running byte offset into refDatReaded. Record data begins just
                // past the 32-byte file header.
                SizeStruct = 32; // size of file header

                for (i = 0; i < QntAtrDatActuator; i++)
                {
                    DataRow DrAtrDatActuator = ListAtrDatActuator.NewRow();
                    // NoData is the zero-based record index within its section. The Get methods
                    // select rows by this value.
                    DrAtrDatActuator["NoData"] = i; // assy'NO.

                    int SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["NoAtrDatMotor"] = ary16[0]; // /// NoAtrDatMotor

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["MassSlider"] = ary16[0]; // /// MassSlider

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["DiamtrScrew"] = ary16[0]; // /// DiamtrScrew

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["MrgnScrew"] = ary16[0]; // /// MrgnScrew

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["MinStroke"] = ary16[0]; // /// MinStroke

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["MaxStroke"] = ary16[0]; // /// MaxStroke

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["NoTypeMotion"] = ary16[0]; // /// NoTypeMotion

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["RatedLvLoad"] = ary16[0]; // /// RatedLvLoad

                    SizeStruct += SizeToCopy;

                    // There are eight lead slots per actuator. Each slot holds a 2-byte lead
                    // number, a 2-byte first stroke number and a 4-byte first link number, 8 bytes
                    // in all.
                    for (int j = 0; j < 8; j++)
                    {
                        SizeToCopy = 2;
                        Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                        DrAtrDatActuator[GetNameColDataTableNoAtrDatLead(j)] = ary16[0]; // / NoAtrDatLead

                        SizeStruct += SizeToCopy;

                        SizeToCopy = 2;
                        Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                        DrAtrDatActuator[GetNameColDataTableNoAtrDatStrokeFrst(j)] = ary16[0]; // /// NoAtrDatStrokeFrst

                        SizeStruct += SizeToCopy;

                        SizeToCopy = 4;
                        Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                        DrAtrDatActuator[GetNameColDataTableNoDatLinkLoadCrrierToAccVelFrst(j)] = ary32[0]; // /// NoDatLinkLoadCrrierToAccVelFrst

                        SizeStruct += SizeToCopy;
                    }

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatActuator["TypeTrtmnt"] = ary16[0]; // /// TypeTrtmnt

                    SizeStruct += SizeToCopy;

                    // shift to next data of CActuatorHeadFileServer
                    SizeStruct += 6; // padding

                    ListAtrDatActuator.Rows.Add(DrAtrDatActuator);

                }

                // enter to StrType procedure

                for (i = 0; i < QntAtrDatStrType; i++)
                {
                    DataRow DrAtrDatStrType = ListAtrDatStrType.NewRow();
                    DrAtrDatStrType["NoData"] = i; // assy'NO.

                    int SizeToCopy = 64;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary, 0, SizeToCopy);
                    // GetString(ary) decodes the whole 64-byte buffer. That is correct only
                    // because SizeToCopy is also 64 here. TrimEnd strips the NUL fill of
                    // fixed-width fields.
                    ConvertString = System.Text.Encoding.GetEncoding("Shift-JIS").GetString(ary);
                    DrAtrDatStrType["StrType_JPN"] = ConvertString.TrimEnd('\0');

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 64;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary, 0, SizeToCopy);
                    ConvertString = System.Text.Encoding.GetEncoding("Shift-JIS").GetString(ary);
                    DrAtrDatStrType["StrType_ENG"] = ConvertString.TrimEnd('\0');

                    SizeStruct += SizeToCopy;

                    ListAtrDatStrType.Rows.Add(DrAtrDatStrType);
                }

                // enter to Lead procedure

                for (i = 0; i < QntAtrDatLead; i++)
                {
                    DataRow DrAtrDatLead = ListAtrDatLead.NewRow();
                    DrAtrDatLead["NoData"] = i; // assy'NO.

                    int SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["LenLead"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["InrtiaFixed"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["RatedAccHorzntal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["RatedAccVertcal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["MaxAccHorzntal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["MaxAccVertcal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["TrqFrctnDynamic"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["CffcntFrctnViscs"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatLead["TrqAccRegulated"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatLead["NumrtrRatioGear"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatLead["DnmintrRatioGear"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatLead["NoRuleTuning"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2; Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatLead["NoRuleTuning_OverRatedLoad"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatLead["StepSizStrokeCalcGain"] = ary16[0];
                    
                    SizeStruct += SizeToCopy;

                    // 2 pad bytes bring the lead record to 48 bytes: 9 x 4 + 5 x 2 + 2.
                    SizeStruct += 2;

                    ListAtrDatLead.Rows.Add(DrAtrDatLead);
                }

                // enter to Stroke procedure

                for (i = 0; i < QntAtrDatStroke; i++)
                {
                    DataRow DrAtrDatStroke = ListAtrDatStroke.NewRow();
                    DrAtrDatStroke["NoData"] = i; // assy'NO.

                    int SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["MaxStrokeCovered"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["OfstStrokeEfct"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatStroke["CffcntMassDpndStroke"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatStroke["LoadCrrierRefrnceGain"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatStroke["MassCapactyHorzntal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatStroke["MassCapactyVertcal"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["MaxVel"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["GainPos"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["GainFeedfrwrd"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["BandCntrlVel"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["RateAttnuatn"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["CnstntTimeFiltrTrq"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["CnstntTimeFiltrTrq_OverRatedLoad"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["NoBandCntrlCrrnt"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["MinRatioBandCntrlCrrnt"] = ary16[0];

                    SizeStruct += SizeToCopy;
                    // 2 pad bytes align the following 4-byte CnstntSpring. The stroke record
                    // totals 48 bytes: 4 + 16 + 18 + 2 + 4 + 4.
                    SizeStruct += 2;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatStroke["CnstntSpring"] = ary32[0];

                    SizeStruct += SizeToCopy;


                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["NoAtrDatStrokePrev"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrAtrDatStroke["NoAtrDatStrokeNext"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    ListAtrDatStroke.Rows.Add(DrAtrDatStroke);
                }

                // enter to Motor procedure

                for (i = 0; i < QntAtrDatMotor; i++)
                {
                    DataRow DrAtrDatMotor = ListAtrDatMotor.NewRow();
                    DrAtrDatMotor["NoData"] = i; // assy'NO.

                    // The motor type string is 20 bytes. Only those 20 bytes are decoded, because
                    // ary still holds 64-byte leftovers from the type-name loop.
                    int SizeToCopy = 20;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary, 0, SizeToCopy);
                    ConvertString = System.Text.Encoding.GetEncoding("Shift-JIS").GetString(ary, 0, SizeToCopy);
                    DrAtrDatMotor["StrType"] = ConvertString.TrimEnd('\0');

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["CnstntTrq"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["RatedCrrnt"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4; Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["InrtiaRotor"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["RatedTrq"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["MaxTrq"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["RatedVel"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["MaxVel"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["MaxVelPowr"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["CffcntDprssionPowr"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["RatedTempRised"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["MaxTempRised"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrAtrDatMotor["ConstTimeTmp"] = ary32[0];

                    SizeStruct += SizeToCopy;
                    // 4 pad bytes bring the motor record to 72 bytes: 20 + 12 x 4 + 4.
                    SizeStruct += 4;

                    ListAtrDatMotor.Rows.Add(DrAtrDatMotor);
                }
                // enter to LinkLoadCrrierToAccVel procedure

                for (i = 0; i < QntDatLinkLoadCrrierToAccVel; i++)
                {
                    DataRow DrDatLinkLoadCrrierToAccVel = ListDatLinkLoadCrrierToAccVel.NewRow();
                    DrDatLinkLoadCrrierToAccVel["NoData"] = i; // assy'NO.

                    int SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatLinkLoadCrrierToAccVel["LoadCrrier"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrDatLinkLoadCrrierToAccVel["TypeDirInstll"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    // 2 pad bytes align NoDatInterrlationAccVelFrst to 4 bytes.
                    SizeStruct += 2;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatLinkLoadCrrierToAccVel["NoDatInterrlationAccVelFrst"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatLinkLoadCrrierToAccVel["NoDatLinkLoadCrrierToAccVel_Prev"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatLinkLoadCrrierToAccVel["NoDatLinkLoadCrrierToAccVel_Next"] = ary32[0];

                    SizeStruct += SizeToCopy;
                    // 4 trailing pad bytes bring the link record to 24 bytes: 4 + 2 + 2 + 12 + 4.
                    SizeStruct += 4;

                    ListDatLinkLoadCrrierToAccVel.Rows.Add(DrDatLinkLoadCrrierToAccVel);
                }

                // enter to InterrlationAccVel procedure

                for (i = 0; i < QntDatInterrlationAccVel; i++)
                {
                    DataRow DrDatInterrlationAccVel = ListDatInterrlationAccVel.NewRow();
                    DrDatInterrlationAccVel["NoData"] = i; // assy'NO.

                    int SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatInterrlationAccVel["Acc"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 2;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary16, 0, SizeToCopy);
                    DrDatInterrlationAccVel["MaxVel"] = ary16[0];

                    SizeStruct += SizeToCopy;

                    // 2 pad bytes align the Prev link. This record has no trailing pad, so it is
                    // 16 bytes: 4 + 2 + 2 + 8.
                    SizeStruct += 2;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatInterrlationAccVel["NoDatInterrlationAccVel_Prev"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    SizeToCopy = 4;
                    Buffer.BlockCopy(refDatReaded, SizeStruct, ary32, 0, SizeToCopy);
                    DrDatInterrlationAccVel["NoDatInterrlationAccVel_Next"] = ary32[0];

                    SizeStruct += SizeToCopy;

                    ListDatInterrlationAccVel.Rows.Add(DrDatInterrlationAccVel);
                }

                // The 4-byte trailing padding counted in SizFile is never read.
                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
        }

        /// <summary>
        /// Requires an exact match between the opened and calculated sizes. Any difference, larger
        /// or smaller, throws ArgumentOutOfRangeException, so 0 is the only value ever returned.
        /// </summary>
        internal int ChkSizFileDatRead(int SizFileOpened, long SizFileCalced)
        {
            try
            {
                if (SizFileOpened != SizFileCalced) throw new ArgumentOutOfRangeException("param name= SizFileOpened");

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }

        }

        /// <summary>
        /// Finds the first link-record number for the actuator's lead slot whose lead length equals
        /// LenLead. If no slot matches, refNoDatTop is set to -1. The slots are scanned in order
        /// 0..7, and the first match wins.
        /// </summary>
        internal int GetNoDatLinkLoadCrrierToAccVelTop_OffBrdTune(short NoAtrDatActuator,
                                                                    long LenLead,
                                                                    ref long refNoDatTop
                                                                 )
        {

            // check

            try
            {
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatActuator.Rows.Count) throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");

                // This reduces to LenLead < 0, so zero is accepted.
                if (LenLead < 0 && LenLead != 0) throw new ArgumentOutOfRangeException("param name= LenLead");

                CAtrDatActuatorOffBrdTune AtrDatActuator = new CAtrDatActuatorOffBrdTune();
                if (GetAtrDatActuatorOffBrdTune(NoAtrDatActuator, ref AtrDatActuator) != 0) throw new System.Exception("GetAtrDatActuatorOffBrdTune");

                int i;
                long NoDatTop = 0;

                CAtrDatLeadOffBrdTune AtrDatLead = new CAtrDatLeadOffBrdTune();

                for (i = 0; i < 8; i++)
                {
                    // If a slot's lead lookup fails by returning nonzero, that slot is skipped. A
                    // lead number that is out of range throws instead and aborts the search.
                    if (GetAtrDatLeadOffBrdTune(AtrDatActuator.AryNoAtrDat[i].NoAtrDatLead, ref AtrDatLead) == 0)
                    {
                        if (LenLead == AtrDatLead.LenLead)
                        {
                            NoDatTop = AtrDatActuator.AryNoAtrDat[i].NoDatLinkLoadCrrierToAccVelFrst;
                            break;
                        }
                    }
                }

                // i reaches 8 only when the loop ran to the end without a break, meaning no slot
                // matched.
                if (i >= 8) NoDatTop = -1;

                refNoDatTop = NoDatTop;

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }

        }

        /// <summary>
        /// Copies one actuator row into refAtrDatActuator, which the caller must allocate. The
        /// eight AryNoAtrDat entries are replaced with new objects, and AryNoAtrDat itself must
        /// already hold at least 8 elements.
        /// </summary>
        internal int GetAtrDatActuatorOffBrdTune(short NoAtrDatActuator,
                                                    ref CAtrDatActuatorOffBrdTune refAtrDatActuator
                                                )
        {

            // check
            try
            {
                // The range check against Rows.Count relies on NoData running 0..Count-1 in load
                // order. Without it, Select could return no rows and [0] would throw.
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatActuator.Rows.Count) throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");

                DataRow drAtrDatActuator = ListAtrDatActuator.Select(("NoData =" + NoAtrDatActuator.ToString()))[0];

                // data conversion

                refAtrDatActuator.NoAtrDatMotor = (short)drAtrDatActuator["NoAtrDatMotor"];
                refAtrDatActuator.MassSlider = (short)drAtrDatActuator["MassSlider"];
                refAtrDatActuator.DiamtrScrew = (short)drAtrDatActuator["DiamtrScrew"];
                refAtrDatActuator.MrgnScrew = (short)drAtrDatActuator["MrgnScrew"];
                refAtrDatActuator.MinStroke = (short)drAtrDatActuator["MinStroke"];
                refAtrDatActuator.MaxStroke = (short)drAtrDatActuator["MaxStroke"];
                refAtrDatActuator.NoTypeMotion = (short)drAtrDatActuator["NoTypeMotion"];
                refAtrDatActuator.RatedLvLoad = (short)drAtrDatActuator["RatedLvLoad"];

                for (int i = 0; i < 8; i++)
                {
                    refAtrDatActuator.AryNoAtrDat[i] = new CAryNoAtrDat();
                    refAtrDatActuator.AryNoAtrDat[i].NoAtrDatLead = (short)drAtrDatActuator[GetNameColDataTableNoAtrDatLead(i)];
                    refAtrDatActuator.AryNoAtrDat[i].NoAtrDatStrokeFrst = (short)drAtrDatActuator[GetNameColDataTableNoAtrDatStrokeFrst(i)];
                    refAtrDatActuator.AryNoAtrDat[i].NoDatLinkLoadCrrierToAccVelFrst = (int)drAtrDatActuator[GetNameColDataTableNoDatLinkLoadCrrierToAccVelFrst(i)];
                }

                refAtrDatActuator.TypeTrtmnt = (short)drAtrDatActuator["TypeTrtmnt"];

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
        }

        /// <summary>
        /// The type-name table is indexed by actuator number, since it is read with the actuator
        /// count. That is why the parameter is an actuator number.
        /// </summary>
        internal int GetAtrDatStrTypeOffBrdTune(short NoAtrDatActuator,
                                                    ref CAtrDatStrTypeOffBrdTune refAtrDatStrType
                                                )
        {

            // check
            try
            {
                if (NoAtrDatActuator < 0 || NoAtrDatActuator >= ListAtrDatStrType.Rows.Count) throw new ArgumentOutOfRangeException("param name= NoAtrDatActuator");

                DataRow drAtrDatStrType = ListAtrDatStrType.Select(("NoData =" + NoAtrDatActuator.ToString()))[0];

                // data conversion

                refAtrDatStrType.StrType_JPN = (string)drAtrDatStrType["StrType_JPN"];
                refAtrDatStrType.StrType_ENG = (string)drAtrDatStrType["StrType_ENG"];

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
        }

        /// <summary>
        /// Copies one lead row into refAtrDatLead. Its int and short casts must match the 4- and
        /// 2-byte fields read from the file.
        /// </summary>
        internal int GetAtrDatLeadOffBrdTune(short NoAtrDatLead,
                                                    ref CAtrDatLeadOffBrdTune refAtrDatLead
                                            )
        {

            // check
            try
            {
                if (NoAtrDatLead < 0 || NoAtrDatLead >= ListAtrDatLead.Rows.Count) throw new ArgumentOutOfRangeException("param name= NoAtrDatLead");

                DataRow drAtrDatLead = ListAtrDatLead.Select(("NoData =" + NoAtrDatLead.ToString()))[0];

                // data conversion

                refAtrDatLead.LenLead = (int)drAtrDatLead["LenLead"];
                refAtrDatLead.InrtiaFixed = (int)drAtrDatLead["InrtiaFixed"];
                refAtrDatLead.RatedAccHorzntal = (int)drAtrDatLead["RatedAccHorzntal"];
                refAtrDatLead.RatedAccVertcal = (int)drAtrDatLead["RatedAccVertcal"];
                refAtrDatLead.MaxAccHorzntal = (int)drAtrDatLead["MaxAccHorzntal"];
                refAtrDatLead.MaxAccVertcal = (int)drAtrDatLead["MaxAccVertcal"];
                refAtrDatLead.TrqFrctnDynamic = (int)drAtrDatLead["TrqFrctnDynamic"];
                refAtrDatLead.CffcntFrctnViscs = (int)drAtrDatLead["CffcntFrctnViscs"];
                refAtrDatLead.TrqAccRegulated = (int)drAtrDatLead["TrqAccRegulated"];
                refAtrDatLead.NumrtrRatioGear = (short)drAtrDatLead["NumrtrRatioGear"];
                refAtrDatLead.DnmintrRatioGear = (short)drAtrDatLead["DnmintrRatioGear"];
                refAtrDatLead.NoRuleTuning = (short)drAtrDatLead["NoRuleTuning"];
                refAtrDatLead.NoRuleTuning_OverRatedLoad = (short)drAtrDatLead["NoRuleTuning_OverRatedLoad"];
                refAtrDatLead.StepSizStrokeCalcGain = (short)drAtrDatLead["StepSizStrokeCalcGain"];

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
        }

        /// <summary>
        /// Returns only the install-direction field of one link record. The range is checked here
        /// before the full record is fetched.
        /// </summary>
        internal int GetTypeDirInstallFromNoDatLinkLoadCrrierToAccVel_OffBrdTune(
                                                                                    long NoDatLinkLoadCrrierToAccVel,
                                                                                    ref Int16 refTypeDirInstall
                                                                                )
        {
            try
            {
                if ((NoDatLinkLoadCrrierToAccVel < 0) || (NoDatLinkLoadCrrierToAccVel >= ListDatLinkLoadCrrierToAccVel.Rows.Count))
                {
                    throw new ArgumentOutOfRangeException("param name= NoDatLinkLoadCrrierToAccVel");
                }

                CDatLinkLoadCrrierToAccVelOffBrdTune DatLinkLoadCrrierToAccVel = new CDatLinkLoadCrrierToAccVelOffBrdTune();

                // A nonzero return from the fetch is turned into an exception. This method
                // therefore returns only 0 or throws.
                if (GetDatLinkLoadCrrierToAccVel_OffBrdTune(NoDatLinkLoadCrrierToAccVel, ref DatLinkLoadCrrierToAccVel) != 0)
                {
                    throw new System.Exception("GetDatLinkLoadCrrierToAccVel_OffBrdTune");
                }

                refTypeDirInstall = DatLinkLoadCrrierToAccVel.TypeDirInstll;

                return 0;
            }
            catch (AccessViolationException Ex) { throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArgumentOutOfRangeException Ex) { throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (ArithmeticException Ex) { throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (InvalidOperationException Ex) { throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
            catch (Exception Ex) { throw new System.Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + Ex.Message); }
        }

    }
}
