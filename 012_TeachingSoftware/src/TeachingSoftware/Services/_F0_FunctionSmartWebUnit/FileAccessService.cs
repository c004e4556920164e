using BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer;
using Newtonsoft.Json;
using TeachingSoftware.Services._F0_FunctionSmartWebUnit;
using BranoFen.Windows.Misao.PhysicalTargetAccessLayer;

namespace TeachingSoftware.Services._F0_FunctionSmartWebUnit
{
    /// <summary>
    /// ファイルアクセス用サービス
    /// </summary>
    public class FileAccessService(FileLockService fileLockService) : IFileAccessService
    {
        /// <summary>
        /// ファイルロックサービス
        /// </summary>
        private readonly FileLockService _fileLockService = fileLockService;
        /// <summary>
        /// ファイル抽象レイヤー
        /// </summary>
        private readonly VirtualFile _virtualFile = new (new BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.FileAccess(new FileOperation()));

        /// <summary>
        /// フォルダの存在をチェック
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>真偽</returns>
        public async Task<Boolean> IsExistDirectory(String path)
        {
            Boolean result = false;

            await Lock();
            try
            {
                result = _virtualFile.ExistDirectory(path);
            }
            finally
            {
                Unlock();
            }

            return result;
        }

        /// <summary>
        /// フォルダを作成
        /// </summary>
        /// <param name="path">パス</param>
        public async Task CreateDirectory(String path)
        {
            await Lock();
            try
            {
                _virtualFile.CreateDirectory(path);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// ファイルの存在をチェック
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>真偽</returns>
        public async Task<Boolean> IsExistFile(String path)
        {
            Boolean result = false;

            await Lock();
            try
            {
                result = _virtualFile.ExistFile(path);
            }
            finally
            {
                Unlock();
            }

            return result;
        }

        /// <summary>
        /// ファイル名一覧を取得
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>ファイルパス一覧</returns>
        public async Task<String[]> GetFileNames(String path)
        {
            String[] result = [];

            await Lock();
            try
            {
                result = _virtualFile.GetFileNames(path);
            }
            finally
            {
                Unlock();
            }

            return result;
        }

        /// <summary>
        /// ファイル一覧を取得
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="extension">拡張子</param>
        /// <returns>ファイルパス一覧</returns>
        public async Task<String[]> GetFileNames(String path, String extension)
        {
            String[] filePaths = await GetFileNames(path);

            // MEMO ディレクトリを指定できない仕様になっているので外で拡張子まで判定
            String extensionOnly = Path.GetExtension(extension);
            return [.. filePaths.Where(f => Path.GetExtension(f).Equals(extensionOnly, StringComparison.OrdinalIgnoreCase))];
        }

        /// <summary>
        /// テキストファイルを読む
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>テキストの各行</returns>
        public async Task<String[]> ReadText(String path)
        {
            String[] texts = [];

            await Lock();
            try
            {
                texts = _virtualFile.ReadText(path);
            }
            finally
            {
                Unlock();
            }

            return texts;
        }

        /// <summary>
        /// テキストファイルを書き込む
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="text">テキストの各行</param>
        /// <returns>非同期処理</returns>
        public async Task WriteText(String path, String[] text, Boolean isAppend)
        {
            await Lock();
            try
            {
                // Plain text is written as Shift_JIS. WriteJson below passes no encoding, so it
                // uses whatever the file layer defaults to.
                _virtualFile.WriteText(path, text, isAppend, BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer.TypeEncoding.Shift_JIS);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// バイナリを読む
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public async Task<Byte[]> ReadBinary(String path)
        {
            Byte[] binarys = new Byte[0];

            await Lock();
            try
            {
                binarys = _virtualFile.ReadBinary(path);
            }
            finally
            {
                Unlock();
            }

            return binarys;
        }

        /// <summary>
        /// バイナリを書き込む
        /// </summary>
        /// <param name="path"></param>
        /// <param name="binaryData"></param>
        /// <returns></returns>
        public async Task WriteBinary(String path, Byte[] binaryData)
        {
            await Lock();
            try
            {
                _virtualFile.WriteBinary(path, binaryData);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// JSONファイルを読み込みクラスに変換
        /// </summary>
        /// <typeparam name="T">クラスの種類</typeparam>
        /// <param name="path">パス</param>
        /// <returns>変換したオブジェクト</returns>
        public async Task<T?> ReadJson<T>(String path) where T : class
        {
            T? jsonDataObject = null;

            await Lock();
            try
            {
                // The lines are joined back with newlines before parsing. If the file content
                // deserializes to null, null is returned.
                String data = String.Join(Environment.NewLine, _virtualFile.ReadText(path));

                jsonDataObject = JsonConvert.DeserializeObject<T>(data);
            }
            finally
            {
                Unlock();
            }

            return jsonDataObject;
        }

        /// <summary>
        /// クラスをJSON形式でファイルに書き込む
        /// </summary>
        /// <typeparam name="T">クラスの種類</typeparam>
        /// <param name="path">パス</param>
        /// <param name="jsonTargetObject">書き込むオブジェクト</param>
        /// <returns>非同期処理</returns>
        public async Task WriteJson<T>(String path, T jsonTargetObject)
        {
            await Lock();
            try
            {
                String dataString = JsonConvert.SerializeObject(jsonTargetObject, Formatting.Indented);
                _virtualFile.WriteText(path, new[] { dataString }, false);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// フォルダやファイルを圧縮
        /// </summary>
        /// <param name="pathSource">パス</param>
        /// <param name="pathDestination">作成先</param>
        /// <returns>非同期処理</returns>
        public async Task CreateZip(String pathSource, String pathDestination)
        {
            await Lock();
            try
            {
                _virtualFile.CreateZip(pathSource, pathDestination);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// ファイルを削除
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns>非同期処理</returns>
        public async Task Delete(String path)
        {
            await Lock();
            try
            {
                _virtualFile.DeleteFile(path);
            }
            finally
            {
                Unlock();
            }
        }

        /// <summary>
        /// ロックをする
        /// </summary>
        /// <returns>非同期処理</returns>
        private async Task Lock()
        {
            await _fileLockService.Lock();
        }

        /// <summary>
        /// ロックを解除する
        /// </summary>
        private void Unlock()
        {
            _fileLockService.Unlock();
        }
    }
}
