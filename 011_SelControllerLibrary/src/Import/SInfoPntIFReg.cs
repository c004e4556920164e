using System.Runtime.InteropServices;

namespace SelControllerLibrary.Import
{
    /// <summary>
    /// DefRegPnt must keep exactly 32 entries to match SizeConst. QntRegPnt entries are filled in
    /// ascending order.
    /// </summary>
    public struct SInfoPntIFReg
    {
        /// <summary>
        /// 登録可能な登録点移動指令のコマンド数
        /// </summary>
        int maxNoPnt;

        /// <summary>
        /// 登録済みの登録点移動指令のコマンド数
        /// </summary>
        int qntRegPnt;

        /// <summary>登録されている登録点移動指令の番号を、若い順に並べ
        /// て格納する</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public int[] DefRegPnt;

        /// <summary>登録可能な登録点移動指令のコマンド数</summary>
        public int MaxNoPnt { readonly get { return maxNoPnt; } set { maxNoPnt = value; } }

        /// <summary>登録済みの登録点移動指令のコマンド数</summary>
        public int QntRegPnt { readonly get { return qntRegPnt; } set { qntRegPnt = value; } }

        /// <summary>
        /// Runs only with new(); a default(SInfoPntIFReg) has a null DefRegPnt array.
        /// </summary>
        public SInfoPntIFReg()
        {
            maxNoPnt = 0;
            qntRegPnt = 0;
            DefRegPnt = new int[32];
        }
    }
}
