using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SelControllerLibrary.Ctrl.IO
{
    // SELCON解析クラス
    public partial class IOComAnalyzeCmd
    {
        /// <summary>
        /// Modbus用レジスタデータ
        /// </summary>
        private List<ushort> ConvertDataInqModbusRegister(string strRecvCmndData)
        {
            List<ushort> ret = null;
            try
            {

                // ロケーションNo.
                ushort noLocation = ushort.Parse(strRecvCmndData.Substring(6, 2), NumberStyles.HexNumber);
                // The byte count is halved because each register is two bytes written as four hex
                // characters; an odd count drops the last byte.
                int byteData = ushort.Parse(strRecvCmndData.Substring(10, 2), NumberStyles.HexNumber);

                ushort[] datas = new ushort[byteData / 2];
                for (ushort idxNo = 0; idxNo < datas.Length; idxNo++)
                {
                    // Registers start at character 12, four hex characters each, so register n
                    // sits at 12 + 4n.
                    datas[idxNo] = ushort.Parse(strRecvCmndData.Substring(12 + idxNo * 4, 4), NumberStyles.HexNumber);
                }

                // The list layout is location number, register count, then the registers, so
                // callers can read the count from the second item.
                ret = new List<ushort>();
                ret.Add(noLocation);
                ret.Add((ushort) datas.Length);
                for (ushort idxNo = 0; idxNo < datas.Length; idxNo++)
                {
                    ret.Add(datas[idxNo]);
                }

            }
            catch { }

            return ret;
        }


        /// <summary>
        /// 各軸解析応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, InfoAxisLogic[]>? ConvertDataInqInfoEachAxis(uint[] data)
        {
            KeyValuePair<byte, InfoAxisLogic[]>? ret = null;

            // The header needs group number and entry count; entries are read as listed without
            // checking them against the array length, so a count larger than the data throws.
            if (3 <= data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                uint numberEffectiveData = data[1];
                int adrData = 2;

                ret = new KeyValuePair<byte, InfoAxisLogic[]>();
                // There are always eight slots, one per logical axis; an axis number of 0 or above
                // 8 throws.
                InfoAxisLogic[] arrInfoAxisLogic = new InfoAxisLogic[8]; 
                for (int iTopic = 0; iTopic < 8; iTopic++)
                {
                    arrInfoAxisLogic[iTopic] = new InfoAxisLogic();
                }

                // すべてのトピックデータについて照会
                for (int iTopicCnt = 0; iTopicCnt < numberEffectiveData; iTopicCnt++)
                {
                    // 軸番号
                    byte noAxisLogic = (byte)data[adrData];
                    // The step of two skips the word after the axis number.
                    adrData += 2;                    
                    arrInfoAxisLogic[noAxisLogic - 1].NoUnit = (byte)data[adrData];
                    adrData++;
                    // ユニット軸番号
                    arrInfoAxisLogic[noAxisLogic - 1].NoAxisUnit = (byte)data[adrData];
                    adrData++;
                    // 機構タイプ
                    arrInfoAxisLogic[noAxisLogic - 1].TypeMechanism = (TypeMechanism)data[adrData];
                    adrData++;
                    // 予約
                    adrData += 2;

                    uint registerSyncMax = data[adrData];
                    adrData++;
                    TypeSynchro typeSynchro = (TypeSynchro)data[adrData];
                    adrData++;
                    int noInfoSync = (int)data[adrData];
                    adrData++;

                    // 搭載同期有
                    if (registerSyncMax == 1 && typeSynchro != TypeSynchro.Invalid && noInfoSync >= 1)
                    {
                        arrInfoAxisLogic[noAxisLogic - 1].TypeSynchro = typeSynchro;
                        arrInfoAxisLogic[noAxisLogic - 1].NoCombinationSynchro = noInfoSync;
                    }
                    // 搭載同期無 
                    else
                    {
                        arrInfoAxisLogic[noAxisLogic - 1].TypeSynchro = TypeSynchro.Invalid;
                        arrInfoAxisLogic[noAxisLogic - 1].NoCombinationSynchro = 0;
                    }
                }

                // This replaces the empty pair made above, so the result is either null or holds
                // the group number.
                ret = new KeyValuePair<byte, InfoAxisLogic[]>(noGroupAxis, arrInfoAxisLogic);
            }

            return ret;
        }


        /// <summary>
        /// バージョン解析応答情報を表示用にコンバート
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private List<InfoAxisPhysical> ConvertDataInqVerEachAxis(uint[] data)
        {
            List<InfoAxisPhysical> ret = null;
            if (3 < data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                byte numAxis = (byte)data[1];
                TypeVersionEachAxis typeVerInfo = (TypeVersionEachAxis)data[2];

                // Only the two known version kinds are decoded; any other kind returns null even
                // though the header was read.
                if (typeVerInfo != TypeVersionEachAxis.Driver && typeVerInfo != TypeVersionEachAxis.Encorder)
                {
                    return ret;
                }

                ret = new List<InfoAxisPhysical>();
                int dataPos = 3;

                for (int iBodyAxis = 0; iBodyAxis < numAxis; iBodyAxis++)
                {
                    InfoAxisPhysical info = new InfoAxisPhysical();

                    info.NoGroupAxis = noGroupAxis;
                    info.NoAxisLogic = (byte)data[dataPos];
                    // Three words per axis go before the version: axis number plus two words not
                    // used here.
                    dataPos += 3;

                    if (typeVerInfo == TypeVersionEachAxis.Driver)
                    {
                        // Driver versions are in hundredths, so 250 shows as "2.50"; encoder
                        // versions are shown as four hex digits instead.
                        info.VersionDriver = ((decimal)data[dataPos++] / 100).ToString("F2");
                    }
                    else
                    {
                        info.VersionEncoder = data[dataPos++].ToString("X4");
                    }

                    // Each time field is two BCD digits in the low byte, so 0x23 gives 2*10+3 =
                    // 23, not 35; any bits above 0xFF are ignored.
                    int hour = (((int)data[dataPos] & 0xF0) >> 4) * 10 + ((int)data[dataPos] & 0x0F);
                    dataPos++;

                    int minute = (((int)data[dataPos] & 0xF0) >> 4) * 10 + ((int)data[dataPos] & 0x0F);
                    dataPos++;

                    int second = (((int)data[dataPos] & 0xF0) >> 4) * 10 + ((int)data[dataPos] & 0x0F);
                    dataPos++;

                    // The year is four BCD digits in the low 16 bits, so 0x2024 gives
                    // 2*1000+0*100+2*10+4 = 2024.
                    int year = (((int)data[dataPos] & 0xF000) >> 12) * 1000
                                + (((int)data[dataPos] & 0x0F00) >> 8) * 100
                                + (((int)data[dataPos] & 0x00F0) >> 4) * 10
                                + ((int)data[dataPos] & 0x000F);
                    dataPos++;

                    int month = (((int)data[dataPos] & 0xF0) >> 4) * 10 + ((int)data[dataPos] & 0x0F);
                    dataPos++;

                    int date = (((int)data[dataPos] & 0xF0) >> 4) * 10 + ((int)data[dataPos] & 0x0F);
                    dataPos++;

                    string strDateTime;
                    try
                    {
                        // Zero or impossible BCD values make the DateTime constructor throw, and
                        // the catch turns that into the all-zero text instead of failing the whole
                        // axis.
                        DateTime dateTime = new DateTime(year, month, date, hour, minute, second);
                        strDateTime = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    catch (Exception)
                    {
                        strDateTime = "0000/00/00 00:00:00";
                    }

                    if (typeVerInfo == TypeVersionEachAxis.Driver)
                    {
                        info.VerUpDateDriver = strDateTime;
                    }
                    else
                    {
                        info.VerUpDateEncoder = strDateTime;
                    }

                    ret.Add(info);
                }
            }

            return ret;
        }


        /// <summary>
        /// 機能動作情報応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, uint[]>? ConvertDataInqInfoSptFncAxis(uint[] data)
        {
            KeyValuePair<byte, uint[]>? ret = null;

            if (3 <= data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                uint numberEffectiveData = data[1];
                int adrData = 2;

                // An axis that does not appear in the reply stays 0 in its slot, the same as one
                // that reports no flags.
                uint[] arrInfoMonitorFunctionDetection = new uint[8];

                // すべてのトピックデータについて照会
                for (int iTopicCnt = 0; iTopicCnt < numberEffectiveData; iTopicCnt++)
                {
                    //軸番号
                    byte noAxisLogic = (byte)data[adrData];
                    adrData++;
                    //機能動作情報
                    arrInfoMonitorFunctionDetection[noAxisLogic - 1] = data[adrData];
                    adrData++;
                }

                ret = new KeyValuePair<byte, uint[]>(noGroupAxis, arrInfoMonitorFunctionDetection);
            }

            return ret;
        }


        /// <summary>
        /// 運転情報応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, uint[]>? ConvertDataInqInfoSptAREGFncAxis(uint[] data)
        {
            KeyValuePair<byte, uint[]>? ret = null;

            if (3 <= data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                uint numberEffectiveData = data[1];
                int adrData = 2;

                uint[] arrInfoAreaDriveFunction = new uint[8];

                // すべてのトピックデータについて照会
                for (int iTopicCnt = 0; iTopicCnt < numberEffectiveData; iTopicCnt++)
                {
                    //軸番号
                    byte noAxisLogic = (byte)data[adrData];
                    adrData++;
                    //機能動作情報
                    arrInfoAreaDriveFunction[noAxisLogic - 1] = data[adrData];
                    adrData++;
                }

                ret = new KeyValuePair<byte, uint[]>(noGroupAxis, arrInfoAreaDriveFunction);
            }

            return ret;
        }


        /// <summary>
        /// 対応軸リスト管理エリア情報応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, uint[]>? ConvertDataInqInfoSptInfoMng(uint[] data)
        {
            KeyValuePair<byte, uint[]>? ret = null;

            if (3 <= data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                uint numberEffectiveData = data[1];
                int adrData = 2;

                uint[] arrInfoMonitorFunctionDetection = new uint[8];

                // すべてのトピックデータについて照会
                for (int iTopicCnt = 0; iTopicCnt < numberEffectiveData; iTopicCnt++)
                {
                    //軸番号
                    byte noAxisLogic = (byte)data[adrData];
                    adrData++;
                    //機能動作情報
                    arrInfoMonitorFunctionDetection[noAxisLogic - 1] = data[adrData];
                    adrData++;
                }

                ret = new KeyValuePair<byte, uint[]>(noGroupAxis, arrInfoMonitorFunctionDetection);
            }

            return ret;
        }


        /// <summary>
        /// エンコーダリードモジファイ値応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, InfoAxisLogic[]>? ConvertDataInqStatInqMemEncStartup(uint[] data)
        {
            KeyValuePair<byte, InfoAxisLogic[]>? ret = null;

            // The header is four words: group, entry count, start index in the startup area, and
            // number of words per axis.
            if (11 <= data.Length)
            {
                byte noGroupAxis = (byte)data[0];
                uint numberEffectiveData = data[1];
                short adrInfoInqEncStartAreaHead = (short)data[2];
                short cntInfoInqEncStartAreaData = (short)data[3];
                //データはこれ以降
                int adrData = 4;

                InfoAxisLogic[] arrInfoAxisLogic = new InfoAxisLogic[8];
                for (int iTopic = 0; iTopic < 8; iTopic++)
                {
                    arrInfoAxisLogic[iTopic] = new InfoAxisLogic();
                }

                // すべてのトピックデータについて照会
                for (int iTopicCnt = 0; iTopicCnt < numberEffectiveData; iTopicCnt++)
                {
                    byte noAxisLogic = (byte) data[adrData++];

                    for (int iAdrArea = 0; iAdrArea < cntInfoInqEncStartAreaData; iAdrArea++)
                    {
                        // Each axis fills a window starting at the head index; head plus count
                        // must fit the size of StatusInqMemoryEncoderStartup.
                        arrInfoAxisLogic[noAxisLogic - 1].StatusInqMemoryEncoderStartup[adrInfoInqEncStartAreaHead + iAdrArea] = data[adrData++];
                    }
                }
                ret = new KeyValuePair<byte, InfoAxisLogic[]>(noGroupAxis, arrInfoAxisLogic);
            }

            return ret;
        }


        /// <summary>
        /// 制御定数管理テーブル情報応答情報格納
        /// </summary>
        /// <param name="strRecvCmndData">リターンコマンド文字列</param>
        private KeyValuePair<byte, InfoMngTblCnstCtlTbl>? ConvertDataInqCbTblCnstCtl(string strRecvCmndData)
        {
            KeyValuePair<byte, InfoMngTblCnstCtlTbl>? ret;

            try
            {
                InfoMngTblCnstCtlTbl control = new InfoMngTblCnstCtlTbl();

                // The numeric fields start at fixed character offsets in the reply text; any
                // shorter reply makes Substring throw, and the method returns null.
                byte numberControl = (byte)                                                                                         // コントロール番号
                        UInt32.Parse(strRecvCmndData.Substring(14, 8), System.Globalization.NumberStyles.HexNumber);

                UInt32 fwVer = UInt32.Parse(strRecvCmndData.Substring(30, 8), System.Globalization.NumberStyles.HexNumber);           // データバージョン
                // The version is stored in hundredths, so 0x0000007B = 123 shows as "1.23".
                control.VersionData = (((decimal)fwVer) / 100).ToString("F2");

                fwVer = UInt32.Parse(strRecvCmndData.Substring(38, 8), System.Globalization.NumberStyles.HexNumber);                  // 書式バージョン
                control.VersionFormat = (((decimal)fwVer) / 100).ToString("F2");

                // Unlike the BCD words in the other decoders, these fields are read as decimal
                // digit text, not hex, and a non-digit character throws into the outer catch, so
                // the whole entry is lost.
                int second = int.Parse(strRecvCmndData.Substring(182, 2), System.Globalization.NumberStyles.Number);                  // ver.up秒
                int minute = int.Parse(strRecvCmndData.Substring(184, 2), System.Globalization.NumberStyles.Number);                  // ver.up分
                int hour = int.Parse(strRecvCmndData.Substring(186, 2), System.Globalization.NumberStyles.Number);                    // ver.up時
                // The day starts at 189, not 188, so one character between hour and day is
                // skipped.
                int dayOfMonth = int.Parse(strRecvCmndData.Substring(189, 2), System.Globalization.NumberStyles.Number);              // ver.up月日
                int month = int.Parse(strRecvCmndData.Substring(191, 2), System.Globalization.NumberStyles.Number);                   // ver.up月
                int year = int.Parse(strRecvCmndData.Substring(193, 4), System.Globalization.NumberStyles.Number);                    // ver.up年
                try
                {
                    DateTime dateTime = new DateTime(year, month, dayOfMonth, hour, minute, second);
                    control.VerUpDate = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                catch (Exception)
                {
                    control.VerUpDate = "0000/00/00 00:00:00";
                }

                //制御装置名
                byte[] strByteData = new byte[33];
                // Only 32 bytes are filled; the 33rd stays zero, and with the Replace below every
                // NUL padding byte is removed from the name.
                for (int iIdx = 0; iIdx < 32; iIdx++)
                {
                    strByteData[iIdx] = byte.Parse(strRecvCmndData.Substring(197 + (iIdx * 2), 2), System.Globalization.NumberStyles.HexNumber); 
                }

                // Shift_JIS is not built into .NET 8 and must be registered through the code pages
                // provider before GetEncoding, or GetEncoding throws.
                System.Text.Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                control.Name = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(strByteData);
                control.Name = control.Name.Replace("\0", string.Empty);
                ret = new KeyValuePair<byte, InfoMngTblCnstCtlTbl>(numberControl, control);
            }
            catch
            {
                ret = null;
            }

            return ret;
        }


        /// <summary>
        /// グループ軸定義位置有無情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private Dictionary<byte, bool> ConvertDataInqPtnGrpAxisDefPnt(uint[] data)
        {
            Dictionary<byte, bool> ret = null;

            if (1 <= data.Length)
            {
                ret = new Dictionary<byte, bool>();

                // Only bits 0 and 1 are read, giving groups 1 and 2.
                for(int idx = 0; idx < 2; idx++)
                {
                    bool bExsist = ((data[0] >> idx) & 1) == 1 ? true : false;
                    ret.Add((byte)(idx + 1), bExsist);
                }
            }

            return ret;
        }


        /// <summary>
        /// 位置定義使用情報応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private InfoPositionDefine ConvertDataInqInfoPntCmntSpt(uint[] data)
        {
            InfoPositionDefine ret = null;

            if (2 <= data.Length)
            {
                ret = new InfoPositionDefine();

                ret.CntCommentSupport = (int)data[0];
                ret.LengthCommentSupport = (int)data[1];
            }

            return ret;
        }


        /// <summary>
        /// 軸定義位置格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, InfoAxisGrp>? ConvertDataInqInfoDefPnt(uint[] data)
        {
            KeyValuePair<byte, InfoAxisGrp>? ret = null;

            // Word 0 is the group number used as the key; words 1 to 7 map in order.
            if (8 <= data.Length)
            {
                InfoAxisGrp info = new InfoAxisGrp();

                info.CntAxis                                                                            // 軸数
                        = (int)data[1];

                info.LengthRegister                                                                     // レジスタ長
                        = (int)data[2];

                info.MaxPositionNo                                                                      // 総位置定義数
                        = (int)data[3];

                info.MinRamPositionNo                                                                   // 最小RAM位置定義番号
                        = (int)data[4];

                info.MaxRamPositionNo                                                                   // 最大RAM位置定義番号
                        = (int)data[5];

                info.MinRomPositionNo                                                                   // 最小ROM位置定義番号
                        = (int)data[6];

                info.MaxRomPositionNo                                                                   // 最大ROM位置定義番号
                        = (int)data[7];

                ret = new KeyValuePair<byte, InfoAxisGrp>((byte)data[0], info);
            }

            return ret;
        }


        /// <summary>
        /// レジスタ設定値格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, ulong[]>? ConvertDataInqRegDefPnt(uint[] data)
        {
            KeyValuePair<byte, ulong[]>? ret = null;

            // Word 0 is the key, followed by exactly 32 register words; anything beyond word 32 is
            // ignored.
            if (33 <= data.Length)
            {
                ulong[] arrContentsRegister = new ulong[32];

                for (int iBaseCnt = 0; iBaseCnt < 32; iBaseCnt++)
                {
                    arrContentsRegister[iBaseCnt]
                            = data[iBaseCnt + 1];
                }

                ret = new KeyValuePair<byte, ulong[]>((byte)data[0], arrContentsRegister);
            }

            return ret;
        }


        /// <summary>
        /// 最大速度・加減速度・累積減速度格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, InfoAxisGrp>? ConvertDataInqDefMaxVelAccDcl(uint[] data)
        {
            KeyValuePair<byte, InfoAxisGrp>? ret = null;

            if (7 <= data.Length)
            {
                InfoAxisGrp info = new InfoAxisGrp();

                // Speeds are divided as integers, so 1550 becomes 15; acceleration and
                // deceleration keep their hundredths as decimal, so 30 becomes 0.30.
                info.DefSpeed                                                                      // 標準動作速度指定値
                        = (int)data[1] / 100;

                info.DefAccelaretion                                                                    // 標準動作時の加速度
                        = ((decimal)data[2]) / 100;

                info.DefDeceleration                                                                    // 標準動作時の減速度
                        = ((decimal)data[3]) / 100;

                info.MaxSpeed                                                                           // 動作速度設定·通常運転用の上限速度[mm/sec]
                        = (int)data[4] / 100;

                info.MaxAccelaretion                                                                    // 動作設定減·通常運転用の上限加速度[G]
                        = ((decimal)data[5]) / 100;

                info.MaxDeceleration                                                                    // 動作設定減·通常運転用の上限減速度[G]
                        = ((decimal)data[6]) / 100;

                ret = new KeyValuePair<byte, InfoAxisGrp>((byte)data[0], info);
            }

            return ret;
        }


        /// <summary>
        /// 位置定義範囲指定格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<byte, ulong[]>? ConvertDataInqQntPntEfctSpcfRange(uint[] data)
        {
            KeyValuePair<byte, ulong[]>? ret = null;

            // Word 0 is not used; word 1 is the key, and words 2 and 3 are the start and end
            // position numbers.
            if (4 <= data.Length)
            {
                ulong[] arrLastPosnoClassEachTeaching = new ulong[2]; // 始点・終点位置定義番号
                arrLastPosnoClassEachTeaching[0] = (ulong)data[2];
                arrLastPosnoClassEachTeaching[1] = (ulong)data[3];

                ret = new KeyValuePair<byte, ulong[]>((byte)data[1], arrLastPosnoClassEachTeaching);
            }

            return ret;
        }


        /// <summary>
        /// システムステータス応答情報格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private InfoSystemStatus ConvertDataInqStatSys(uint[] data)
        {
            InfoSystemStatus ret = null;

            if (6 <= data.Length)
            {
                InfoSystemStatus info = new InfoSystemStatus();

                info.ModeSystem                                                                         // システム動作モード
                        = (ModeSystem)data[0];

                info.NumberSystemErrorMostSerious                                                       // システムエラー番号
                        = (ushort)data[1];

                info.NumberSystemErrorLast                                                              // システム過去エラー番号
                        = (ushort)data[2];

                // システムステータスビット情報
                uint sybSts = data[3];

                info.IsModeAuto                                                                         // システムステータス[Bit0]オート自動動作モード信号
                        = GetBoolValueBitData(sybSts, 0);

                info.IsOnTPEnableSwitch                                                                 // システムステータス[Bit1]ティーチング操作ボックスの「イネーブルスイッチ信号」ON
                        = GetBoolValueBitData(sybSts, 1);

                info.IsOpenSafetyGate                                                                   // システムステータス[Bit2]安全ゲート（セーフティドア）「扉開信号」
                        = GetBoolValueBitData(sybSts, 2);

                info.IsInputEMGStop                                                                     // システムステータス[Bit3]非常停止入力信号
                        = GetBoolValueBitData(sybSts, 3);

                info.IsErrorPower                                                                       // システムステータス[Bit4]電源エラー
                        = GetBoolValueBitData(sybSts, 4);

                info.IsWarningLowBattery                                                                // システムステータス[Bit5]バッテリー残量低下警報
                        = GetBoolValueBitData(sybSts, 5);

                info.IsErrorBattery                                                                     // システムステータス[Bit6]バッテリー電圧回復エラー
                        = GetBoolValueBitData(sybSts, 6);

                info.IsSystemStatusBit7                                                                 // システムステータス[Bit7] 予約
                        = GetBoolValueBitData(sybSts, 7);

                info.IsWriteEraseFlashRom                                                               // システムステータス[Bit8]「FlashROM書込・消去中」信号
                        = GetBoolValueBitData(sybSts, 8);

                info.IsWriteSlaveParameter                                                              // システムステータス[Bit9]「サーボドライバー、I/Oユニットのパラメータ書込中」信号
                        = GetBoolValueBitData(sybSts, 9);

                info.IsLockInterServo                                                                   // システムステータス[Bit10]「内部サーボロック解除禁止中」信号（速度プリント種別を除く）
                        = GetBoolValueBitData(sybSts, 10);

                info.IsLockInterIO                                                                      // システムステータス[Bit11]「内部入出力信号のロック中」信号（速度プリント種別を除く）
                        = GetBoolValueBitData(sybSts, 11);

                info.IsWaitingReboot                                                                // システムステータス[Bit12]　起動待ち
                        = GetBoolValueBitData(sybSts, 12);

                info.IsExecuteProgram                                                                    // システムステータス[Bit13]　プログラム実行中
                        = GetBoolValueBitData(sybSts, 13);

                info.IsCompletedMonitorPosSpeed                                                         // システムステータス[Bit14]　位置速度モニタデータ更新完了
                        = GetBoolValueBitData(sybSts, 14);

                info.IsCompletedMonitorDriver                                                           // システムステータス[Bit15]　ドライバモニタデータ更新完了信号
                        = GetBoolValueBitData(sybSts, 15);

                info.IsShutoutDriveSrc                                                                  // システムステータス[Bit16] シャットアウト回路動力源用信号
                        = GetBoolValueBitData(sybSts, 16);

                info.IsAutoRunSystem                                                                    // システムステータス[Bit17]　オート運転中の信号
                        = GetBoolValueBitData(sybSts, 17);

                info.IsReadySystem                                                                      // システムステータス[Bit18]　システム操作可能の信号
                        = GetBoolValueBitData(sybSts, 18);

                info.IsReqFuncController                                                                // システムステータス[Bit19]　機能動作要求中
                        = GetBoolValueBitData(sybSts, 19);

                info.IsModePositioner                                                                   // システムステータス[Bit20]　使用モード信号
                        = GetBoolValueBitData(sybSts, 20);

                info.IsReqFuncController2                                                               // システムステータス[Bit21]　機能動作要求中リアルタイムOS用
                        = GetBoolValueBitData(sybSts, 21);

                info.IsWriteDataSlaveBoardFROM                                                          // システムステータス[Bit22]　スレーブボードFROM書込中
                        = GetBoolValueBitData(sybSts, 22);

                info.IsReqSetVersionCode                                                                // システムステータス[Bit23]　バージョンチェック要求中信号
                        = GetBoolValueBitData(sybSts, RSEL);

                info.IsOnFuncDetectingImpact                                                               // システムステータス[Bit24]　XSEL2用　ts/tl　コマンドによる衝突検出機能ON
                        = GetBoolValueBitData(sybSts, XSEL2_TS_TL);

                // Bits 25 and 26 form a two-bit compliance state from 0 to 3, and each of the four
                // values sets one state; the same bits are also stored below as separate flags.
                if (((sybSts >> 25) & 0x3) == 0x00)
                {
                    info.StatusControlCompliance
                            = StatusCtrlCompliance.Off;
                }

                if (((sybSts >> 25) & 0x3) == 0x01)
                {
                    info.StatusControlCompliance                                                        // システムステータス[Bit25-26]コンプライアント制御状態
                            = StatusCtrlCompliance.ToolCoordinate;
                }

                if (((sybSts >> 25) & 0x3) == 0x02)
                {
                    info.StatusControlCompliance                                                        // システムステータス[Bit25-26]コンプライアント制御状態
                            = StatusCtrlCompliance.BaseCoordinate;
                }

                if (((sybSts >> 25) & 0x3) == 0x03)
                {
                    info.StatusControlCompliance                                                        // システムステータス[Bit25-26]コンプライアント制御状態
                            = StatusCtrlCompliance.JointCoordinate;
                }

                info.IsSystemStatusBit25                                                                 // システムステータス[Bit25]
                        = GetBoolValueBitData(sybSts, 25);

                info.IsSystemStatusBit26                                                                 // システムステータス[Bit26]
                        = GetBoolValueBitData(sybSts, 26);

                info.IsReqFuncController3                                                                // システムステータス[Bit27]　機能動作要求中 ※現場調整用
                        = GetBoolValueBitData(sybSts, 27);

                info.IsSystemStatusBit28                                                                 // システムステータス[Bit28]
                        = GetBoolValueBitData(sybSts, 28);

                info.IsSystemStatusBit29                                                                 // システムステータス[Bit29]　予約
                        = GetBoolValueBitData(sybSts, 29);

                info.IsSystemStatusBit30                                                                // システムステータス[Bit30]　予約
                    = GetBoolValueBitData(sybSts, 30);

                info.IsSystemStatusBit31                                                                 // システムステータス[Bit31]　予約
                    = GetBoolValueBitData(sybSts, 31);

                info.NumberSystemUserErrorMostSerious                                                   // システムエラー番号
                        = (ushort)data[4];

                info.NumberSystemUserErrorLast                                                          // システム過去エラー番号
                        = (ushort)data[5];

                ret = info;
            }

            return ret;
        }

        /// <summary>
        /// システム情報エリア格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private InfoError ConvertDataInqInfoErrSys(uint[] data)
        {
            InfoError ret = null;

            // Words are used 0-based, so the comments' Word21 is data[20], and 21 words are
            // needed.
            if (21 <= data.Length)
            {
                ret = new InfoError();

                ret.NumberUserError                                                // システム情報[Word21]　ユーザーエラーコード
                        = (ushort)data[20];

                ret.NameError = NAME_SYSTEM_ERROR;

                ret.NumberProgram                                                  // システム情報[Word10]　プログラムNo.
                        = (int)data[9];

                ret.NumberStep                                                     // システム情報[Word11]　ステップNo.
                        = (int)data[10];

                ret.NumberAxisGrp                                                  // システム情報[Word12]　グループ軸番号
                        = (byte)data[11];

                ret.NumberAxis                                                     // システム情報[Word13]　軸番号
                        = (int)data[12];

                ret.NumberPosition                                                // システム情報[Word16]　位置番号
                        = (int)data[15];

                ret.NumberSystemError                                    // システム情報[Word02]　システムエラーコード
                        = (ushort)data[1];

                //システムエラー発生時刻
                int year = (((int)data[2] & 0xF000) >> 12) * 1000
                            + (((int)data[2] & 0x0F00) >> 8) * 100
                            + (((int)data[2] & 0x00F0) >> 4) * 10
                            + ((int)data[2] & 0x000F);

                int month = (((int)data[3] & 0xF0) >> 4) * 10 + ((int)data[3] & 0x0F);

                int date = (((int)data[4] & 0xF0) >> 4) * 10 + ((int)data[4] & 0x0F);

                int hour = (((int)data[6] & 0xF0) >> 4) * 10 + ((int)data[6] & 0x0F);

                int minute = (((int)data[7] & 0xF0) >> 4) * 10 + ((int)data[7] & 0x0F);

                int second = (((int)data[8] & 0xF0) >> 4) * 10 + ((int)data[8] & 0x0F);

                try
                {
                    // A zero or invalid timestamp falls back to the all-zero text so the rest of
                    // the error details are still returned.
                    DateTime dateTime = new DateTime(year, month, date, hour, minute, second);
                    ret.DateTimeSystemError = dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                }
                catch (Exception)
                {
                    ret.DateTimeSystemError = "0000/00/00 00:00:00";
                }

                ret.NumberUnit                                                     // システム情報[Word14]　ユニット番号
                        = (int)data[13];

                ret.NumberAxisInUnit                                                     // システム情報[Word15]　ユニット内軸番号
                        = (int)data[14];

                // Words 16 to 19 fill four items of InfoSystemError.
                for (int iLoop = 16; iLoop <= 19; iLoop++)
                {
                    ret.InfoSystemError[(iLoop - 16)] = data[iLoop];
                }
            }

            return ret;
        }


        /// <summary>
        /// 位置データを表示用にコンバート
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private List<PositionData> ConvertDataInqPntEfct(uint[] data)
        {
            List<PositionData> ret = null;

            // Each record has 19 words after a two-word header, so one full record needs 21 words.
            if (21 <= data.Length)
            {
                ret = new List<PositionData>();
                int cntRecord = (int)data[1];

                for (int iRecordNo = 0; iRecordNo < cntRecord; iRecordNo++)
                {
                    int idxStart = 2 + iRecordNo * 19;

                    // 軸数が存在しない場合はこのループ内は処理しない
                    if (idxStart + 19 > data.Length)
                    {
                        continue;
                    }

                    // 位置番号
                    int numberPos = (int)data[idxStart];

                    // 位置
                    // (かつ)有効フラグにより有効/無効を判定し、無効の時はnullをセット
                    decimal?[] arrValuePosition = new decimal?[8];
                    for (int idxAxis = 0; idxAxis < 8; idxAxis++)
                    {
                        // Bit n of the valid-axis word turns on axis n; positions are signed and
                        // in thousandths, so 0xFFFFFC18 gives -1.000.
                        if ((((data[idxStart + 1] >> idxAxis) & 1) == 1))
                        {
                            arrValuePosition[idxAxis] = (decimal?)((int)data[idxStart + 11 + idxAxis]) / 1000;
                        }
                    }

                    // 速度
                    // (かつ)速度種別により有効/無効を判定し、無効の時はnullをセット
                    int? valueSpeed = null;
                    // A raw value of 0 means unset and gives null; speed is divided as an integer,
                    // while acceleration and deceleration stay decimal.
                    if (data[idxStart + 4] != 0)
                    {
                        valueSpeed = (int)data[idxStart + 4] / 100;
                    }

                    // 加速度
                    // (かつ)加速度種別により有効/無効を判定し、無効の時はnullをセット
                    decimal? valueAccelaretion = null;
                    if (data[idxStart + 2] != 0)
                    {
                        valueAccelaretion = (decimal?)data[idxStart + 2] / 100;
                    }

                    // 減速度
                    // (かつ)減速度種別により有効/無効を判定し、無効の時はnullをセット
                    decimal? valueDeceleration = null;
                    if (data[idxStart + 3] != 0)
                    {
                        valueDeceleration = (decimal?)data[idxStart + 3] / 100;
                    }

                    // 補間単位.
                    CodeOutFunction typeInterpolation = (CodeOutFunction)data[idxStart + 6];

                    // 出力機能番号及び出力機能ビット番号
                    int? numberCodeFunction = null;
                    decimal? valueBitStartTimer = null;
                    decimal? valueBitEndTimer = null;
                    if (typeInterpolation != CodeOutFunction.Invalid)
                    {
                        // The cast to int makes high-bit values negative, and they are left null.
                        if ((int)data[idxStart + 7] >= 0)
                        {
                            numberCodeFunction = (int)data[idxStart + 7];
                        }
                        valueBitStartTimer = (decimal?)data[idxStart + 8] / 1000;
                        valueBitEndTimer = (decimal?)data[idxStart + 9] / 1000;
                    }

                    // ハンド条件制御種別..
                    TypePositionRSEL? typeHandConditionControl = null;
                    // The hand type is bits 0 to 3 of word 10, the wrist type bits 8 and 9, and
                    // the arm type bits 4 and 5 of word 5; 0 means none and gives null.
                    uint wctValue = (data[idxStart + 10] & 0b1111);

                    if (wctValue != 0) typeHandConditionControl = (TypePositionRSEL?)wctValue;

                    // アーム条件制御種別.
                    TypeArmPositionData? typeArmConditionControl = null;
                    wctValue = ((data[idxStart + 5] & 0x30) / 0x10);

                    if (wctValue != 0) typeArmConditionControl = (TypeArmPositionData?)wctValue;

                    // 手首条件制御種別..
                    TypeWristPositionData? typeWristConditionControl = null;
                    wctValue = ((data[idxStart + 10] & 0x300) / 0x100);

                    if (wctValue != 0) typeWristConditionControl = (TypeWristPositionData?)wctValue;

                    // コメントデータには空文字列を格納
                    PositionData record = new PositionData(numberPos, arrValuePosition, valueSpeed, valueAccelaretion, valueDeceleration, typeInterpolation, numberCodeFunction, valueBitStartTimer, valueBitEndTimer, string.Empty, typeHandConditionControl, typeArmConditionControl, typeWristConditionControl);

                    ret.Add(record);
                }
            }

            return ret;
        }


        /// <summary>
        /// 位置コメント格納
        /// </summary>
        /// <param name="data">4バイト単位抽出コマンドデータ</param>
        private KeyValuePair<int, ulong[]>? ConvertDataInqPntCmntEfct(uint[] data)
        {
            KeyValuePair<int, ulong[]>? ret = null;

            if (2 <= data.Length)
            {
                // The two header words are skipped and all the remaining words become comment
                // data; a two-word reply gives an empty array.
                ulong[] arrPntCommentData = new ulong[data.Length - 2];

                for (int iSeekIdx = 0; iSeekIdx < data.Length - 2; iSeekIdx++)
                {
                    int iResIdx = iSeekIdx + 2;

                    arrPntCommentData[iSeekIdx] = data[iResIdx];
                }

                ret = new KeyValuePair<int, ulong[]>((int)data[1], arrPntCommentData);
            }

            return ret;
        }
    }
}
