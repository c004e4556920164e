namespace TeachingSoftware.Data._90_AlarmInfoControl.TypeCon
{
    /// <summary>
    /// アラーム発生デバイスの判定方法（アラームコード毎）
    /// </summary>
    internal enum ControllerTypeTb02
    {
        /// <summary>200V機か24V機か</summary>
        TwentyFourVolt,
        /// <summary>ACサーボかDCサーボか</summary>
        AcServo,
        /// <summary>エレシリンダか</summary>
        Elecylinder,
        /// <summary>RユニットかRユニット以外の200V機か</summary>
        TwoHundredVolt,
        /// <summary>PCONか</summary>
        Pcon,
        /// <summary>SCONか</summary>
        Scon,
        /// <summary>新位置データ構造か</summary>
        NewPositionData,
    }
}
