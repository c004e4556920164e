namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, 応答メッセージ-アプリケーション属性取得の配列内オフセット値.
    /// </summary>
    internal enum OffsetResponseMessageGetApplicationAttribute
    {
        /// <summary>
        /// [0]:バージョンMajor.
        /// </summary>
        VersionMajor = 0x00000000,


        /// <summary>
        /// [1]:バージョンMinor.
        /// </summary>
        VersionMinor = 0x00000001,


        /// <summary>
        /// [2]:バージョンRelease.
        /// </summary>
        VersionRelease = 0x00000002,


        /// <summary>
        /// [3]:バージョンBuild.
        /// </summary>
        VersionBuild = 0x00000003,


        /// <summary>
        /// [4]:DBユーザー.
        /// </summary>
        VersionDatabaseUser = 0x00000004,
    }
}
