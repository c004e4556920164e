using BranoFen.Windows.ElephantGui;
using System.Collections.Generic;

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
    }
}
