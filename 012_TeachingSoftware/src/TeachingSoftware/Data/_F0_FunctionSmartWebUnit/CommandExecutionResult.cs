using System;

namespace TeachingSoftware.Data._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// コマンド実行結果のデータクラス
    /// </summary>
    public class CommandExecutionResult
    {
        /// <summary>
        /// 実行フラグ
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 標準出力
        /// </summary>
        public string StandardOutput { get; set; } = String.Empty;

        /// <summary>
        /// エラー出力
        /// </summary>
        public string StandardError { get; set; } = String.Empty;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage { get; set; } = String.Empty;

        /// <summary>
        /// 終了コード
        /// </summary>
        public int ExitCode { get; set; }
    }
}
