#region UsingDirectives
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Reflection;
#endregion

namespace BranoFen.Windows.FilePropertyManagement
{
    #region Enumeration
    /// <summary>
    /// ファイルフォーマット番号の定義
    /// </summary>
    public enum FileFormatNumber : int
    {
        /// <summary>ベース</summary>
        Base = 1
    }

    /// <summary>
    /// 言語コードの定義
    /// </summary>
    public enum LanguageCode : int
    {
        /// <summary>日本語</summary>
        Japanese = 0,
        /// <summary>英語</summary>
        English = 1,
        /// <summary>独語</summary>
        German = 2,
        /// <summary>中国</summary>
        Chinese = 3,
        /// <summary>未定義</summary>
        Undefined = 4
    }
    #endregion

    /// <summary>
    /// ファイルプロパティ情報の取得・管理する
    /// </summary>
    public class FilePropertyManagementClass
    {
        #region Fields
        /// <summary>
        /// 値：最上位優先度
        /// </summary>
        public static readonly double HighPriority = (double)FileFormatNumber.Base - 1;

        /// <summary>
        /// 値：最下位優先度
        /// </summary>
        public static readonly double LowPriority = (double)FileFormatNumber.Base;

        /// <summary>
        /// 値：その他カテゴリ
        /// </summary>
        public static readonly int OtherCategory = Byte.MaxValue;

        /// <summary>
        /// ファイル形式番号
        /// </summary>
        private const int FileFormat = (int)FileFormatNumber.Base;

        /// <summary>プロパティファイルのリスとクラス</summary>
        private List<PropertyFileClass> m_fileClassList;
        #endregion

        #region Constructor
        /// <summary>
        /// 初期化処理
        /// </summary>
        public FilePropertyManagementClass()
        {
            m_fileClassList = new List<PropertyFileClass>();
        }
        #endregion

        #region Properties
        /// <summary>リストに格納されている情報数</summary>
        public int Count
        {
            get
            {
                return m_fileClassList.Count;
            }
        }
        #endregion

