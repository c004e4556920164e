namespace SelControllerLibrary.Import
{
    /// <summary>
    /// Three separate arrays of 1024 bytes each, not overlapping storage, so writing one view never
    /// updates the others.
    /// </summary>
    public struct UDatAnalysisIFReg
    {
        /// <summary>コマンドバイトイメージ</summary>
        public uint[] ULONG { readonly get { return ulongImage; } set { ulongImage = value; } }

        /// <summary>コマンドバイトイメージ</summary>
        public ushort[] USHORT { readonly get { return ushortImage; } set { ushortImage = value; } }

        /// <summary>
        /// コマンドバイトイメージ
        /// </summary>
        public byte[] BYTE { readonly get { return byteImage; } set { byteImage = value; } }

        uint[] ulongImage;
        ushort[] ushortImage;
        byte[] byteImage;


        /// <summary>
        /// Sizes match: 256 uints, 512 ushorts and 1024 bytes are each 1024 bytes.
        /// </summary>
        public UDatAnalysisIFReg()
        {
            ulongImage = new uint[256];
            ushortImage = new ushort[512];
            byteImage = new byte[1024];
        }
    }
}
