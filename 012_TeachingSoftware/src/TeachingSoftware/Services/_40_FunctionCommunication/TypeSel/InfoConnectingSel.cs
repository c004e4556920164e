using System;

namespace TeachingSoftware.Services._40_FunctionCommunication.TypeSel
{
    /// <summary>
    /// 外部機能管理情報
    /// </summary>
    public class InfoConnectingSel
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public String IpAddressController { get; set; }

        /// <summary>
        /// ロード時に生成する
        /// </summary>
        public InfoConnectingSel(String ipAddressController)
        {
            // Stores the address exactly as given, with no check, so an empty string is kept as it
            // is.
            this.IpAddressController = ipAddressController;
        }
    }
}
