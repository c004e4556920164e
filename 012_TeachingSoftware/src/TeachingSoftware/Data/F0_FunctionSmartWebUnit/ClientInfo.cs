using System;

namespace TeachingSoftware.Data.F0_FunctionSmartWebUnit
{
    /// <summary>
    /// クライアント情報とリクエスト詳細をまとめたクラス
    /// </summary>
    public class ClientInfo
    {
        #region サーバーサイド取得

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// X-Forwarded-For ヘッダー（プロキシ経由の場合）
        /// </summary>
        public string ForwardedFor { get; set; }

        /// <summary>
        /// X-Forwarded-Proto ヘッダー（http/https）
        /// </summary>
        public string ForwardedProto { get; set; }

        /// <summary>
        /// User-Agent ヘッダー
        /// </summary>
        public string UserAgent { get; set; }

        /// <summary>
        /// ホスト名
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// スキーマ（http/https）
        /// </summary>
        public string Scheme { get; set; }

        /// <summary>
        /// IPv6アドレスかどうか
        /// </summary>
        public bool IsIpv6 { get; set; }

        /// <summary>
        /// 取得日時（サーバーサイド）
        /// </summary>
        public DateTime RetrievedAt { get; set; }

        #endregion

        #region クライアントサイド取得

        /// <summary>
        /// クライアント側のホスト名
        /// </summary>
        public string? ClientHostname { get; set; }

        /// <summary>
        /// クライアント側のフルURL
        /// </summary>
        public string? ClientUrl { get; set; }

        /// <summary>
        /// クライアント側のタイムゾーン
        /// </summary>
        public string? ClientTimezone { get; set; }

        #endregion
    }
}
