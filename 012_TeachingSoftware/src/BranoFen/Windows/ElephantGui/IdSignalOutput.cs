namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Output signal assignments, numbered from Nc = 0 to Sfty = 113 with no gaps. Pm1 through
    /// Pm512 carry doubling weights, but the values rise by 1 each time, so Pm4 is 3. Zone1 through
    /// Zone8 are 18 to 25, and their summaries number them from 0.
    /// </summary>
    public enum IdSignalOutput
    {
        /// <summary>
        /// 非選択状態
        /// </summary>
        Nc = 0,
        /// <summary>
        /// 位置No1
        /// </summary>
        Pm1 = 1,
        /// <summary>
        /// 位置No2
        /// </summary>
        Pm2 = 2,
        /// <summary>
        /// 位置No4
        /// </summary>
        Pm4 = 3,
        /// <summary>
        /// 位置No8
        /// </summary>
        Pm8 = 4,
        /// <summary>
        /// 位置No16
        /// </summary>
        Pm16 = 5,
        /// <summary>
        /// 位置No32
        /// </summary>
        Pm32 = 6,
        /// <summary>
        /// 位置No64
        /// </summary>
        Pm64 = 7,
        /// <summary>
        /// 位置No128
        /// </summary>
        Pm128 = 8,
        /// <summary>
        /// 位置No256
        /// </summary>
        Pm256 = 9,
        /// <summary>
        /// 位置No512
        /// </summary>
        Pm512 = 10,
        /// <summary>
        /// 位置決め完了
        /// </summary>
        Pend = 11,
        /// <summary>
        /// 待機ステータス
        /// </summary>
        Wend = 12,
        /// <summary>
        /// 移動中
        /// </summary>
        Move = 13,
        /// <summary>
        /// サーボON状態
        /// </summary>
        Sv = 14,
        /// <summary>
        /// 原点復帰完了
        /// </summary>
        Hend = 15,
        /// <summary>
        /// アラーム発生
        /// </summary>
        N_Alm = 16,
        /// <summary>
        /// モード切替完了
        /// </summary>
        Modes = 17,
        /// <summary>
        /// ゾーン出力0
        /// </summary>
        Zone1 = 18,
        /// <summary>
        /// ゾーン出力1
        /// </summary>
        Zone2 = 19,
        /// <summary>
        /// ゾーン出力2
        /// </summary>
        Zone3 = 20,
        /// <summary>
        /// ゾーン出力3
        /// </summary>
        Zone4 = 21,
        /// <summary>
        /// ゾーン出力4
        /// </summary>
        Zone5 = 22,
        /// <summary>
        /// ゾーン出力5
        /// </summary>
        Zone6 = 23,
        /// <summary>
        /// ゾーン出力6
        /// </summary>
        Zone7 = 24,
        /// <summary>
        /// ゾーン出力7
        /// </summary>
        Zone8 = 25,
        /// <summary>
        /// ゾーン出力9
        /// </summary>
        Pzone = 26,
        /// <summary>
        /// 緊急停止動力断
        /// </summary>
        N_Emgs = 27,
        /// <summary>
        /// リモートマニュアルモード出力
        /// </summary>
        Rmds = 28,
        /// <summary>
        /// ELECON入力断
        /// </summary>
        N_Balm = 29,
        /// <summary>
        /// 負荷率
        /// </summary>
        Load = 30,
        /// <summary>
        /// ロストトルク保護DI
        /// </summary>
        Trqs = 31,
        /// <summary>
        /// 全＋側ソフトリミットエラー
        /// </summary>
        Psfl = 32,
        /// <summary>
        /// パンダルック出力端子０
        /// </summary>
        Pe0 = 33,
        /// <summary>
        /// パンダルック出力端子１
        /// </summary>
        Pe1 = 34,
        /// <summary>
        /// パンダルック出力端子２
        /// </summary>
        Pe2 = 35,
        /// <summary>
        /// パンダルック出力端子３
        /// </summary>
        Pe3 = 36,
        /// <summary>
        /// パンダルック出力１
        /// </summary>
        Pe4 = 37,
        /// <summary>
        /// パンダルック出力２
        /// </summary>
        Pe5 = 38,
        /// <summary>
        /// パンダルック出力３
        /// </summary>
        Pe6 = 39,
        /// <summary>
        /// パンダルック出力４
        /// </summary>
        Pe7 = 40,
        /// <summary>
        /// ランプ出力0
        /// </summary>
        Ls0 = 41,
        /// <summary>
        /// ランプ出力1
        /// </summary>
        Ls1 = 42,
        /// <summary>
        /// ランプ出力2
        /// </summary>
        Ls2 = 43,
        /// <summary>
        /// ランプ出力3
        /// </summary>
        Ls3 = 44,
        /// <summary>
        /// 動力ON
        /// </summary>
        Pwr = 45,
        /// <summary>
        /// 移動指令残ゼロ
        /// </summary>
        Inp = 46,
        /// <summary>
        /// 磁極検出トルク出力
        /// </summary>
        Tlr = 47,
        /// <summary>
        /// エラー出力
        /// </summary>
        Alm1 = 48,
        /// <summary>
        /// 警告出力0
        /// </summary>
        Alm2 = 49,
        /// <summary>
        /// 警告出力1
        /// </summary>
        Alm4 = 50,
        /// <summary>
        /// 警告出力2
        /// </summary>
        Alm8 = 51,
        /// <summary>
        /// 汎用出力指令0
        /// </summary>
        Do0 = 52,
        /// <summary>
        /// 汎用出力指令1
        /// </summary>
        Do1 = 53,
        /// <summary>
        /// 汎用出力指令2
        /// </summary>
        Do2 = 54,
        /// <summary>
        /// 汎用出力指令3
        /// </summary>
        Do3 = 55,
        /// <summary>
        /// 汎用出力指令4
        /// </summary>
        Do4 = 56,
        /// <summary>
        /// 汎用出力指令5
        /// </summary>
        Do5 = 57,
        /// <summary>
        /// 汎用出力指令6
        /// </summary>
        Do6 = 58,
        /// <summary>
        /// 汎用出力指令7
        /// </summary>
        Do7 = 59,
        /// <summary>
        /// 汎用出力指令8
        /// </summary>
        Do8 = 60,
        /// <summary>
        /// 汎用出力指令9
        /// </summary>
        Do9 = 61,
        /// <summary>
        /// 汎用出力指令10
        /// </summary>
        Do10 = 62,
        /// <summary>
        /// 汎用出力指令11
        /// </summary>
        Do11 = 63,
        /// <summary>
        /// 汎用出力指令12
        /// </summary>
        Do12 = 64,
        /// <summary>
        /// 汎用出力指令13
        /// </summary>
        Do13 = 65,
        /// <summary>
        /// 汎用出力指令14
        /// </summary>
        Do14 = 66,
        /// <summary>
        /// 汎用出力指令15
        /// </summary>
        Do15 = 67,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cm1 = 68,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cm2 = 69,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cm4 = 70,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cm8 = 71,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cl0 = 72,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cl1 = 73,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cl2 = 74,
        /// <summary>
        /// ＸＳＥＬ／ＭＳＥＬ専用：コントローラ状態出力
        /// </summary>
        Cl3 = 75,
        /// <summary>
        /// ＤＳ／圧送モード押動作中
        /// </summary>
        Push = 76,
        /// <summary>
        /// 運転モード状態コード
        /// </summary>
        Ghms = 77,
        /// <summary>
        /// アラーム表示
        /// </summary>
        Alm = 78,
        /// <summary>
        /// ＥＭＧＳ状態
        /// </summary>
        Emgs = 79,
        /// <summary>
        /// 非常停止発生中の信号
        /// </summary>
        N_Almc = 80,
        /// <summary>
        /// 圧送プログラム状態
        /// </summary>
        Tsfc = 81,
        /// <summary>
        /// エラー発生中の信号
        /// </summary>
        Balm = 82,
        /// <summary>
        /// 圧送プログラム終了
        /// </summary>
        Cend = 83,
        /// <summary>
        /// 圧送プログラムセーフガードコード
        /// </summary>
        Clbs = 84,
        /// <summary>
        /// 管理者モード作動中
        /// </summary>
        Mend = 85,
        /// <summary>
        /// 積算値過負荷警告
        /// </summary>
        N_Ovlw = 86,
        /// <summary>
        /// 警告発生中の信号
        /// </summary>
        N_Alml = 87,
        /// <summary>
        /// 警告表示総合
        /// </summary>
        Alml = 88,
        /// <summary>
        /// 相対移動時位置決め不可
        /// </summary>
        Rend = 89,
        /// <summary>
        /// 原点復帰片側方式検出動作中
        /// </summary>
        Phdt = 90,
        /// <summary>
        ///  絶対位置確認異常
        /// </summary>
        Aprc = 91,
        /// <summary>
        /// ブレーキ制御異常
        /// </summary>
        Serc = 92,
        /// <summary>
        /// 原点未完了（RC用）
        /// </summary>
        Dcmp = 93,
        /// <summary>
        /// パルキャリ原点復帰動作中
        /// </summary>
        Rtrn = 94,
        /// <summary>
        /// 外部押動作中信号
        /// </summary>
        Prss = 95,
        /// <summary>
        /// 原点復帰中間停止中
        /// </summary>
        Pstp = 96,
        /// <summary>
        /// 低速原点移動中
        /// </summary>
        Mphm = 97,
        /// <summary>
        /// 負荷推定制御設定完了
        /// </summary>
        Jdok = 98,
        /// <summary>
        /// 負荷推定制御設定不良
        /// </summary>
        Jdng = 99,
        /// <summary>
        /// PJOG動作設定中
        /// </summary>
        Pjok = 100,
        /// <summary>
        /// PJOG動作設定不良
        /// </summary>
        Pjng = 101,
        /// <summary>
        /// LJOG動作設定中
        /// </summary>
        Ljok = 102,
        /// <summary>
        /// LJOG動作設定不良
        /// </summary>
        Ljng = 103,
        /// <summary>
        /// 絶対位置確認原点動作中
        /// </summary>
        Porg = 104,
        /// <summary>
        /// 圧送プログラム実行中
        /// </summary>
        Prun = 105,
        /// <summary>
        /// アクチュエータ対象の圧送プログラム完了中
        /// </summary>
        Pcmp = 106,
        /// <summary>
        /// 圧送モードインターロック中
        /// </summary>
        Palm = 107,
        /// <summary>
        /// 圧送モードインターロック
        /// </summary>
        N_Palm = 108,
        /// <summary>
        /// モータ待ち状態
        /// </summary>
        Wait = 109,
        /// <summary>
        /// 着座押付動作中
        /// </summary>
        Dprs = 110,
        /// <summary>
        /// エレコン非常停止解除待ち状態
        /// </summary>
        Dped = 111,
        /// <summary>
        /// Ｌ． ＺＯＮＥ（位置未確定状態）
        /// </summary>
        Lzone = 112,
        /// <summary>
        /// ＳＡＦＥＴＹ入力信号（代行）
        /// </summary>
        Sfty = 113,
    }
}
