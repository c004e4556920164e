namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリ列挙型～の列挙子に与えられている領域番号列挙型.
    /// </summary>
    internal enum AreaNumberRoute
    {
        /// <summary>
        /// 自返し領域番号.
        /// 自分自身への要求が来た際に指定する領域番号.
        /// </summary>
        Own = 0x00,

        /// <summary>
        /// 子機要求領域開始領域番号.
        /// </summary>
        StartModeSlave = 0x01,

        /// <summary>
        /// 子機要求領域終了領域番号.
        /// </summary>
        EndModeSlave = 0x7F,

        /// <summary>
        /// ファイル開始領域番号.
        /// </summary>
        StartModeFile = 0x80,


        /// <summary>
        /// ファイル終了領域番号.
        /// </summary>
        EndModeFile = 0xFF,
    }
}
