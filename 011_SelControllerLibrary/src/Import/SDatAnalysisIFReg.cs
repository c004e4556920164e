using System;
using System.Runtime.InteropServices;

namespace SelControllerLibrary.Import
{
    /// <summary>
    /// Field order fixes the native layout: two ushorts, then a 1024-byte inline array. BYTE must
    /// stay 1024 long to match SizeConst.
    /// </summary>
    public struct SDatAnalysisIFReg
    {
        /// <summary>
        /// 機能ID：0固定
        /// </summary>
        ushort idFnc;

        /// <summary>
        /// ダミー
        /// </summary>
        ushort dummy;

        /// <summary>コマンドバイトイメージ</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] BYTE;

        /// <summary>機能ID：0固定</summary>
        public ushort IdFnc { readonly get { return idFnc; } set { idFnc = value; } }

        /// <summary>ダミー</summary>
        public ushort Dummy { readonly get { return dummy; } set { dummy = value; } }

        /// <summary>
        /// Runs only with new(); default(SDatAnalysisIFReg) leaves BYTE null.
        /// </summary>
        public SDatAnalysisIFReg()
        {
            idFnc = 0;
            dummy = 0;
            BYTE = new byte[1024];
        }

        /// <summary>
        /// Returns the same 1024 bytes viewed three ways: 1024 bytes, 512 ushorts and 256 uints.
        /// Multi-byte values follow the machine's byte order.
        /// </summary>
        public UDatAnalysisIFReg GetUDatAnalysisIFReg()
        {
            UDatAnalysisIFReg aUDatAnalysisIFReg = new UDatAnalysisIFReg();
            // The byte count is BYTE.Length, so a BYTE longer than 1024 makes BlockCopy throw
            // ArgumentException.
            System.Buffer.BlockCopy(BYTE, 0, aUDatAnalysisIFReg.BYTE, 0, BYTE.Length);
            System.Buffer.BlockCopy(BYTE, 0, aUDatAnalysisIFReg.USHORT, 0, BYTE.Length);
            System.Buffer.BlockCopy(BYTE, 0, aUDatAnalysisIFReg.ULONG, 0, BYTE.Length);
            return aUDatAnalysisIFReg;
        }
    }
}
