using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.IO
{
    /// <summary>
    /// 解析用クラス(コマンド)
    /// </summary>
    public partial class IOComAnalyzeCmd
    {
        /// <summary>
        /// 拡張ステップデータ文字列(CND、OPRND1～3で使用)の配列
        /// </summary>
        public readonly string[] STRING_EXT_STEP_DATA = { "I%", "F%", "Z%", "D%", "S%", "P%", "SI%", "SF%", "Q%", "VI%", "VF%", "MI%", "MF%", "C1", "C2", "L" };

        /// <summary>
        /// 「文字列変数情報」取得
        /// </summary>
        /// <param name="data">補助データ[] 0:文字列変数のプログラム番号,1:最初の要求文字列変数番号,2:文字列変数数,3～:文字列変数データ</param>
        /// <returns>文字列変数情報</returns>
        private InfoVariablesString ConvertDataInqVarStr(uint[] data)
        {
            // Layout is word 0 program number, word 1 first string-variable number, word 2 count,
            // and the variable data from word 3. Take stops at the end of the array, so a count
            // larger than the data that follows yields a shorter VariablesData instead of
            // throwing.
            return new InfoVariablesString()
            {
                ProgramNo = (byte)data[0],
                NoStrVarTop = data[1],
                ReceivedVariablesCount = data[2],
                VariablesData = data.Skip(3).Take((int)data[2]).ToArray()
            };
        }

        /// <summary>
        /// 「サーボ追加データ情報要求(ソバール)」取得
        /// </summary>
        /// <param name="data">補助データ</param>
        /// <returns>KV(モーター番号、追加データ)</returns>
        private KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>? ConvertDataInqSrvAddDatSobal(uint[] data)
        {
            KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>? result = null;

            if (2 <= data.Length)
            {
                var vDic = new Dictionary<int, ServoAdditionalData>();
                var index = 2;
                for (int i = 0; i < (int)data[1]; i++)
                {
                    // Layout is word 0 motor number, word 1 axis count, then for each axis its ID,
                    // an item count, and type/value pairs.
                    var axisId = (int)data[index++];
                    var countItem = (int)data[index++];
                    var svAddData = new ServoAdditionalData();
                    for (int j = 0; j < countItem; j++)
                    {
                        var type = (ServoAdditionalDataType)data[index++];
                        switch (type)
                        {
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MOTOR_LOAD:
                                // These values are signed tenths; the int cast keeps negatives.
                                // For example, 0xFFFFFFF6 gives -1.0.
                                svAddData.MotorLoadFactor = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MOTOR_CMND_CUR:
                                svAddData.MotorCommandCurrent = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MOTOR_FB_CUR:
                                svAddData.MotorFeedbackCurrent = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MAX_CLLSN_LEVEL:
                                svAddData.MaxCollisionLevel = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_ENC_OVERHEAT_LEVEL:
                                svAddData.EncoderOverheatLevel = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_REG_RESIST_AMB_TEMP:
                                svAddData.RegenResistorAmbientTemperature = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_CLLSN_DTCT_LEVEL:
                                svAddData.CollisionDetectionLevel = Convert.ToDouble((int)data[index++]) / 10.0;
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_VAL:
                                // The peak values are taken unscaled and unsigned.
                                svAddData.PeakMovingCommandCurrentValue_Modulus = (double)data[index++];
                                break;
                            case ServoAdditionalDataType.TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_DUR:
                                svAddData.PeakMovingCommandCurrentDuration = (double)data[index++];
                                break;
                        }
                    }
                    // A repeated axis ID overwrites the earlier entry.
                    vDic[axisId] = svAddData;
                }
                result = new KeyValuePair<byte, Dictionary<int, ServoAdditionalData>>((byte)data[0], vDic);
            }

            return result;
        }

        /// <summary>
        /// 「データ情報要求(パワーユニットモニター情報)」取得
        /// </summary>
        /// <param name="data">補助データ</param>
        /// <returns>補助データ</returns>
        private KeyValuePair<int, List<InfoPowerUnit>> ConvertDataInqDatMonitPwrUnit(uint[] data)
        {
            var lstInfo = new List<InfoPowerUnit>();

            if (3 <= data.Length)
            {
                // Each unit occupies 12 words starting at word 2, so unit i starts at word 12i +
                // 2, for example word 14 for the second unit.
                for (int i = 0; i < (int)data[1]; i++)
                {
                    var infoPowerUnit = new InfoPowerUnit()
                    {
                        ConnectionStatus = data[i * 12 + 2],
                        OutputVoltage = (double)data[i * 12 + 3] / 10.0,
                        AuxiliaryWindingVoltage = (double)data[i * 12 + 4] / 10.0,
                        PeakHoldVoltage = (double)data[i * 12 + 5] / 10.0,
                        OutputCurrent = (double)data[i * 12 + 6] / 1000.0,
                        PeakHoldCurrent = (double)data[i * 12 + 7] / 1000.0,
                        LoadFactor = (int)data[i * 12 + 8],
                        PeakHoldLoadFactor = (int)data[i * 12 + 9],
                        FanSpeed = (int)data[i * 12 + 10],
                        PcbTemperature = (int)data[i * 12 + 11],
                        PowerSupplyStatus = data[i * 12 + 12],
                        TotalPowerOnTime = TimeSpan.FromSeconds((double)data[i * 12 + 13]),
                    };
                    lstInfo.Add(infoPowerUnit);
                }
            }

            return new KeyValuePair<int, List<InfoPowerUnit>>((int)data[0], lstInfo);
        }


        /// <summary>
        /// BCD→DEC変換
        /// </summary>
        /// <param name="bcd">BCDデータ</param>
        /// <returns>DECデータ</returns>
        private int BcdToDec(byte bcd)
        {
            // Two BCD digits in one byte, for example 0x45 gives 45.
            return ((bcd >> 4)) * 10 + (bcd & 0x0F);
        }
        private int BcdUshortToDec(ushort bcd)
        {
            // Four BCD digits, for example 0x2024 gives 2024.
            var thousand = ((bcd >> 12) & 0x0F);
            var hundred = ((bcd >> 8) & 0x0F);
            var ten = ((bcd >> 4) & 0x0F);
            var one = ((bcd) & 0x0F);

            return (thousand) * 1000 + (hundred) * 100 + (ten) * 10 + (one);
        }

        private DateTime ConvertToDateTimeFromBCD(uint timeData, uint dateData)
        {
            try
            {
                // A zero date word means no timestamp.
                if (dateData == 0)
                    return DateTime.MinValue;
                //returnの箇所の引数は左詰めBCDのためBCDToDecで変換している
                return new DateTime(BcdUshortToDec((ushort)(dateData & 0xFFFF)),
                                                        BcdToDec((byte)((dateData >> 16) & 0xFF)),
                                                        BcdToDec((byte)((dateData >> 24) & 0xFF)),
                                                        BcdToDec((byte)((timeData >> 8) & 0xFF)),
                                                        BcdToDec((byte)((timeData >> 16) & 0xFF)),
                                                        BcdToDec((byte)((timeData >> 24) & 0xFF)));
            }
            catch
            {
                // Out-of-range fields make the DateTime constructor throw, and the result falls
                // back to MinValue.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 「データ情報要求(パラメーター情報)」取得
        /// </summary>
        /// <param name="data">補助データ</param>
        /// <returns>補助データ</returns>
        private InfoInqPara ConvertDataInqParaCORE(uint[] data)
        {
            InfoInqPara result = null;

            if (6 <= data.Length)
            {
                result = new InfoInqPara();
                result.TypCtgryInq = (InfoInqPara.TypCtgry)data[0];
                result.NoGrpAxisInq = (byte)data[1];
                result.NoDevInq = (byte)data[2];
                result.NoParaInqTop = (byte)data[3];
                result.QntParaInq = (byte)data[4];

                // Word 5 is labelled only for the robot and PLC categories. Other categories
                // return an empty ParaData.
                switch (result.TypCtgryInq)
                {
                    case InfoInqPara.TypCtgry.CtgryRob:
                        result.ParaData.Add("スカラ軸パターン", (byte)data[5]);
                        break;
                    case InfoInqPara.TypCtgry.CtgryPLC:
                        result.ParaData.Add("PLC機能使用選択", (byte)data[5]);
                        break;
                    default:
                        break;
                }
            }

            return result;
        }


        /// <summary>
        /// CRD情報取得
        /// </summary>
        /// <param name="data">データ</param>
        /// <returns>CRD情報</returns>
        private InfoInqCrd ConvertDataInqInfoCrd(uint[] data)
        {
            InfoInqCrd result = null;

            if (5 <= data.Length)
            {
                result = new InfoInqCrd();
                // Word 0 is not used. Words 1-4 hold the coordinate support flags.
                result.CrdAxisInq = (byte)data[1];
                result.CrdWorkSupportInq = (byte)data[2];
                result.CrdToolSupportInq = (byte)data[3];
                result.CrdConflictChkZoneInq = (byte)data[4];
            }

            return result;
        }

        /// <summary>
        /// シンボル総数要求を変換
        /// </summary>
        /// <param name="data">データ</param>
        /// <returns>シンボル総数</returns>
        private uint? ConvertDataInqQntSymAll(uint[] data)
        {
            return data[0];
        }

        /// <summary>
        /// シンボル定義情報要求
        /// </summary>
        /// <returns>シンボル定義情報の辞書(仮)</returns>
        private Dictionary<ushort, SymbolData> ConvertDataInqSymDef(byte[] bufRcvByte)
        {
            Dictionary<ushort, SymbolData> convertRcvDic = new Dictionary<ushort, SymbolData>();
            try
            {
                byte[] tmpBuf = new byte[4];
                // The symbol count is 4 hex digits at byte 6, and records start at byte 10.
                Array.Copy(bufRcvByte, 6, tmpBuf, 0, 4);
                string strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 4);
                ushort cntSymDef = Convert.ToUInt16(strTmp, 16);
                int offset = 10;

                for (int cnt = 0; cnt < cntSymDef; cnt++)
                {
                    SymbolData symDat = new SymbolData();

                    //変数初期化
                    for (int i = 0; i < 40; i++)
                    {
                        // The 40 symbol characters are pre-filled with spaces and byte 40 with 0,
                        // so short names are space-padded and terminated.
                        symDat.StringSymbol[i] = 0x20; //半角スペースを代入
                    }
                    symDat.StringSymbol[40] = 0x00; //Null文字を代入

                    tmpBuf = new byte[4];
                    Array.Copy(bufRcvByte, offset, tmpBuf, 0, 4);
                    strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 4);
                    ushort symNo = Convert.ToUInt16(strTmp, 16);
                    offset += 4;


                    tmpBuf = new byte[4];
                    Array.Copy(bufRcvByte, offset, tmpBuf, 0, 4);
                    strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 4);
                    ushort dataLen = Convert.ToUInt16(strTmp, 16);
                    offset += 4;

                    // The 4-hex-digit length word packs the property in the low byte and the
                    // record string length in the high byte.
                    symDat.Property = (byte)(dataLen & 0xFF);
                    int strLen = (dataLen & 0xFF00) >> 8;
                    // The ID is one raw byte, not hex text.
                    symDat.Id = bufRcvByte[offset];
                    offset += 1;

                    tmpBuf = new byte[2];
                    Array.Copy(bufRcvByte, offset, tmpBuf, 0, 2);
                    strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 2);
                    symDat.CodeLanguage = Convert.ToByte(strTmp, 16);
                    offset += 2;

                    // The string length includes the ID byte and the 2 language digits, so only
                    // strLen - 3 name bytes follow. For example, 0x0D gives 10 characters.
                    Array.Copy(bufRcvByte, offset, symDat.StringSymbol, 0, strLen - 3);
                    offset += (strLen - 3);

                    tmpBuf = new byte[8];
                    Array.Copy(bufRcvByte, offset, tmpBuf, 0, 8);
                    strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 8);
                    symDat.ValItg = Convert.ToInt32(strTmp, 16);
                    offset += 8;

                    tmpBuf = new byte[3];
                    Array.Copy(bufRcvByte, offset, tmpBuf, 0, 3);
                    strTmp = Encoding.ASCII.GetString(tmpBuf, 0, 3);
                    symDat.NoProgram = Convert.ToInt16(strTmp, 16);
                    offset += 3;

                    // A repeated symbol number makes Add throw, and the method then returns null.
                    convertRcvDic.Add(symNo, symDat);
                }
            }
            catch
            {
                return null;
            }

            return convertRcvDic;
        }

        /// <summary>
        /// 定義されているパターングループ一覧を変換
        /// </summary>
        /// <param name="strRecvCmndData">データ</param>
        /// <returns>AxisPattern変換済みのデータ</returns>
        private Dictionary<ushort, uint> ConvertDataInqDefPtnGrpAxis(string strRecvCmndData)
        {
            Dictionary<ushort, uint> convertRcvDic = new Dictionary<ushort, uint>();

            try
            {
                // The start group number is 3 hex digits at 6, and the entry count is 3 hex digits
                // at 9. Entries are keyed by consecutive group numbers from the start number.
                ushort noGrpAxisInq = Convert.ToUInt16(strRecvCmndData.Substring(6, 3), 16);
                ushort cntDefdAxisInq = Convert.ToUInt16(strRecvCmndData.Substring(9, 3), 16);
                int offset = 12;

                for (int cnt = 0; cnt < cntDefdAxisInq; cnt++)
                {
                    uint data = 0;
                    //グループパターン定義位置情報取得
                    ushort headInfo = Convert.ToUInt16(strRecvCmndData.Substring(offset, 4), 16);
                    offset += 4;

                    // When bit 0 of the 4-hex-digit head is set, the entry carries no pattern.
                    // Bits 1-8 give the number of characters to skip, and the value is recorded as
                    // 1.
                    if (0 != (headInfo & 0x0001))
                    {
                        ushort noOffset = (ushort)((headInfo & 0x01FE) >> 1);
                        data = 0x00000001;
                        offset += noOffset;
                    }
                    else//1ビット目=0
                    {
                        // Otherwise the axis pattern follows as 8 hex digits.
                        data = Convert.ToUInt32(strRecvCmndData.Substring(offset, 8), 16);
                        offset += 8;
                    }
                    convertRcvDic.Add((ushort)(noGrpAxisInq + cnt), data);
                }

            }
            catch
            {
                return null;
            }

            return convertRcvDic;
        }

        /// <summary>
        /// 「ステップ数要求」取得
        /// </summary>
        /// <returns>「ステップ数要求」取得</returns>
        private Dictionary<ushort, ushort> ConvertDataInqQntStep(uint[] data)
        {
            Dictionary<ushort, ushort> result = null;

            if (3 <= data.Length)
            {
                result = new Dictionary<ushort, ushort>();
                var noTargetProg = (ushort)data[0];
                var index = 1;

                // Word 0 is the number of program/step-count pairs that follow. A repeated program
                // number makes Add throw.
                for (var i = 0; i < noTargetProg; ++i)
                {
                    var idx = (ushort)data[index++];
                    var step = (ushort)data[index++];
                    result.Add(idx, step);
                }
            }

            return result;
        }

        /// <summary>
        /// ステップ情報取得
        /// </summary>
        /// <param name="bufRcvByte">受信データ</param>
        /// <param name="typeController">型式</param>
        /// <returns>ステップ情報リスト</returns>
        private List<StepData> ConvertDataInqStep(byte[] bufRcvByte,TypeController typeController)
        {
            List<StepData> convertRcvStep = new List<StepData>();
            try
            {
                byte[] tmpBuf = new byte[3];
                //ステップ番号
                Array.Copy(bufRcvByte, 6, tmpBuf, 0, 3);
                // Fixed header from byte 6: the step number as 3 hex digits, the program number as
                // 4 hex digits at 9, and the step count as 4 hex digits at 13. Step records begin
                // at byte 17.
                ushort stepIndex = (ushort)Convert.ToUInt16(Encoding.ASCII.GetString(tmpBuf, 0, 3), 16);

                tmpBuf = new byte[4];
                Array.Copy(bufRcvByte, 9, tmpBuf, 0, 4);
                ushort noProg = Convert.ToUInt16(Encoding.ASCII.GetString(tmpBuf, 0, 4), 16);

                tmpBuf = new byte[4];
                Array.Copy(bufRcvByte, 13, tmpBuf, 0, 4);
                ushort noWord = Convert.ToUInt16(Encoding.ASCII.GetString(tmpBuf, 0, 4), 16);

                int offset = 17;

                for (var cnt = 0; cnt < noWord; cnt++)
                {
                    // offset is passed by ref so that each step resumes exactly where the previous
                    // one ended.
                    StepData stepDat = GetStepFromFENROREXProtocol(bufRcvByte, typeController, ref offset);
                    if (stepDat == null)
                    {
                        // A single unreadable step is turned into an exception, so the method
                        // returns null rather than a partial list.
                        throw new Exception();
                    }
                    convertRcvStep.Add(stepDat);
                }
            }
            catch
            {
                return null;
            }

            return convertRcvStep;
        }

        /// <summary>
        /// ステップ情報 受信データをステップ情報に変換
        /// ※要求側と応答側のオフセットを同時にインクリメントするのでrefでオフセット値を渡す
        /// </summary>
        /// <param name="bufRcvByte">受信データ</param>
        /// <param name="typeController">型式</param>
        /// <param name="index">オフセット位置</param>
        /// <returns>ステップ情報</returns>
        private StepData GetStepFromFENROREXProtocol(byte[] bufRcvByte, TypeController typeController, ref int index)
        {
            StepData stepData = new StepData();
            try
            {
                //先頭の４バイト
                byte[] tmpData = new byte[8];
                // Each step starts with an 8-hex-digit header word whose bits decide which of the
                // optional fields follow. Fields must be read in this fixed order because index is
                // shared and advanced in place.
                Array.Copy(bufRcvByte, index, tmpData, 0, 8);
                string strTmp = Encoding.ASCII.GetString(tmpData, 0, 8);
                uint headInfo = Convert.ToUInt32(strTmp, 16);
                index += 8;

                //情報種別判定
                stepData.TypeLineComment = (TypeLineComment)(headInfo & 0x03);

                if (stepData.TypeLineComment == TypeLineComment.Ascii)
                {
                    //"注釈"
                    uint noTailDataAscii = (headInfo & 0x0000FF00) >> 8;//コメント文字列数まで判定
                    // For a line comment, bits 8-15 of the header give the byte count. A
                    // terminating 0 is written after the copied text, so LineComment must hold
                    // count + 1 bytes.
                    Array.Copy(bufRcvByte, index, stepData.LineComment, 0, noTailDataAscii);
                    stepData.LineComment[noTailDataAscii] = 0;
                    index = index + (int)noTailDataAscii;
                }
                else
                {
                    //"通常"
                    //有効フィールド配列番号
                    var offsetByte = (((int)headInfo & 0x00070000) >> 16);
                    string _strExtStepData = this.STRING_EXT_STEP_DATA[offsetByte];
                    stepData.Ext = Encoding.ASCII.GetBytes(_strExtStepData);

                    //条件式のNOT 持ち方が違う
                    if ((headInfo & 0x00080000) != 0)
                    {
                        stepData.Cnd.Not[0] = 78;//N
                    }

                    //branchCND
                    if ((headInfo & 0x04) != 0)
                    {
                        //0:CND 1:CND2
                        tmpData = new byte[4];
                        Array.Copy(bufRcvByte, index, tmpData, 0, 4);
                        strTmp = Encoding.ASCII.GetString(tmpData, 0, 4);
                        var opndInfo = Convert.ToUInt16(strTmp, 16);
                        index += 4;

                        //文字列の場合
                        if ((0 != (opndInfo & 0x0001)))
                        {
                            // The text form starts with one marker byte, then 2 hex digits of
                            // language code, then the text itself.
                            index += 1;
                            //"&H????"
                            tmpData = new byte[2];
                            Array.Copy(bufRcvByte, index, tmpData, 0, 2);
                            strTmp = Encoding.ASCII.GetString(tmpData, 0, 2);
                            stepData.Cnd.CodeLanguage = Convert.ToByte(strTmp, 16);

                            index += 2;
                            // Bits 1-8 give the field length, which includes the marker byte and
                            // the 2 language digits, hence the minus 3. For example, opndInfo
                            // 0x001B gives 13, so 10 text bytes are copied.
                            var noTailData = ((opndInfo & 0x01FE) >> 1);
                            noTailData = noTailData - 3;

                            //変数初期化
                            for (int i = 0; i < 43; i++)
                            {
                                stepData.Cnd.Cnd[i] = 0x20; //半角スペースを代入
                            }

                            Array.Copy(bufRcvByte, index, stepData.Cnd.Cnd, 0, noTailData);
                            index += noTailData;
                        }
                        else//1ビット目=0
                        {
                            //数値の場合
                            //補助データ
                            tmpData = new byte[4];
                            Array.Copy(bufRcvByte, index, tmpData, 0, 4);
                            strTmp = Encoding.ASCII.GetString(tmpData, 0, 4);
                            // A numeric condition is 4 hex digits and is stored as its decimal
                            // text, for example "00FF" becomes "255".
                            var val = Convert.ToUInt16(strTmp, 16);
                            var valStr = val.ToString();
                            stepData.Cnd.Cnd = Encoding.ASCII.GetBytes(valStr);
                            index += 4;
                        }
                    }

                    //"コマンド"
                    ushort valueCmnd = 0;

                    // Bit 3 marks a command number of 3 hex digits, which is an index into the
                    // per-controller command table.
                    if ((0 != (headInfo & 0x08)))
                    {
                        tmpData = new byte[3];
                        Array.Copy(bufRcvByte, index, tmpData, 0, 3);
                        strTmp = Encoding.ASCII.GetString(tmpData, 0, 3);
                        valueCmnd = Convert.ToUInt16(strTmp, 16);
                        index += 3;

                        // Numbers beyond the table, and table entries with an empty ID, are kept
                        // in CodeUndefineCommand so the step still parses.
                        if (valueCmnd >= this.TableSelCommand[typeController].Count)
                        {
                            stepData.CodeUndefineCommand = valueCmnd;
                        }
                        else
                        {
                            //端末通信リストの番号を初期化用変数に代入
                            Array.Copy(this.TableSelCommand[typeController][valueCmnd].ID, 0,
                                stepData.Cmnd, 0, SubFunction.SubFuctionCommon.GetStrLenFromByte(this.TableSelCommand[typeController][valueCmnd].ID));

                            //万が一添え字が範囲外かつ登録されていないコマンド番号が来ても省く
                            if (0x00 == stepData.Cmnd[0])
                            {
                                stepData.CodeUndefineCommand = valueCmnd;
                            }
                        }
                    }

                    //"オペランド1～"
                    for (var j = 0; j < 3; ++j)
                    {
                        // Bits 4, 5 and 6 mark operands 1, 2 and 3. They are read in that order
                        // because each field advances index.
                        if ((0 != (headInfo & (0x00000010 << j))))
                        {
                            tmpData = new byte[4];
                            Array.Copy(bufRcvByte, index, tmpData, 0, 4);
                            strTmp = Encoding.ASCII.GetString(tmpData, 0, 4);
                            var opndInfo = Convert.ToUInt16(strTmp, 16);
                            index += 4;

                            // For operand 3, a non-text field is a 4-hex-digit count instead of
                            // the 8-hex-digit value used by the other operands.
                            if ((j == 2) && ((opndInfo & 0x0001) == 0x0000))
                            {
                                //指定文字数取得
                                tmpData = new byte[4];
                                Array.Copy(bufRcvByte, index, tmpData, 0, 4);
                                strTmp = Encoding.ASCII.GetString(tmpData, 0, 4);
                                var noTailData = Convert.ToUInt16(strTmp, 16);
                                index += 4;

                                string strExtStepData = noTailData.ToString();
                                // Bit 9 (0x0200) marks an extended data value, which is shown with
                                // a leading '*'.
                                if ((opndInfo & 0x0200) != 0)
                                {//拡張データ値ありの場合
                                    strExtStepData = "*" + noTailData.ToString();
                                }

                                stepData.Oprnd3 = Encoding.ASCII.GetBytes(strExtStepData);
                            }
                            else if (0 != (opndInfo & 0x0001))
                            {
                                var flagCharacterProtectionOption = false;
                                // A leading apostrophe (0x27) marks a protected string. The marker
                                // byte is skipped either way, and it is re-added to the text only
                                // when bit 9 is clear.
                                if (bufRcvByte[index] == 0x27)
                                {
                                    flagCharacterProtectionOption = true;
                                }
                                index += 1;

                                //"&H????"
                                tmpData = new byte[2];
                                Array.Copy(bufRcvByte, index, tmpData, 0, 2);
                                strTmp = Encoding.ASCII.GetString(tmpData, 0, 2);
                                stepData.CodeLanguageOprnd[j] = Convert.ToByte(strTmp, 16);

                                index += 2;
                                //文字列の場合処理に統一感が無いため仕方なく、場当たり的に処理を行う(ちゃんと考えると荒れそう)
                                var noTailData = ((opndInfo & 0x01FE) >> 1);
                                noTailData = noTailData - 3;
                                // The text is built in 44 bytes, but only the first 43 are copied
                                // to the operand, so a prefix character shifts the text right by
                                // one within that width.
                                byte[] buf = new byte[44];

                                //変数初期化
                                for (int i = 0; i < 43; i++)
                                {
                                    buf[i] = 0x20; //半角スペースを代入
                                }

                                if ((opndInfo & 0x0200) != 0)
                                {
                                    //拡張データ値アリ
                                    buf[0] = 0x2A;
                                    //不要なオフセット部分をコピー
                                    Array.Copy(bufRcvByte, index, buf, 1, noTailData);
                                }
                                else
                                if (flagCharacterProtectionOption == true)
                                {
                                    //文字列保護あり
                                    //不要なオフセット部分をコピー
                                    buf[0] = 0x27;
                                    Array.Copy(bufRcvByte, index, buf, 1, noTailData);
                                }
                                else
                                {
                                    //不要なオフセット部分をコピー
                                    Array.Copy(bufRcvByte, index, buf, 0, noTailData);
                                }

                                // index advances by the wire length only; the '*' or apostrophe
                                // prefix is added locally and is not consumed from the input.
                                index += noTailData;

                                if (0 == j)
                                {
                                    Array.Copy(buf, 0, stepData.Oprnd1, 0, 43);
                                }
                                else
                                if (1 == j)
                                {
                                    Array.Copy(buf, 0, stepData.Oprnd2, 0, 43);
                                }
                                else
                                {
                                    Array.Copy(buf, 0, stepData.Oprnd3, 0, 43);
                                }
                            }
                            else//1ビット目=0
                            {
                                //"補助データ"
                                tmpData = new byte[8];
                                Array.Copy(bufRcvByte, index, tmpData, 0, 8);
                                strTmp = Encoding.ASCII.GetString(tmpData, 0, 8);
                                uint valOperation = Convert.ToUInt32(strTmp, 16);
                                index += 8;
                                //オペランドデータ文字列キャスト用の対象
                                string strExtStepData;

                                //小数の場合(小数点の判断基準を決定)
                                int decimalPoint = ((opndInfo & 0x3000) >> 12);
                                if (decimalPoint > 0)
                                { //##.##みたいな書式の作り方　0固定可変への文字列の追加はこの方法が早いみたいだ
                                    // The format "0." followed by n zeros always prints exactly n
                                    // decimals, for example "0.00" for n = 2.
                                    var fomatDecimalPoint = "0.";
                                    for (int i = 0; i < decimalPoint; i++)
                                    {
                                        fomatDecimalPoint += "0";
                                    }

                                    var doubleVal = (int)(valOperation) / Math.Pow(10, decimalPoint);
                                    strExtStepData = doubleVal.ToString(fomatDecimalPoint);
                                    if (0 == j)
                                    {
                                        stepData.Oprnd1 = Encoding.ASCII.GetBytes(strExtStepData);
                                    }
                                    else
                                    if (1 == j)
                                    {
                                        stepData.Oprnd2 = Encoding.ASCII.GetBytes(strExtStepData);
                                    }
                                    else
                                    {
                                        stepData.Oprnd3 = Encoding.ASCII.GetBytes(strExtStepData);
                                    }
                                    // A decimal value is final. continue skips the base formatting
                                    // and the shared assignment below.
                                    continue;
                                }

                                //それ以外の場合
                                var infoOprnd = ((opndInfo & 0x0C00) >> 10);
                                switch (infoOprnd)
                                {
                                    case 0x00://数値
                                        if ((opndInfo & 0x0200) != 0)
                                        {
                                            strExtStepData = "*" + ((int)valOperation).ToString();
                                        }
                                        else
                                        {
                                            strExtStepData = ((int)valOperation).ToString();
                                        }
                                        break;
                                    case 0x01:

                                        // Binary formatting depends on the operand type defined
                                        // for the command. valueCmnd is still 0 when bit 3 was
                                        // clear, so entry 0 of the table is consulted in that
                                        // case.
                                        TypeOperand typeOperand;
                                        if (0 == j)
                                        {
                                            typeOperand = this.TableSelCommand[typeController][valueCmnd].OperandProperty1.Type;
                                        }
                                        else if (1 == j)
                                        {
                                            typeOperand = this.TableSelCommand[typeController][valueCmnd].OperandProperty2.Type;
                                        }
                                        else
                                        {
                                            typeOperand = this.TableSelCommand[typeController][valueCmnd].OperandProperty3.Type;
                                        }

                                        // These operand types keep the binary digits without the
                                        // "&B" prefix. All other types get "&B", for example 5
                                        // becomes "&B101".
                                        if ((TypeOperand.SF_AXP == typeOperand) ||
                                            (TypeOperand.SF_AXP_RC == typeOperand) ||
                                            (TypeOperand.SF_PTN_WORD_CMN_SEL_IANT == typeOperand))
                                        {
                                            //"実数X軸データ、VFのRC
                                            strExtStepData = Convert.ToString(valOperation, 2);
                                        }
                                        else
                                        {
                                            strExtStepData = "&B" + Convert.ToString(valOperation, 2);
                                        }
                                        break;
                                    case 0x02:
                                        strExtStepData = "&H" + valOperation.ToString("X");
                                        break;
                                    default:
                                        return null;
                                }
                                //オペランドへの具体的な代入
                                if (0 == j)
                                {
                                    stepData.Oprnd1 = Encoding.ASCII.GetBytes(strExtStepData);
                                }
                                else
                                if (1 == j)
                                {
                                    stepData.Oprnd2 = Encoding.ASCII.GetBytes(strExtStepData);
                                }
                                else
                                {
                                    stepData.Oprnd3 = Encoding.ASCII.GetBytes(strExtStepData);
                                }
                            }
                        }
                    }

                    //Comment
                    if ((0 != (headInfo & 0x00000080)))
                    {
                        tmpData = new byte[4];
                        Array.Copy(bufRcvByte, index, tmpData, 0, 4);
                        strTmp = Encoding.ASCII.GetString(tmpData, 0, 4);
                        uint textLength = Convert.ToUInt16(strTmp, 16);
                        index += 4;

                        Array.Copy(bufRcvByte, index, stepData.Comment, 0, textLength);
                        index += (int)textLength;
                    }
                }
            }
            catch
            {
                // Any parse failure, including a short buffer or an invalid hex digit, yields
                // null. ConvertDataInqStep treats that as failure of the whole reply.
                return null;
            }

            return stepData;
        }

        /// <summary>
        /// パラメーター種別ごとの最大数を変換
        /// </summary>
        /// <param name="data">補助データ</param>
        /// <returns>パラメーター種別ごとの最大数</returns>
        private Dictionary<SelControllerLibrary.Enum.TypeParameter, Int16> ConvertDataInqQntParaMax(uint[] data)
        {
            Dictionary<SelControllerLibrary.Enum.TypeParameter, Int16> result = null;

            if (19 <= data.Length)
            {
                // Words 5 and 9 are not mapped to any parameter type.
                result = new Dictionary<TypeParameter, Int16>()
                {
                    { TypeParameter.Io, (Int16)data[0] },
                    { TypeParameter.AxisCommon, (Int16)data[1] },
                    { TypeParameter.AxisEach, (Int16)data[2] },
                    { TypeParameter.Drive, (Int16)data[3] },
                    { TypeParameter.Encoder, (Int16)data[4] },
                    { TypeParameter.PowerDevice, (Int16)data[6] },
                    { TypeParameter.Other, (Int16)data[7] },
                    { TypeParameter.Design, (Int16)data[8] },
                    { TypeParameter.SystemDefinition, (Int16)data[10] },
                    { TypeParameter.McCommon, (Int16)data[11] },
                    { TypeParameter.GroupAxis, (Int16)data[12] },
                    { TypeParameter.Axis, (Int16)data[13] },
                    { TypeParameter.Actuator, (Int16)data[14] },
                    { TypeParameter.SlaveUnit, (Int16)data[15] },
                    { TypeParameter.OptionBoard, (Int16)data[16] },
                    { TypeParameter.Robot, (Int16)data[17] },
                    { TypeParameter.Plc, (Int16)data[18] },
                };
            }

            return result;
        }

        /// <summary>
        /// 座標値データ情報要求によって返却されたデータを変換
        /// </summary>
        private Dictionary<Int16, int[]> ConvertDataInqCoord(uint[] data)
        {
            Dictionary<Int16, int[]> result = null;

            if (11 <= data.Length)
            {
                result = new Dictionary<Int16, int[]>();
                // Word 1 is the first coordinate number and word 2 the count. Each coordinate is 8
                // signed words from word 3, so 11 words cover one entry.
                var noCoordInq = (Int16)data[1];
                var qntCoordInq = (Int16)data[2];
                var index = 3;

                for (Int16 i = 0; i < qntCoordInq; ++i)
                {
                    var coord = new int[8];
                    var noCoord = (Int16)(noCoordInq + i);

                    for (var j = 0; j < 8; ++j)
                    {
                        coord[j] = (int)data[index];
                        ++index;
                    }
                    result.Add(noCoord, coord);
                }
            }

            return result;
        }

        /// <summary>
        /// 「干渉チェックエリア情報要求」を変換
        /// </summary>
        private Dictionary<Int16, CheckAreaIntfr> ConvertDataInqCheckInter(uint[] data)
        {
            Dictionary<Int16, CheckAreaIntfr> result = null;

            if (22 <= data.Length)
            {
                result = new Dictionary<Int16, CheckAreaIntfr>();
                var noCheckAreaIntfrInq = (Int16)data[1];
                var qntCheckAreaIntfrInq = (Int16)data[2];
                var index = 3;

                for (Int16 i = 0; i < qntCheckAreaIntfrInq; ++i)
                {
                    var chkArea = new CheckAreaIntfr();
                    var noMem = (Int16)(noCheckAreaIntfrInq + i);
                    // Each area has 8 interleaved pairs of Data1/Data2 values, then pattern, port
                    // and error type, which makes 19 words. Together with the 3 header words that
                    // gives the minimum of 22.
                    for (var j = 0; j < 8; ++j)
                    {
                        chkArea.Data1[j] = (int)data[index++];
                        chkArea.Data2[j] = (int)data[index++];
                    }
                    chkArea.PtnAxisDara1 = (byte)data[index++];
                    // A single pattern word is received, so it is copied to both patterns.
                    chkArea.PtnAxisDara2 = chkArea.PtnAxisDara1;
                    chkArea.NoPort = (ushort)data[index++];
                    chkArea.IsEnableNoPort = true;
                    chkArea.TypeError = (TypeErrorCheckAreaIntfr)data[index++];
                    chkArea.IsEnableTypeError = true;

                    result.Add(noMem, chkArea);
                }
            }

            return result;
        }
    }
}
