namespace BranoFen.AllPlatform.Misao.PhysicalTargetVirtualizationLayer
{
    /// <summary>
    /// レジスタビット属性エンティティクラス。
    /// </summary>
    internal class AttributeRegisterBitEntity : AttributeRegisterBit
    {
        /// <summary>
        /// プログラム書込み可能フラグ。
        /// </summary>
        private bool canWrite;

        /// <summary>
        /// アドレス。
        /// </summary>
        private ushort address;

        /// <summary>
        /// ビットシンボル取得。
        /// </summary>
        public string Symbol {
            // These values are fixed by the constructor. Only Address can change later, after
            // construction.
            get {
                return symbol;
            }
        }

        /// <summary>
        /// データバイト数取得。
        /// </summary>
        public byte Size {
            get {
                return size;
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
        /// アドレス参照。
        /// </summary>
        public ushort Address {
            get {
                return address;
            }
            // Address is the one mutable member, so a copy must set it separately, as
            // CopyAttributeRegisterBits does.
            set {
                address = value;
            }
        }

        /// <summary>
        /// ビットシンボル。
        /// </summary>
        private string symbol = string.Empty;

        /// <summary>
        /// データバイト数。
        /// </summary>
        private byte size = 1;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="symbol">ビットシンボル</param>
        /// <param name="size">ビットバイト数</param>
        /// <param name="canWrite">プログラム書込み可能フラグ</param>
        public AttributeRegisterBitEntity(string symbol, byte size, bool canWrite) : base() {
            // The symbol, size and write flag are stored as given without checks; a null symbol is
            // kept as null.
            this.symbol = symbol;
            this.size = size;
            this.canWrite = canWrite;
        }
    }
}
