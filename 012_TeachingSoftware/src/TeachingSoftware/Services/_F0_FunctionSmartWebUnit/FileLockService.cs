namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// ファイルロック用サービス
    /// </summary>
    public class FileLockService()
    {
        /// <summary>
        /// ファイル書き込み用のロックオブジェクト
        /// </summary>
        private static readonly SemaphoreSlim _fileLock = new(1, 1);

        /// <summary>
        /// lockする
        /// </summary>
        public async Task Lock()
        {
            await _fileLock.WaitAsync();
        }

        /// <summary>
        /// Unlockする
        /// </summary>
        public void Unlock()
        {
            // Must match exactly one finished Lock call. An extra Release throws
            // SemaphoreFullException once the count is back at 1.
            _fileLock.Release();
        }

        /// <summary>
        /// Lock中かどうかを取得
        /// </summary>
        /// <returns></returns>
        public Boolean IsLocked()
        {
            // Only a snapshot, since another caller can take or release the lock right after this
            // check.
            return _fileLock.CurrentCount == 0;
        }
    }
}
