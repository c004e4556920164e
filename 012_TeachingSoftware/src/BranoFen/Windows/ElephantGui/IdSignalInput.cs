namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Input signal assignments, numbered from Nc = 0 to Rjog = 105 with no gaps. Pc1 through Pc512
    /// and Cn1 through Cn128 carry weights that double at each step, yet their enum values rise by
    /// only 1. For example Pc4 is 3, not 4, so a member's value is never its bit weight. Nc = 0
    /// means that no signal is assigned.
    /// </summary>
    public enum IdSignalInput
    {
        /// <summary>
        /// NCを選択している時
        /// </summary>
        Nc = 0,
        /// <summary>
        /// プログラムNo1
        /// </summary>
        Pc1 = 1,
        /// <summary>
        /// プログラムNo2
        /// </summary>
        Pc2 = 2,
        /// <summary>
        /// プログラムNo4
        /// </summary>
        Pc4 = 3,
        /// <summary>
        /// プログラムNo8
        /// </summary>
        Pc8 = 4,
        /// <summary>
        /// プログラムNo16
        /// </summary>
        Pc16 = 5,
        /// <summary>
        /// プログラムNo32
        /// </summary>
        Pc32 = 6,
        /// <summary>
        /// プログラムNo64
        /// </summary>
        Pc64 = 7,
        /// <summary>
        /// プログラムNo128
        /// </summary>
        Pc128 = 8,
        /// <summary>
        /// プログラムNo256
        /// </summary>
        Pc256 = 9,
        /// <summary>
        /// プログラムNo512
        /// </summary>
        Pc512 = 10,
        /// <summary>
        /// スタート
        /// </summary>
        Cstr = 11,
        /// <summary>
        /// 電力遮断解除
        /// </summary>
        Pwrt = 12,
        /// <summary>
        /// 緊急停止解除
        /// </summary>
        N_Stp = 13,
        /// <summary>
        /// サーボON
        /// </summary>
        Son = 14,
        /// <summary>
        /// 原点復帰
        /// </summary>
        Home = 15,
        /// <summary>
        /// リセット
        /// </summary>
        Res = 16,
        /// <summary>
        /// モード切替
        /// </summary>
        Mode = 17,
        /// <summary>
        /// JOG種別
        /// </summary>
        Jisl = 18,
        /// <summary>
        /// JOG速度切替
        /// </summary>
        Jvel = 19,
        /// <summary>
        /// JOG＋移動
        /// </summary>
        Jogp = 20,
        /// <summary>
        /// JOG－移動
        /// </summary>
        Jogm = 21,
        /// <summary>
        /// 動作モード
        /// </summary>
        Rmod = 22,
        /// <summary>
        /// プレイバック
        /// </summary>
        Bkrl = 23,
        /// <summary>
        /// SLAVE POINT NO. ST0
        /// </summary>
        St0 = 24,
        /// <summary>
        /// SLAVE POINT NO. ST1
        /// </summary>
        St1 = 25,
        /// <summary>
        /// SLAVE POINT NO. ST2
        /// </summary>
        St2 = 26,
        /// <summary>
        /// SLAVE POINT NO. ST3
        /// </summary>
        St3 = 27,
        /// <summary>
        /// SLAVE POINT NO. ST4
        /// </summary>
        St4 = 28,
        /// <summary>
        /// SLAVE POINT NO. ST5
        /// </summary>
        St5 = 29,
        /// <summary>
        /// SLAVE POINT NO. ST6
        /// </summary>
        St6 = 30,
        /// <summary>
        /// SLAVE POINT NO. ST7
        /// </summary>
        St7 = 31,
        /// <summary>
        /// POINT番号1
        /// </summary>
        Cn1 = 32,
        /// <summary>
        /// POINT番号2
        /// </summary>
        Cn2 = 33,
        /// <summary>
        /// POINT番号4
        /// </summary>
        Cn4 = 34,
        /// <summary>
        /// POINT番号8
        /// </summary>
        Cn8 = 35,
        /// <summary>
        /// POINT番号16
        /// </summary>
        Cn16 = 36,
        /// <summary>
        /// POINT番号32
        /// </summary>
        Cn32 = 37,
        /// <summary>
        /// POINT番号64
        /// </summary>
        Cn64 = 38,
        /// <summary>
        /// POINT番号128
        /// </summary>
        Cn128 = 39,
        /// <summary>
        /// ティーチングモード
        /// </summary>
        Tl = 40,
        /// <summary>
        /// 一時停止
        /// </summary>
        Cstp = 41,
        /// <summary>
        /// アラームリセット
        /// </summary>
        Dclr = 42,
        /// <summary>
        /// ソフトリセット
        /// </summary>
        Sres = 43,
        /// <summary>
        /// 汎用入力指令0
        /// </summary>
        Di0 = 44,
        /// <summary>
        /// 汎用入力指令1
        /// </summary>
        Di1 = 45,
        /// <summary>
        /// 汎用入力指令2
        /// </summary>
        Di2 = 46,
        /// <summary>
        /// 汎用入力指令3
        /// </summary>
        Di3 = 47,
        /// <summary>
        /// 汎用入力指令4
        /// </summary>
        Di4 = 48,
        /// <summary>
        /// 汎用入力指令5
        /// </summary>
        Di5 = 49,
        /// <summary>
        /// 汎用入力指令6
        /// </summary>
        Di6 = 50,
        /// <summary>
        /// 汎用入力指令7
        /// </summary>
        Di7 = 51,
        /// <summary>
        /// 汎用入力指令8
        /// </summary>
        Di8 = 52,
        /// <summary>
        /// 汎用入力指令9
        /// </summary>
        Di9 = 53,
        /// <summary>
        /// 汎用入力指令10
        /// </summary>
        Di10 = 54,
        /// <summary>
        /// 汎用入力指令11
        /// </summary>
        Di11 = 55,
        /// <summary>
        /// 汎用入力指令12
        /// </summary>
        Di12 = 56,
        /// <summary>
        /// 汎用入力指令13
        /// </summary>
        Di13 = 57,
        /// <summary>
        /// 汎用入力指令14
        /// </summary>
        Di14 = 58,
        /// <summary>
        /// 汎用入力指令15
        /// </summary>
        Di15 = 59,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb0 = 60,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb1 = 61,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb2 = 62,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb3 = 63,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb4 = 64,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb5 = 65,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb6 = 66,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb7 = 67,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb8 = 68,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb9 = 69,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb10 = 70,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb11 = 71,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb12 = 72,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb13 = 73,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb14 = 74,
        /// <summary>
        /// ティーチング・ライブニューロRCONでのみ動作する信号
        /// </summary>
        Lb15 = 75,
        /// <summary>
        /// 押動作指令（DS／圧送モードで使用）
        /// </summary>
        Dstr = 76,
        /// <summary>
        /// 停止指令（DS／圧送モードで使用）
        /// </summary>
        Stp = 77,
        /// <summary>
        /// エア圧送モード切替
        /// </summary>
        Pmod = 78,
        /// <summary>
        ///  ボイスコイルモータの低速チャックOPEN信号
        /// </summary>
        Push = 79,
        /// <summary>
        /// 方向切替指令
        /// </summary>
        Dir = 80,
        /// <summary>
        /// エア圧送方式パターン切替指令（PCON-PLのみ）
        /// </summary>
        Clbr = 81,
        /// <summary>
        /// SPEED設定DI（PCON,MCONのみ）
        /// </summary>
        Spdc = 82,
        /// <summary>
        /// JOG/プッシング動作切替（PCON/MCON-1の圧送動作モード限定）
        /// </summary>
        Jmod = 83,
        /// <summary>
        /// 自動速度設定（MCONのみ）
        /// </summary>
        Astr = 84,
        /// <summary>
        /// 外部測定器入力（PSEL-1J／2PSELで使用）
        /// </summary>
        N_Exta = 85,
        /// <summary>
        /// 温度カウンタリセット（SCON／XSEL）
        /// </summary>
        Ntc0 = 86,
        /// <summary>
        /// 温度カウンタリセット（SCON／XSEL）
        /// </summary>
        Ntc1 = 87,
        /// <summary>
        /// 現在位置ラッチ要求（SCON／XSEL）
        /// </summary>
        Gsl0 = 88,
        /// <summary>
        /// 現在位置ラッチ要求（SCON／XSEL）
        /// </summary>
        Gsl1 = 89,
        /// <summary>
        /// セーフティ回路リセット（SCON／XSEL-AシリーズのみのXSELはA0／A0-1のみ使用可）
        /// </summary>
        N_Sfty = 90,
        /// <summary>
        /// I/O指定自動運転モード（XSELは自動運転モード）
        /// </summary>
        Mod0 = 91,
        /// <summary>
        /// I/O指定自動運転モード（XSELは自動運転モード）
        /// </summary>
        Mod1 = 92,
        /// <summary>
        /// 連続軌跡運転要求（CVONエッジで起動）
        /// </summary>
        Rstr = 93,
        /// <summary>
        /// 低速原点要求エッジトリガ（PHOMエッジで起動）
        /// </summary>
        Pstr = 94,
        /// <summary>
        /// 位置決め生成強制終了
        /// </summary>
        Sstp = 95,
        /// <summary>
        /// 強制押付開始（ERC3のみ）
        /// </summary>
        Enmv = 96,
        /// <summary>
        /// 強制押付中間停止（ERC3のみ）
        /// </summary>
        Fpst = 97,
        /// <summary>
        /// メインテナンスモード（SECON/MSEL）
        /// </summary>
        Phom = 98,
        /// <summary>
        /// 外部プログラム運転（SCON/MSEL）
        /// </summary>
        Prmd = 99,
        /// <summary>
        /// モード設定0（SCON/MSEL）
        /// </summary>
        Stm0 = 100,
        /// <summary>
        /// モード設定1（SCON/MSEL）
        /// </summary>
        Stm1 = 101,
        /// <summary>
        /// モード設定2（SCON/MSEL）
        /// </summary>
        Stm2 = 102,
        /// <summary>
        /// 絶対位置確認保留入力指令（AMC）
        /// </summary>

        Dpst = 103,
        /// <summary>
        /// インディペットスタートフラグ（SE-C／MSEL-C）
        /// </summary>
        Znrf = 104,
        /// <summary>
        /// ジョグスタート指令フラグ（ERC3 リモートI／O のみ）
        /// </summary>
        Rjog = 105,
    }
}
