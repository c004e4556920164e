namespace BranoFen.Windows.ElephantGui
{
    /// <summary>ユーザパラメータのチェック結果インデックス</summary>
    internal enum UserParameterCheckResultIndex
    {
        /// <summary>番号</summary>
        Number,

        /// <summary>数値</summary>
        Value,

        /// <summary>対応状況コード</summary>
        CodeResult,

        /// <summary>詳細</summary>
        Detail
    };
}
