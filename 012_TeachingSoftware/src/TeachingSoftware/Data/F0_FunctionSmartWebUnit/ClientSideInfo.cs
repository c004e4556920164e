namespace TeachingSoftware.Data.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// クライアント（ブラウザ）側から取得した情報
    /// </summary>
    public class ClientSideInfo
    {
        /// <summary>
        /// ホスト名 / IPアドレス
        /// </summary>
        public string Hostname { get; set; } = string.Empty;

        /// <summary>
        /// フルアドレス
        /// </summary>
        public string Href { get; set; } = string.Empty;

        /// <summary>
        /// プロトコル（http:, https:）
        /// </summary>
        public string Protocol { get; set; } = string.Empty;

        /// <summary>
        /// ポート番号
        /// </summary>
        public string Port { get; set; } = string.Empty;

        /// <summary>
        /// パス
        /// </summary>
        public string Pathname { get; set; } = string.Empty;

        /// <summary>
        /// スクリーン幅
        /// </summary>
        public int ScreenWidth { get; set; }

        /// <summary>
        /// スクリーン高さ
        /// </summary>
        public int ScreenHeight { get; set; }

        /// <summary>
        /// ビューポート幅
        /// </summary>
        public int ViewportWidth { get; set; }

        /// <summary>
        /// ビューポート高さ
        /// </summary>
        public int ViewportHeight { get; set; }

        /// <summary>
        /// User-Agent
        /// </summary>
        public string UserAgent { get; set; } = string.Empty;

        /// <summary>
        /// 言語設定
        /// </summary>
        public string Language { get; set; } = string.Empty;

        /// <summary>
        /// プラットフォーム
        /// </summary>
        public string Platform { get; set; } = string.Empty;

        /// <summary>
        /// タイムゾーン
        /// </summary>
        public string Timezone { get; set; } = string.Empty;

        /// <summary>
        /// 取得日時
        /// </summary>
        public string RetrievedAt { get; set; } = string.Empty;
    }
}
