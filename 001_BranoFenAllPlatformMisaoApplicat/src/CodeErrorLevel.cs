namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリにおける, エラーレベルのコードの範囲.
    /// </summary>
    internal enum CodeErrorLevel
    {
        /// <summary>
        /// 初期例外発生.
        /// エラーレベル1.
        /// </summary>
        StartCodeException = 0x01,


        /// <summary>
        /// 終了例外発生.
        /// エラーレベル1.
        /// </summary>
        EndCodeException = 0x10,


        /// <summary>
        /// 開始プロセス終了.
        /// エラーレベル4.
        /// </summary>
        StartExitApplication = 0xC000,


        /// <summary>
        /// 終了プロセス終了.
        /// エラーレベル4.
        /// </summary>
        EndExitApplication = 0xC07F,


        /// <summary>
        /// 全接続断線処理開始.
        /// エラーレベル5.
        /// </summary>
        StartAllRouteDisconnection = 0xC100,


        /// <summary>
        /// 全接続断線処理終了.
        /// エラーレベル5.
        /// </summary>
        EndAllRouteDisconnection = 0xC17F,


        /// <summary>
        /// 指定ルート断線処理開始.
        /// エラーレベル6.
        /// </summary>
        StartTargetRouteDisconnection = 0xC200,


        /// <summary>
        /// 指定ルート断線処理終了.
        /// エラーレベル6.
        /// </summary>
        EndTargetRouteDisconnection = 0xC2FF,


        /// <summary>
        /// 指定子機断線処理開始.
        /// エラーレベル6.
        /// </summary>
        StartTargetSlaveDisconnection = 0xC400,


        /// <summary>
        /// 指定子機断線処理終了.
        /// エラーレベル6.
        /// </summary>
        EndTargetSlaveDisconnection = 0xC4FF,


        /// <summary>
        /// アクチュエータ処理解除処理開始.
        /// エラーレベル7.
        /// </summary>
        StartActuatorProcessRelease = 0xC600,


        /// <summary>
        /// アクチュエータ処理解除処理終了.
        /// エラーレベル7.
        /// </summary>
        EndActuatorProcessRelease = 0xC6FF,


        /// <summary>
        /// 要求中断処理開始.
        /// エラーレベル8.
        /// </summary>
        StartAbortProcessing = 0xC800,


        /// <summary>
        /// 要求中断処理終了.
        /// エラーレベル8.
        /// </summary>
        EndAbortProcessing = 0xCDFF,


        /// <summary>
        /// アラーム発報開始.
        /// エラーレベル9.
        /// </summary>
        StartAlarm = 0xCE00,


        /// <summary>
        /// アラーム発報終了.
        /// エラーレベル9.
        /// </summary>
        EndAlarm = 0xCEFF,
    }
}
