using System;
using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// レジスタ全属性クラス。
    /// </summary>
    public class AttributeRegisterFull : DataDatabase, AttributeRegister
    {
        /// <summary>
        /// カテゴリ識別ID。
        /// </summary>
        private uint idCategory;

        /// <summary>
        /// メンバ識別ID。
        /// </summary>
        private uint idMember;

        /// <summary>
        /// 1データのサイズ（ワード換算）。
        /// </summary>
        private ushort sizeDataWord;

        /// <summary>
        /// プログラム書込み可能フラグ。
        /// </summary>
        private bool canWrite;

        /// <summary>
        /// ビット属性情報群。
        /// </summary>
        private Dictionary<byte, AttributeRegisterBit> attributeBits;

        /// <summary>
        /// DB参照用SQL命令文取得。
        /// </summary>
        public string SqlCommand {
            get {
                return sqlCommand;
            }
        }

        /// <summary>
        /// DBアクセス結果取得。
        /// </summary>
        public string[] DataResult {
            get {
                // The array length comes from the enum, so adding a column to
                // IndexResultAttributeRegister widens this output automatically.
                string[] dataResult = new string[Enum.GetNames(typeof(IndexResultAttributeRegister)).GetLength(0)];
                dataResult[(int)IndexResultAttributeRegister.IdCategory] = idCategory.ToString();
                dataResult[(int)IndexResultAttributeRegister.IdMember] = idMember.ToString();
                dataResult[(int)IndexResultAttributeRegister.Symbol] = symbol;
                dataResult[(int)IndexResultAttributeRegister.SizeDataWord] = sizeDataWord.ToString();
                // bool.ToString gives "True" or "False", which the setter's byte parse rejects. A
                // getter result therefore cannot be fed back into the setter; CreateCopyInstance
                // builds "1" or "0" itself for this reason.
                dataResult[(int)IndexResultAttributeRegister.FlagCanWrite] = canWrite.ToString();
                return dataResult;
            }
            set {
                uint idCategory = 0;        // カテゴリ識別ID
                uint idMember = 0;          // メンバ識別ID
                ushort sizeDataWord = 0;    // 1データのサイズ（ワード換算）
                byte flagCanWrite = 0;      // プログラム書込み可能フラグ
                if (!uint.TryParse(value[(int)IndexResultAttributeRegister.IdCategory], out idCategory)) {
                    throw new FormatException();
                }
                if (!uint.TryParse(value[(int)IndexResultAttributeRegister.IdMember], out idMember)) {
                    throw new FormatException();
                }
                if (!ushort.TryParse(value[(int)IndexResultAttributeRegister.SizeDataWord], out sizeDataWord)) {
                    throw new FormatException();
                }
                if (!byte.TryParse(value[(int)IndexResultAttributeRegister.FlagCanWrite], out flagCanWrite)) {
                    throw new FormatException();
                }
                // The flag must be exactly 0 or 1; any other byte, such as 2, is rejected as a
                // format error rather than being read as true.
                if (flagCanWrite != 1 && flagCanWrite != 0) {
                    throw new FormatException();
                }
                this.idCategory = idCategory;
                this.idMember = idMember;
                this.symbol = value[(int)IndexResultAttributeRegister.Symbol];
                this.sizeDataWord = sizeDataWord;
                this.canWrite = flagCanWrite == 1;
            }
        }

        /// <summary>
        /// カテゴリ識別ID取得。
        /// </summary>
        public uint IdCategory {
            get {
                return idCategory;
            }
        }

        /// <summary>
        /// メンバ識別ID取得。
        /// </summary>
        public uint IdMember {
            get {
                return idMember;
            }
        }

        /// <summary>
        /// シンボル取得。
        /// </summary>
        public string Symbol {
            get {
                return symbol;
            }
        }

        /// <summary>
        /// 1データのサイズ（ワード換算）取得。
        /// </summary>
        public ushort SizeDataWord {
            get {
                return sizeDataWord;
            }
        }

        /// <summary>
        /// プログラム書込み可能フラグ取得。
        /// </summary>
        public bool CanWrite {
            get {
                return canWrite;
            }
        }

        /// <summary>
        /// ビット属性情報群取得。
        /// </summary>
        public Dictionary<byte, AttributeRegisterBit> AttributeBits {
            get {
                // Both the getter and the setter copy, so the stored dictionary is never shared
                // with callers. A null value stays null in either direction.
                return CopyAttributeRegisterBits(attributeBits);
            }
            set {
                attributeBits = CopyAttributeRegisterBits(value);
            }
        }

        /// <summary>
        /// DB参照用SQL命令文。
        /// </summary>
        private string sqlCommand = string.Empty;

        /// <summary>
        /// シンボル。
        /// </summary>
        private string symbol = string.Empty;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public AttributeRegisterFull() : base() {
            // DB参照用SQL命令文作成
            this.sqlCommand = PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SqlString002;
        }

        /// <summary>
        /// インスタンス複製。
        /// </summary>
        /// <returns>データベース処理</returns>
        public DataDatabase CreateCopyInstance() {
            AttributeRegisterFull instance = new AttributeRegisterFull();
            // The write flag is turned back into "1" or "0" so that the setter's parse accepts it.
            instance.DataResult = new string[]{ idCategory.ToString(), idMember.ToString(), symbol, sizeDataWord.ToString(), ((byte)(canWrite ? 1 : 0)).ToString(), };
            instance.AttributeBits = attributeBits;
            return instance;
        }

        /// <summary>
        /// リストメソッド生成。
        /// </summary>
        /// <returns>リスト作成処理</returns>
        public CreateDataListDelegate CreateDataList() {
            return new CreateDataListDelegate(this.CreateDataListAttributeRegister);
        }

        /// <summary>
        /// レジスタ属性データリスト作成。
        /// </summary>
        /// <param name="resultSql">SQL文実行結果</param>
        /// <returns>DB取得用データ群</returns>
        private DataDatabase[] CreateDataListAttributeRegister(List<string[]> resultSql) {
            // The grouping is by the category ID string and then by symbol, so a row repeating a
            // symbol in the same category adds bits to the existing register instead of creating a
            // new one.
            Dictionary<string, Dictionary<string, AttributeRegisterFull>> attributeRegisters = new Dictionary<string, Dictionary<string, AttributeRegisterFull>>();
            attributeRegisters.Clear();
            Dictionary<string, int> reserveNumbers = new Dictionary<string, int>();
            reserveNumbers.Clear();
            AttributeRegisterFull attributeRegisterMerge = null;
            foreach(string[] result in resultSql) {
                try {
                    if (!attributeRegisters.ContainsKey(result[(int)IndexResultAttributeRegister.IdCategory])) {
                        attributeRegisters.Add(result[(int)IndexResultAttributeRegister.IdCategory], new Dictionary<string, AttributeRegisterFull>());
                        attributeRegisters[result[(int)IndexResultAttributeRegister.IdCategory]].Clear();
                        reserveNumbers.Add(result[(int)IndexResultAttributeRegister.IdCategory], 0);
                    }
                    string symbol = result[(int)IndexResultAttributeRegister.Symbol];
                    // シンボルにRSVとあれば「RSV番号」を生成
                    if (result[(int)IndexResultAttributeRegister.Symbol] == PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SymbolRsv) {
                        symbol = string.Join(string.Empty, new string[] { PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SymbolRsv, reserveNumbers[result[(int)IndexResultAttributeRegister.IdCategory]].ToString(), });
                        reserveNumbers[result[(int)IndexResultAttributeRegister.IdCategory]]++; // 予約名前連番インクリメント
                    }
                    if (!attributeRegisters[result[(int)IndexResultAttributeRegister.IdCategory]].ContainsKey(symbol)) {
                        // シンボル追加
                        attributeRegisterMerge = new AttributeRegisterFull();
                        attributeRegisterMerge.DataResult
                            = new string[]{ result[(int)IndexResultAttributeRegister.IdCategory]
                                          , result[(int)IndexResultAttributeRegister.IdMember]
                                          , symbol
                                          , result[(int)IndexResultAttributeRegister.SizeDataWord]
                                          , result[(int)IndexResultAttributeRegister.FlagCanWrite] };
                        // 辞書に属性全域データを登録
                        attributeRegisters[result[(int)IndexResultAttributeRegister.IdCategory]].Add(attributeRegisterMerge.Symbol, attributeRegisterMerge);
                    }
                    else {
                        // シンボル取得
                        attributeRegisterMerge = attributeRegisters[result[(int)IndexResultAttributeRegister.IdCategory]][symbol];
                    }
                    // Bit columns use IndexResultAttributeRegisterBit, at positions 5 to 8, from
                    // the same row. An empty bit symbol means the row describes the register only.
                    if (!string.IsNullOrEmpty(result[(int)IndexResultAttributeRegisterBit.Symbol])) {
                        // ビット情報がある場合は登録
                        // ビット属性情報群インスタンス生成
                        Dictionary<byte, AttributeRegisterBit> attributeBits = null;
                        // The getter returns a copy, so the changed dictionary has to be assigned
                        // back below before the change takes effect.
                        if (attributeRegisterMerge.AttributeBits == null) {
                            attributeBits = new Dictionary<byte, AttributeRegisterBit>(); attributeBits.Clear();
                        }
                        else {
                            attributeBits = attributeRegisterMerge.AttributeBits;
                        }
                        // 書込可能
                        byte flagWrite = 0; if (!byte.TryParse(result[(int)IndexResultAttributeRegisterBit.FlagCanWrite], out flagWrite))    { continue; }
                        if (flagWrite != 1 && flagWrite != 0) { continue; }    // フォーマット例外確認
                        bool canWrite = flagWrite != 0;  // 書込み判定
                        // ビット属性情報を登録
                        attributeBits.Add(byte.Parse(result[(int)IndexResultAttributeRegisterBit.Position]), new AttributeRegisterBitEntity(result[(int)IndexResultAttributeRegisterBit.Symbol],byte.Parse(result[(int)IndexResultAttributeRegisterBit.Size]), canWrite));
                        // 辞書に属性全域データを登録
                        attributeRegisterMerge.AttributeBits = attributeBits;
                    }
                }
                catch {
                    continue;
                }
            }
            List<AttributeRegisterFull> dataResult = new List<AttributeRegisterFull>();
            dataResult.Clear();
            // Output order follows Dictionary enumeration, which is not guaranteed to match the
            // order of the query rows.
            foreach (Dictionary<string, AttributeRegisterFull> registers in attributeRegisters.Values) {
                foreach (AttributeRegisterFull register in registers.Values) {
                    dataResult.Add(register);
                }
            }
            return dataResult.ToArray();
        }

        /// <summary>
        /// レジスタビット属性情報複製処理。
        /// </summary>
        /// <param name="dictionarySource">複製元</param>
        /// <returns>複製したレジスタビット属性情報群</returns>
        private Dictionary<byte, AttributeRegisterBit> CopyAttributeRegisterBits(Dictionary<byte, AttributeRegisterBit> dictionarySource) {
            Dictionary<byte, AttributeRegisterBit> dictionaryDestination = null;
            if (dictionarySource != null) {
                dictionaryDestination = new Dictionary<byte, AttributeRegisterBit>();
                foreach(byte position in dictionarySource.Keys) {
                    // Every entry is rebuilt as an AttributeRegisterBitEntity, so the copy shares
                    // no bit objects with the source, whatever concrete type the source held.
                    AttributeRegisterBitEntity attributeRegisterBit = new AttributeRegisterBitEntity(dictionarySource[position].Symbol, dictionarySource[position].Size, dictionarySource[position].CanWrite);
                    attributeRegisterBit.Address = dictionarySource[position].Address;
                    dictionaryDestination.Add(position, attributeRegisterBit);
                }
            }
            return dictionaryDestination;
        }

        /// <summary>
        /// レジスタ属性DB取得結果。
        /// </summary>
        private enum IndexResultAttributeRegister {
            IdCategory = 0,     // カテゴリ識別ID
            IdMember = 1,       // メンバ識別ID
            Symbol = 2,         // シンボル
            SizeDataWord = 3,   // 1データのサイズ（ワード換算）
            FlagCanWrite = 4    // プログラム書込み可能フラグ
        }

        /// <summary>
        /// レジスタビット属性DB取得結果。
        /// </summary>
        private enum IndexResultAttributeRegisterBit {
            Symbol = 5,         // シンボル
            Position = 6,       // ビット位置
            Size = 7,           // データバイト数
            FlagCanWrite = 8    // プログラム書込み可能フラグ
        }
    }
}
