namespace TeachingSoftware
{
    /// <summary>
    /// プログラム全体で使う定数
    /// </summary>
    public static class Constants
    {

        /// <summary>
        /// 一時ファイルの配置ディレクトリ
        /// </summary>
        public static string TemporaryFileDirectory {
            get {
                // Falls back to the relative path "temp" when the environment variable is not set.
                return System.Environment.GetEnvironmentVariable("TEMPORARY_FILE_DIRECTORY") ?? "temp";
            }
        }

        /// <summary>
        /// アップロード時の読み込みサイズ
        /// </summary>
        public static uint TemporaryFileMaxSize {
            get {
                // The default is 10485760 bytes, which is 10 × 1024 × 1024 (10 MiB). A value that
                // is not numeric or is out of range throws on every read.
                return uint.Parse(System.Environment.GetEnvironmentVariable("TEMPORARY_FILE_MAX_SIZE") ?? "10485760");
            }
        }

    }
}
