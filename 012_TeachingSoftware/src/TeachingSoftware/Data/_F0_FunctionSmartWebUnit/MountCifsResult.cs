namespace TeachingSoftware.Data._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// CIFSマウント結果のデータクラス
    /// </summary>
    public class MountCifsResult
    {
        /// <summary>
        /// 成功フラグ
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage { get; set; } = string.Empty;
    }
}
