using System;

namespace SelControllerLibrary.Import
{
    /// <summary>
    /// FuncRcv is pointer-sized, so this struct's size and offsets differ between 32-bit and 64-bit
    /// processes.
    /// </summary>
    public struct STblIdFncIFReg
    {
        /// <summary>機能ＩＤ</summary>
        public ushort IdFnc;

        /// <summary>上位ＩＤ</summary>
        public ushort IdFieldTop;

        /// <summary>下位ＩＤ</summary>
        public ushort IdFieldBtm;

        /// <summary>受信データ解析処理へのポインタ</summary>
        public IntPtr FuncRcv;

        /// <summary>ＲＳ―２３２のタイムアウト時間</summary>
        public ushort ValueTimeOut;

        /// <summary>ＲＳ－２３２シリアルコマンド種別</summary>
        public byte TypSioCmnd;

        /// <summary>レスポンスの有無フラグ</summary>
        public byte FlgRsp;

        public STblIdFncIFReg()
        {
            IdFnc = 0;
            IdFieldTop = 0;
            IdFieldBtm = 0;
            // The int literal 0 converts to a null native pointer.
            FuncRcv = 0;
            ValueTimeOut = 0;
            TypSioCmnd = 0;
            FlgRsp = 0;
        }
    }
}
