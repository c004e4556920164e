using BranoFen.AllPlatform.Misao.ApplicationControlLayer;
using TeachingSoftware.Data._76_FunctionCommon;

namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム履歴メインフォーム検索ボタン押下
    /// </summary>
    public class AlarmListDisplayData
    {
        /// <summary>SEQ ID</summary>
        public string SeqId { get; set; }

        /// <summary>検出順番号</summary>
        public string DetectionOrderNum { get; set; }

        /// <summary>発生日時</summary>
        public string OccurredDateTime { get; set; }

        /// <summary>グループコード</summary>
        public string GroupCode { get; set; }

        /// <summary>グループ名</summary>
        public string GroupName { get; set; }

        /// <summary>アラームコード</summary>
        public string AlarmCode { get; set; }

        /// <summary>アラーム名</summary>
        public string AlarmName { get; set; }

        /// <summary>アラーム詳細コード</summary>
        public string DetailCode { get; set; }

        /// <summary>アドレス</summary>
        public string Address { get; set; }

        /// <summary>通知グラフ有無</summary>
        public bool IsSupportedGraph { get; set; }

        /// <summary>アラーム画面表示情報</summary>
        internal AlarmDisplayData[] alarmDisplayData { get; set; }

        /// <summary>月別ファイルパス</summary>
        public string GraphFilePath { get; set; } = string.Empty;
    }
}
