namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// アクセスレベル（機能ごとに要る利用者の権限。各レベルのパスワードで切り替える）
    /// </summary>
    public enum AccessLevel
    {
        General,
        Optional,
        Administrator,
        FenrorexGeneral,
        FenrorexDeveloper
    }

    /// <summary>
    /// 機能を使えるアクセスレベルかを判定する
    /// </summary>
    internal interface IAccessLevelChecker
    {
        /// <summary>現在のアクセスレベル</summary>
        AccessLevel AccessLevelPresent { get; }

        /// <summary>機能を使えるか</summary>
        bool CheckAccessLevel(UserControlFunctionCode userControlFunctionCode, bool canCheckPassword);
    }
}
