namespace TeachingSoftware.Data._99_FunctionBackup
{
    /// <summary>
    /// 定期バックアップデータクラス
    /// </summary>
    public class RegularBackupData
    {
        /// <summary>
        /// 日付から文字列を変換するフォーマット
        /// </summary>
        public const string FormatFolderDateTime = "yyyyMMddHHmmss";


        /// <summary>
        /// 作成フォルダのフルパス
        /// </summary>
        public string PathDirectory { get; }

        /// <summary>
        /// バックアップ日時
        /// </summary>
        public DateTime DateBackup { get; }

        /// <summary>
        /// バックアップ名
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// バックアップされたファイルのフルパスリスト
        /// </summary>
        public List<string> ListBackupFile { get; } = new List<string>();


        /// <summary>
        /// 定期バックアップデータを初期化します。
        /// </summary>
        public RegularBackupData(string pathDirectory)
        {
            // The folder name must start with a date in the form yyyyMMddHHmmss followed by "_".
            // Without an underscore, IndexOf returns -1 and the range throws. A malformed date
            // makes ParseExact throw.
            ParsePathDirectory(pathDirectory, out var dateTime, out var name);
            PathDirectory = pathDirectory;
            DateBackup = dateTime;
            Name = name;
            RefreshBacupFileList();
        }

        /// <summary>
        /// フォルダ名を作成します。
        /// </summary>
        public static string CreateNameDirectory(string name)
        {
            // The date comes from local time. Example: "20240101093000_Daily". Creating two
            // folders in the same second gives the same name.
            return DateTime.Now.ToString(FormatFolderDateTime) + "_" + name;
        }


        /// <summary>
        /// フォルダのフルパスから情報を取得します。
        /// </summary>
        private void ParsePathDirectory(string pathDirectory, out DateTime dateTime, out string name)
        {
            var nameDirectory = Path.GetFileName(pathDirectory);
            var dateText = nameDirectory[0..(nameDirectory.IndexOf('_'))];

            dateTime = DateTime.ParseExact(dateText, FormatFolderDateTime, null);

            // Replace removes every occurrence of the date plus underscore, not only the prefix.
            name = nameDirectory.Replace(dateText + "_", string.Empty);
        }

        /// <summary>
        /// バックアップファイルのリストを取得して更新します。
        /// </summary>
        private void RefreshBacupFileList()
        {
            // Only the top level is listed and subfolders are ignored. A missing directory throws
            // here, while the object is still being constructed.
            var listFile = Directory.GetFiles(PathDirectory, "*", SearchOption.TopDirectoryOnly).ToList();
            ListBackupFile.Clear();
            ListBackupFile.AddRange(listFile);
        }
    }
}
