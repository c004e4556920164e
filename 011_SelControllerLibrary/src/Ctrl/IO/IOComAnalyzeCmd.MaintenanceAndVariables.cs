using SelControllerLibrary.Data;

namespace SelControllerLibrary.Ctrl.IO;

/// <summary>
/// 受信コマンド解析クラス
/// </summary>
public partial class IOComAnalyzeCmd
{
    // ホーム復帰原点設定終了時刻の基準日
    private readonly DateTimeOffset initialDateTimeOffset;

    /// <summary>
    /// INQ-INFO コマンド データd の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, InfoError[]>? ConvertInqInfoAxisError(uint[] data)
    {
        KeyValuePair<byte, InfoError[]>? result = null;

        // 最大8軸
        var dataCount = RSEL;
        // RSEL is the minimum word count this reply must have. A shorter reply returns null
        // instead of a partial result.
        if (dataCount <= data.Length)
        {
            var noAxisTop   = (byte)data[0];
            var rcvAxisCnt  = data[1];
            var dataIndex   = 2;
            // All eight slots are always filled with default objects. Axes the reply does not
            // mention come back empty rather than null.
            var infoErrData = new InfoError[8];
            for (var a = 0; a < 8; a++)
                infoErrData[a] = new InfoError();

            // The loop stops when a full 21-word record would overrun the data, even if fewer axes
            // than rcvAxisCnt have been read.
            for (var all = 0; all < rcvAxisCnt && dataIndex + 21 <= data.Length; all++)
            {
                var axisNo = (byte)data[dataIndex++];
                // Axis numbers outside 1..8 are skipped. Adding 20 here plus the ++ above passes
                // over the whole 21-word record, so later records stay aligned.
                if (axisNo < 1 || axisNo > infoErrData.Length)
                {
                    dataIndex += 20;
                    continue;
                }

                infoErrData[axisNo - 1].NumberSystemError = (ushort)data[dataIndex++];
                // The year is four packed BCD digits, one per nibble. For example, 0x2024 gives
                // 2*1000 + 0*100 + 2*10 + 4 = 2024.
                var year      = (((int)data[dataIndex] & 0xF000) >>> 12) * 1000 + (((int)data[dataIndex] & 0x0F00) >>> 8) * 100 +
                                (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 +   ((int)data[dataIndex] & 0x000F);
                dataIndex++;
                var month     = (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 + ((int)data[dataIndex] & 0x00F);
                dataIndex++;
                var day       = (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 + ((int)data[dataIndex] & 0x00F);
                // Skips two words, the day word and the one after it, so the hour is read from the
                // next slot. Each valid axis record has a fixed length of 21 words including the
                // axis number.
                dataIndex     += 2;
                var hour      = (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 + ((int)data[dataIndex] & 0x00F);
                dataIndex++;
                var minute    = (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 + ((int)data[dataIndex] & 0x00F);
                dataIndex++;
                var second    = (((int)data[dataIndex] & 0x00F0) >>> 4) * 10 + ((int)data[dataIndex] & 0x00F);
                dataIndex++;
                var dateTime =
                    $"{year:D4}/{month:D2}/{day:D2} {hour:D2}:{minute:D2}:{second:D2}";
                infoErrData[axisNo - 1].DateTimeSystemError = dateTime;
                infoErrData[axisNo - 1].NumberProgram = (int)data[dataIndex++];
                infoErrData[axisNo - 1].NumberStep = (int)data[dataIndex++];
                infoErrData[axisNo - 1].NumberAxisGrp = (byte)data[dataIndex++];
                infoErrData[axisNo - 1].NumberAxis = (int)data[dataIndex++];
                infoErrData[axisNo - 1].NumberUnit = (int)data[dataIndex++];
                infoErrData[axisNo - 1].NumberAxisInUnit = (int)data[dataIndex++];
                infoErrData[axisNo - 1].NumberPosition = (int)data[dataIndex++];
                for (var all2 = 0; all2 < 4; all2++)
                    infoErrData[axisNo - 1].InfoSystemError[all2] = data[dataIndex++];

                infoErrData[axisNo - 1].NumberUserError =  (ushort)data[dataIndex++];
            }

            result = new KeyValuePair<byte, InfoError[]>(noAxisTop, infoErrData);
        }

        return result;
    }

    /// <summary>
    /// INQ-DATE-TIME　データの変換　（文字に変換する）　COMKITにはデータをそのまま返す
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private string ConvertDataInqDateTime(uint[] data)
    {
        // data[3] is not used, so the date words are 0-2 and the time words are 4-6. The DateTime
        // constructor throws if the decoded BCD is not a valid calendar date or time.
        var dtDateTime = new DateTime(BcdUshortToDec((ushort)data[0]), BcdToDec((byte)data[1]), BcdToDec((byte)data[2]), BcdToDec((byte)data[4]),
            BcdToDec((byte)data[5]), BcdToDec((byte)data[6]));
        return dtDateTime.ToString("yyyy/MM/dd HH:mm:ss");
    }

    /// <summary>
    /// NOTIF-REFUEL 受信データ変換（参照２）の変換　COMKITにはデータをそのまま返す
    /// コマンドコードとブロック番号のみ
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, byte>? ConvertNotifRefuel(uint[] data)
    {
        KeyValuePair<byte, byte>? result = null;
        if (2 <= data.Length)
            result = new KeyValuePair<byte, byte>((byte)data[0], (byte)data[1]);

        return result;
    }

    /// <summary>
    /// SET-INFO-MNT-ACT-TFAN 受信電文データd部の変換
    /// コマンドコードのみ
    /// </summary>
    /// <param name="strRecvCmndData"></param>
    /// <returns></returns>
    private string ConvertDataSetInfoMntActTfan(string strRecvCmndData)
    {
        string strResult;
        try
        {
            // The command code is the two characters at offset 6. A string shorter than 8
            // characters, or null, makes Substring throw, and null is returned instead.
            strResult = strRecvCmndData.Substring(6, 2);
        }
        catch
        {
            return null;
        }

        return strResult;
    }

    /// <summary>
    /// INQ-INFO-MNT-ACT 受信電文の変換
    /// コマンド、軸グループナンバーのみ
    /// </summary>
    /// <param name="strRecvCmndData"></param>
    /// <returns></returns>
    private KeyValuePair<string, string> ConvertDataInqInfoMntAct(string strRecvCmndData)
    {
        KeyValuePair<string, string> result = default;
        try
        {
            // Takes the command at offset 6 and the 8-character axis group number at offset 12. On
            // failure the default pair, with null key and value, is returned.
            result = new KeyValuePair<string, string>(strRecvCmndData.Substring(6, 2), strRecvCmndData.Substring(12, 8));
        }
        catch
        {
            return result;
        }

        return result;
    }

    /// <summary>
    /// SET-INFO-MNT-ACT-CTL データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, ulong[]> ConvertSetInfoMntACtl(uint[] data)
    {
        var result = new ulong[2];
        if (data.Length >= 2)
        {
            result[0] = data[0];
            result[1] = data[1];
            return new KeyValuePair<byte, ulong[]>((byte)data[0], result);
        }

        // A reply with fewer than two words still reads data[0], so an empty array throws here.
        // The returned values stay zero.
        return new KeyValuePair<byte, ulong[]>((byte)data[0], result);
    }

    /// <summary>
    /// SET-INFO-MNT-ACT データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, ulong[]> ConvertSetInfoMntAct(uint[] data)
    {
        var result = new ulong[4];
        if (data.Length >= 5)
        {
            result[0] = data[1];
            result[1] = data[2];
            result[2] = data[3];
            result[3] = data[4];
            return new KeyValuePair<byte, ulong[]>((byte)data[0], result);
        }

        // Reached when fewer than five words are present. It still reads data[1] to data[3], so at
        // least four words are needed, and the fourth value stays 0.
        result[0] = data[1];
        result[1] = data[2];
        result[2] = data[3];
        return new KeyValuePair<byte, ulong[]>((byte)data[0], result);
    }

    /// <summary>
    /// SET-INFO-MNT-ACT-ODOM 受信電文データd部の変換
    /// コマンドコードのみ
    /// </summary>
    /// <param name="strRecvCmndData"></param>
    /// <returns></returns>
    private string ConvertDataSetInfoMntActOdom(string strRecvCmndData)
    {
        string strResult;
        try
        {
            strResult = strRecvCmndData.Substring(6, 2);
        }
        catch
        {
            return null;
        }

        return strResult;
    }

    /// <summary>
    /// CHNG-ACT-INFO-MNT 受信データ変換（参照２）の変換　COMKITにはデータをそのまま返す
    /// コマンドコードとブロック番号のみ
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, byte>? ConvertChngActInfoMnt(uint[] data)
    {
        KeyValuePair<byte, byte>? result = null;
        if (2 <= data.Length)
            result = new KeyValuePair<byte, byte>((byte)data[0], (byte)data[1]);

        return result;
    }

    /// <summary>
    /// GET-BIT-BOOL 対象ビットの取得
    /// </summary>
    /// <param name="srcData"></param>
    /// <param name="bitPos"></param>
    /// <returns></returns>
    private bool GetBoolValueBitData(ulong srcData, int bitPos)
    {
        var result = false;
        // Shifts the wanted bit down to position 0. bitPos 3 on 0b1000 gives true.
        if ((srcData >> bitPos & 0x1) == 1)
            result = true;
        return result;
    }

    /// <summary>
    /// INQ-INFO-MNT-CTL受信データ変換（データ part）の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private ControllerMaintenanceInfo ConvertDataInqMntInfCtl(uint[] data)
    {
        var result = new ControllerMaintenanceInfo
        {
            FirstMntInfNo                          = (Int32)data[0],                                       ///[1]INQ-MAINTENANCE-INFO 参照データの有効数
            ReceivedMntInfCount                    = (Int32)data[1],                                       ///[2]参照ID-NO.先頭（総電源ON時間取得最小ID）
            TotalPowerOnTime = Double.TryParse(data[2].ToString(), out var ttlPwrOn) ? TimeSpan.FromSeconds(ttlPwrOn) : null,                         ///[3]総電源ON時間（単位：秒）
            ControllerDatetime                     = string.Empty,             ///[年月日時分秒～4～9]ｺﾝﾄﾛｰﾗ日時）(年1バイト、月日時分秒各1バイト、ミリ秒2バイト)    ※BCDコード
            InfoAxisPhysical                       = null,                       ///[軸番号]
            EmergencyStopCount                     = data[3],                                              ///[10]非常停止回数
            EnableSwitchInputCount                 = data[4],                                              ///[11]ｲﾈｰﾌﾞﾙｽｲｯﾁ入力回数
            MaxDcBusVoltage                        = data[5],                                              ///[12]DC電圧最大値
            MaxDcBusVoltageDetectionTime           = ConvertToDateTimeFromBCD(data[6], data[7]), ///[13,14]DC電圧最大値検出日時(時分秒各1バイト、ミリ秒2バイト)　※BCDコード
            MaxRegenResistorEnergy                 = data[8],                                              ///[15]回生抵抗積算エネルギー最大値
            MaxRegenResistorEnergyDetectionTime    = ConvertToDateTimeFromBCD(data[9], data[10]), ///[16,17]回生抵抗積算エネルギー最大値検出日時(時分秒各1バイト、ミリ秒2バイト)　※BCDコード
            MaxRegenResistorTemperature            = (sbyte)data[11],                                              ///[18]回生抵抗最大温度
            MaxRegenResistorTemperatureDetectionTime = ConvertToDateTimeFromBCD(data[12], data[13]),
            TotalFanDriveTime = Double.TryParse(data[14].ToString(),out var ttlFanDrv) ? TimeSpan.FromSeconds(ttlFanDrv) : null,                      //  冷却ファン駆動総回数
            TotalFan1DriveTime = Double.TryParse(data[14].ToString(),out var ttlFan1Drv) ? TimeSpan.FromSeconds(ttlFan1Drv) : null,                    //  冷却ファン1駆動総回数
            TotalFan2DriveTime = Double.TryParse(data[15].ToString(),out var ttlFan2Drv) ? TimeSpan.FromSeconds(ttlFan2Drv) : null,                    //  補助ファン2駆動総回数
            TotalFan3DriveTime = Double.TryParse(data[16].ToString(),out var ttlFan3Drv) ? TimeSpan.FromSeconds(ttlFan3Drv) : null,                    //  補助ファン3駆動総回数
            TotalFan4DriveTime = Double.TryParse(data[17].ToString(),out var ttlFan4Drv) ? TimeSpan.FromSeconds(ttlFan4Drv) : null,                    //  制御機補助ファン4駆動総回数
            TotalFan5DriveTime = Double.TryParse(data[AREGB_MNT_DATA_COUNT_BY_AXIS].ToString(),out var ttlFan5Drv) ? TimeSpan.FromSeconds(ttlFan5Drv) : null,   //  補助ファン5駆動総回数
            TotalFan6DriveTime = Double.TryParse(data[19].ToString(),out var ttlFan6Drv) ? TimeSpan.FromSeconds(ttlFan6Drv) : null,                    //  補助ファン6駆動総回数
            SoftwareUpdateHistory = (decimal)((int)data[26] >> 16) / 100,             ///[27]ログにて取得したUSBメモリから更新したソフ最大ver
            FlashRomEraseCount = data[60],                                                 ///[28] フラッシュROM消去回数
            CurrentTime = ConvertToDateTimeFromBCD(data[61], data[62]),
            Capacitor1LifeExpectancy = data[63],
            Capacitor2LifeExpectancy = data[64],
            Capacitor3LifeExpectancy = data[65]
            
        };
        return result;
    }

    /// <summary>
    /// INQ-INFO-MAINTENANCE-ACT受信データ変換（データ part）の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>> ConvertDataInqMntInfAct(uint[] data)
    {
        KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>> result = default;
        if (7 <= data.Length)
        {
            var actMntInfs = new Dictionary<int, AxisGroupMaintenanceInfo>();

            // Each axis record is 25 words starting at word 5. The guard makes sure the last word
            // of the record (i*25+29) exists before it is read.
            for (var i = 0; i < (int)data[2] && i * 25 + 29 < data.Length; i++)
            {
                var actMntInf = new AxisGroupMaintenanceInfo
                {
                    ActMntInfType        = (int)data[0],                              //  アクチュエータメンテナンス情報種別
                    InqAxesGrpNo         = (int)data[1],                              //  軸群番号
                    InqAxesCount         = (int)data[2],                              //  軸数
                    FirstMntInfNo        = (int)data[3],                              //  INQ-INFO-MAINTENANCE-ACT参照データの有効数
                    InqDataCount         = (int)data[4],                              //  参照ID-NO．先頭（総移動回数1軸号機取得最小ID）
                    InqAxisNo            = (int)data[i * 25 + 5],                       //  軸番号
                    TotalMovementCount   = data[i * 25 + 6],                             //  総移動回数
                    TotalTravelDistance_2 = data[i * 25 + 7],                             //  総移動距離
                    TotalMovementCount_ManufacturerOnly       = data[i * 25 + 8],                             //  総移動回数（メーカ用）
                    TotalTravelDistance_ManufacturerOnly  = data[i * 25 + 9],                             //  総移動距離（メーカ用）
                    MaxAccelerationDecelerationSetting = (decimal)(int)data[i * 25 + 10] / 100,          //  最大加減速度設定値
                    MaxAccelerationDecelerationSettingDetectionTime = ConvertToDateTimeFromBCD(data[i * 25 + 11], data[i * 25 + 12]),  //  最大加減速度設定値検出日時
                    MaxCommandedAccelerationDeceleration = (decimal)(int)data[i * 25 + 13] / 100,          //  最大指令速度加減速度
                    MaxCommandedAccelerationDecelerationDetectionTime = ConvertToDateTimeFromBCD(data[i * 25 + 14], data[i * 25 + 15]),  //  最大指令速度加減速度検出日時
                    MaxActualAccelerationDeceleration = (decimal)(int)data[i * 25 + 16] / 100,          //  最大実速度加減速度
                    MaxActualAccelerationDecelerationDetectionTime = ConvertToDateTimeFromBCD(data[i * 25 + 17], data[i * 25 + AREGB_MNT_DATA_COUNT_BY_AXIS]),  //  最大実速度加減速度検出日時
                    MaxCommandedMotorCurrent_PercentRated = (decimal)(int)data[i * 25 + 19] / 10,          //  最大指令モータ電流（定格比率）
                    MaxCommandedMotorCurrentDetectionTime = ConvertToDateTimeFromBCD(data[i * 25 + 20], data[i * 25 + 21]),  //  最大指令モータ電流検出日時
                    MaxActualMotorCurrent_PercentRated = (decimal)(int)data[i * 25 + 22] / 10,          //  最大実モータ電流（定格比率）
                    MaxActualMotorCurrentDetectionTime = ConvertToDateTimeFromBCD(data[i * 25 + 23], data[i * 25 + 24]),  //  最大実モータ電流検出日時
                    MaxMotorOverloadRate2 = (decimal)(int)data[i * 25 + 25] / 10,          //  最大モータ過負荷率
                    MaxMotorOverloadRateDetectionTime2 = ConvertToDateTimeFromBCD(data[i * 25 + 26], data[i * 25 + 27]),  //  最大モータ過負荷率検出日時
                    ActuatorReplacementTime2 = ConvertToDateTimeFromBCD(data[i * 25 + 28], data[i * 25 + 29]),   //  アクチュエータ交換時間
                };

                // A duplicate axis number makes Add throw.
                actMntInfs.Add(actMntInf.InqAxisNo, actMntInf);
            }

            result = new KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>>((int)data[1], actMntInfs);
        }

        return result;
    }

    /// <summary>
    /// INQ-INFO-MNT-AREG受信データマGrease変換（データ part）の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<int, Dictionary<int, AREGMaintenanceInfo>> ConvertDataInqInfoMntAREG(uint[] data)
    {
        KeyValuePair<int, Dictionary<int, AREGMaintenanceInfo>> result = default;

        if (7 <= data.Length)
        {
            var MntInfs = new Dictionary<int, AREGMaintenanceInfo>();

            // Word 0 picks the record layout. Type A uses 6 words per axis, and type B uses
            // AREGB_MNT_DATA_COUNT_BY_AXIS words per axis. Any other value yields an empty
            // dictionary.
            if (0 == data[0])
                for (var i = 0; i < (int)data[2] && i * 6 + 10 < data.Length; i++)
                {
                    var actMntInf = new AREGMaintenanceInfo
                    {
                        hasAregAInfo             = 0 == data[0],              //  0：Aregタイプ1、1：Aregタイプ2
                        InqAxesGrpNo      = (int)data[1],              //  軸群番号
                        InqAxesCount      = (int)data[2],              //  軸数
                        FirstMntInfNo     = (int)data[3],              //  INQ-INFO-MAINTENANCE-ACT参照データの有効数
                        InqDataCount      = (int)data[4],              //  参照ID-NO．先頭（総移動回数1軸号機取得最小ID）
                        InqAxisNo         = (int)data[i * 6 + 5],      //  軸番号
                        A_TotalPowerOnTime = Double.TryParse(data[i * 6 + 6].ToString(), out var totalPwrOnTime) ? TimeSpan.FromSeconds(totalPwrOnTime) : null,      //  総パワーオン時間
                        A_TotalTravelDistance = (int)data[i * 6 + 7],      //  総移動距離[m]
                        A_EncoderAverageTemperature = (decimal)(int)data[i * 6 + 8] / 10,      //  エンコーダー監視温度(平均)[℃]
                        A_EncoderMaxTemperature = (decimal)(int)data[i * 6 + 9] / 10,      //  エンコーダー監視温度(最大)[℃]
                        A_EncoderMinTemperature = (decimal)(int)data[i * 6 + 10] / 10      //  エンコーダー監視温度(最小)[℃]
                    };

                    MntInfs.Add(actMntInf.InqAxisNo, actMntInf);
                }
            else if (1 == data[0])
                for (var i = 0; i < (int)data[2] && i * AREGB_MNT_DATA_COUNT_BY_AXIS + 22 < data.Length; i++)
                {
                    var actMntInf = new AREGMaintenanceInfo
                    {
                        hasAregBInfo                                = 1 == data[0],                                      //  0：Aregタイプ1、1：Aregタイプ2
                        InqAxesGrpNo                         = (int)data[1],                                      //  軸群番号
                        InqAxesCount                         = (int)data[2],                                      //  軸数
                        FirstMntInfNo                        = (int)data[3],                                      //  INQ-INFO-MAINTENANCE-ACT参照データの有効数
                        InqDataCount                         = (int)data[4],                                      //  参照ID-NO．先頭（総移動回数1軸号機取得最小ID）
                        InqAxisNo                            = (int)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 5],              //  軸番号
                        B_TotalMovementCount_Forward         = data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 6],                     //  総移動回数 正方向
                        B_TotalMovementCount_Reverse         = data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 7],                     //  総移動回数 逆方向
                        B_MaxActualAccelerationDeceleration_Forward = (decimal)(int)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 8] / 100, //  最大実加減速度 正方向
                        B_MaxCommandedAccelerationDeceleration_Forward = (decimal)(int)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 9] / 100,          //  最大指令加減速度 正方向
                        B_MaxActualAccelerationDecelerationDetectionTime_Forward
                                                             = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 10]
                            ? DateTime.MinValue
                            : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 10]).DateTime, //  最大実加減速度検出日時 正方向
                        B_MaxActualAccelerationDeceleration_Reverse = (decimal)(int)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 11] / 100, //  最大実加減速度 逆方向
                        B_MaxCommandedAccelerationDeceleration_Reverse  = (decimal)(int)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 12] / 100,          //  最大指令加減速度 逆方向
                        B_MaxActualAccelerationDecelerationDetectionTime_Reverse = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 13] ? DateTime.MinValue : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 13]).DateTime, //  最大実加減速度検出日時 逆方向
                        B_MaxMotorLoadRate_Forward           = (ushort)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 14],            //  最大モータ負荷率 正方向
                        B_MaxMotorLoadRateDetectionTime_Forward  = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 15] ? DateTime.MinValue : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 15]).DateTime,  //  最大モータ負荷率検出日時 正方向
                        B_MaxMotorLoadRate_Reverse           = (ushort)data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 16],            //  最大モータ負荷率 逆方向
                        B_MaxMotorLoadRateDetectionTime_Reverse  = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 17] ? DateTime.MinValue : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 17]).DateTime,  //  最大モータ負荷率検出日時 逆方向
                        B_ActuatorReplacementTime                 = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + AREGB_MNT_DATA_COUNT_BY_AXIS] ? DateTime.MinValue : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + AREGB_MNT_DATA_COUNT_BY_AXIS]).DateTime,  //  アクチュエータ交換時間
                        B_GreaseRefillTime                        = uint.MaxValue <= data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 19] ? DateTime.MinValue : initialDateTimeOffset.AddSeconds(data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 19]).DateTime,  //  グリス補充時間
                        B_TravelDistanceAfterGreaseRefill  = data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 20],                         //  グリス補充後の移動量
                        B_MaxFeedbackCurrent               = data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 21],                         //  フィードバック電流許容値超過回数
                        B_BrakeOnCountDuringAxisOperation  = data[i * AREGB_MNT_DATA_COUNT_BY_AXIS + 22]                          //  軸動作中ブレーキ ON 回数
                    };

                    MntInfs.Add(actMntInf.InqAxisNo, actMntInf);
                }

            result = new KeyValuePair<int, Dictionary<int, AREGMaintenanceInfo>>((int)data[1], MntInfs);
        }

        return result;
    }

    /// <summary>
    /// MGET## 制御機メンテナンス情報取得要求 受信データの変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private int ConvertDataInqStatInfoMntCmn(uint[] data)
    {
        // Only bit 0 of the first word is kept, so the result is 0 or 1.
        return (int)data[0] & 0x01;
    }

    /// <summary>
    /// INQ-MAINTENANCE-INFO-ACT-STATUS 受信データの変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<int, Dictionary<int, ActMntInfStatus>>? ConvertDataInqStatInfoMntAct(uint[] data)
    {
        KeyValuePair<int, Dictionary<int, ActMntInfStatus>>? result = null;
        if (3 <= data.Length)
        {
            var actMtnInfSts = new Dictionary<int, ActMntInfStatus>();

            // Each axis takes two words starting at word 2: the axis number, then the alert bits.
            // The guard ensures the alert word exists.
            for (var i = 0; i < (int)data[1] && i * 2 + 3 < data.Length; i++)
            {
                var actMntInf = new ActMntInfStatus
                {
                    InqAxesGrpNo                = (int)data[0],
                    InqAxesCount                = (int)data[1],
                    InqAxisNo                   = (int)data[i * 2 + 2],
                    TotalMovementCountAlertStatus = (int)data[i * 2 + 3] & 0x01,
                    TotalTravelDistanceAlertStatus = ((int)data[i * 2 + 3] & 0x02) >>> 1
                };

                actMtnInfSts.Add(actMntInf.InqAxisNo, actMntInf);
            }

            result = new KeyValuePair<int, Dictionary<int, ActMntInfStatus>>((int)data[0], actMtnInfSts);
        }

        return result;
    }

    /// <summary>
    /// SET-MAINTENANCE-INFO-ACT 総移動回数設定　受信データの変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>> ConvertDataInqPara(uint[] data)
    {
        var axisInfo = new Dictionary<int, AxisGroupMaintenanceInfo>();
        var mntInf = new AxisGroupMaintenanceInfo();
        // Word 0 selects which settings are present. For any other code the entry is still added,
        // but with no settings.
        switch (data[0])
        {
            case 3://  総移動回数
                mntInf.TotalMovementCount_Setting = data[5];
                break;
            case 12: //  総移動回数と総移動距離
                mntInf.TotalMovementCount_Setting = data[5];
                mntInf.TotalTravelDistance_Setting = data[6];
                break;
        }
        // Casting through byte keeps only the low 8 bits of the axis number.
        axisInfo.Add((int)(byte)data[2], mntInf);
        return new KeyValuePair<int, Dictionary<int, AxisGroupMaintenanceInfo>>((int)data[1], axisInfo);
    }

    /// <summary>
    /// SND-SLV-CMND-DRV 受信データの変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private KeyValuePair<byte, byte>? ConvertSndSlvCmndDrv(uint[] data)
    {
        // Has no length check, so a reply with fewer than two words throws.
        return new KeyValuePair<byte, byte>((byte)data[0], (byte)data[1]);
    }

    /// <summary>
    /// INQ-STATUS-TSK　データd部　要素変換　最大10タスク分取得
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private Dictionary<int, InfoTaskStatus> ConvertDataInqStatTsk(uint[] data)
    {
        var result = new Dictionary<int, InfoTaskStatus>();
        if (2 <= data.Length)
        {
            var dataCnt = (int)data[0];
            // Each task takes four word slots from word 1: the task number, the status word and
            // the step word. The step word must exist before a task is read. A duplicate task
            // number throws.
            for (var i = 0; i < dataCnt && i * 4 + 3 < data.Length; i++)
            {
                var infoTsk = new InfoTaskStatus
                {
                    TaskStatus           = (Enum.TaskStatusEnum)(data[i * 4 + 2] & 0x7),
                    IsStepStopInstructed = GetBoolValueBitData(data[i * 4 + 2], 3),
                    IsExecutingWaitPart  = GetBoolValueBitData(data[i * 4 + 2], 4),
                    IsHOLDInputOn        = GetBoolValueBitData(data[i * 4 + 2], 5),
                    IsCANCInputOn        = GetBoolValueBitData(data[i * 4 + 2], 6),
                    TaskLevel            = (int)data[i * 4 + 2] >>> 8 & 0xF,
                    RunningProgramNo     = (int)data[i * 4 + 2] >>> 20 & 0xFFF,
                    RunningProgramStepNo = (int)data[i * 4 + 3] & 0xFFFF,
                    ErrorOccurredStepNo  = (int)data[i * 4 + 3] >>> 16 & 0xFFFF
                };
                result.Add((int)data[i * 4 + 1], infoTsk);
            }
        }

        return result;
    }

    /// <summary>
    /// INQ-PATTERN-SPEC-GRP-AXIS 返信データ変換　データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private Dictionary<int, int> ConvertDataInqPtnSpecGrpAxis(uint[] data)
    {
        var axisNoDic = new Dictionary<int, int>();
        if (2 <= data.Length)
            for (var i = 0; i < (int)(data[0] * 2) && i + 2 < data.Length; i += 2)
                axisNoDic.Add((int)data[i + 1], (int)data[i + 2]);

        return axisNoDic;
    }

    /// <summary>
    /// INQ-PORT 返信データ変換　データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private InfoPorts ConvertDataInqPort(uint[] data)
    {
        var result = new InfoPorts
        {
            NoPortRcvTop      = (int)data[0], // 参照先頭ID-NO
            ReceivedPortsCount = (int)data[1], // 受信個数
            PortsData         = data.Skip(2).Take((int)data[1]).ToArray() // 個数分ポートデータリスト
        };
        return result;
    }

    /// <summary>
    /// INQ-FLG 返信データ変換　データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private InfoFlags ConvertDataInqFlg(uint[] data)
    {
        var result = new InfoFlags
        {
            ProgramNo           = (short)data[0],                           // 程序号
            NoFlagRcvTop       = (short)data[1],                           // 参照先頭ID-NO
            ReceivedFlagsCount = (short)data[2],                           // 受信個数
            FlagsData          = data.Skip(3).Take((int)data[2]).ToArray() // 個数分フラグデータリスト
        };
        return result;
    }

    /// <summary>
    /// INQ-VAR-ITG 返信データ変換　データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private InfoVariablesInteger ConvertDataInqVarItg(uint[] data)
    {
        var result = new InfoVariablesInteger
        {
            ProgramNo              = (short)data[0],                           // 程序号
            NoIntVarTop           = (short)data[1],                           // 参照先頭ID-NO
            ReceivedVariablesCount = (byte)data[2],                           // 受信個数
            VariablesData         = data.Skip(3).Take((int)data[2]).ToArray() // 個数分整数型変数データリスト
        };
        return result;
    }

    /// <summary>
    /// INQ-VAR-REAL 返信データ変換　データ部の変換
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    private InfoVariablesRealNum ConvertDataInqVarReal(uint[] data)
    {
        var result = new InfoVariablesRealNum
        {
            ProgramNo            = (short)data[0],                            // 程序号
            NoRealNumVarTop    = (short)data[1],                            // 参照先頭ID-NO
            ReceivedVariablesCount = (byte)data[2]                             // 受信個数
        };
        // Twice the declared count is taken because every real value spans two words. Take stops
        // early on a short reply, so rawData can hold an odd number of words.
        var rawData = data.Skip(3).Take((int)data[2] * 2).ToArray(); // 2倍で配列を作る備考：2回目では２要素ずつ処理する
        // One declared variable gives one leftover word, so a single-slot array is made; the loop
        // then reads rawData[1] past the end of a one-element array.
        var varData = rawData.Length != 1 ? new double[rawData.Length / 2] : new double[1];
        for (var i = 0; i < varData.Length; i++)
        {
            var upper32Bit = rawData[i * 2];
            var lower32Bit = rawData[i * 2 + 1];
            // Each real variable is sent as two 32-bit words, upper first. They are joined into 64
            // IEEE-754 bits and reinterpreted, not converted. For example, upper 0x3FF00000 and
            // lower 0 give 1.0.
            var longValue  = (long)upper32Bit << 32 | lower32Bit;
            varData[i] = BitConverter.Int64BitsToDouble(longValue);
        }

        result.VariablesData     = varData;
        return result;
    }
}
