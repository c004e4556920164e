namespace BranoFen.Windows.ElephantGui
{
    internal enum ManuActionModeMonitorDataReceiveIndex
    {
        /// <summary>
        /// Index into received manual action monitor data. Indexes 3 to 5 hold flags.
        /// </summary>
        Notice = 0,
        Action = 1,
        Data = 2,
        IsStatusManu = 3,
        IsModeModbusAction = 4,
        IsEnableSafetySpeed = 5
    }
}
