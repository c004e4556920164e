using TypeActuator = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeActuator;
using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;
using TeachingSoftware.Properties;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラームデータクラス
    /// </summary>
    internal partial class AlarmDataTable
    {
        /// <summary>
        /// 枝ごとのアラームのデータを保存します。
        /// </summary>
        private Dictionary<string, AlarmDetailCodeData> m_dictionaryBranchAlarm;

        /// <summary>
        /// アラームグループ表示データを保存します。
        /// </summary>
        private Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>> listGroupDisplayData;

        /// <summary>
        /// アラームコードの情報の一覧を保存します。
        /// </summary>
        private List<AlarmCodeInformation> m_listAlarmCodeInformation;

        /// <summary>
        /// アラームの発生装置の種類から取得するトラブルシューティングのデータを保存します。
        /// </summary>
        private Dictionary<string, List<AlarmDisplayData>> dictionaryAlarmOccurrenceDeviceData;

        /// <summary>
        /// アラームの番号から取得するトラブルシューティングのデータを保存します。
        /// </summary>
        private Dictionary<int, Dictionary<TypeAlarmOccurrenceDevice, Dictionary<string, TroubleShootingFormData>>> dictionaryDetailTroubleShootingData;

        /// <summary>
        /// アラームコード番号から取得するアラーム詳細表示テキストを保存します。
        /// </summary>
        private Dictionary<int, Dictionary<string, string[]>> dictionaryDetailAlarmDisplayText;

        /// <summary>
        /// アラームコード番号と盤種から取得するトラブルシューティングのデータを保存します。
        /// key:AlarmCode.Cord
        /// </summary>
        private Dictionary<int, ControllerTypeTb02> m_dictionaryTypeDevice;

        /// <summary>
        /// 通信から取得するトラブルシューティングのデータを保存します。
        /// key:guidence_id_list
        /// </summary>
        Dictionary<string, Dictionary<TypeAlarmOccurrenceDevice, Dictionary<TypeCommunication, TroubleShootingFormData>>> TroubleShootingDataFromCommunication;

        /// <summary>
        /// Troubleshooting data looked up by a string key, then by the device type where the alarm
        /// occurred. Unlike the communication table above, there is no communication-type level
        /// here, so each key and device type pair holds exactly one form. Any variation by
        /// communication type cannot be stored in this table. Dictionary keys must be unique, so
        /// adding a device type twice under the same key throws, while assigning through the
        /// indexer overwrites the earlier entry.
        /// </summary>
        Dictionary<string, Dictionary<TypeAlarmOccurrenceDevice, TroubleShootingFormData>> m_troubleShootingDataFromAlarmCode;

        /// <summary>
        /// アラームデータテーブルを作る：アラームコード（AlarmCodeValue・AlarmCodeValueUi）毎に、リソースの
        /// "AlarmNameCode"+4桁16進のアラーム名を「その他」のグループで登録する。コードに無いアラームは
        /// 65535の枝の表示データ（アラーム名なし）になる。トラブルシューティングのデータは持たない
        /// </summary>
        /// <param name="codeSystem">システムコード</param>
        /// <param name="codeUnit">ユニットコード</param>
        /// <param name="typeCommunication">通信方式</param>
        /// <param name="devicePress">プレス対応のアラーム発生デバイス</param>
        /// <param name="deviceAlarm0EE">アラーム0EEの発生デバイス</param>
        /// <param name="typeActuator">アクチュエーターの種類</param>
        internal AlarmDataTable(string codeSystem, string codeUnit, TypeCommunication typeCommunication, TypeAlarmOccurrenceDevice devicePress,
            TypeAlarmOccurrenceDevice deviceAlarm0EE, TypeActuator typeActuator)
        {
            m_dictionaryBranchAlarm = new Dictionary<string, AlarmDetailCodeData>();
            listGroupDisplayData = new Dictionary<TypeGroupCode, Dictionary<List<ControllerSeries>, Dictionary<TypeTroubleShootingGroupCode, AlarmGroupDisplayData>>>();
            m_listAlarmCodeInformation = new List<AlarmCodeInformation>();
            dictionaryAlarmOccurrenceDeviceData = new Dictionary<string, List<AlarmDisplayData>>();
            dictionaryDetailTroubleShootingData = new Dictionary<int, Dictionary<TypeAlarmOccurrenceDevice, Dictionary<string, TroubleShootingFormData>>>();
            dictionaryDetailAlarmDisplayText = new Dictionary<int, Dictionary<string, string[]>>();
            m_dictionaryTypeDevice = new Dictionary<int, ControllerTypeTb02>();
            TroubleShootingDataFromCommunication = new Dictionary<string, Dictionary<TypeAlarmOccurrenceDevice, Dictionary<TypeCommunication, TroubleShootingFormData>>>();
            m_troubleShootingDataFromAlarmCode = new Dictionary<string, Dictionary<TypeAlarmOccurrenceDevice, TroubleShootingFormData>>();

            AlarmGroupDisplayData groupOther = new AlarmGroupDisplayData(ResourceJapanese.Other, string.Empty, string.Empty, null, false);
            // The one group the alarms are registered under, listed as the registered alarm list's group.
            listGroupDisplayData[TypeGroupCode.CodeOther] = new() { { [], new() { { TypeTroubleShootingGroupCode.Standard, groupOther } } } };
            List<int> codes = new List<int>();
            codes.AddRange(System.Enum.GetValues<AlarmCodeValue>().Select(code => (int)code).Where(code => code != (int)AlarmCodeValue.NoAlarm));
            codes.AddRange(System.Enum.GetValues<AlarmCodeValueUi>().Select(code => (int)code));
            foreach (int code in codes.Distinct())
            {
                string codeHexa = code.ToString(ResourceNotLanguage.Hexa4);
                string name = ResourceJapanese.ResourceManager.GetString("AlarmNameCode" + codeHexa);
                if (name == null)
                {
                    continue;
                }
                m_listAlarmCodeInformation.Add(new AlarmCodeInformation(code, name,
                    new Dictionary<TypeAlarmOccurrenceDevice, string>() { { TypeAlarmOccurrenceDevice.Other, string.Empty } }, TypeGroupCode.CodeOther));
                m_dictionaryBranchAlarm[codeHexa] = new AlarmDetailCodeData(
                    new List<AlarmDisplayData>() { new AlarmDisplayData(name, string.Empty, groupOther, null) }, new Dictionary<string, List<AlarmDisplayData>>());
            }
            // The catch-all entry is named by its key, which the alarm popups read as "no name: show the generic text".
            m_dictionaryBranchAlarm[65535.ToString(ResourceNotLanguage.Hexa4)] = new AlarmDetailCodeData(
                new List<AlarmDisplayData>() { new AlarmDisplayData("AlarmNameCodeFFFF", string.Empty, groupOther, null) }, new Dictionary<string, List<AlarmDisplayData>>());
        }
    }
}
