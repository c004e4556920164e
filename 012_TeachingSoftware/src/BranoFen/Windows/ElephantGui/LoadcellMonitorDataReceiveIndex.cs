namespace BranoFen.Windows.ElephantGui
{
    internal enum LoadcellMonitorDataReceiveIndex
    {
        /// <summary>
        /// Index into received load cell monitor data. CurrentLoad at 7 is marked in the code as RC
        /// only.
        /// </summary>
        Notice = 0,
        Loadcell = 1,
        Data = 2,
        ElapsedTime = 3,
        LoadcellCommunication = 4,
        LoadcellEnable = 5,
        CompleteCalibration = 6,
        //RCのみ
        CurrentLoad = 7
    }
}
