namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Indexes of the double-word monitoring registers, numbered from 0 to 32 with no gaps. Each
    /// value is the position of its register, so members must not be reordered.
    /// </summary>
    public enum IdMonitoringDoubleWordRegister
    {
        /// <summary>
        /// 位置指令値
        /// </summary>
        PNOW = 0,
        /// <summary>
        /// 現在偏差
        /// </summary>
        DEVI = 1,
        /// <summary>
        /// 指令速度
        /// </summary>
        VNOW = 2,
        /// <summary>
        /// 現在電流値
        /// </summary>
        CNOW = 3,
        /// <summary>
        /// 電流FB値
        /// </summary>
        CNWF = 4,
        /// <summary>
        /// 電流指令値
        /// </summary>
        CPCN = 5,
        /// <summary>
        /// 現在位置DP
        /// </summary>
        PDNW = 6,
        /// <summary>
        /// 現在位置
        /// </summary>
        PCNW = 7,
        /// <summary>
        /// 負荷率
        /// </summary>
        OLLV = 8,
        /// <summary>
        /// レゾ角度
        /// </summary>
        RADC = 9,
        /// <summary>
        /// 指令完了信号の状態
        /// </summary>
        STIM = 10,
        /// <summary>
        /// アブソ情報
        /// </summary>
        STAT = 11,
        /// <summary>
        /// AL.E6指令値
        /// </summary>
        ALMC = 12,
        /// <summary>
        /// 制振情報
        /// </summary>
        TDRD = 13,
        /// <summary>
        /// SLAVE温度
        /// </summary>
        TMOT = 14,
        /// <summary>
        /// フィードバック位置
        /// </summary>
        FBST = 15,
       /// <summary>
       /// 速度センサ値
       /// </summary>
        VSNS = 16,
        /// <summary>
        /// 複数回転カウンタセンサ値
        /// </summary>
        VMSN = 17,
        /// <summary>
        /// 温度センサ値
        /// </summary>
        TEMP = 18,
        /// <summary>
        /// シングル回転カウンタセンサ値
        /// </summary>
        VFSN = 19,
        /// <summary>
        /// タクトタイム
        /// </summary>
        TAKT = 20,
        /// <summary>
        /// LSセンサ値
        /// </summary>
        VLSN = 21,
        /// <summary>
        /// 消費電力Σ
        /// </summary>
        CPOW = 22,
        /// <summary>
        /// 指令位置設定
        /// </summary>
        PCTE = 23,
        /// <summary>
        /// 位置コマンド値
        /// </summary>
        PCMD = 24,
        /// <summary>
        /// 速度コマンド値
        /// </summary>
        VCMD = 25,
        /// <summary>
        /// 加速度コマンド値
        /// </summary>
        ACMD = 26,
        /// <summary>
        /// 推力コマンド値
        /// </summary>
        DCMD = 27,
        /// <summary>
        /// 入力パルス数
        /// </summary>
        INP = 28,
        /// <summary>
        /// フィードバックFC
        /// </summary>
        FBFC = 29,
        /// <summary>
        /// 実速度
        /// </summary>
        VMOT = 30,
        /// <summary>
        /// SLAVE稼働積算値
        /// </summary>
        MLTP = 31,
        /// <summary>
        /// アラーム履歴1(新規アラーム)
        /// </summary>
        ALMP = 32,
    }
}
