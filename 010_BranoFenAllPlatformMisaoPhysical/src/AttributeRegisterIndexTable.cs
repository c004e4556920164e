using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// インデックスレジスタメモリ属性クラス。
    /// </summary>
    internal class AttributeRegisterIndexTable : AttributeRegister
    {
        /// <summary>
        /// 1データのサイズ（ワード換算）。
        /// </summary>
        private ushort sizeDataWord;

        /// <summary>
        /// プログラム書込み可能フラグ。
        /// </summary>
        private bool canWrite;

        /// <summary>
        /// シンボル取得。
        /// </summary>
        public string Symbol {
            // Holds one entry of an index table. It never has bit fields; AttributeBits always
            // returns null.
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
                return null;
            }
        }

        /// <summary>
        /// シンボル。
        /// </summary>
        private string symbol = string.Empty;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="symbol">シンボル</param>
        /// <param name="sizeDataWord">データサイズ（ワード換算）</param>
        /// <param name="canWrite">プログラム書込み可能フラグ</param>
        public AttributeRegisterIndexTable(string symbol, ushort sizeDataWord, bool canWrite) {
            // The values are stored without checks and cannot be changed after construction.
            this.symbol = symbol;
            this.sizeDataWord = sizeDataWord;
            this.canWrite = canWrite;
        }
    }
}
