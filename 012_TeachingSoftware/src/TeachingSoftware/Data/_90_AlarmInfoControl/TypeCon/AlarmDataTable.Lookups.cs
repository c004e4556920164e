using BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;
using BranoFen.Windows.ElephantGui;
using System;
using System.Collections.Generic;
using System.Linq;
using TeachingSoftware.Properties;
using TeachingSoftware.Services._40_FunctionCommunication.TypeCon;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム情報を保持するテーブル
    /// </summary>
    internal partial class AlarmDataTable
    {
        /// <summary>
        /// アラーム発生のデバイス等に該当する表示文言のモデルを返します。
        /// </summary>
        /// <param name="codeAlarm">アラームコード</param>
        /// <param name="codeDetail">アラーム詳細コード</param>
        internal AlarmDisplayData[] GetAlarmDisplayData(string codeAlarm, string codeDetail)
        {
            // Returns the entries registered for the alarm, or the catch-all entries stored under
            // code 65535 (formatted with Hexa4) when the alarm code has no branch of its own; that
            // catch-all key must therefore be present in m_dictionaryBranchAlarm, or the indexer
            // throws KeyNotFoundException.
            AlarmDisplayData[] data = null;
            if (m_dictionaryBranchAlarm.Keys.Contains(codeAlarm))
            {
                data = m_dictionaryBranchAlarm[codeAlarm].GetAlarmDisplayData(codeDetail);
            }
            else
            {
                data = m_dictionaryBranchAlarm[65535.ToString(ResourceNotLanguage.Hexa4)].GetAlarmDisplayData(codeDetail);
            }
            return data;
        }

        /// <summary>
        /// アラーム発生デバイスに合致するアラーム詳細コード毎の表示データを登録する。
        /// </summary>
        private void MakeDictionaryAlarmData(int codeAlarm, string codeSystem, string codeUnit, TypeAlarmOccurrenceDevice DeviceAlarm0EE)
        {
            // Fills dictionaryAlarmOccurrenceDeviceData with one entry per detail code.
            // Dictionary.Add throws on a duplicate key, so each detail code may be registered only
            // once per call. Alarms with no entry in m_dictionaryTypeDevice keep the device type
            // Other.
            TypeAlarmOccurrenceDevice deviceType = TypeAlarmOccurrenceDevice.Other;

            //	0EEの場合はアラーム発生デバイスを上書きする。
            if (codeAlarm == 238)   // 0EE
            {
                // For 238 the device type is measured on the connected controller by
                // JudgeDeviceAlarm0EE and passed in, instead of being worked out from the system
                // and unit codes.
                deviceType = DeviceAlarm0EE;
            }
            //	アラーム発生デバイスが[その他]に該当しない場合
            else if (m_dictionaryTypeDevice.ContainsKey(codeAlarm))
            {
                deviceType = GetTypeDevice(codeSystem, codeUnit, m_dictionaryTypeDevice[codeAlarm]);
            }

            //	対象のアラーム発生デバイスに合致するデータを設定する
            if (dictionaryDetailAlarmDisplayText.ContainsKey(codeAlarm))
            {
                // When display text exists per detail code, the troubleshooting table must also
                // hold the same detail keys under the chosen device type; otherwise the indexer
                // throws. Index 0 of the text array is the name and index 1 is the text.
                foreach (string keyCodeDetail in dictionaryDetailAlarmDisplayText[codeAlarm].Keys)
                {
                    dictionaryAlarmOccurrenceDeviceData.Add(keyCodeDetail, new List<AlarmDisplayData>() { new AlarmDisplayData(dictionaryDetailAlarmDisplayText[codeAlarm][keyCodeDetail][0], dictionaryDetailAlarmDisplayText[codeAlarm][keyCodeDetail][1], null, dictionaryDetailTroubleShootingData[codeAlarm][deviceType][keyCodeDetail]) });
                }
            }
            else if (dictionaryDetailTroubleShootingData[codeAlarm].ContainsKey(deviceType))
            {
                // Without per-detail text, the name comes from the alarm's AlarmCodeInformation
                // and the text from its DictionaryDetailAlarm for this device type; both a
                // matching entry and that device key are required.
                foreach (string keyCodeDetail in dictionaryDetailTroubleShootingData[codeAlarm][deviceType].Keys)
                {
                    AlarmCodeInformation information = m_listAlarmCodeInformation.Find(delegate (AlarmCodeInformation information) { return information.CodeAlarm == codeAlarm; });
                    dictionaryAlarmOccurrenceDeviceData.Add(keyCodeDetail, new List<AlarmDisplayData>() { new AlarmDisplayData(information.NameAlarm, information.DictionaryDetailAlarm[deviceType], null, dictionaryDetailTroubleShootingData[codeAlarm][deviceType][keyCodeDetail]) });
                }
            }
        }

        /// <summary>
        /// アラーム発生デバイスの値をアプリケーションより取得します。
        /// </summary>
        internal static TypeAlarmOccurrenceDevice JudgeDeviceAlarm0EE(ApplicationControlGui applicationControlGui, ushort? IdTarget)
        {
            // Other is kept whenever a reply is missing, the controller series is unknown, or no
            // rule below matches.
            TypeAlarmOccurrenceDevice deviceType = TypeAlarmOccurrenceDevice.Other;

            //	ホームポジションセンサの使用如何を確認する。
            bool homePositionSensor = false;
            string[] exchangeMessages = applicationControlGui.SendRequestMessage(SupportMonitor.MessageGetSupportData, IdTarget, applicationControlGui.GetIdSequence(),
                                                                                                                    new string[] { ResourceApplicationControl.OptionMachine, ApplicationControlGui.ConvertTextTopLower(ObjectSupport.MachineHomePositionSensor.ToString()) });
            string[] Data = ApplicationControlGui.JudgeExchangeMessage(exchangeMessages, ResourceApplicationControl.ResponseGot,
                                                                                                    ResourceApplicationControl.TargetSupport, ResourceApplicationControl.ResponseData);
            // The sensor counts as used only when the first reply field equals OptionTrue. A null
            // or empty reply leaves it false.
            if (Data != null && Data.Length > 0 && Data.First() == ResourceApplicationControl.OptionTrue)
            {
                homePositionSensor = true;
            }

            //	過負荷警告レベルの値を確認する。
            exchangeMessages = applicationControlGui.SendRequestMessage(ParameterControl.MessageGetParameterData, IdTarget, applicationControlGui.GetIdSequence(),
                                                                                                                            new string[] { ResourceApplicationControl.OptionMachine, ResourceApplicationControl.OptionSystem, ResourceApplicationControl.OptionFalse });
            if ((Data = ApplicationControlGui.JudgeExchangeMessage(exchangeMessages, ResourceApplicationControl.ResponseGot,
                                                                                                            ResourceApplicationControl.ResponseParameter, ResourceApplicationControl.ResponseData)) != null)
            {
                // Stays 0 when no matching record is found. With 0, every bit test below fails and
                // none of the listed values match.
                uint wOverloadWarningLevel = 0;
                foreach (string data in Data)
                {
                    // Each record is comma separated: field 0 is the parameter number, field 2 is
                    // the symbol and the last field is the value in hex. The first record with
                    // number 9 (Hexa8) and symbol ETYP wins.
                    string[] datas = data.Split(ResourceNotLanguage.Comma);

                    int index = 0;
                    if (datas[index] == 9.ToString(ResourceNotLanguage.Hexa8) && datas[index + 2] == ResourceNotLanguage.SystemParameterSymbolETYP)
                    {
                        wOverloadWarningLevel = Convert.ToUInt32(datas.Last(), 16);
                        break;
                    }
                }

                //	機種区分を確認する。
                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                // IdTarget.Value throws if IdTarget is null, so a null target reaches this point
                // only when the parameter reply was null.
                InformationSlaveMachine dataSlave = ConnectionManager.Instance.GetInfoController(IdTarget.Value);
                // A failed series lookup forces Nothing, so no rule below runs. A null dataSlave
                // leaves the out-value at Nothing as well.
                if (dataSlave != null && CodeSlaveMachineManagement.GetSeriesController(dataSlave.CodeSystem, dataSlave.CodeUnit, out controllerSeries) == false)
                {
                    controllerSeries = ControllerSeries.Nothing;
                }

                if (controllerSeries != ControllerSeries.Nothing)
                {
                    // TwentyFourVolt as the method here only asks whether the codes are 200 V; it
                    // is not the device being checked.
                    TypeAlarmOccurrenceDevice deviceHomePositionSensor = GetTypeDevice(dataSlave.CodeSystem, dataSlave.CodeUnit, ControllerTypeTb02.TwentyFourVolt);

                    if (deviceHomePositionSensor == TypeAlarmOccurrenceDevice.TwoHundredVolt)
                    {
                        // On 200 V controllers the value is compared as a whole number, not bit by
                        // bit.
                        if (wOverloadWarningLevel == 1u ||
                            wOverloadWarningLevel == 13u ||
                            wOverloadWarningLevel == 17u ||
                            wOverloadWarningLevel == 23u)
                        {
                            deviceType = TypeAlarmOccurrenceDevice.TwoHundredVolt;  //	200Vコントローラーの場合
                        }
                        else if (wOverloadWarningLevel == 19u ||
                            wOverloadWarningLevel == 21u)
                        {
                            deviceType = TypeAlarmOccurrenceDevice.BatteryLessAbsoluteEncoder; //	BLコントローラーの場合
                        }
                        else
                        {
                            deviceType = TypeAlarmOccurrenceDevice.Other;  //	それ以外のエラーコード
                        }
                    }
                    else if (controllerSeries == ControllerSeries.ACON_DCON)
                    {
                        // Bit 0x08 takes precedence over the sensor check. With neither set, the
                        // type stays Other.
                        if ((wOverloadWarningLevel & 0x08u) != 0)
                        {
                            deviceType = TypeAlarmOccurrenceDevice.TwentyFourVolt;
                        }
                        else if (homePositionSensor)
                        {
                            // TypePcb is parsed as hex, and the 0x04000000 bit picks 24 V over
                            // battery-less. For example, "04000000" gives 24 V and "00000000"
                            // gives battery-less.
                            if ((Convert.ToUInt32(dataSlave.TypePcb, 16) & 0x04000000u) != 0)
                            {
                                deviceType = TypeAlarmOccurrenceDevice.TwentyFourVolt;
                            }
                            else
                            {
                                deviceType = TypeAlarmOccurrenceDevice.BatteryLessAbsoluteEncoder;
                            }
                        }
                    }
                    else if (controllerSeries == ControllerSeries.PCON || controllerSeries == ControllerSeries.EC || controllerSeries == ControllerSeries.ConveyorControlMotor)
                    {
                        // Without bit 0x08 this family is always Other. With it, bit 0x40 or the
                        // PCB bit 0x08000000 means battery-less.
                        if ((wOverloadWarningLevel & 0x08u) != 0)
                        {
                            if ((wOverloadWarningLevel & 0x40u) != 0)
                            {
                                deviceType = TypeAlarmOccurrenceDevice.BatteryLessAbsoluteEncoder;
                            }
                            else if ((Convert.ToUInt32(dataSlave.TypePcb, 16) & 0x08000000u) != 0)
                            {
                                deviceType = TypeAlarmOccurrenceDevice.BatteryLessAbsoluteEncoder;
                            }
                            else
                            {
                                deviceType = TypeAlarmOccurrenceDevice.TwentyFourVolt;
                            }
                        }
                        else
                        {
                            deviceType = TypeAlarmOccurrenceDevice.Other;
                        }
                    }
                }
            }
            return deviceType;
        }

        /// <summary>
        /// 判定方法と機種コードからアラーム発生デバイスを判定する。
        /// </summary>
        private static TypeAlarmOccurrenceDevice GetTypeDevice(string codeSystem, string codeUnit, ControllerTypeTb02 methodJudgmentTypeDevice)
        {
            // Maps a judgment method plus model codes to a device type. Any method not handled
            // here, or any model that fails its test, gives Other.
            TypeAlarmOccurrenceDevice deviceType = TypeAlarmOccurrenceDevice.Other;

            if (methodJudgmentTypeDevice == ControllerTypeTb02.TwentyFourVolt)
            {
                if (CodeSlaveMachineManagement.IsTwoHundredVolt(codeSystem, codeUnit))
                {
                    deviceType = TypeAlarmOccurrenceDevice.TwoHundredVolt;
                }
                else
                {
                    deviceType = TypeAlarmOccurrenceDevice.TwentyFourVolt;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.AcServo)
            {
                // Under the AcServo method, a 24 V model is reported as a DC servo.
                if (CodeSlaveMachineManagement.IsTwentyFourVolt(codeSystem, codeUnit))
                {
                    deviceType = TypeAlarmOccurrenceDevice.DcServo;
                }
                else
                {
                    deviceType = TypeAlarmOccurrenceDevice.AcServo;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.Elecylinder)
            {
                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                if (CodeSlaveMachineManagement.GetSeriesController(codeSystem, codeUnit, out controllerSeries) && controllerSeries == ControllerSeries.EC)
                {
                    deviceType = TypeAlarmOccurrenceDevice.Elecylinder;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.TwoHundredVolt)
            {
                if (CodeSlaveMachineManagement.IsRUnit(codeSystem, codeUnit))
                {
                    deviceType = TypeAlarmOccurrenceDevice.RUnit;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.Pcon)
            {
                ControllerSeries controllerSeries = ControllerSeries.Nothing;
                if (CodeSlaveMachineManagement.GetSeriesController(codeSystem, codeUnit, out controllerSeries) && controllerSeries == ControllerSeries.PCON)
                {
                    deviceType = TypeAlarmOccurrenceDevice.Pcon;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.Scon)
            {
                if (CodeSlaveMachineManagement.IsScon(codeSystem, codeUnit))
                {
                    deviceType = TypeAlarmOccurrenceDevice.Scon;
                }
            }
            else if (methodJudgmentTypeDevice == ControllerTypeTb02.NewPositionData)
            {
                // A model without new position data that is an EC series controller still falls
                // back to Elecylinder.
                if (CodeSlaveMachineManagement.IsNewPositionData(codeSystem, codeUnit))
                {
                    deviceType = TypeAlarmOccurrenceDevice.NewPositionData;
                }
                else
                {
                    ControllerSeries controllerSeries = ControllerSeries.Nothing;
                    if (CodeSlaveMachineManagement.GetSeriesController(codeSystem, codeUnit, out controllerSeries) && controllerSeries == ControllerSeries.EC)
                    {
                        deviceType = TypeAlarmOccurrenceDevice.Elecylinder;
                    }
                }
            }

            return deviceType;
        }

        /// <summary>
        /// アラーム情報の取得
        /// </summary>
        /// <returns>アラーム情報</returns>
        internal List<AlarmCodeInformation> GetListAlarmCodeInformation() { return new List<AlarmCodeInformation>(m_listAlarmCodeInformation); }

        /// <summary>
        /// グループコード表示テーブル要素の取得
        /// </summary>
        /// <returns>グループコード表示テーブルのディクショナリ</returns>
        internal Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>> GetDictionaryGroupDisplayData()
        {
            // This is a shallow copy: the outer dictionary is new, but the inner dictionaries and
            // the List keys are shared. List keys compare by reference, so lookups need the same
            // list instances.
            return new Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>>(listGroupDisplayData);
        }

        /// <summary>
        /// 詳細コード情報を取得
        /// </summary>
        /// <param name="alarmCode">アラームコード</param>
        /// <returns>アラーム発生デバイスと詳細コードのディクショナリ</returns>
        internal Dictionary<TypeAlarmOccurrenceDevice, List<string>> GetDictionaryDetailCode(int alarmCode)
        {
            // Returns an empty dictionary for an unknown alarm code. Detail codes come back in
            // dictionary enumeration order.
            Dictionary<TypeAlarmOccurrenceDevice, List<string>> ret = new Dictionary<TypeAlarmOccurrenceDevice, List<string>>();
            if (dictionaryDetailTroubleShootingData.ContainsKey(alarmCode))
            {
                Dictionary<TypeAlarmOccurrenceDevice, Dictionary<string, TroubleShootingFormData>> dictionaryOccDeviceType = dictionaryDetailTroubleShootingData[alarmCode];
                foreach (TypeAlarmOccurrenceDevice occDevice in dictionaryOccDeviceType.Keys)
                {
                    ret[occDevice] = new List<string>();
                    Dictionary<string, TroubleShootingFormData> dictionaryDetail = dictionaryOccDeviceType[occDevice];
                    foreach (string detail in dictionaryDetail.Keys)
                    {
                        ret[occDevice].Add(detail);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 指定したアラームコードが通信アラームか判定する
        /// </summary>
        /// <param name="alarmCode">アラームコード</param>
        internal bool IsCommunicationAlarm(int alarmCode)
        {
            // Communication alarms are keyed by the 4-digit hex text, so the int has to be
            // formatted the same way before the lookup.
            string codeAlarm = alarmCode.ToString(ResourceNotLanguage.Hexa4);
            return TroubleShootingDataFromCommunication.ContainsKey(codeAlarm);
        }

        /// <summary>
        /// アラーム発生時のプレス制御の対象デバイスを取得する。
        /// </summary>
        internal static TypeAlarmOccurrenceDevice JudgeDeviceSupportPress(ApplicationControlGui applicationControlGui, ushort? IdTarget)
        {
            // Servo press is checked first, and pulse press is asked only when servo press is not
            // supported. If the first reply is null, no second request is sent and the result is
            // Other.
            TypeAlarmOccurrenceDevice deviceType = TypeAlarmOccurrenceDevice.Other;

            //	サーボプレス制御の対応可否を確認する
            string[] exchangeMessages = applicationControlGui.SendRequestMessage(SupportMonitor.MessageGetSupportData, IdTarget, applicationControlGui.GetIdSequence(),
                                                                                                                    new string[] { ResourceApplicationControl.OptionMachine, ApplicationControlGui.ConvertTextTopLower(ObjectSupport.MachineServoPress.ToString()) });
            string[] Data = ApplicationControlGui.JudgeExchangeMessage(exchangeMessages, ResourceApplicationControl.ResponseGot,
                                                                                                    ResourceApplicationControl.TargetSupport, ResourceApplicationControl.ResponseData);
            if (Data != null)
            {
                // サーボプレス制御対応
                if (Data.Length > 0 && Data.First() == ResourceApplicationControl.OptionTrue)
                {
                    deviceType = TypeAlarmOccurrenceDevice.ServoPress;
                }
                else
                {
                    //	パルスプレス制御の対応可否を確認する
                    exchangeMessages = applicationControlGui.SendRequestMessage(SupportMonitor.MessageGetSupportData, IdTarget, applicationControlGui.GetIdSequence(),
                                                                                                                        new string[] { ResourceApplicationControl.OptionMachine, ApplicationControlGui.ConvertTextTopLower(ObjectSupport.MachinePulsePress.ToString()) });
                    Data = ApplicationControlGui.JudgeExchangeMessage(exchangeMessages, ResourceApplicationControl.ResponseGot,
                                                                                                    ResourceApplicationControl.TargetSupport, ResourceApplicationControl.ResponseData);
                    if (Data != null && Data.Length > 0 && Data.First() == ResourceApplicationControl.OptionTrue)
                    {
                        deviceType = TypeAlarmOccurrenceDevice.PulsePress;
                    }
                }
            }
            return deviceType;
        }
    }

    /// <summary>
    /// アラームコードの情報
    /// </summary>
    internal class AlarmCodeInformation
    {
        /// <summary>
        /// CODE
        /// </summary>
        private int m_codeAlarm;
        internal int CodeAlarm { get { return m_codeAlarm; } }

        /// <summary>
        /// Formatted with Hexa4, the same key format used for the branch and communication tables.
        /// </summary>
        internal string CodeAlarmHexa { get { return m_codeAlarm.ToString(ResourceNotLanguage.Hexa4); } }

        /// <summary>
        /// アラーム名称
        /// </summary>
        private string m_nameAlarm = string.Empty;
        internal string NameAlarm { get { return m_nameAlarm; } }

        /// <summary>
        /// アラーム詳細
        /// </summary>
        private Dictionary<TypeAlarmOccurrenceDevice, string> m_dictionaryDetailAlarm = new Dictionary<TypeAlarmOccurrenceDevice, string>();
        internal Dictionary<TypeAlarmOccurrenceDevice, string> DictionaryDetailAlarm { get { return m_dictionaryDetailAlarm; } }

        /// <summary>
        /// グループコード区分
        /// </summary>
        private TypeGroupCode m_typeGroupCode = TypeGroupCode.CodeOther;
        internal TypeGroupCode TypeGroupCode { get { return m_typeGroupCode; } }

        /// <summary>
        /// 指定したアラームコードのデバイスタイプ毎の情報。
        /// </summary>
        /// <param name="code">アラームコード</param>
        /// <param name="name">アラーム名称</param>
        /// <param name="detail">デバイスタイプ毎のアラーム詳細文言</param>
        /// <param name="typeGroupCode">グループコード区分</param>
        internal AlarmCodeInformation(int code, string name, Dictionary<TypeAlarmOccurrenceDevice, string> detail, TypeGroupCode typeGroupCode)
        {
            m_codeAlarm = code;
            m_nameAlarm = name;
            // Stores the caller's dictionary itself rather than a copy, so any later change to it
            // shows through DictionaryDetailAlarm.
            m_dictionaryDetailAlarm = detail;
            m_typeGroupCode = typeGroupCode;
        }
    }

    /// <summary>
    /// アラーム詳細コード毎の表示データを保持するクラス
    /// </summary>
    internal class AlarmDetailCodeData
    {
        /// <summary>
        /// アラーム詳細コードに該当が無い場合の表示データ
        /// </summary>
        private List<AlarmDisplayData> m_defaultAlarmOccurrenceDeviceData;

        /// <summary>
        /// アラーム詳細コード毎の表示データ
        /// </summary>
        private Dictionary<string, List<AlarmDisplayData>> m_dictionaryAlarmOccurrenceDeviceData;

        /// <summary>
        /// アラーム表示情報の初期化
        /// </summary>
        /// <param name="defaultAlarmOccurrenceDeviceData"></param>
        /// <param name="dictionaryAlarmOccurrenceDeviceData"></param>
        internal AlarmDetailCodeData(List<AlarmDisplayData> defaultAlarmOccurrenceDeviceData, Dictionary<string, List<AlarmDisplayData>> dictionaryAlarmOccurrenceDeviceData)
        {
            m_defaultAlarmOccurrenceDeviceData = defaultAlarmOccurrenceDeviceData;
            m_dictionaryAlarmOccurrenceDeviceData = dictionaryAlarmOccurrenceDeviceData;
        }

        /// <summary>
        /// 指定アラーム詳細コードに合致する表示情報一配列を返します。
        /// </summary>
        /// <param name="codeDetail">アラーム詳細コード</param>
        /// <returns>アラーム詳細コードの一致する表示情報一覧</returns>
        internal AlarmDisplayData[] GetAlarmDisplayData(string codeDetail)
        {
            // Returns the default list whenever the detail code is null, empty or not registered.
            // The default list must therefore be non-null, or ToArray throws.
            AlarmDisplayData[] data = new AlarmDisplayData[1];
            if (!string.IsNullOrEmpty(codeDetail) && m_dictionaryAlarmOccurrenceDeviceData.Keys.Contains(codeDetail))
            {
                // ToArray hands back a new array each time, so callers cannot change the stored
                // list through it.
                data = m_dictionaryAlarmOccurrenceDeviceData[codeDetail].ToArray();
            }
            else
            {
                data = m_defaultAlarmOccurrenceDeviceData.ToArray();
            }
            return data;
        }
    }

    /// <summary>
    /// アラーム・表示情報
    /// </summary>
    internal class AlarmDisplayData
    {
        /// <summary>
        /// 表示名
        /// </summary>
        private string m_name = string.Empty;
        internal string Name { get { return m_name; } }

        /// <summary>
        /// 表示文言
        /// </summary>
        private string m_text = string.Empty;
        internal string Text { get { return m_text; } }

        /// <summary>
        /// グループ表示テーブル
        /// </summary>
        private AlarmGroupDisplayData m_groupDisplayData;
        internal AlarmGroupDisplayData GroupDisplayData { get { return m_groupDisplayData; } }

        /// <summary>
        /// トラブシューティング情報
        /// </summary>
        private TroubleShootingFormData m_troubleShootingData;
        internal TroubleShootingFormData TroubleShootingData { get { return m_troubleShootingData; } }

        /// <summary>
        /// 表示情報の初期化
        /// </summary>
        /// <param name="name"></param>
        /// <param name="text"></param>
        /// <param name="groupDisplayData"></param>
        /// <param name="troubleShootingData"></param>
        internal AlarmDisplayData(string name, string text, AlarmGroupDisplayData groupDisplayData, TroubleShootingFormData troubleShootingData)
        {
            m_name = name;
            m_text = text;
            m_groupDisplayData = groupDisplayData;
            m_troubleShootingData = troubleShootingData;
        }
    }

    /// <summary>
    /// グループコードの表示情報
    /// </summary>
    internal class AlarmGroupDisplayData
    {
        /// <summary>
        /// グループコード
        /// </summary>
        private string m_idGroupCode;
        internal string IdGroupCode { get { return m_idGroupCode; } }

        /// <summary>
        /// グループ名
        /// </summary>
        private string m_groupName;
        internal string GroupName { get { return m_groupName; } }

        /// <summary>
        /// グループ文言
        /// </summary>
        private string m_groupText;
        internal string GroupText { get { return m_groupText; } }

        /// <summary>
        /// グループのトラブルシューティング情報
        /// </summary>
        private TroubleShootingFormData m_troubleShootingData;
        internal TroubleShootingFormData TroubleShootingData { get { return m_troubleShootingData; } }

        /// <summary>
        /// グループ詳細表示フラグ
        /// </summary>
        private bool m_isShowGroupTabPage;
        internal bool IsShowGroupTabPage { get { return m_isShowGroupTabPage; } }

        /// <summary>
        /// グループコードの表示情報
        /// </summary>
        /// <param name="idGroupCode">グループコード</param>
        /// <param name="groupName">グループ名</param>
        /// <param name="groupText">グループ文言</param>
        /// <param name="troubleShootingData">トラブルシューティング情報</param>
        /// <param name="isShowGroupTabPage">グループ詳細表示フラグ</param>
        internal AlarmGroupDisplayData(string idGroupCode, string groupName, string groupText,
                                                                TroubleShootingFormData troubleShootingData, bool isShowGroupTabPage)
        {
            m_idGroupCode = idGroupCode;
            m_groupName = groupName;
            m_groupText = groupText;
            m_troubleShootingData = troubleShootingData;
            m_isShowGroupTabPage = isShowGroupTabPage;
        }
    }
}
