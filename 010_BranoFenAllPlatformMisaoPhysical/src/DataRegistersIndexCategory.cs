using System;
using PhysicalTargetVirtualizationLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// カテゴリレジスタインデックスクラス
    /// </summary>
    public class DataRegistersIndexCategory : DataDatabase
    {
        /// <summary>
        /// SQLコマンド
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// メジャーコード
        /// </summary>
        private byte codeMajorClassification;

        /// <summary>
        /// オフセットアドレス
        /// </summary>
        private ushort offsetAddress;

        /// <summary>
        /// シンボル
        /// </summary>
        private string symbol = string.Empty;

        /// <summary>
        /// サイズ　単語データ
        /// </summary>
        private ushort sizeDataWord;

        /// <summary>
        /// フラグ　書き込み可/不可
        /// </summary>
        private bool canWrite;

        /// <summary>
        /// 開始改訂
        /// </summary>
        private byte codeStartRevision;

        /// <summary>
        /// 終了改訂
        /// </summary>
        private byte? codeEndRevision;

        /// <summary>
        /// SQLコマンド
        /// </summary>
        public string SqlCommand
        {
            get
            {
                return this.sqlCommand;
            }
        }

        /// <summary>
        /// クエリー結果
        /// </summary>
        public string[] DataResult
        {
            // Array size follows IndexResultDataRegistersIndexCategory, whose values must stay
            // contiguous from 0.
            get
            {
                string[] dataResult = new string[Enum.GetNames(typeof(IndexResultDataRegistersIndexCategory)).GetLength(0)];
                dataResult[(int)IndexResultDataRegistersIndexCategory.CodeMajorClassification] = this.codeMajorClassification.ToString();
                dataResult[(int)IndexResultDataRegistersIndexCategory.OffsetAddress] = this.offsetAddress.ToString();
                dataResult[(int)IndexResultDataRegistersIndexCategory.Symbol] = this.symbol;
                dataResult[(int)IndexResultDataRegistersIndexCategory.SizeDataWord] = this.sizeDataWord.ToString();
                // The getter writes "True"/"False" for the flag, which the setter's 0/1 check
                // rejects, so getter output cannot round-trip.
                dataResult[(int)IndexResultDataRegistersIndexCategory.FlagCanWrite] = this.canWrite.ToString();
                dataResult[(int)IndexResultDataRegistersIndexCategory.CodeStartRevision] = this.codeStartRevision.ToString();
                // A null end revision becomes an empty string here.
                dataResult[(int)IndexResultDataRegistersIndexCategory.CodeEndRevision] = this.codeEndRevision.ToString();
                return dataResult;
            }

            // All values are parsed into locals and committed only after every check passes, so a
            // bad row leaves the object unchanged.
            set
            {
                byte codeMajorClassification = 0;
                ushort offsetAddress = 0;
                ushort sizeDataWord = 0;
                byte flagCanWrite = 0;
                byte codeStartRevision = 0;
                byte? codeEndRevision = null;

                // The row must have seven entries in IndexResultDataRegistersIndexCategory order;
                // fewer entries throw IndexOutOfRangeException.
                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexCategory.CodeMajorClassification], out codeMajorClassification))
                {
                    throw new FormatException();
                }

                // The offset and word size must fit ushort (0 to 65535); "65536" throws
                // FormatException.
                if (!ushort.TryParse(value[(int)IndexResultDataRegistersIndexCategory.OffsetAddress], out offsetAddress))
                {
                    throw new FormatException();
                }

                if (!ushort.TryParse(value[(int)IndexResultDataRegistersIndexCategory.SizeDataWord], out sizeDataWord))
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexCategory.FlagCanWrite], out flagCanWrite))
                {
                    throw new FormatException();
                }

                if (flagCanWrite != 1 && flagCanWrite != 0)
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexCategory.CodeStartRevision], out codeStartRevision))
                {
                    throw new FormatException();
                }

                // A null or empty end revision means no end bound and stays null; any other text
                // goes through byte.Parse, which throws FormatException or OverflowException
                // instead of this method's own FormatException.
                if (!string.IsNullOrEmpty(value[(int)IndexResultDataRegistersIndexCategory.CodeEndRevision]))
                {
                    codeEndRevision = byte.Parse(value[(int)IndexResultDataRegistersIndexCategory.CodeEndRevision]);
                }

                this.codeMajorClassification = codeMajorClassification;
                this.offsetAddress = offsetAddress;
                // Symbol is stored unvalidated and may be null.
                this.symbol = value[(int)IndexResultDataRegistersIndexCategory.Symbol];
                this.sizeDataWord = sizeDataWord;
                this.canWrite = flagCanWrite == 1 ? true : false;
                this.codeStartRevision = codeStartRevision;
                this.codeEndRevision = codeEndRevision;
            }
        }

        /// <summary>
        /// メジャーコード
        /// </summary>
        public byte CodeMajorClassification
        {
            get
            {
                return this.codeMajorClassification;
            }
        }

        /// <summary>
        /// オフセットアドレス
        /// </summary>
        public ushort OffsetAddress
        {
            get
            {
                return this.offsetAddress;
            }
        }

        /// <summary>
        /// シンボル
        /// </summary>
        public string Symbol
        {
            get
            {
                return this.symbol;
            }
        }

        /// <summary>
        /// サイズ　単語データ
        /// </summary>
        public ushort SizeDataWord
        {
            get
            {
                return this.sizeDataWord;
            }
        }

        /// <summary>
        /// フラグ　書き込み可/不可
        /// </summary>
        public bool CanWrite
        {
            get
            {
                return this.canWrite;
            }
        }

        /// <summary>
        /// 開始改訂
        /// </summary>
        public byte CodeStartRevision
        {
            get
            {
                return this.codeStartRevision;
            }
        }

        /// <summary>
        /// 終了改訂
        /// </summary>
        public byte? CodeEndRevision
        {
            get
            {
                return this.codeEndRevision;
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataRegistersIndexCategory()
        {
            // The query text is fixed and takes no parameters, unlike the attribute query.
            this.sqlCommand = Resource_ptvll.SqlString008;
        }

        /// <summary>
        /// コピーインスタンス生成メソッド
        /// </summary>
        /// <returns>アライメントコピーインスタンス</returns>
        public DataDatabase CreateCopyInstance()
        {
            DataRegistersIndexCategory dataDatabase = new DataRegistersIndexCategory();

            // The flag is written as 0/1 and a null end revision as an empty string, the forms the
            // setter accepts, so the copy round-trips.
            dataDatabase.DataResult = new string[7]
            {
                this.codeMajorClassification.ToString(),
                this.offsetAddress.ToString(),
                this.symbol,
                this.sizeDataWord.ToString(),
                ((byte)(this.canWrite == true ? 1 : 0)).ToString(),
                this.codeStartRevision.ToString(),
                this.codeEndRevision == null ? string.Empty : this.codeEndRevision.ToString(),
            };

            return dataDatabase;
        }

        /// <summary>
        /// Returns null; no list-creation delegate is provided.
        /// </summary>
        public CreateDataListDelegate CreateDataList()
        {
            return null;
        }

        /// <summary>
        /// クエリー結果のインデックス
        /// </summary>
        private enum IndexResultDataRegistersIndexCategory : int
        {
            CodeMajorClassification = 0,
            OffsetAddress = 1,
            Symbol = 2,
            SizeDataWord = 3,
            FlagCanWrite = 4,
            CodeStartRevision = 5,
            CodeEndRevision = 6,
        }
    }
}
