namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 異常のレベル (written from InformationMessageError and the alarm code table that classify with it).
    /// </summary>
    internal enum AlarmLevel
    {
        Undefined,
        None,
        NoError,
        ControllerWarning,
        ControllerAlarm,
        ControllerColdStart,
        OldApplicationMessage,
        OldApplicationDeactivate,
        OldApplicationColdStart,
        OldApplicationWarning,
        GatewayWarning,
        GatewayAlarm,
        RoboPumpAlarm,
        ApplicationShutdown,
        ApplicationDisconnect,
        ApplicationDisconnectRoute,
        ApplicationDisconnectSlaveMachine,
        ApplicationStopActuator,
        ApplicationStopProcess,
        ApplicationWarning
    }
}
