namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary;

/// <summary>
/// Number of vacuum pump procedure unit user parameter
/// </summary>
public enum NumberUserParameterRoboPump
{
    /// <summary>
    /// Numbers run 1 through 12 with no gap. 0 matches no member.
    /// </summary>
    LevelSuctionConfirmation = 1,
    LevelReleaseConfirmation = 2,
    ModeEnergySaving = 3,
    LevelStopSuction = 4,
    PioPatternSelection = 5,
    ModeSelectMonitoring = 6,
    MonitoringCycle = 7,
    SioCommunicationSpeedSelection = 8,
    TimeSlaveStationTransmitterActivationMinimumDelay = 9,
    MagnificationSilentInterval = 10,
    LeavingTime = 11,
    FlowRateMagnificationAtVacuumBreak = 12
}
