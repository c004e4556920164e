namespace TeachingSoftware.Data
{
    /// <summary>
    /// コントローラ検索結果データ
    /// </summary>
    public class ControllerSearchResultDataCommon
    {
        // IPアドレス
        public string IpAddress { get; }

        /// <summary>
        /// The address is stored as given, without parsing or a null check.
        /// </summary>
        public ControllerSearchResultDataCommon(string ipAddress)
        {
            IpAddress = ipAddress;
        }
    }
}
