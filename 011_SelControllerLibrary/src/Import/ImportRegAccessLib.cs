using System;
using System.Runtime.InteropServices;
using System.Dynamic;
using System.Security.Claims;
using System.Xml.Schema;
using SelControllerLibrary;

using System.Buffers;



namespace SelControllerLibrary.Import {
    /// <summary>
    /// Each member is a static extern binding into the native register-access library. No member
    /// has a managed body, so behaviour, return codes and buffer layouts come from the library.
    /// Arguments bind by position, not by name. The order and width of each parameter must match
    /// the native prototype, or every later argument is read from the wrong place. The parameter
    /// order differs between members: some take typCtl before idTerm, others put sizByteReceivable
    /// between them. Copy each signature with care rather than from a neighbour. On Linux the
    /// runtime also probes the name with a lib prefix and a .so suffix, so the bare name given here
    /// resolves to the shared object file.
    /// </summary>
    public class ImportRegAccessLib {

        //　----------------------------------------------------------------------
        //    (5) XErp-SELIFR ファンクション
        //　----------------------------------------------------------------------

        // ⑤-1) バージョン情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqVer_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
           , UInt64 sizByteSendable, int typVer);


        // ⑤-2) システムコンフィグレーション応答
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqSerialCodeCtl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-3)グループ軸情報数取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnGrpAxisEfct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-4)軸論理取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnAxisLgc_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxis);


        // ⑤-5)ロボット情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoCnfgRobot_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxis);


        // ⑤-6)グループ軸パターン取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnGrpAxisDefPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-7)点出力フィールド情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoPntCmntSpt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-8) 点情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoDefPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxis);


        // ⑤-9) 点データレジスタ数取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqRegDefPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxis);


        // ⑤-10) 各軸最大速度・加速度・減加速度情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqDefMaxVelAccDcl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq);


        // ⑤-11) 軸絞込み方式 点効カウンタ範囲情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetInqRangeQntEfctPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , IntPtr pNoGrpAxisInq, IntPtr pNoPntInqTop, IntPtr pNoPntInqBtm, byte qntGrpAxisInq);


        // ⑤-12) 軸絞込み方式 点効数取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqQntPntEfctSpcfRange_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
             , UInt64 sizByteSendable, IntPtr pNoGrpAxisInq, byte qntGrpAxisInq);


        // ⑤-13) エラーリセット要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int RstErrCtl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable);


        // ⑤-14-1) パワーリストア要求 
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int ReqRstrPwr_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable);


        // ⑤-14-2) リジューム実行要求 
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int ReqResumeAct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable);


        // ⑤-15) コンプラ制御設定要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetCmplMode_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte noGrpAxis, Int32 mode);


        // ⑤-16) コンプラ制御設定指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int CmndSetCmplMode_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte noGrpAxis, byte ptnAxis);


        // ⑤-17) 内部メモリ初期化
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InitMem_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, int typInitDat);


        // ⑤-18) 点データ初期化
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InitPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , IntPtr pNoGrpAxis, Int32 qntGrpAxis);


        // ⑤-19) 座標系情報
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoCrd_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq);


        // ⑤-20-1-1) 処理プログラムの基本制御(SELスタート制御)
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetFncCtl1_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
             , UInt64 sizByteSendable, UInt16 fncCtl);


        // ⑤-20-1-2) SELプログラム制御(PIOパターン切替要求設定)
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetPtnWrtFROM_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
            , UInt64 sizByteSendable, UInt64 ptnWrtFROM);


        // ⑤-20-1-3) SELプログラム制御(直接モードFROM記録指令実行)
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int WrtFROM_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
            , UInt64 sizByteSendable, byte flgWrtAllSEL);


        // ⑤-20-2) SEL制御
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetFncCtl2_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
            , UInt64 sizByteSendable, IntPtr fncCtl);


        // ⑤-21-1) システム状態応答データ要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatSys_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-21-2) システムエラー状態応答
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoErrSys_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
               , UInt64 sizByteSendable, int typSysErr);


        // ⑤-21-3) 軸効数取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPntEfct_IFReg(IntPtr pBufSend, IntPtr pQntPntInqAct, byte typCtl, UInt64 sizByteReceivable
           , UInt64 sizByteSendable, byte idTerm, byte noGrpAxisInq, Int64 noPntInqTop, Int64 qntPntInq);


        // ⑤-21-4) 点コメント効数情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPntCmntEfct_IFReg(IntPtr pBufSend, IntPtr pQntPntInqAct, byte typCtl, UInt64 sizByteReceivable
           , UInt64 sizByteSendable, byte idTerm, byte noGrpAxisInq, Int64 noPntInqTop, Int64 qntPntInq);


        // ⑤-21-5) 点コメントへの登録最大数情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqQntPntCmntAll_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-22-1) クリア点座標空間条件設定
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetCndClrPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte noGrpAxisClr, Int64 noPntClrTop, Int64 qntPntClr, Int32 typClr);


        // ⑤-22-2) クリア点座標空間条件設定指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int CmndClrPnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable);


        // ⑤-23-1) 点登録
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int WrtPnt_IFReg(IntPtr pBufSend, IntPtr pNoPntNextTop, byte typCtl, byte idTerm, UInt64 sizByteSendable
                    , byte noGrpAxisWrt, Int64 noPntWrtTop, Int64 qntPntWrt, IntPtr pSrc);

        // ⑤-23-2) 点コメント登録
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int WrtPntCmnt_IFReg(IntPtr pBufSend, IntPtr pNoPntNextTop, byte typCtl, byte idTerm, UInt64 sizByteSendable
                    , byte noGrpAxisWrt, Int64 noPntWrtTop, Int64 qntPntWrt, Char[,] pSrc);


        // ⑤-24-1 サーボON/OFF指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SrvOnOffGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , IntPtr pNoGrpAxis, IntPtr pPtnAxisLgc, byte qntGrpAxisOp, byte flgSrvOn);

        // ⑤-24-2 ホームサーチ指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int HomeGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , IntPtr pNoGrpAxis, IntPtr pPtnAxisLgc, byte qntGrpAxisOp);

        // ⑤-24-3) 機構部条件設定指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetOpCndLgc_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , byte noGrpAxis, IntPtr pOpCnd);


        // ⑤-24-4) 直接移動＆ジョグ指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int JogGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , IntPtr pNoGrpAxis, IntPtr pPtnAxisLgc, byte flgInch, byte dir, byte qntGrpAxisOp);


        /// <summary>
        /// This entry binds DrctMovGrpAxis_IFReg by its managed name. It takes the same group-axis
        /// list, logical-axis pattern and count as the jog and halt calls, but no inching flag and
        /// no direction. The two IntPtr arguments must point to memory that stays valid for the
        /// whole call. The count byte tells the callee how many entries to read from each of them.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int DrctMovGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , IntPtr pNoGrpAxis, IntPtr pPtnAxisLgc, byte qntGrpAxisOp);


        // ⑤-24-5) 停止指令
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int HaltGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
               , IntPtr pNoGrpAxis, IntPtr pPtnAxisLgc, byte qntGrpAxisOp);


        // ⑤-25-5) 軸状態応答
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatAxisUnitAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , byte noGrpAxisInq, byte ptnAxisInq);


        // ⑤-26-3) 軸状態応答一括要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatAxisUnitGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , byte noGrpAxis);


        // ⑤-26-7-1) スレーブ制御情報応答 
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSlvCtl_IFReg(IntPtr pBufSend, IntPtr pNoSlvUnitNextTop, byte typCtl, UInt64 sizByteReceivable
                , UInt64 sizByteSendable, byte idTerm, byte noSlvUnitInq, byte qntSlvUnitInq);


        // ⑤-26-8-1) 制御情報応答
        [DllImport("IFRegLib_linux_poky_aarch64", EntryPoint = "InqInfoMntAct_IFReg")]
        public static extern int InqInfoMntActIFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteReceivable
                    , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq, short noDatInqTop, short qntDatInq);


        // ⑤-26-8-2) サーボ付加情報応答   
        [DllImport("IFRegLib_linux_poky_aarch64", EntryPoint = "InqSrvAddDat_IFReg")]
        public static extern int InqSrvAddDatIFReg(IntPtr pBufSend, IntPtr pPtnAxisInqRest, byte typCtl, byte idTerm, UInt64 sizByteReceivable
            , UInt64 sizByteSendable, byte noGrpAxisInq, UInt32 ptnAxisInq, byte typSrvAddDatInq);


        // ⑤-26-7-2) スレーブ各軸情報応答
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSlvAxis_IFReg(IntPtr pBufSend, IntPtr pNoSlvUnitNextTop, byte typCtl, UInt64 sizByteReceivable
               , UInt64 sizByteSendable, byte idTerm, byte noSlvUnitInq, byte qntSlvUnitInq, byte noAxisInq);


        // ⑤-26-9-2) 情報継承ビット情報応答   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqSptBitInfoMnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-9-3) 故障予知(エラー要因)情報取得指令   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnDatErrMem_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-10-1) ファン接続数情報応答   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoFanCnct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-10-2) 処理プログラムの基本制御(情報継承ビット状態応答)   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoFncCtl1_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-10-3) Section Controllerビットテーブルコンスタントレジスタ(故障予知機能対応分)
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqSptBitTblCtlCnst_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-10-4) 情報入力継承ビットで取得可能な各軸AREG付加情報   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSptAREGFncCtl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);


        // ⑤-26-11) 各軸情報（軸の型式、10MHz動作対応）
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoEachAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);


        // ⑤-26-12) 各軸バージョン情報応答   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqVerEachAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq, int typVer);


        // ⑤-26-13) 各軸情報継承ビット情報応答  
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSptFncAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);


        // ⑤-26-14) 各軸AREG付加情報応答
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSptAREGFncAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);


        // ⑤-26-15) 各軸情報継承ビット取得可能な情報応答   
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSptInfoMng_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);


        // ⑤-26-16-1) メモリ初期化起動後電源投入以降一回もインクローズメモリ処理未実施状態取得要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatInqMemEncStartup_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteReceivable
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq, Int16 noPageInqTop, Int16 qntPageInq);


        /// <summary>
        /// The parameter here is spelled sizByteSentable, while most members use sizByteSendable.
        /// Names play no part in positional binding. It is still the UInt64 send-size argument in
        /// fourth place, and typVarFlg is passed as a 32-bit int.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqMinMaxNoVarFlgSpt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSentable, int typVarFlg);


        /// <summary>
        /// This call takes only the send buffer, typCtl, idTerm and the send size. Like the other
        /// calls without a group-axis argument, it has no selector for which data is wanted.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoMultiChFENROREXPrtComm_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSentable);


        /// <summary>
        /// The group axis and axis pattern are single bytes. Any value that needs more than eight
        /// bits cannot be passed through this binding. The 32-bit pattern exists only on the
        /// servo-additional-data calls.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnSrvAddDat_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSentable, byte noGrpAxisInq, byte ptnAxisInq);


        /// <summary>
        /// noOptUnitInq and qntOptUnitInq are both bytes, so the first unit and the count are each
        /// limited to 0 through 255.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoSlvOpt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noOptUnitInq, byte qntOptUnitInq);


        /// <summary>
        /// A single slot number is passed as a byte, with no count. Each call covers exactly one
        /// slot.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoIOSlot_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noIOSlot);


        /// <summary>
        /// typCrd is a 32-bit int that selects the coordinate type. It follows the group-axis byte
        /// in the argument order, and that order must be kept.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatAxisSpecCrdUnitGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxis, int typCrd);


        /// <summary>
        /// This has the same four-argument shape as the other parameterless requests. Nothing in
        /// the signature separates a reset command from a query, so callers must know from the name
        /// what the call does.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SoftRst_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable);



        //　----------------------------------------------------------------------
        //    (6) ⑥-3) Section controllerメモリ上記パラメータ内容取得
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPara_IFReg(IntPtr pBufSend, IntPtr pNoParaNextTop, byte typCtl, UInt64 sizByteReceivable
                        , UInt64 sizByteSendable, byte idTerm, byte typCtgryInq, byte noGrpAxisInq, byte noDevInq, Int16 noParaInqTop, Int16 qntParaInq);

        //　----------------------------------------------------------------------
        //    (7) ⑨-2-1)SELコントロール基本情報取得コマンド
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoMntCtl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteReceivable
                   , UInt64 sizByteSendable, Int16 noDatInqTop, Int16 qntDatInq);

        //　----------------------------------------------------------------------
        //    (8) ⑨-2-2)軸別基本情報取得
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoMntAct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteReceivable
                   , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq, Int16 noDatInqTop, Int16 qntDatInq);

        //　----------------------------------------------------------------------
        //    (9) ⑨-3-5)軸非抽象化情報メモリ状態応答
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatInfoMntAct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , byte noGrpAxisInq, byte ptnAxisInq);

        //　----------------------------------------------------------------------
        //    (10) ⑨-3-8)軸非依存情報メモリ状態応答
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatInfoMntCmn_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);

        //　----------------------------------------------------------------------
        //    (11) ⑨-3-1)軸非依存情報設定指令
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetInfoMntCtl_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , Int16 noDatTopSet, Int16 qntDatSet, IntPtr pSrc);

        //　----------------------------------------------------------------------
        //    (12) ⑨-3-2)軸非抽象化情報設定指令
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetInfoMntAct_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                , byte noGrpAxisSet, byte noAxisSet, Int16 noDatTopSet, Int16 qntDatSet, IntPtr pSrc);

        //　----------------------------------------------------------------------
        //    (13) ⑨-3-7)軸非依存情報付加情報取得要求
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoMntAREG_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteReceivable
                    , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq, Int16 noDatInqTop, Int16 qntDatInq, byte typInfoMntAREGInq);

        //　----------------------------------------------------------------------
        //    (14) ⑥-2) Section Controllerメモリ上パラメータ設定
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetPara_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte typCtgrySet
                        , byte noGrpAxisSet, byte noDevSet, Int16 noParaSet, Int64 dat);

        //　----------------------------------------------------------------------
        //    (15) ⑨-3-10)SELコントロール管理情報領域初期化
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InitInfoMnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);

        //　----------------------------------------------------------------------
        //    (16) ⑨-3-11)軸非抽象化SCNTコントロール管理情報領域初期化
        //　----------------------------------------------------------------------        
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int OpInfoMntAREG_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                    , byte noGrpAxisSet, byte noAxisSet, byte typInit);

        /// <summary>
        /// The same request as OpInfoMntAREG_IFReg for the whole controller: typInit follows the
        /// send size directly, with no group-axis or axis byte, so it binds a native function of its own.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InitInfoMntAREG_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , byte typInit);

        //　----------------------------------------------------------------------
        //    (17) ⑨-3-12)下位ドライバ指令送信
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SndSlvCmndDrv_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                    , byte noGrpAxisSnd, byte noAxisSnd, byte idCmnd);

        /// <summary>
        /// This call takes only the send buffer, typCtl, idTerm and the send size. No date or time
        /// value is passed in. Any result has to come from the controller's reply, not from these
        /// arguments.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqDateTime_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);

        //　----------------------------------------------------------------------
        //     (19) ⑨-3-15)機器交換に関わる情報メモリ初期化
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int ChngActInfoMnt_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
                    , byte noGrpAxisSet, byte noAxisSet);

        //　----------------------------------------------------------------------
        //      (20) ⑨-3-16)給脂通知要求
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int NotifRefuel_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable
            , byte noGrpAxisSet, byte noAxisSet);

        //　----------------------------------------------------------------------
        //       (21) ⑨-3-17)モータ相当定格電流値取得
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqMotorRatedCur_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);

        /// <summary>
        /// The per-axis error request takes a group-axis byte and an axis-pattern byte, in the same
        /// order as the other per-axis queries in this class.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqInfoErrEachAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
               , UInt64 sizByteSendable, byte noGrpAxisInq, byte ptnAxisInq);

        //　----------------------------------------------------------------------
        //      (24) ⑥-7) 定義済みシンボル総数取得
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqQntSymAll_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);


        /// <summary>
        /// This has the same four-argument shape as the symbol-count query above it. No table
        /// contents are passed, so the command carries only the controller type and the terminal
        /// id.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int CmndRestructTblSymDef_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);


        //      (25) ⑥-8) 領域確保要求
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqQntStepCont_IFReg(IntPtr pBufSend, IntPtr pNoPrgNextTop, byte typCtl, UInt64 sizByteReceivable
                    , UInt64 sizByteSendable, byte idTerm
                    , Int16 noPrgInqTop, Int16 qntPrgInq);


        //      (26) ⑥-9) 外部パラメータ最大数取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqQntParaMax_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm
                    , UInt64 sizByteSendable);



        //      (27) ⑪-12) ワーク座標値取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqOfstCrdWork_IFReg(IntPtr pBufSend, IntPtr pNoPrgNextTop, byte typCtl, UInt64 sizByteReceivable
                   , UInt64 sizByteSendable, byte idTerm, byte noGrpAxisInq, Int16 noDatInqTop, Int16 qntDatInq);


        //      (28) ⑪-13) ツール座標値取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqOfstCrdTool_IFReg(IntPtr pBufSend, IntPtr pNoPrgNextTop, byte typCtl, UInt64 sizByteReceivable
                   , UInt64 sizByteSendable, byte idTerm, byte noGrpAxisInq, Int16 noDatInqTop, Int16 qntDatInq);


        //      (29) ⑪-14) ゾーンチェック領域情報取得
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqZoneChkIntrf_IFReg(IntPtr pBufSend, IntPtr pNoPrgNextTop, byte typCtl, UInt64 sizByteReceivable
                   , UInt64 sizByteSendable, byte idTerm, byte noGrpAxisInq, Int16 noDatInqTop, Int16 qntDatInq);


        /// <summary>
        /// Unlike the request builders, this takes no send buffer and no size. Both pointers must
        /// reference memory that the caller keeps valid until the call returns. Nothing in the
        /// signature limits how far the callee reads or writes through them.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SearchTblFromFENROREXPrtIFReg(IntPtr pTopStrPrt, IntPtr pTblDat);


        //　----------------------------------------------------------------------
        //       (32) FncAnalyzeRspErr_IFReg
        //　----------------------------------------------------------------------
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int FncAnalyzeRspErr_IFReg(ref IntPtr ppDst, IntPtr pNoErrUser, IntPtr pNoErrDtl, byte typCtl, IntPtr pRcvDat);


        /// <summary>
        /// This call has no send buffer and no size. It passes one group-axis number and a pointer
        /// to a point-information block. The block must stay valid for the duration of the call.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetInfoPnt_IFReg(byte noGrpAxis, IntPtr pInfoPntIFReg);


        //●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●
        //　関数名　InqStatTsk_IFReg
        //　ファイル名　TSKDrive.cpp
        //　処理　タスク状態応答の送信
        //●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqStatTsk_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte idTskTopInq, byte qntTskInq);

        //●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●
        //　関数名　InqPtnSpecGrpAxis_IFReg
        //　ファイル名　GRPDrive.cpp
        //　処理　グループ軸の使用パターン要求命令の送信
        //●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●●
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPtnSpecGrpAxis_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte idTskInqTop, byte qntTskInq);


        /// <summary>
        /// pNoPortNextTop is a pointer the callee can write through, so it must point to writable
        /// memory. The receive size comes before the send size, and idTerm comes after both, unlike
        /// the simpler requests.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqPort_IFReg(IntPtr pBufSend, IntPtr pNoPortNextTop, byte typCtl, UInt64 sizByteReceivable, UInt64 sizByteSendable, byte idTerm, Int16 noPortInqTop, Int16 qntPortInq);

        /// <summary>
        /// noPrgInq, noFlgInqTop and qntFlgInq are 16-bit, so each is limited to the Int16 range.
        /// This call has no next-top pointer and no receive size, unlike the variable queries that
        /// follow.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqFlg_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, Int16 noPrgInq, Int16 noFlgInqTop, Int16 qntFlgInq);

        /// <summary>
        /// The integer-variable query uses Int16 for the program number, first variable and count.
        /// A request such as first 100, count 50 must fit within Int16 for each field.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqVarItg_IFReg(IntPtr pBufSend, IntPtr pNoVarNextTop, byte typCtl, UInt64 sizByteReceivable, UInt64 sizByteSendable, byte idTerm, Int16 noPrgInq, Int16 noVarInqTop, Int16 qntVarInq);

        /// <summary>
        /// The real-variable query has the same shape and widths as the integer variant. Its
        /// arguments can be built in the same way.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqVarReal_IFReg(IntPtr pBufSend, IntPtr pNoVarNextTop, byte typCtl, UInt64 sizByteReceivable, UInt64 sizByteSendable, byte idTerm, Int16 noPrgInq, Int16 noVarInqTop, Int16 qntVarInq);

        /// <summary>
        /// The string-variable query passes the first variable and the count as Int64, not Int16 as
        /// in the integer and real variants. Narrowing them to match the siblings would shift every
        /// argument the native side reads after them.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqVarStr_IFReg(IntPtr pBufSend, IntPtr pNoVarNextTop, byte typCtl, UInt64 sizByteReceivable, UInt64 sizByteSendable, byte idTerm, Int16 noPrgInq, Int64 noVarInqTop, Int64 qntVarInq);

        /// <summary>
        /// This binds the same native symbol as InqSrvAddDatIFReg, with an identical parameter
        /// list, so either managed name reaches one function. ptnAxisInq is 32-bit here, where most
        /// other calls use an 8-bit pattern.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqSrvAddDat_IFReg(IntPtr pBufSend, IntPtr pPtnAxisInqRest, byte typCtl, byte idTerm, UInt64 sizByteReceivable, UInt64 sizByteSendable, byte noGrpAxisInq, UInt32 ptnAxisInq, byte typSrvAddDatInq);

        /// <summary>
        /// The first unit and the unit count are bytes, so a request covers at most 255 units
        /// starting at or below 255.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int InqDatMonitPwrUnit_IFReg(IntPtr pBufSend, byte typCtl, byte idTerm, UInt64 sizByteSendable, byte noUnitTopInq, byte qntUnitInq);


        #region SEL 運転整備情報 仕様書

        /// <summary>
        /// This call takes no buffer. It passes the coordinate-type selector, then the maximum,
        /// then the minimum, in that order. Swapping the two Int16 values would change the meaning,
        /// because the binding is positional.
        /// </summary>
        [DllImport("IFRegLib_linux_poky_aarch64")]
        public static extern int SetMinMaxNoCrdSptSw_IFReg(Int32 typCrdDef, Int16 maxNoCrd, Int16 minNoCrd);

        #endregion
    }
}
