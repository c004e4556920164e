using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 予約分レジスタメモリ属性クラス。
    /// </summary>
    internal class AttributeRegisterReserve : AttributeRegister
    {
        /// <summary>
        /// シンボル取得。
        /// </summary>
        public string Symbol {
            // This is a placeholder for a reserved area: it is never writable and has no bit
            // fields.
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
                return false;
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
        private string symbol = PhysicalTargetVirtualizationLayerLibrary.Properties.Resource_ptvll.SymbolRsv;
        private ushort sizeDataWord;

        /// <summary>
        /// The symbol becomes the reserved symbol with the number appended, so 3 gives RSV symbol
        /// plus "3", matching the serial names that AttributeRegisterFull creates.
        /// </summary>
        public AttributeRegisterReserve(byte numberSymbol, ushort sizeDataWord) {
            symbol += numberSymbol.ToString();
            this.sizeDataWord = sizeDataWord;
        }
    }
}
