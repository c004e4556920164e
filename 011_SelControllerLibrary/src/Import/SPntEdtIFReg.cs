using System;
using System.Runtime.InteropServices;

namespace SelControllerLibrary.Import
{
    /// <summary>
    /// Field order is the native layout, with Pos as a trailing 8-int inline array; keep Pos at 8
    /// elements to match SizeConst.
    /// </summary>
    public struct SPntEdtIFReg
    {
        /// <summary>
        /// 駆動軸設定
        /// </summary>
        public uint PtnAxis;

        /// <summary>
        /// 加速度
        /// </summary>
        public ushort Acc;

        /// <summary>
        /// 減速度
        /// </summary>
        public ushort Dcl;

        /// <summary>
        /// 速度
        /// </summary>
        public uint Vel;

        /// <summary>
        /// 位置決め時システム状態変数
        /// </summary>
        public uint Extend;

        /// <summary>
        /// 処理の機能を指定
        /// </summary>
        public byte Func;

        /// <summary>
        /// 予約
        /// </summary>
        public byte Rsv1;

        /// <summary>
        /// Port指定
        /// </summary>
        public ushort NoPort;

        /// <summary>
        /// パラメータ1
        /// </summary>
        public uint Para1;

        /// <summary>
        /// パラメータ2
        /// </summary>
        public uint Para2;

        /// <summary>
        /// Ｉ／Ｆデータ重畳用領域
        /// </summary>
        public uint Extend2;

        /// <summary>
        /// 位置決め時の目標位置
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] Pos;

        /// <summary>
        /// Zeroes every field and allocates Pos; default(SPntEdtIFReg) leaves Pos null instead.
        /// </summary>
        public SPntEdtIFReg()
        {
            PtnAxis = 0;
            Acc = 0;
            Dcl = 0;
            Vel = 0;
            Extend = 0;
            Func = 0;
            Rsv1 = 0;
            NoPort = 0;
            Para1 = 0;
            Para2 = 0;
            Extend2 = 0;
            Pos = new int[8];
        }
    }
}
