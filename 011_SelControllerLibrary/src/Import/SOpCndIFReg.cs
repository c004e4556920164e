using System.Runtime.InteropServices;

namespace SelControllerLibrary.Import
{
    /// <summary>
    /// Field order is the native layout, and the Dummy bytes are part of it, so neither may be
    /// reordered or removed. Pos must hold 8 ints to match SizeConst.
    /// </summary>
    public struct SOpCndIFReg
    {
        /// <summary>
        /// 目標位置
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] Pos;

        /// <summary>
        /// 動作指令点番号
        /// </summary>
        public int NoPnt;

        /// <summary>
        /// 速度
        /// </summary>
        public uint Vel;

        /// <summary>
        /// 加速度
        /// </summary>
        public ushort Acc;

        /// <summary>
        /// 減速度
        /// </summary>
        public ushort Dcl;

        /// <summary>
        /// 目標位置座標系
        /// 0：絶対位置,  1：相対位置
        /// </summary>
        public byte TypCrd;

        /// <summary>
        /// 動作指令点の指定
        /// 0：使用しない,  1：使用する
        /// </summary>
        public byte TypMov;

        /// <summary>
        /// ダミー1
        /// </summary>
        public byte Dummy1;

        /// <summary>
        /// ダミー2
        /// </summary>
        public byte Dummy2;

        /// <summary>
        /// Inching距離
        /// </summary>
        public ulong Inch;

        /// <summary>
        /// Inching指定
        /// 0：未使用,  1：使用
        /// </summary>
        public byte TypCrdMov;

        /// <summary>
        /// ダミー3
        /// </summary>
        public byte Dummy3;

        /// <summary>
        /// ダミー4
        /// </summary>
        public byte Dummy4;

        /// <summary>
        /// ダミー5
        /// </summary>
        public byte Dummy5;

        /// <summary>
        /// 位置決め時のロボット姿勢
        /// </summary>
        public uint Posture;

        /// <summary>
        /// 運転速度(％)
        /// </summary>
        public ushort Vel_Per;

        /// <summary>
        /// 加速度(％)
        /// </summary>
        public ushort Acc_Per;

        /// <summary>
        /// 減速度(％)
        /// </summary>
        public ushort Dcl_Per;

        /// <summary>
        /// All zeros selects absolute coordinates (TypCrd 0), no command point (TypMov 0) and no
        /// inching (TypCrdMov 0). default(SOpCndIFReg) skips this and leaves Pos null.
        /// </summary>
        public SOpCndIFReg()
        {
            Pos = new int[8];
            NoPnt = 0;
            Vel = 0;
            Acc = 0;
            Dcl = 0;
            TypCrd = 0;
            TypMov = 0;
            Dummy1 = 0;
            Dummy2 = 0;
            Inch = 0;
            TypCrdMov = 0;
            Dummy3 = 0;
            Dummy4 = 0;
            Dummy5 = 0;
            Posture = 0;
            Vel_Per = 0;
            Acc_Per = 0;
            Dcl_Per = 0;
        }
    }
}
