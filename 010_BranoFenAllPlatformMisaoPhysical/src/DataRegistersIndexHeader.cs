using System;
using PhysicalTargetVirtualizationLayerLibrary.Properties;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// ヘッダーレジスタインデックスクラス
    /// </summary>
    public class DataRegistersIndexHeader : DataDatabase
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
        /// アドレス
        /// </summary>
        private ushort address;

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
            get
            {
                // Array size follows IndexResultDataRegistersIndexHeader, whose values must stay
                // contiguous from 0.
                string[] dataResult = new string[Enum.GetNames(typeof(IndexResultDataRegistersIndexHeader)).GetLength(0)];
                dataResult[(int)IndexResultDataRegistersIndexHeader.CodeMajorClassification] = this.codeMajorClassification.ToString();
                dataResult[(int)IndexResultDataRegistersIndexHeader.Address] = this.address.ToString();
                dataResult[(int)IndexResultDataRegistersIndexHeader.Symbol] = this.symbol;
                dataResult[(int)IndexResultDataRegistersIndexHeader.SizeDataWord] = this.sizeDataWord.ToString();
                // The flag is written as "True"/"False", which the setter's 0/1 check rejects, so
                // this array does not round-trip.
                dataResult[(int)IndexResultDataRegistersIndexHeader.FlagCanWrite] = this.canWrite.ToString();
                dataResult[(int)IndexResultDataRegistersIndexHeader.CodeStartRevision] = this.codeStartRevision.ToString();
                // A null end revision becomes an empty string.
                dataResult[(int)IndexResultDataRegistersIndexHeader.CodeEndRevision] = this.codeEndRevision.ToString();
                return dataResult;
            }

            // Locals hold the parsed values until every check passes, so a rejected row changes no
            // field.
            set
            {
                byte codeMajorClassification = 0;
                ushort address = 0;
                ushort sizeDataWord = 0;
                byte flagCanWrite = 0;
                byte codeStartRevision = 0;
                byte? codeEndRevision = null;

                // Requires seven entries in IndexResultDataRegistersIndexHeader order; fewer
                // entries throw IndexOutOfRangeException.
                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexHeader.CodeMajorClassification], out codeMajorClassification))
                {
                    throw new FormatException();
                }

                // The address must be in 0 to 65535; values outside that range throw
                // FormatException.
                if (!ushort.TryParse(value[(int)IndexResultDataRegistersIndexHeader.Address], out address))
                {
                    throw new FormatException();
                }

                if (!ushort.TryParse(value[(int)IndexResultDataRegistersIndexHeader.SizeDataWord], out sizeDataWord))
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexHeader.FlagCanWrite], out flagCanWrite))
                {
                    throw new FormatException();
                }

                if (flagCanWrite != 1 && flagCanWrite != 0)
                {
                    throw new FormatException();
                }

                if (!byte.TryParse(value[(int)IndexResultDataRegistersIndexHeader.CodeStartRevision], out codeStartRevision))
                {
                    throw new FormatException();
                }

                // An empty or null end revision stays null, meaning no end bound; any other text
                // goes through byte.Parse, so "300" raises OverflowException, not FormatException.
                if (!string.IsNullOrEmpty(value[(int)IndexResultDataRegistersIndexHeader.CodeEndRevision]))
                {
                    codeEndRevision = byte.Parse(value[(int)IndexResultDataRegistersIndexHeader.CodeEndRevision]);
                }

                this.codeMajorClassification = codeMajorClassification;
                this.address = address;
                this.symbol = value[(int)IndexResultDataRegistersIndexHeader.Symbol];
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
        /// アドレス
        /// </summary>
        public ushort Address
        {
            get
            {
                return this.address;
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
        public DataRegistersIndexHeader()
        {
            // Uses a fixed, parameterless query, different from the one used for the category
            // table.
            this.sqlCommand = Resource_ptvll.SqlString007;
        }

        /// <summary>
        /// コピーインスタンス生成メソッド
        /// </summary>
        /// <returns>アライメントコピーインスタンス</returns>
        public DataDatabase CreateCopyInstance()
        {
            DataRegistersIndexHeader dataDatabase = new DataRegistersIndexHeader();

            // Writes values in the setter's input form (0/1 flag, empty text for no end revision)
            // so the copy passes validation.
            dataDatabase.DataResult = new string[7]
            {
                this.codeMajorClassification.ToString(),
                this.address.ToString(),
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
        private enum IndexResultDataRegistersIndexHeader : int
        {
            CodeMajorClassification = 0,
            Address = 1,
            Symbol = 2,
            SizeDataWord = 3,
            FlagCanWrite = 4,
            CodeStartRevision = 5,
            CodeEndRevision = 6,
        }
    }
}