        #region Indexer
        /// <summary>
        /// リストに格納されてているプロパティファイル情報のアクセッサ
        /// </summary>
        /// <param name="index">列指定インデックス</param>
        /// <returns>プロパティファイル情報</returns>
        public PropertyFileClass this[int index]
        {
            get
            {
                return DeepCopy<PropertyFileClass>(m_fileClassList[index]);
            }
            set
            {
                try
                {
                    m_fileClassList[index] = Check(value);
                }
                catch
                {
                    throw;
                }
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// プロパティファイルリストの初期化
        /// </summary>
        public void Clear()
        {
            m_fileClassList.Clear();
        }

        /// <summary>
        /// レジストリからプロパティファイルを読み込み、リストに格納する
        /// </summary>
        /// <param name="registryPath">レジストリパス</param>
        /// <param name="registryName">レジストリ名</param>
        public void ReadAllSettingFile(string registryPath, string registryName)
        {
            try
            {
                // サブキーの一覧取得
                string[] subKeyList = GetSubKeyList(registryPath);

                // Each subkey is tried on its own. A missing value, a missing file or a bad format
                // in one entry is swallowed, so a single broken registration does not stop the
                // rest from loading.
                for (int i = 0; i < subKeyList.Count(); i++)
                {
                    try
                    {
                        ReadRegistryValue(registryPath, registryName, subKeyList[i]);
                    }
                    catch
                    {
                        // 見つからなかったらスキップ
                    }
                }
            }
            // FileProerptyExceptionであれば、そのままスロー
            catch (FilePropertyManagmentException)
            {
                throw;
            }
            // FileProertyException以外の例外であれば、FileProertyExceptionに変換して処理結果を返す
            catch (Exception exception)
            {
                throw new FilePropertyManagmentException("RegistryReadError", exception);
            }

            // This counts the whole list, not just the files added by this call. Entries left over
            // from earlier reads therefore stop this error from being thrown.
            if (m_fileClassList.Count == 0)
            {
                throw new FilePropertyManagmentException("FileReadError");
            }
        }

        /// <summary>
        /// サブキーの一覧取得
        /// </summary>
        /// <param name="registryPath">レジストリパス</param>
        /// <returns>サブキーの一覧</returns>
        string[] GetSubKeyList(string registryPath)
        {
            string[] subKeyList = null;
            RegistryKey key = null;

            try
            {
                // レジストリキー（open）
                key = Registry.LocalMachine.OpenSubKey(registryPath);

                if (key != null)
                {
                    // レジストリキーからサブキーを取得
                    subKeyList = key.GetSubKeyNames();
                }
                else
                {
                    // オープンに失敗した場合
                    throw new FilePropertyManagmentException("RegistryReadError");
                }
            }
            catch (FilePropertyManagmentException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new FilePropertyManagmentException("RegistryReadError", exception);
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }

            // An empty subkey list is treated the same as a key that could not be opened. Callers
            // never receive an empty array.
            if (subKeyList.Count() == 0)
            {
                throw new FilePropertyManagmentException("RegistryReadError");
            }

            return subKeyList;
        }

        /// <summary>
        /// レジストリの値（プロパティーファイルパス）からプロパティーファイルする
        /// </summary>
        /// <param name="registryPath">レジストリパス</param>
        /// <param name="registryName">値の名前</param>
        /// <param name="regidtrySubKey">サブキー名</param>
        private void ReadRegistryValue(string registryPath, string registryName, string regidtrySubKey)
        {
            string registryValue = string.Empty;
            RegistryKey key = null;

            try
            {
                // レジストリキーを取得（open）
                key = Registry.LocalMachine.OpenSubKey(Path.Combine(registryPath, regidtrySubKey));

                // 設定ファイル本体の名前を取得
                registryValue = (string)key.GetValue(registryName);

                // プロパティファイルの読込
                ReadSettingFile(registryValue);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// プロパティファイルから情報取得
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        public void ReadSettingFile(string filePath)
        {
            // A missing file gives FileWasNotFoundError. Deserialize failures become
            // FileReadError. Check failures keep their own FilePropertyManagmentException, such as
            // FileFormatError.
            if (File.Exists(filePath))
            {
                PropertyFileClass readFile, checkFile;
                //読み込み用オブジェクト
                StreamReader streamReader = null;

                try
                {
                    //XMLSerializerインスタンスの作成
                    XmlSerializer serializer
                        = new XmlSerializer(typeof(PropertyFileClass));

                    // 渡されたStreamを仕様に基づいて読み込むクラス
                    // UTF-8でファイルを読み込む
                    streamReader = new StreamReader(filePath, new UTF8Encoding(true));

                    // 値を取得（ファイルパスを除く）
                    readFile = (PropertyFileClass)serializer.Deserialize(streamReader);
                    // FilePath is not part of the deserialized content. It is set here from the
                    // real path so that SaveSettingFile and the tool paths can be resolved against
                    // it later.
                    readFile.FilePath = filePath;

                    // 値のチェック
                    checkFile = Check(readFile);

                    // 読込リストに追加
                    Add(checkFile);

                    return;
                }
                catch (FilePropertyManagmentException)
                {
                    throw;
                }
                catch (Exception exception)
                {
                    throw new FilePropertyManagmentException("FileReadError", exception);
                }
                finally
                {
                    if (streamReader != null)
                    {
                        streamReader.Close();
                    }
                }
            }

            throw new FilePropertyManagmentException("FileWasNotFoundError");
        }

        /// <summary>
        /// ファイル情報（ヘッダ）のチェックを行う
        /// </summary>
        /// <param name="checkFileHeader">チェック対象情報</param>
        /// <returns>チェック後情報</returns>
        private PropertyFileHeaderClass CheckHeader(PropertyFileHeaderClass checkFileHeader)
        {
            PropertyFileHeaderClass returnReadFile = checkFileHeader;

            // ファイル形式番号のチェック　……形式が不正であれば読み込み破棄
            int fileFormatNo;
            // The format number must parse and must be no greater than the supported format (Base
            // = 1). A newer format, such as "2", is rejected. Zero and negative values pass.
            if (Int32.TryParse(returnReadFile.FileFormatNo, out fileFormatNo))
            {
                if (fileFormatNo <= FileFormat)
                {
                    // 登録日のチェック
                    DateTime registrationDate;
                    if (!DateTime.TryParseExact(returnReadFile.Date, Resources_NotLanguage.DateFormat, null, DateTimeStyles.None, out registrationDate))
                    {
                        // 異常値の場合、MinValueを登録日とする
                        returnReadFile.Date = DateTime.MinValue.ToString();
                    }

                    // コメントのチェック（存在しない場合、空文字に置き換え）
                    if (returnReadFile.Comment == null)
                    {
                        returnReadFile.Comment = string.Empty;
                    }
                }
                else
                {
                    throw new FilePropertyManagmentException("FileFormatError");
                }
            }
            else
            {
                // 異常値の場合、読込み破棄
                throw new FilePropertyManagmentException("FileFormatError");
            }

            return returnReadFile;
        }

        /// <summary>
        /// カテゴリセクションのチェックを行う
        /// </summary>
        /// <param name="checkFileCategory">チェック対象カテゴリセクション</param>
        /// <returns>チェック結果</returns>
        private List<CategoryDataClass> CheckCategorySection(CategoryDataClass[] checkFileCategory)
        {
            List<CategoryDataClass> checkResultCategory = new List<CategoryDataClass>();
            // checkFileCategory must not be null. A file with no category element reaches here as
            // null, throws, and Check wraps the error as PropertyError.
            if (checkFileCategory.Count() != 0)
            {
                for (int index = 0; index < checkFileCategory.Count(); index++)
                {
                    // カテゴリコードチェック形式判定
                    bool checkCategoryCode;
                    bool checkCategoryPriority;

                    int categoryCodeValue;
                    checkCategoryCode = Int32.TryParse(checkFileCategory[index].CategoryCode, out categoryCodeValue);

                    double categoryPriorityValue;
                    checkCategoryPriority = Double.TryParse(checkFileCategory[index].CategoryPriority, out categoryPriorityValue);

                    // カテゴリコード値チェック
                    if (checkCategoryCode)
                    {
                        // 言語コードが存在しない場合、未定義とする
                        if (checkFileCategory[index].LanguageCode == null)
                        {
                            checkFileCategory[index].LanguageCode = LanguageCode.Undefined.ToString();
                        }
                        // カテゴリ名のチェック（存在しない場合、「カテゴリ」+「カテゴリコード」）
                        if (checkFileCategory[index].CategoryName == null
                            || checkFileCategory[index].CategoryName == string.Empty)
                        {
                            checkFileCategory[index].CategoryName = Resources_NotLanguage.CategoryNameHeader + categoryCodeValue.ToString();
                        }
                        // 属性名称のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileCategory[index].CategoryDescription == null)
                        {
                            checkFileCategory[index].CategoryDescription = string.Empty;
                        }
                        // 優先度のチェック（存在しない場合、最下位優先度とする）
                        if (!checkCategoryPriority)
                        {
                            checkFileCategory[index].CategoryPriority = LowPriority.ToString();
                        }
                        // 優先度の値チェック ->範囲外であれば最下位優先度とする
                        else if ((categoryPriorityValue < HighPriority) || (LowPriority <= categoryPriorityValue))
                        {
                            checkFileCategory[index].CategoryPriority = LowPriority.ToString();
                        }

                        // カテゴリコードが範囲外の場合はスキップ
                        if (0 <= categoryCodeValue && categoryCodeValue <= OtherCategory)
                        {
                            checkResultCategory.Add(checkFileCategory[index]);
                        }
                    }
                }
            }
            return checkResultCategory;
        }

        /// <summary>
        /// データセクションをチェック
        /// </summary>
        /// <param name="checkFileDataSection">チェック対象データセクション</param>
        /// <returns>チェック結果</returns>
        private List<PropertyDataClass> CheckDataSection(PropertyDataClass[] checkFileDataSection)
        {
            List<PropertyDataClass> checkResultData = new List<PropertyDataClass>();
            if (checkFileDataSection.Count() != 0)
            {
                for (int index = 0; index < checkFileDataSection.Count(); index++)
                {
                    // ファイルコードチェック形式判定
                    bool checkFileCode, checkCategoryCode, checkFilePriority;

                    int fileCodeValue;
                    checkFileCode = Int32.TryParse(checkFileDataSection[index].FileCode, out fileCodeValue);

                    int categoryCodeValue;
                    checkCategoryCode = Int32.TryParse(checkFileDataSection[index].CategoryCode, out categoryCodeValue);

                    double filePriorityValue;
                    checkFilePriority = Double.TryParse(checkFileDataSection[index].FilePriority, out filePriorityValue);

                    // ファイルコード値チェック
                    if (checkFileCode)
                    {
                        // 言語コードが存在しない場合、未定義とする
                        if (checkFileDataSection[index].LanguageCode == null)
                        {
                            checkFileDataSection[index].LanguageCode = LanguageCode.Undefined.ToString();
                        }
                        // 属性コードが不正であれば、基本は 255の下とする
                        if (!checkCategoryCode)
                        {
                            checkFileDataSection[index].CategoryCode = OtherCategory.ToString();
                        }
                        // 属性コードが規定範囲外であれば、基本は 255の下とする
                        if ((categoryCodeValue < 0) || (OtherCategory < categoryCodeValue))
                        {
                            checkFileDataSection[index].CategoryCode = OtherCategory.ToString();
                        }
                        // ファイル正式名称のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FileFormalName == null)
                        {
                            checkFileDataSection[index].FileFormalName = string.Empty;
                        }
                        // 実行ファイル名のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FilePath == null)
                        {
                            checkFileDataSection[index].FilePath = string.Empty;
                        }
                        // 引数のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FileParameter == null)
                        {
                            checkFileDataSection[index].FileParameter = string.Empty;
                        }
                        // ショートカットファイル名のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FileIcon == null)
                        {
                            checkFileDataSection[index].FileIcon = string.Empty;
                        }
                        // 略称のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FileAbbreviatedName == null)
                        {
                            checkFileDataSection[index].FileAbbreviatedName = string.Empty;
                        }
                        // 説明文のチェック（存在しない場合、空文字に置き換え）
                        if (checkFileDataSection[index].FileDescription == null)
                        {
                            checkFileDataSection[index].FileDescription = string.Empty;
                        }
                        // 優先度のチェック（存在しない場合、最下位優先度とする）
                        if (!checkFilePriority)
                        {
                            checkFileDataSection[index].FilePriority = LowPriority.ToString();
                        }
                        // 優先度の値チェック ->範囲外であれば最下位優先度とする
                        else if ((filePriorityValue < HighPriority) || (LowPriority <= filePriorityValue))
                        {
                            checkFileDataSection[index].FilePriority = LowPriority.ToString();
                        }
                        checkResultData.Add(checkFileDataSection[index]);
                    }
                }
            }
            // ファイルセクションの情報が空でも気にしない
            return checkResultData;
        }

        /// <summary>
        /// 設定ファイル情報のチェック
        /// </summary>
        /// <param name="checkFile">チェック対象情報</param>
        /// <returns>チェック後情報</returns>
        private PropertyFileClass Check(PropertyFileClass checkFile)
        {
            // 戻り値用ローカル変数
            PropertyFileClass returnReadFile = null;

            // Check builds a new PropertyFileClass, but the header and the category and data
            // entries are the same objects as in the input, changed in place. Only the outer
            // arrays are new.
            try
            {
                returnReadFile = new PropertyFileClass();

                // ファイルヘッダセクションのチェック
                returnReadFile.FileHeader = CheckHeader(checkFile.FileHeader);

                // カテゴリセクションのチェック
                returnReadFile.CategorySectionList = CheckCategorySection(checkFile.CategorySectionList).ToArray();

                // データセクションのチェック
                returnReadFile.DataSectionList = CheckDataSection(checkFile.DataSectionList).ToArray();

                // 設定ファイル名
                returnReadFile.FilePath = checkFile.FilePath;
            }
            catch (FilePropertyManagmentException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new FilePropertyManagmentException("PropertyError", exception);
            }

            // チェック後返却
            return returnReadFile;

        }

        /// <summary>
        /// プロパティファイルの検索
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="subDirectory">サブディレクトリの検索オプション</param>
        /// <returns>list：プロパティファイル（フルパス）のリスト</returns>
        public string[] SearchSettingFile(string filePath, SearchOption subDirectory)
        {
            string[] files;
            try
            {
                // ファイル検索拡張子取得（返却値取得）
                string fileExtension = string.Format(Resources_NotLanguage.SearchExtensionFormat, Resources_NotLanguage.SearchExtension);

                // プロパティファイル検索
                files = Directory.GetFiles(filePath, fileExtension, subDirectory);
            }
            catch (Exception exception)
            {
                throw new FilePropertyManagmentException("SearchFileError", exception);
            }
            return files;
        }

        /// <summary>
        /// プロパティファイル情報をリストに追加
        /// </summary>
        /// <param name="addFile">追加するプロパティファイル情報</param>
        public void Add(PropertyFileClass addFile)
        {
            try
            {
                m_fileClassList.Add(Check(addFile));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// リストのプロパティファイルの上書き保存を行う 
        /// </summary>
        /// <param name="fileIndexNumber">保存対象のプロパティファイルのインデックス番号</param>
        public void SaveSettingFile(int fileIndexNumber)
        {
            string headerDate;
            PropertyFileClass saveFile = new PropertyFileClass();

            // Only the upper bound is checked. A negative index reaches the list indexer and fails
            // with ArgumentOutOfRangeException, which is not wrapped.
            if (m_fileClassList.Count > fileIndexNumber)
            {
                // 保存対象のプロパティファイル情報
                saveFile = m_fileClassList[fileIndexNumber];

                // 復元用バックアップ
                headerDate = m_fileClassList[fileIndexNumber].FileHeader.Date;

                // 保存時間を更新
                saveFile.FileHeader.Date = DateTime.Now.ToString(Resources_NotLanguage.DateFormat);

                // 保存処理
                StreamWriter writer = null;

                try
                {
                    //XMLSerializerインスタンスの作成
                    XmlSerializer serializer
                        = new XmlSerializer(typeof(PropertyFileClass));

                    // 保存するファイルを作成する
                    writer = new StreamWriter(saveFile.FilePath, false, new UTF8Encoding(true));

                    // 渡されたReaderがstreamWriter型であることから、ファイルに書き込まれる
                    serializer.Serialize(writer, saveFile);

                    //ファイルに書き込み
                    writer.Flush();

                    // The original date is restored only on success. If serialization fails, the
                    // stored entry keeps the new save time.
                    PropertyFileHeaderClass header = m_fileClassList[fileIndexNumber].FileHeader;
                    // 元に戻す
                    header.Date = headerDate;
                    m_fileClassList[fileIndexNumber].FileHeader = header;
                }
                catch (Exception exception)
                {
                    throw new FilePropertyManagmentException("FileWriteError", exception);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
            else
            {
                throw new FilePropertyManagmentException("NoMatchIndexError");
            }
        }

        /// <summary>
        /// カテゴリのリストを取得
        /// </summary>
        /// <param name="selectLanguage">選択した表示言語</param>
        /// <returns>Dictionary（Key:属性コード, Value:属性、属性説明、属性登録日、属性優先度）</returns>
        public Dictionary<int, CategoryInformationClass> GetCategoryList(LanguageCode selectLanguage)
        {
            Dictionary<int, CategoryInformationClass> existReturn = new Dictionary<int, CategoryInformationClass>();

            // 選択した言語が定義済みの言語かをチェックする -->未定義or漏れの場合例外
            if (Enum.IsDefined(typeof(LanguageCode), selectLanguage))
            {
                List<KeyValuePair<int, CategoryInformationClass>> list
                    = new List<KeyValuePair<int, CategoryInformationClass>>(this.CreateCategoryList(selectLanguage));

                // Equal priorities are ordered by category code. Otherwise the priorities are
                // compared as strings in the current culture, which matches numeric order only
                // while all values share the same "0.x" form.
                list.Sort(
                    (sortList1, sortList2) =>
                    {
                        if (sortList1.Value.CategoryPriority == sortList2.Value.CategoryPriority)
                        {
                            return sortList1.Key.CompareTo(sortList2.Key);
                        }
                        return sortList1.Value.CategoryPriority.ToString().CompareTo(sortList2.Value.CategoryPriority.ToString());
                    }
                );

                // The dictionary is filled in sorted order. Enumeration order of Dictionary is not
                // guaranteed by the framework, but callers rely on insertion order here.
                foreach (KeyValuePair<int, CategoryInformationClass> kvp in list)
                {
                    // 属性コード、属性名、属性優先度、属性登録日をディクショナリーに追加
                    existReturn.Add(kvp.Key, kvp.Value);
                }
            }
            else
            {
                // 「言語に対応したカテゴリ情報が定義されていません」
                throw new FilePropertyManagmentException("NoMatchLanguageError");
            }
            return existReturn;
        }

        /// <summary>
        /// 属性の生成・重複検索を行う
        /// </summary>
        /// <param name="selectLanguage">選択した表示言語</param>
        /// <returns>カテゴリ名の一覧</returns>
        private Dictionary<int, CategoryInformationClass> CreateCategoryList(LanguageCode selectLanguage)
        {
            Dictionary<int, CategoryInformationClass> returnCategoryList
                = new Dictionary<int, CategoryInformationClass>();

            // 予め　未定義の属性を追加する
            returnCategoryList.Add(OtherCategory, new CategoryInformationClass(string.Empty, string.Empty, new System.DateTime().ToShortDateString(), LowPriority));

            // 属性の取得
            foreach (PropertyFileClass readFile in m_fileClassList)
            {
                // チェック処理を行う
                List<CategoryDataClass> categorys = this.CheckCategorySection(readFile.CategorySectionList);

                foreach (CategoryDataClass category in categorys)
                {
                    // Language is matched against the enum name, such as "Japanese", with
                    // case-sensitive equality. A value like "japanese" never matches.
                    if (category.LanguageCode == selectLanguage.ToString())
                    {
                        // カテゴリコード -->security
                        int categoryCode;
                        Int32.TryParse(category.CategoryCode, out categoryCode);

                        // 属性優先度 -->security
                        double categoryPriority;
                        Double.TryParse(category.CategoryPriority, out categoryPriority);

                        // カテゴリコード、属性名、属性優先度、属性登録日をディクショナリーに追加
                        CategoryInformationClass categoryValue = new CategoryInformationClass(category.CategoryName,
                                                                                              category.CategoryDescription,
                                                                                              readFile.FileHeader.Date,
                                                                                              categoryPriority
                                                                                             );

                        if (!returnCategoryList.ContainsKey(categoryCode))
                        {
                            // リストに同じ属性コードがない場合
                            // -->属性情報をディクショナリーに追加
                            returnCategoryList.Add(categoryCode, categoryValue);
                        }
                        else if (readFile.FileHeader.Date.CompareTo(returnCategoryList[categoryCode].CategoryRegistration) > 0)
                        {
                            // 重複した属性コードがあり、自身の方が最終更新日が新しい場合
                            // -->属性情報を上書き
                            returnCategoryList[categoryCode] = categoryValue;
                        }
                    }
                }
            }
            return returnCategoryList;
        }

        /// <summary>
        /// ツール情報を取得
        /// </summary>
        /// <param name="selectLanguage">選択した表示言語</param>
        /// <returns>Dictionary（Key:ツール番号, Value:属性コード,ファイル正式名称、実行ファイル、ショートカットファイル、引数、略称、説明文、優先度、登録日）</returns>
        public Dictionary<int, ToolInformationClass> GetToolInformationList(LanguageCode selectLanguage)
        {
            Dictionary<int, ToolInformationClass> existReturn = new Dictionary<int, ToolInformationClass>();
            // 言語未定義の場合通さない
            if (Enum.IsDefined(typeof(LanguageCode), selectLanguage))
            {
                List<KeyValuePair<int, ToolInformationClass>> list
                    = new List<KeyValuePair<int, ToolInformationClass>>(this.CreateToolList(selectLanguage));

                // Equal priorities are ordered by formal name. Otherwise the order is the culture
                // string comparison of the priority, as in GetCategoryList.
                list.Sort(
                    (sortList1, sortList2) =>
                    {
                        if (sortList1.Value.ToolPriority == sortList2.Value.ToolPriority)
                        {
                            return sortList1.Value.ToolFormalName.CompareTo(sortList2.Value.ToolFormalName);
                        }
                        return sortList1.Value.ToolPriority.ToString().CompareTo(sortList2.Value.ToolPriority.ToString());
                    }
                );

                foreach (KeyValuePair<int, ToolInformationClass> kvp in list)
                {
                    existReturn.Add(kvp.Key, kvp.Value);
                }
                return existReturn;
            }
            throw new FilePropertyManagmentException("NoMatchLanguageError");
        }

        /// <summary>
        /// ツールの生成・重複削除を行う
        /// </summary>
        /// <param name="selectLanguage">選択した表示言語</param>
        /// <returns>ツール名の一覧</returns>
        private Dictionary<int, ToolInformationClass> CreateToolList(LanguageCode selectLanguage)
        {
            Dictionary<int, ToolInformationClass> returnToolList = new Dictionary<int, ToolInformationClass>();

            // 言語コード
            LanguageCode languageCode = LanguageCode.Undefined;

            // カテゴリコード, ファイルコード, 優先度
            int categoryCode, fileCode;
            double filePriority;

            // プロパティファイルへのフルパス名
            string fullFilePath, fullIconFilePath;

            // ツール（読込んだ設定ファイルすべてを走査）
            foreach (PropertyFileClass readFile in m_fileClassList)
            {
                // チェック処理を行う
                List<PropertyDataClass> datas = this.CheckDataSection(readFile.DataSectionList);

                // The language is reset only once per file, not once per entry. An entry whose
                // language matches no enum name keeps the language of the previous entry in the
                // same file.
                languageCode = LanguageCode.Undefined;

                foreach (PropertyDataClass data in datas)
                {
                    //for文で言語列挙型の全列挙子を順番に処理する
                    //要素ひとつづつを読む込む
                    foreach (LanguageCode code in Enum.GetValues(typeof(LanguageCode)))
                    {
                        // 言語がデータ情報のヘッダ内（言語）と一致しているかチェック
                        if (data.LanguageCode == code.ToString())
                        {
                            languageCode = code;
                            break;
                        }
                    }

                    // データセクションのカテゴリコード -->security
                    Int32.TryParse(data.CategoryCode, out categoryCode);

                    // データセクションのファイルコード -->security
                    Int32.TryParse(data.FileCode, out fileCode);

                    // データセクションのファイル優先度 -->security
                    Double.TryParse(data.FilePriority, out filePriority);

                    // ファイルフルパス
                    fullFilePath = Path.Combine(Path.GetDirectoryName(readFile.FilePath), data.FilePath);

                    // アイコンファイルフルパス
                    fullIconFilePath = Path.Combine(Path.GetDirectoryName(readFile.FilePath), data.FileIcon);

                    // 選択した言語と一致する場合のみ追加
                    if (languageCode == selectLanguage)
                    {
                        ToolInformationClass toolValue = new ToolInformationClass(categoryCode,
                                                                                  languageCode,
                                                                                  fileCode,
                                                                                  data.FileFormalName,
                                                                                  fullFilePath,
                                                                                  data.FileParameter,
                                                                                  fullIconFilePath,
                                                                                  data.FileAbbreviatedName,
                                                                                  data.FileDescription,
                                                                                  filePriority,
                                                                                  readFile.FileHeader.Date
                                                                                 );

                        // Tools are keyed by file code across all files. The newest date string
                        // wins, and on a tie the file read first wins.
                        if (!returnToolList.ContainsKey(fileCode))
                        {
                            // リストに同じツールがない場合
                            // -->属性情報をディクショナリーに追加
                            returnToolList.Add(fileCode, toolValue);
                        }
                        else if (readFile.FileHeader.Date.CompareTo(returnToolList[fileCode].ToolRegistrationDate) > 0)
                        {
                            // 重複したツール番号があり、
                            // 自身の方が最終更新日が新しい場合
                            // -->属性情報を上書き
                            returnToolList[fileCode] = toolValue;
                        }
                    }
                }
            }
            return returnToolList;
        }

        /// <summary>
        /// プロパティファイルの一覧をXMLファイルに出力する
        /// </summary>
        /// <param name="savePath">保存するファイルパス</param>
        /// <param name="comment">コメント情報</param>
        public void SavePropertyFileListFile(string savePath, string comment)
        {
            PropertyFileListClass listFile = new PropertyFileListClass(new PropertyFileHeaderClass(), null);

            // An empty list writes nothing and throws FileWriteError.
            if (m_fileClassList.Count > 0)
            {
                // ファイル形式番号
                listFile.FileHeader.FileFormatNo = FileFormat.ToString();

                // 現在時刻を記録
                listFile.FileHeader.Date = DateTime.Now.ToString(Resources_NotLanguage.DateFormat);

                // コメントを記録
                listFile.FileHeader.Comment = comment;

                // FilePropertyClass is a class, so each element is created before it is filled.
                listFile.FilePropertySection = new FilePropertyClass[m_fileClassList.Count];

                int count = 0;
                foreach (PropertyFileClass fileProperty in m_fileClassList)
                {
                    listFile.FilePropertySection[count] = new FilePropertyClass();
                    // 保存対象情報をリストに追加
                    listFile.FilePropertySection[count].FilePath = fileProperty.FilePath;
                    listFile.FilePropertySection[count].FileFormatNo = fileProperty.FileHeader.FileFormatNo;
                    listFile.FilePropertySection[count].Date = fileProperty.FileHeader.Date;
                    listFile.FilePropertySection[count].Comment = fileProperty.FileHeader.Comment;
                    count++;
                }

                // 保存処理
                StreamWriter writer = null;

                try
                {
                    //XMLSerializer 型のオブジェクトを特定の型に指定
                    XmlSerializer serializer
                        = new XmlSerializer(typeof(PropertyFileListClass));

                    // 指定したファイルをUTF-8ファイルとして書き込む
                    writer = new StreamWriter(savePath, false, new UTF8Encoding(true));

                    // 渡されたReaderがstreamWriter型であることから、ファイルに書き込まれる
                    serializer.Serialize(writer, listFile);

                    //ファイルに書き込み
                    writer.Flush();
                }
                catch (Exception exception)
                {
                    throw new FilePropertyManagmentException("FileWriteError", exception);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
            else
            {
                throw new FilePropertyManagmentException("FileWriteError");
            }
        }

        /// <summary> 
        /// ディープコピー
        /// </summary>
        /// <param name="copyObject">複製対象のオブジェクト</param>
        private static T DeepCopy<T>(T copyObject)
        {
            using (var memoryStream = new MemoryStream())
            {
                var serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                // オブジェクトを渡し
                serializer.WriteObject(memoryStream, copyObject);
                // The stream is rewound so that ReadObject reads from the start of what was just
                // written. The indexer getter hands out this copy, so changes made by a caller
                // never reach the list.
                memoryStream.Position = 0;
                // 複製が返されます
                return (T)serializer.ReadObject(memoryStream);
            }
        }

        #endregion
    }
}
