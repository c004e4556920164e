namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリ列挙型～の列挙子に与えられているシフト値_アプリケーション・メジャー・マイナー・リリース列挙型.
    /// </summary>
    internal enum ValueShiftVersionApplication
    {
        /// <summary>
        /// バージョンのシフト値.
        /// </summary>
        VersionMajor = 24,

        /// <summary>
        /// バージョンのシフト値.
        /// </summary>
        VersionMinor = 16,

        /// <summary>
        /// バージョンのシフト値.
        /// </summary>
        VersionRelease = 8,
    }
}
