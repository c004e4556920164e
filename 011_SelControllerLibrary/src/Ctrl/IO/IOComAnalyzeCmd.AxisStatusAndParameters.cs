using System.Collections.Generic;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.Ctrl.IO {
    /// <summary>
    /// IO通信コマンド解析
    /// </summary>
    public partial class IOComAnalyzeCmd {
        /// <summary>
        /// InqStatAxisUnitAxis応答解析
        /// </summary>
        private KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? ConvertDataInqStatAxisUnitAxis(uint[] data) {
            // Stays null when the reply is shorter than two words, so callers can tell "no reply"
            // apart from "reply with zero axes".
            KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? res = null;

            if (data.Length >= 2) {
                Dictionary<int, InfoAxisStatus> _dictInfoAxisStatus = new Dictionary<int, InfoAxisStatus>();
                // The axis count comes from the reply itself. Each axis then takes a 6-word record
                // starting at index 2; for example, axis record 3 starts at 2 + 6*3 = 20.
                int qntAxis = (int)data[1];
                for (int i = 0; i < qntAxis; i++) {
                    int pos = 2 + (6 * i);
                    // A record that would run past the end of the data is skipped without notice.
                    // The loop keeps going, so every later record is skipped as well.
                    if ((pos + 6) <= data.Length) {
                        // 軸番号
                        int numAxis = (int)data[pos];
                        // 現在位置
                        decimal actPos = (decimal)(int)data[pos + 1] / 1000;
                        //　アラーム番号
                        ushort errCodAxi = (ushort)(data[pos + 2] & 0xFFFF);
                        //　アラームコード
                        ushort errTypAxi = (ushort)((data[pos + 3] & 0xFFFF0000) >> 16);
                        // 軸ステータス(bit0-7)
                        byte axsStt1Low = (byte)(data[pos + 3] & 0x000000FF);
                        // 軸ステータス(bit8-15)
                        byte axsStt1Hgh = (byte)((data[pos + 3] & 0x0000FF00) >> 8);
                        // リモートI/Oステータス
                        ushort rioStt = (ushort)((data[pos + 2] & 0xFFFF0000) >> 16);
                        // ユーザーエラー番号
                        ushort noUsrErrAxi = (ushort)(data[pos + 4] & 0xFFFF);

                        // 設定値確認
                        InfoAxisStatus info = new InfoAxisStatus();
                        info.CurrentPosition = actPos;
                        info.ErrCodeAxis = errCodAxi;
                        info.IsUsingServoAxis = GetBoolValueBitData(rioStt, 0);
                        // Home return state sits in bits 1-2 of the remote I/O word. Value 3
                        // matches none of the branches, so StatusHomeReturn keeps its default.
                        if (((rioStt >> 1) & 3) == 0) {
                            info.StatusHomeReturn = StatusHomeReturn.NotComplete;
                        } else if (((rioStt >> 1) & 3) == 1) {
                            info.StatusHomeReturn = StatusHomeReturn.Returing;
                        } else if (((rioStt >> 1) & 3) == 2) {
                            info.StatusHomeReturn = StatusHomeReturn.Completed;
                        }

                        info.IsServoOn = GetBoolValueBitData(rioStt, 3);
                        info.IsCompletedMoveCommand = GetBoolValueBitData(rioStt, 4);
                        info.IsMissedPushing = GetBoolValueBitData(rioStt, 5);
                        info.IsValidModeDetectingImpact = GetBoolValueBitData(rioStt, 6);
                        info.IsAxisStatus1Bit23 = GetBoolValueBitData(rioStt, 7);
                        info.IsWariningOverload = GetBoolValueBitData(rioStt, 8);
                        info.IsAutoMode = GetBoolValueBitData(rioStt, 9);
                        info.IsWariningLowBattery = GetBoolValueBitData(rioStt, 10);
                        info.IsReleaseBrake = GetBoolValueBitData(rioStt, 11);
                        info.IsAxisStatus1Bit28 = GetBoolValueBitData(rioStt, 12);
                        info.IsAxisStatus1Bit29 = GetBoolValueBitData(rioStt, 13);
                        info.IsAxisStatus1Bit30 = GetBoolValueBitData(rioStt, 14);
                        info.IsAxisStatus1Bit31 = GetBoolValueBitData(rioStt, 15);

                        info.IsOverSpeed = GetBoolValueBitData(axsStt1Low, 0);
                        info.IsAbsStatus = GetBoolValueBitData(axsStt1Low, 1);
                        info.IsCountError = GetBoolValueBitData(axsStt1Low, 2);
                        info.IsCountOverflow = GetBoolValueBitData(axsStt1Low, 3);
                        info.IsAxisStatus2Bit4 = GetBoolValueBitData(axsStt1Low, 4);
                        info.IsErrorManyRoll = GetBoolValueBitData(axsStt1Low, 5);
                        info.IsErrorBattery = GetBoolValueBitData(axsStt1Low, 6);
                        info.IsAlarmBattery = GetBoolValueBitData(axsStt1Low, 7);

                        info.IsSensorCreep = GetBoolValueBitData(axsStt1Hgh, 0);
                        info.IsSensorOverRun = GetBoolValueBitData(axsStt1Hgh, 1);
                        info.IsSensorHome = GetBoolValueBitData(axsStt1Hgh, 2);
                        info.IsSensorDetectingBreakBelt = GetBoolValueBitData(axsStt1Hgh, 3);

                        info.CodeErrorSlaveAxis = errTypAxi;
                        info.NumberUserErrorAxis = noUsrErrAxi;
                        // The axis number comes from the reply, so if it appears twice the later
                        // record overwrites the earlier one.
                        _dictInfoAxisStatus[numAxis] = info;
                    }
                }
                // Word 0 is truncated to a byte and returned as the key, next to the per-axis
                // data.
                res = new KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>((byte)data[0], _dictInfoAxisStatus);
            }

            return res;

        }

        /// <summary>
        /// InqStatAxisSpecCrdUnitGrpAxis応答解析
        /// </summary>
        private KeyValuePair<byte, InfoAxisStatus[]>? ConvertDataInqStatAxisSpecCrdUnitGrpAxis(uint[] data) {
            KeyValuePair<byte, InfoAxisStatus[]>? res = null;

            // Needs 46 words: 6 header words plus 8 axes of 5 words each, so the last word read is
            // at index 6 + 39 = 45.
            if (46 <= data.Length) {
                InfoAxisStatus[] _arrayInfoAxisStatus = new InfoAxisStatus[8];
                // Each axis takes 5 words: position, then remote I/O/alarm, then status/slave
                // code, then user error, then one word that is not read. Here pos++ plus pos += 4
                // advances by exactly 5, so changing either step shifts every later axis.
                int pos = 6;

                // The axis count is fixed at 8, and array slot i-1 holds axis i.
                for (byte i = 1; i <= 8; i++) {
                    _arrayInfoAxisStatus[i - 1] = new InfoAxisStatus();

                    // 現在位置[1:8]
                    _arrayInfoAxisStatus[i - 1].CurrentPosition = (decimal)(int)data[pos++] / 1000;

                    //　アラーム番号
                    ushort errCodAxi = (ushort)(data[pos] & 0xFFFF);
                    //　アラームコード
                    ushort errTypAxi = (ushort)((data[pos + 1] & 0xFFFF0000) >> 16);

                    // 軸ステータス(bit0-7)
                    byte axsStt1Low = (byte)(data[pos + 1] & 0x000000FF);
                    // 軸ステータス(bit8-15)
                    byte axsStt1Hgh = (byte)((data[pos + 1] & 0x0000FF00) >> 8);
                    // リモートI/Oステータス
                    ushort rioStt = (ushort)((data[pos] & 0xFFFF0000) >> 16);

                    // ユーザーエラー番号
                    ushort noUsrErrAxi = (ushort)(data[pos + 2] & 0xFFFF);

                    // At this point pos already points one past the position word, so this
                    // completes the 5-word stride.
                    pos += 4;

                    _arrayInfoAxisStatus[i - 1].ErrCodeAxis = errCodAxi;
                    _arrayInfoAxisStatus[i - 1].IsUsingServoAxis = GetBoolValueBitData(rioStt, 0);
                    if (((rioStt >> 1) & 3) == 0) {
                        _arrayInfoAxisStatus[i - 1].StatusHomeReturn = StatusHomeReturn.NotComplete;
                    }else if (((rioStt >> 1) & 3) == 1) {
                        _arrayInfoAxisStatus[i - 1].StatusHomeReturn = StatusHomeReturn.Returing;
                    }else if (((rioStt >> 1) & 3) == 2) {
                        _arrayInfoAxisStatus[i - 1].StatusHomeReturn = StatusHomeReturn.Completed;
                    }

                    _arrayInfoAxisStatus[i - 1].IsServoOn = GetBoolValueBitData(rioStt, 3);
                    _arrayInfoAxisStatus[i - 1].IsCompletedMoveCommand = GetBoolValueBitData(rioStt, 4);
                    _arrayInfoAxisStatus[i - 1].IsMissedPushing = GetBoolValueBitData(rioStt, 5);
                    _arrayInfoAxisStatus[i - 1].IsValidModeDetectingImpact = GetBoolValueBitData(rioStt, 6);
                    // This variant does not set the AxisStatus1 bit 23/28-31 flags or
                    // AxisStatus2Bit4, so those keep their defaults.
                    _arrayInfoAxisStatus[i - 1].IsWariningOverload = GetBoolValueBitData(rioStt, 8);
                    _arrayInfoAxisStatus[i - 1].IsAutoMode = GetBoolValueBitData(rioStt, 9);
                    _arrayInfoAxisStatus[i - 1].IsWariningLowBattery = GetBoolValueBitData(rioStt, 10);
                    _arrayInfoAxisStatus[i - 1].IsReleaseBrake = GetBoolValueBitData(rioStt, 11);

                    _arrayInfoAxisStatus[i - 1].IsOverSpeed = GetBoolValueBitData(axsStt1Low, 0);
                    _arrayInfoAxisStatus[i - 1].IsAbsStatus = GetBoolValueBitData(axsStt1Low, 1);
                    _arrayInfoAxisStatus[i - 1].IsCountError = GetBoolValueBitData(axsStt1Low, 2);
                    _arrayInfoAxisStatus[i - 1].IsCountOverflow = GetBoolValueBitData(axsStt1Low, 3);
                    _arrayInfoAxisStatus[i - 1].IsErrorManyRoll = GetBoolValueBitData(axsStt1Low, 5);
                    _arrayInfoAxisStatus[i - 1].IsErrorBattery = GetBoolValueBitData(axsStt1Low, 6);
                    _arrayInfoAxisStatus[i - 1].IsAlarmBattery = GetBoolValueBitData(axsStt1Low, 7);

                    _arrayInfoAxisStatus[i - 1].IsSensorCreep = GetBoolValueBitData(axsStt1Hgh, 0);
                    _arrayInfoAxisStatus[i - 1].IsSensorOverRun = GetBoolValueBitData(axsStt1Hgh, 1);
                    _arrayInfoAxisStatus[i - 1].IsSensorHome = GetBoolValueBitData(axsStt1Hgh, 2);
                    _arrayInfoAxisStatus[i - 1].IsSensorDetectingBreakBelt = GetBoolValueBitData(axsStt1Hgh, 3);

                    _arrayInfoAxisStatus[i - 1].CodeErrorSlaveAxis = errTypAxi;
                    _arrayInfoAxisStatus[i - 1].NumberUserErrorAxis = noUsrErrAxi;
                }

                res = new KeyValuePair<byte, InfoAxisStatus[]>((byte)data[0], _arrayInfoAxisStatus);
            }

            return res;

        }

        /// <summary>
        /// InqSrvAddDat応答解析
        /// </summary>
        private KeyValuePair<byte, Dictionary<int, InfoServoAddData>>? ConvertDataInqSrvAddDat(uint[] data) {
            KeyValuePair<byte, Dictionary<int, InfoServoAddData>>? res = null;

            // Stays null when fewer than two words arrive. Word 1 gives how many axis blocks
            // follow.
            if (data.Length >= 2) {
                Dictionary<int, InfoServoAddData> infoServoAddData = new Dictionary<int, InfoServoAddData>();
                int numSrvAddDat = (int)data[1];

                int pos = 2;

                // Each axis block is the axis number, a pair count, and then (type, value) word
                // pairs. The check pos + 1 < Length keeps both header words in range before they
                // are read.
                for (int i = 0; i < numSrvAddDat && pos + 1 < data.Length; i++) {
                    InfoServoAddData info = new InfoServoAddData();

                    int numAxis = (int)data[pos];
                    pos++;

                    int numParam = (int)data[pos];
                    pos++;

                    // Each pair reads data[pos] and data[pos+1], so the loop needs pos + 1 <
                    // Length and stops early when the data is cut short.
                    for (int j = 0; j < numParam && pos + 1 < data.Length; j++) {
                        uint numType = data[pos];
                        pos++;
                        uint value = data[pos];
                        pos++;

                        // 選択された種別より送信データ情報
                        switch ((TypeSrvAddDat)(int)numType) {
                            // 当該指令実行中における電流指令値のピーク値
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_VAL:

                                break;
                            // 当該指令を開始してからのピーク値電流時間
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MOVE_CMND_CUR_PEAK_DUR:

                                break;
                            // モータ負荷率
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MOTOR_LOAD:
                                info.MotorLoad = value;
                                break;
                            // モータ指令電流値
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MOTOR_CMND_CUR:
                                info.MotorCommandCurrent = value;
                                break;
                            // モータフィードバック電流値
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MOTOR_FB_CUR:
                                info.MotorFeedbackCurrent = value;
                                break;
                            // 最大衝突検知レベル
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_MAX_CLLSN_LEVEL:
                                info.MaximumCollisionLevel = value;
                                break;
                            // エンコーダオーバーヒートレベル
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_ENC_OVERHEAT_LEVEL:
                                info.EncoderOverheatLevel = value;
                                break;
                            // 回生抵抗雰囲気温度
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_REG_RESIST_AMB_TEMP:
                                info.RegenerativeResistorAmbientTemperature = value;
                                break;
                            // 衝突検知レベル
                            case TypeSrvAddDat.TYPE_SRV_ADD_DAT_CLLSN_DTCT_LEVEL:
                                info.CollisionDetectionLevel = value;
                                break;
                            default:
                                break;
                        }

                    }
                    // The info object is stored even when none of its pairs matched a known type.
                    // A repeated axis number replaces the earlier entry.
                    infoServoAddData[numAxis] = info;
                }

                res = new KeyValuePair<byte, Dictionary<int, InfoServoAddData>>((byte)data[0], infoServoAddData);
            }

            return res;

        }

        /// <summary>
        /// InqStatAxisUnitGrpAxis応答解析
        /// </summary>
        private KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? ConvertDataInqStatAxisUnitGrpAxis(uint[] data) {
            KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? res = null;

            // Needs 44 words. For the 8th axis pos = 4 + 35 = 39, and the last word read is pos +
            // 4 = 43.
            if (data.Length >= 44) {
                Dictionary<int, InfoAxisStatus> _dictInfoAxisStatus = new Dictionary<int, InfoAxisStatus>();

                // 軸数は必ず8固定
                for (int i = 0; i < 8; i++) {
                    int pos = 4 + (5 * i);

                    // 対象軸番号
                    int numAxis = i + 1;
                    // 現在位置
                    decimal actPos = (decimal)(int)data[pos + 1] / 1000;
                    //　アラーム番号
                    ushort errCodAxi = (ushort)(data[pos + 2] & 0xFFFF);
                    //　アラームコード
                    ushort errTypAxi = (ushort)((data[pos + 3] & 0xFFFF0000) >> 16);
                    // 軸ステータス(bit0-7)
                    byte axsStt1Low = (byte)(data[pos + 3] & 0x000000FF);
                    // 軸ステータス(bit8-15)
                    byte axsStt1Hgh = (byte)((data[pos + 3] & 0x0000FF00) >> 8);
                    // リモートI/Oステータス
                    ushort rioStt = (ushort)((data[pos + 2] & 0xFFFF0000) >> 16);
                    // ユーザーエラー番号
                    ushort noUsrErrAxi = (ushort)(data[pos + 4] & 0xFFFF);

                    // 設定値確認
                    InfoAxisStatus info = new InfoAxisStatus();
                    // Words 1-4 are the common robot status words, and every axis entry gets the
                    // same four values.
                    info.CommonRobotStatus1 = data[1];
                    info.CommonRobotStatus2 = data[2];
                    info.CommonRobotStatus3 = data[3];
                    info.CommonRobotStatus4 = data[4];
                    info.CurrentPosition = actPos;
                    info.ErrCodeAxis = errCodAxi;
                    info.IsUsingServoAxis = GetBoolValueBitData(rioStt, 0);
                    if (((rioStt >> 1) & 3) == 0) {
                        info.StatusHomeReturn = StatusHomeReturn.NotComplete;
                    } else if (((rioStt >> 1) & 3) == 1) {
                        info.StatusHomeReturn = StatusHomeReturn.Returing;
                    } else if (((rioStt >> 1) & 3) == 2) {
                        info.StatusHomeReturn = StatusHomeReturn.Completed;
                    }

                    info.IsServoOn = GetBoolValueBitData(rioStt, 3);
                    info.IsCompletedMoveCommand = GetBoolValueBitData(rioStt, 4);
                    info.IsMissedPushing = GetBoolValueBitData(rioStt, 5);
                    info.IsValidModeDetectingImpact = GetBoolValueBitData(rioStt, 6);
                    info.IsAxisStatus1Bit23 = GetBoolValueBitData(rioStt, 7);
                    info.IsWariningOverload = GetBoolValueBitData(rioStt, 8);
                    info.IsAutoMode = GetBoolValueBitData(rioStt, 9);
                    info.IsWariningLowBattery = GetBoolValueBitData(rioStt, 10);
                    info.IsReleaseBrake = GetBoolValueBitData(rioStt, 11);
                    info.IsAxisStatus1Bit28 = GetBoolValueBitData(rioStt, 12);
                    info.IsAxisStatus1Bit29 = GetBoolValueBitData(rioStt, 13);
                    info.IsAxisStatus1Bit30 = GetBoolValueBitData(rioStt, 14);
                    info.IsAxisStatus1Bit31 = GetBoolValueBitData(rioStt, 15);

                    info.IsOverSpeed = GetBoolValueBitData(axsStt1Low, 0);
                    info.IsAbsStatus = GetBoolValueBitData(axsStt1Low, 1);
                    info.IsCountError = GetBoolValueBitData(axsStt1Low, 2);
                    info.IsCountOverflow = GetBoolValueBitData(axsStt1Low, 3);
                    info.IsAxisStatus2Bit4 = GetBoolValueBitData(axsStt1Low, 4);
                    info.IsErrorManyRoll = GetBoolValueBitData(axsStt1Low, 5);
                    info.IsErrorBattery = GetBoolValueBitData(axsStt1Low, 6);
                    info.IsAlarmBattery = GetBoolValueBitData(axsStt1Low, 7);

                    info.IsSensorCreep = GetBoolValueBitData(axsStt1Hgh, 0);
                    info.IsSensorOverRun = GetBoolValueBitData(axsStt1Hgh, 1);
                    info.IsSensorHome = GetBoolValueBitData(axsStt1Hgh, 2);
                    info.IsSensorDetectingBreakBelt = GetBoolValueBitData(axsStt1Hgh, 3);

                    info.CodeErrorSlaveAxis = errTypAxi;
                    info.NumberUserErrorAxis = noUsrErrAxi;
                    _dictInfoAxisStatus[numAxis] = info;
                }
                res = new KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>((byte)data[0], _dictInfoAxisStatus);
            }

            return res;

        }

        /// <summary>
        /// InqStatAxisSpecCrdUnitGrpAxisSobal応答解析
        /// </summary>
        private KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? ConvertDataInqStatAxisSpecCrdUnitGrpAxisSobal(uint[] data) {
            KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>? res = null;

            // Needs 45 words because the records sit one word further on than the plain group
            // reply. Word 1 holds the coordinate system, and the last word read is 5 + 35 + 4 =
            // 44.
            if (data.Length >= 45) {
                // Word 1 is cast straight to the enum without a range check, and every axis entry
                // gets the same value.
                InquiredCoordinateSystem inqcoord = (InquiredCoordinateSystem)data[1];

                Dictionary<int, InfoAxisStatus> _dictInfoAxisStatus = new Dictionary<int, InfoAxisStatus>();

                // 軸数は必ず8固定
                for (int i = 0; i < 8; i++) {
                    int pos = 5 + (5 * i);

                    // 対象軸番号
                    int numAxis = i + 1;
                    // 現在位置
                    decimal actPos = (decimal)(int)data[pos + 1] / 1000;
                    //　アラーム番号
                    ushort errCodAxi = (ushort)(data[pos + 2] & 0xFFFF);
                    //　アラームコード
                    ushort errTypAxi = (ushort)((data[pos + 3] & 0xFFFF0000) >> 16);
                    // 軸ステータス(bit0-7)
                    byte axsStt1Low = (byte)(data[pos + 3] & 0x000000FF);
                    // 軸ステータス(bit8-15)
                    byte axsStt1Hgh = (byte)((data[pos + 3] & 0x0000FF00) >> 8);
                    // リモートI/Oステータス
                    ushort rioStt = (ushort)((data[pos + 2] & 0xFFFF0000) >> 16);
                    // ユーザーエラー番号
                    ushort noUsrErrAxi = (ushort)(data[pos + 4] & 0xFFFF);

                    // 設定値確認
                    InfoAxisStatus info = new InfoAxisStatus();
                    // The common status words sit at indexes 2-5 here, one later than in the plain
                    // group reply, because the coordinate system word comes first.
                    info.CommonRobotStatus1 = data[2];
                    info.CommonRobotStatus2 = data[3];
                    info.CommonRobotStatus3 = data[4];
                    info.CommonRobotStatus4 = data[5];
                    info.CurrentPosition = actPos;
                    info.ErrCodeAxis = errCodAxi;
                    info.IsUsingServoAxis = GetBoolValueBitData(rioStt, 0);
                    if (((rioStt >> 1) & 3) == 0) {
                        info.StatusHomeReturn = StatusHomeReturn.NotComplete;
                    } else if (((rioStt >> 1) & 3) == 1) {
                        info.StatusHomeReturn = StatusHomeReturn.Returing;
                    } else if (((rioStt >> 1) & 3) == 2) {
                        info.StatusHomeReturn = StatusHomeReturn.Completed;
                    }

                    info.IsServoOn = GetBoolValueBitData(rioStt, 3);
                    info.IsCompletedMoveCommand = GetBoolValueBitData(rioStt, 4);
                    info.IsMissedPushing = GetBoolValueBitData(rioStt, 5);
                    info.IsValidModeDetectingImpact = GetBoolValueBitData(rioStt, 6);
                    info.IsAxisStatus1Bit23 = GetBoolValueBitData(rioStt, 7);
                    info.IsWariningOverload = GetBoolValueBitData(rioStt, 8);
                    info.IsAutoMode = GetBoolValueBitData(rioStt, 9);
                    info.IsWariningLowBattery = GetBoolValueBitData(rioStt, 10);
                    info.IsReleaseBrake = GetBoolValueBitData(rioStt, 11);
                    info.IsAxisStatus1Bit28 = GetBoolValueBitData(rioStt, 12);
                    info.IsAxisStatus1Bit29 = GetBoolValueBitData(rioStt, 13);
                    info.IsAxisStatus1Bit30 = GetBoolValueBitData(rioStt, 14);
                    info.IsAxisStatus1Bit31 = GetBoolValueBitData(rioStt, 15);

                    info.IsOverSpeed = GetBoolValueBitData(axsStt1Low, 0);
                    info.IsAbsStatus = GetBoolValueBitData(axsStt1Low, 1);
                    info.IsCountError = GetBoolValueBitData(axsStt1Low, 2);
                    info.IsCountOverflow = GetBoolValueBitData(axsStt1Low, 3);
                    info.IsAxisStatus2Bit4 = GetBoolValueBitData(axsStt1Low, 4);
                    info.IsErrorManyRoll = GetBoolValueBitData(axsStt1Low, 5);
                    info.IsErrorBattery = GetBoolValueBitData(axsStt1Low, 6);
                    info.IsAlarmBattery = GetBoolValueBitData(axsStt1Low, 7);

                    info.IsSensorCreep = GetBoolValueBitData(axsStt1Hgh, 0);
                    info.IsSensorOverRun = GetBoolValueBitData(axsStt1Hgh, 1);
                    info.IsSensorHome = GetBoolValueBitData(axsStt1Hgh, 2);
                    info.IsSensorDetectingBreakBelt = GetBoolValueBitData(axsStt1Hgh, 3);

                    info.CodeErrorSlaveAxis = errTypAxi;
                    info.NumberUserErrorAxis = noUsrErrAxi;
                    info.inquiredCoordinateSystem = inqcoord;
                    _dictInfoAxisStatus[numAxis] = info;
                }

                res = new KeyValuePair<byte, Dictionary<int, InfoAxisStatus>>((byte)data[0], _dictInfoAxisStatus);
            }

            return res;

        }


        /// <summary>
        /// InqMaintenance応答解析
        /// </summary>
        private KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>? ConvertDataInqMaintenance(uint[] data) {
            KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>? res = null;

            // In this reply the key is word 1, not word 0. Word 2 is the record count, word 3 is
            // read but not used, and word 4 selects the record layout.
            if (data.Length >= 5) {
                Dictionary<int, InfoDataMaintenance> inqmaintenance_output_info = new Dictionary<int, InfoDataMaintenance>();
                int inqmaintenance_data_count = (int)data[2];   // データ数
                _ = data[3];   // アイテム識別子

                int inqmaint_type = (int)data[4];   // 応答タイプ
                int pos = 5;

                // With type 2 each record is 3 words (number, moves, mileage); with any other type
                // it is 2 words. The check makes sure the record's last word is in range before
                // the record is read.
                for (int i = 0; i < inqmaintenance_data_count && pos + (inqmaint_type == 2 ? 2 : 1) < data.Length; i++) {
                    InfoDataMaintenance inqmaintenance_info = new InfoDataMaintenance();
                    // The maintenance number read from the reply is the dictionary key, so if it
                    // repeats, the later record replaces the earlier one.
                    int inqmaintenance_no = (int)data[pos];
                    pos++;

                    inqmaintenance_info.TotalMoves = data[pos];      // 移動回数
                    pos++;

                    // TotalMileage is filled only for type 2; for any other type it keeps its
                    // default.
                    if(inqmaint_type == 2) {
                        inqmaintenance_info.TotalMileage = data[pos]; // 移動距離
                        pos++;
                    }

                    inqmaintenance_output_info[inqmaintenance_no] = inqmaintenance_info;
                }

                res = new KeyValuePair<byte, Dictionary<int, InfoDataMaintenance>>((byte)data[1], inqmaintenance_output_info);
            }

            return res;
        }


        /// <summary>
        /// InqParameter 応答解析
        /// </summary>
        private List<DataParameter> ConvertDataInqParameter(uint[] data) {
            // Returns null when fewer than 6 words arrive, but an empty list when the header is
            // there and no values follow.
            List<DataParameter> res = null;

            if (data.Length >= 6) {
                int pos = 0;
                // The five header words are truncated to byte or short, so any higher bits in
                // those words are dropped.
                byte TypCtgryPara = (byte)data[pos++];      // パラメタ種別カテゴリ
                byte NoGrpAxisPara = (byte)data[pos++];     // グループ軸番号
                byte NoDevPara = (byte)data[pos++];         // 装置番号
                short NoParaStart = (short)data[pos++];     // パラメータ番号（開始）
                short NoParaEnd = (short)data[pos++];       // パラメータ番号（終了）

                res = new List<DataParameter>();
                // Values start at index 5, and reading stops at the end of the data whatever the
                // header says.
                for (short i = 0; i < NoParaEnd && pos < data.Length; i++) {
                    // The parameter number is the start number plus the offset; for example, start
                    // 100 at offset 3 gives 103.
                    short NoPara = (short)(NoParaStart + i);  // パラメータ番号
                    // The uint is reinterpreted as signed, so 0xFFFFFFFF becomes -1.
                    int value = (int)data[pos++];   // パラメータ値

                    DataParameter _param = new DataParameter();
                    _param.TypCtgry = TypCtgryPara;
                    _param.NoGrpAxis = NoGrpAxisPara;
                    _param.NoDev = NoDevPara;
                    _param.NoPara = NoPara;
                    _param.Value = value;

                    res.Add(_param);
                }
            }

            return res;
        }

        private KeyValuePair<TypeVarFlg, InfoVarFlg>? ConvertInqMinMaxNoVarFlgSpt(uint[] data) {
            KeyValuePair<TypeVarFlg, InfoVarFlg>? res = null;
            // Word 0 is the variable/flag type, and words 1 and 2 are the lowest and highest
            // numbers, taken as signed ints.
            if (3 <= data.Length) {
                InfoVarFlg info = new InfoVarFlg();
                info.MinNo = (int)data[1];
                info.MaxNo = (int)data[2];
                res = new KeyValuePair<TypeVarFlg, InfoVarFlg>((TypeVarFlg)(int)data[0], info);
            }
            return res;
        }

        private InfoMultiChFENROREXPrtComm ConvertInqInfoMultiChFENROREXPrtComm(uint[] data) {
            InfoMultiChFENROREXPrtComm info = null;
            // Returns null when fewer than two words arrive.
            if (2 <= data.Length) {
                info = new InfoMultiChFENROREXPrtComm();
                // Only exactly 1 counts as enabled; any other value gives false.
                info.IsEnableMultiCh = data[0] == (uint)1;
                info.ChannelPriorityAuto = (ChannelPriorityAuto)(int)data[1];
            }
            return info;
        }

        /// <summary>
        /// InqPtnSrvAddDat応答解析
        /// </summary>
        private KeyValuePair<byte, uint[]>? ConvertInqPtnSrvAddDat(uint[] data) {
            KeyValuePair<byte, uint[]>? res = null;

            // Needs at least 11 words, which is the 2 header words plus one 9-word axis record.
            if (data.Length >= 11) {
                byte group = (byte)data[0];
                uint qntAxis = data[1];
                int pos = 2;

                // Fixed at 8 slots, where slot n-1 holds axis n. An axis that is not in the reply
                // stays 0.
                uint[] arrayAxis = new uint[8];
                // Each record is 9 words: the axis number, the value that is kept, and then 7
                // words that are skipped.
                for (int i = 0; i < qntAxis && pos + 1 < data.Length; i++) {
                    byte axis = (byte)data[pos++];
                    // Axis numbers outside 1-8 are read but ignored, and the stride still moves
                    // past their record.
                    if (1 <= axis && axis <= arrayAxis.Length) {
                        arrayAxis[axis - 1] = data[pos];
                    }
                    // Together with the pos++ above this moves 9 words, so the next record's axis
                    // word is read correctly.
                    pos += 8;
                }

                res = new KeyValuePair<byte, uint[]>(group, arrayAxis);
            }

            return res;
        }

        /// <summary>
        /// InqMotorRatedCurrentXsel2 応答解析
        /// </summary>
        private KeyValuePair<byte, uint[]>? ConvertInqMotorRatedCurrentXsel2(uint[] data) {
            KeyValuePair<byte, uint[]>? res = null;

            // Needs the 2 header words plus at least one 2-word (axis, current) pair.
            if (data.Length >= 4) {
                byte group = (byte)data[0];
                uint qntAxis = data[1];
                int pos = 2;

                uint[] arrayAxis = new uint[8];
                // Each pair needs both words in range. Extra pairs beyond the stated count, or a
                // pair cut short at the end of the data, are not read.
                for (int i = 0; i < qntAxis && pos + 1 < data.Length; i++) {
                    byte axis = (byte)data[pos++];
                    uint value = data[pos++];
                    // Out-of-range axis numbers are dropped. A repeated axis keeps the last value
                    // read for it.
                    if (1 <= axis && axis <= arrayAxis.Length) {
                        arrayAxis[axis - 1] = value;
                    }
                }

                res = new KeyValuePair<byte, uint[]>(group, arrayAxis);
            }

            return res;
        }
    }
}
