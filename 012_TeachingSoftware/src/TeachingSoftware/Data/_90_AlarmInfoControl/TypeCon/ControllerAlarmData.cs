using System.Collections.Generic;
using BranoFen.Windows.ElephantGui;
using TeachingSoftware.Data._76_FunctionCommon;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// コントローラのアラームデータクラス
    /// </summary>
    public class ControllerAlarmData
    {
        /// <summary>
        /// アラーム情報
        /// </summary>
        public List<AlarmInformation> AlarmInformations { get; set; }

        /// <summary>
        /// アラームデータテーブル
        /// </summary>
        internal AlarmDataTable AlarmDataTable { get; set; }

        /// <summary>
        /// 日時対応有無
        /// </summary>
        public bool IsSupportedDateTime { get; set; }

        /// <summary>
        /// ドライブレコーダー対応有無
        /// </summary>
        public bool IsSupportedDriveRecorder { get; set; }

        /// <summary>
        /// アラームデータメッセージファイルリスト
        /// </summary>
        public List<string> ListAlarmDataMessageModeFile { get; set; } = new List<string>();

        /// <summary>
        /// ドライブレコーダーファイルパスリスト
        /// </summary>
        public List<string> ListPathDriveRecorderModeFile { get; set; } = new List<string>();

        /// <summary>
        /// アラームデータリスト画面表示データリスト
        /// </summary>
        public List<AlarmListDisplayData> AlarmListDisplayDatas { get; set; } = new List<AlarmListDisplayData>();

        /// <summary>アラーム発生通知シンボル</summary>
        public List<string> SymbolsAlarmOccurredInformation { get; set; } = new List<string>();

        /// <summary>接続先の情報</summary>
        public InformationSlaveMachine InformationSlaveMachine { get; set; }

        /// <summary>
        /// 接続先の情報ファイルのパス
        /// </summary>
        public string InfoSlaveMachineFile { get; set; }

        /// <summary>
        /// アラーム一覧表示用クラスデータ
        /// </summary>
        internal List<AlarmInformationCallano> AlarmInformationList { get; set; } = new List<AlarmInformationCallano>();

        /// <summary>
        /// グループコードとグループ名表示有無
        /// </summary>
        public bool IsGroupCodeAndNameDisp { get; set; }

        /// <summary>
        /// コントローラIDx
        /// </summary>
        public ushort IdTarget { get; }

        /// <summary>
        /// The target ID can be set only here. The lists start empty, but AlarmInformations,
        /// AlarmDataTable and InformationSlaveMachine start null.
        /// </summary>
        public ControllerAlarmData(ushort idTarget)
        {
            IdTarget = idTarget;
        }
    }
}
