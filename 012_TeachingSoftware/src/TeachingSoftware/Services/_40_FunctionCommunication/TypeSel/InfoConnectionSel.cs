using System;
using System.Collections.Generic;
using TeachingSoftware.Shared.Routing.Enumeration;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeSel
{
    /// <summary>
    /// 外部機能管理情報
    /// </summary>
    public class InfoConnectionSel
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public String IpAddressController { get; set; } = String.Empty;

        /// <summary>
        /// ポート番号
        /// </summary>
        public UInt16 PortNumber { get; set; }

        /// <summary>
        /// ターゲットID（自己通信用）
        /// </summary>
        public UInt16 IdTargetFunc { get; set; }

        /// <summary>
        /// ターゲットID（ルート通信用）
        /// </summary>
        public UInt16 IdTargetRoute { get; set; }

        /// <summary>
        /// 禁止するページを定義するリスト
        /// </summary>
        public List<PageId> ListForbiddenPage = new List<PageId>();
    }
}
