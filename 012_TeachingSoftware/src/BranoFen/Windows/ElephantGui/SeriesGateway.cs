namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// ゲートウェイのシリーズ
    /// </summary>
    internal enum SeriesGateway
    {
        Mscon,
        MconMotion,
        Mcon,
        MconLc,
        Rcp6,
        Rcon,
        RconMotion,
        RconLc,
        Rec,
        RconNcn
    }
}
