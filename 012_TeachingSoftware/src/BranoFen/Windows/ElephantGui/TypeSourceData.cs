namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 機器情報の取得元
    /// </summary>
    internal enum TypeSourceData
    {
        /// <summary>
        /// 不明
        /// </summary>
        Undefined,

        /// <summary>
        /// スレーブ機器から
        /// </summary>
        SlaveMachine,

        /// <summary>
        /// ポジションファイルから
        /// </summary>
        FilePosition,

        /// <summary>
        /// バックアップファイルから
        /// </summary>
        FileBackup,

        /// <summary>
        /// 参照しない
        /// </summary>
        None
    };
}
