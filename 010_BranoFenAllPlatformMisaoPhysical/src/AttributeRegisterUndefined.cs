using System.Collections.Generic;

namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// 未定義レジスタメモリ属性クラス。
    /// </summary>
    internal class AttributeRegisterUndefined : AttributeRegister
    {
        /// <summary>
        /// 1データのサイズ（ワード換算）。
        /// </summary>
        private ushort sizeDataWord;

        /// <summary>
        /// シンボル取得。
        /// </summary>
        public string Symbol {
            // An undefined area has no name, so the symbol is always an empty string; it is never
            // writable and has no bit fields.
            get {
                return string.Empty;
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
        /// コンストラクタ。
        /// </summary>
        /// <param name="sizeDataWord">データサイズ</param>
        public AttributeRegisterUndefined(ushort sizeDataWord) {
            // Only the size is kept, so callers can skip over the area when they compute
            // addresses.
            this.sizeDataWord = sizeDataWord;
        }
    }
}
