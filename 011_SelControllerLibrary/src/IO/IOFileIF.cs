using System.IO;
using SelControllerLibrary.Data;
using SelControllerLibrary.Enum;

namespace SelControllerLibrary.IO
{
    /// <summary>
    /// ファイル入力用IFクラス
    /// </summary>
    public class IOFileIF
    {
        //ユーザ向けメッセージ
        private const string ERROR_MSG_NOT_INPUT_FILE = "ファイルパスが入力されていません。";
        private const string ERROR_MSG_NOT_EXIST_FILE = "ファイルが存在しません。";
        private const string ERROR_MSG_NOT_SUPPORTED_TYPE_FILE = "非対応のファイル種別です。";

        //出力オプションがない
        private const string ERROR_MSG_NOT_SAVE_OPTION_INFO = "ファイル保存に必要な情報がありません。";

        //上書きを認めないのに該当のパスがあった
        private const string ERROR_MSG_FORBIDDON_OVERWRITE = "ファイルが既に存在しているため、保存できません。";

        /// <summary>
        /// homologファイルを読み込む
        /// </summary>
        /// <param name="filePath">対象のパス</param>
        /// <param name="type">読み込みたいファイルの形式タイプ</param>
        /// <param name="info">CTLっぽい情報</param>
        /// <returns>エラーメッセージ(成功したときは空白が返る)</returns>
        public virtual string Read(string filePath,TypeFile type,out InfoController info)
        {
            string errorMsg = string.Empty;
            // The out parameter must be assigned on every return path, so callers get an empty
            // InfoController even when an error message comes back.
            info = new InfoController();
            
            //パスが未代入
            if (filePath == string.Empty)
            {
                errorMsg = ERROR_MSG_NOT_INPUT_FILE;
                return errorMsg;
            }

            //ファイルが存在しない
            if (System.IO.File.Exists(filePath) == false)
            {
                // Only an empty string is caught above; a null path reaches File.Exists, which
                // returns false, so it is reported as a missing file.
                errorMsg = ERROR_MSG_NOT_EXIST_FILE;
                return errorMsg;
            }

            //ファイル種別がおかしい
            if (System.Enum.IsDefined(typeof(TypeFile), type) == false)
            {
                // IsDefined rejects numbers cast to TypeFile that match no member, such as
                // (TypeFile)999. Existence is checked first, so a missing file is reported before
                // a bad type.
                errorMsg = ERROR_MSG_NOT_SUPPORTED_TYPE_FILE;
                return errorMsg;
            }

            // An empty string means every check passed; an override can call this and continue
            // only when the result is empty.
            return errorMsg;
        }

        /// <summary>
        /// ファイルを保存する
        /// </summary>
        /// <param name="filePath">保存したい場所のパス</param>
        /// <param name="type">保存したいファイルの形式</param>
        /// <param name="option">ファイル保存に関わるオプション情報</param>
        /// <param name="info">保存したいファイルの情報</param>
        /// <returns>エラーメッセージ(成功したときは空白が返る)</returns>
        public virtual string Save(string filePath,TypeFile type,OptionSaveFile option,InfoController info)
        {
            string errorMsg = string.Empty;
            
            //パスが未代入
            if (filePath == string.Empty)
            {
                errorMsg = ERROR_MSG_NOT_INPUT_FILE;
                return errorMsg;
            }

            //ファイル保存に関するオプションが存在しない
            if (option == null)
            {
                // This must run before the overwrite check, which reads option.IsOverWrite.
                errorMsg = ERROR_MSG_NOT_SAVE_OPTION_INFO;
                return errorMsg;
            }

            //ファイル種別がおかしい
            if (System.Enum.IsDefined(typeof(TypeFile), type) == false)
            {
                errorMsg = ERROR_MSG_NOT_SUPPORTED_TYPE_FILE;
                return errorMsg;
            }

            //「上書きなしオプション」の場合、該当のパスにファイルが既に存在していたらエラー
            if (option.IsOverWrite == false && System.IO.File.Exists(filePath) == true)
            {
                // When IsOverWrite is true, an existing file at the path is allowed.
                errorMsg = ERROR_MSG_FORBIDDON_OVERWRITE;
                return errorMsg;
            }

            return errorMsg;
        }
    }
}
