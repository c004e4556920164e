namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Internal status number of a controller (NOST register, mirror monitor 8, address 269).
    /// </summary>
    public enum NumberInternalStatus
    {
        /// <summary>初期化中</summary>
        Initialization = 0,
        /// <summary>準備完了待ち</summary>
        Standby = 1,
        /// <summary>サーボ未完</summary>
        ServoOnDisabled = 2,
        /// <summary>サーボOFF</summary>
        ServoOff = 3,
    }
}
