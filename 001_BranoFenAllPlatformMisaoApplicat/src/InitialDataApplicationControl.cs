using BranoFen.AllPlatform.Misao.PhysicalTargetAccessLayer;
using System;

namespace BranoFen.AllPlatform.Misao.ApplicationControlLayer
{
    /// <summary>
    /// アプリケーション制御層ライブラリデータにおける, 初期データクラス.
    /// </summary>
    public class InitialDataApplicationControl
    {
        #region フィールド
        /// <summary>
        /// バージョン.
        /// </summary>
        private Version version;


        /// <summary>
        /// 通信プロファイル.
        /// </summary>
        private CommunicationProfile[] communications;


        /// <summary>
        /// ファイル操作プロファイル.
        /// </summary>
        private FileOperationProfile fileOperation;


        /// <summary>
        /// DB操作プロファイル.
        /// </summary>
        private DbOperationProfile dbOperation;


        /// <summary>
        /// アプリケーション領域ディレクトリパス.
        /// </summary>
        /// <remarks>
        ///   コンテンツエリアの親ディレクトリパス.
        /// </remarks>
        private string pathDirectoryApplicationArea = string.Empty;


        /// <summary>
        /// アプリケーションアセンブリディレクトリパス.
        /// </summary>
        /// <remarks>
        ///   "AppSetting.dll"及び"connectingConfig.xml"の格納ディレクトリパス.
        /// </remarks>
        private string pathDirectoryApplicationAssembly = string.Empty;
        #endregion

        #region プロパティ
        /// <summary>
        /// バージョンプロパティ.
        /// </summary>
        public Version Version
        {
            get
            {
                return version;
            }
        }


        /// <summary>
        /// 通信プロファイルプロパティ.
        /// </summary>
        public CommunicationProfile[] Communications
        {
            get
            {
                return communications;
            }
        }


        /// <summary>
        /// ファイル操作プロファイルプロパティ.
        /// </summary>
        public FileOperationProfile FileOperation
        {
            get
            {
                return fileOperation;
            }
        }


        /// <summary>
        /// DB操作プロファイルプロパティ.
        /// </summary>
        public DbOperationProfile DbOperation
        {
            get
            {
                return dbOperation;
            }
        }


        /// <summary>
        /// アプリケーション領域ディレクトリパスプロパティ.
        /// </summary>
        public string PathDirectoryApplicationArea
        {
            get
            {
                return pathDirectoryApplicationArea;
            }
        }


        /// <summary>
        /// アプリケーションアセンブリディレクトリパスプロパティ.
        /// </summary>
        public string PathDirectoryApplicationAssembly
        {
            get
            {
                return pathDirectoryApplicationAssembly;
            }
        }
        #endregion


        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="version">バージョン.</param>
        /// <param name="communications">通信プロファイル.</param>
        /// <param name="fileOperation">ファイル操作プロファイル.</param>
        /// <param name="dbOperation">データベース操作プロファイル.</param>
        /// <param name="pathDirectoryApplicationArea">アプリケーション領域ディレクトリパス.</param>
        /// <param name="pathDirectoryApplicationAssembly">アプリケーションアセンブリディレクトリパス.</param>
        /// <exception cref="ArgumentNullException">
        ///   指定されたバージョンがnullです.
        ///   または, 指定された通信プロファイルがnullです.
        ///   または, 指定されたファイル操作プロファイルがnullです.
        ///   または, 指定されたDB操作プロファイルがnullです.
        ///   または, 指定されたアプリケーション領域ディレクトリパスがnullです.
        ///   または, 指定されたアプリケーションアセンブリディレクトリパスがnullです.
        ///   または, 指定された通信プロファイル中の要素がnullです.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        ///   指定されたバージョンの各メンバが0未満です.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   指定された通信プロファイル中に要素がありません.
        ///   または, 指定されたアプリケーション領域ディレクトリパスが空文字列です.
        ///   または, 指定されたアプリケーションアセンブリディレクトリパスが空文字列です.
        /// </exception>
        /// <exception cref="FileOperationException">
        ///   指定されたアプリケーション領域ディレクトリパスにディレクトリが生成できませんでした.
        /// </exception>
        public InitialDataApplicationControl(Version version, CommunicationProfile[] communications, FileOperationProfile fileOperation, DbOperationProfile dbOperation, string pathDirectoryApplicationArea, string pathDirectoryApplicationAssembly)
        {
            // All six arguments are checked for null before any other check, so every later step
            // can dereference them.
            if (version == null || communications == null || fileOperation == null || dbOperation == null || pathDirectoryApplicationArea == null || pathDirectoryApplicationAssembly == null)
            {
                throw new ArgumentNullException();
            }
            // Unset parts of a Version read as -1, so a version built with only major and minor,
            // such as 1.2, is rejected here. All four parts must be given.
            if (version.Major < 0 || version.Minor < 0 || version.Revision < 0 || version.Build < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // At least one communication profile is required, and every element must be non-null
            // before any copy is made.
            if (communications.GetLength(0) == 0)
            {
                throw new ArgumentException();
            }
            else
            {
                for (int count = 0; count < communications.GetLength(0); count++)
                {
                    if (communications[count] == null) //nullチェック
                    {
                        throw new ArgumentNullException();
                    }
                }
            }
            // Empty paths are refused before the file operation profile is asked to test them.
            if (pathDirectoryApplicationArea == string.Empty || pathDirectoryApplicationAssembly == string.Empty)
            {
                throw new ArgumentException();
            }
            // ファイル操作プロファイルが保持するパスの妥当性チェック
            if (!fileOperation.ExistDirectory(pathDirectoryApplicationAssembly))
            {
                // The assembly directory must already exist and is never created. This check runs
                // before the area directory is created, so a bad assembly path leaves nothing on
                // disk.
                throw new ArgumentException();
            }
            // Only the application area is created when it is missing. Creation is checked by
            // testing again for the directory, and a failure there becomes a
            // FileOperationException that names the path.
            if (!fileOperation.ExistDirectory(pathDirectoryApplicationArea))
            {
                // アプリケーション領域が存在しない場合,アプリケーション領域を生成する.
                fileOperation.CreateDirectory(pathDirectoryApplicationArea);
                // アプリケーション領域が生成されているかをチェック.
                if (fileOperation.ExistDirectory(pathDirectoryApplicationArea) == false)
                {
                    throw new FileOperationException(null!, TypeFileOperationException.DirectoryCreation, new string[] { pathDirectoryApplicationArea });
                }
            }
            this.version = version;
            // Every profile is stored as a copy made with CreateCopyInstance, so later changes to
            // the caller's objects do not reach this instance.
            this.communications = new CommunicationProfile[communications.GetLength(0)];
            for (int count = 0; count < communications.GetLength(0); count++)
            {
                this.communications[count] = communications[count].CreateCopyInstance();
            }
            this.fileOperation = fileOperation.CreateCopyInstance();
            this.dbOperation = dbOperation.CreateCopyInstance();
            this.pathDirectoryApplicationArea = pathDirectoryApplicationArea;
            this.pathDirectoryApplicationAssembly = pathDirectoryApplicationAssembly;
        }
    }
}
