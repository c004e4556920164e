namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// 現在のアラーム情報取得結果クラス
    /// </summary>
    public class ReceivedDataGetAlarmDataMachineNow
    {
        /// <summary>
        /// アラームコード
        /// </summary>
        public ushort CodeAlarm { get; }

        /// <summary>
        /// 押し間違えアラームか否か
        /// </summary>
        public ushort? CodeAlarmPressProgram { get; }

        /// <summary>
        /// プログラム押し間違え回数
        /// </summary>
        public uint? NumberPressProgramOccuredAlarm { get; }

        /// <summary>
        /// アラーム詳細コード
        /// </summary>
        public ushort? CodeDetail { get; }

        /// <summary>
        /// アドレス
        /// </summary>
        public ushort? Address { get; }

        /// <param name="codeAlarm">アラームコード</param>
        /// <param name="codeAlarmPressProgram">プログラム押し間違えアラーム</param>
        /// <param name="numberPressProgramOccuredAlarm">プログラム押し間違え回数</param>
        /// <param name="codeDetail">アラーム詳細コード</param>
        /// <param name="address">アドレス</param>
        public ReceivedDataGetAlarmDataMachineNow(ushort codeAlarm, ushort? codeAlarmPressProgram, uint? numberPressProgramOccuredAlarm, ushort? codeDetail, ushort? address)
        {
            // Only the alarm code is mandatory. Each nullable field is null when the reply did not
            // contain it, which is different from a value of 0.
            CodeAlarm = codeAlarm;
            CodeAlarmPressProgram = codeAlarmPressProgram;
            NumberPressProgramOccuredAlarm = numberPressProgramOccuredAlarm;
            CodeDetail = codeDetail;
            Address = address;
        }
    }
}
