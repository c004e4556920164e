namespace BranoFen.Windows.ElephantGui
{
    internal enum ActuatorMonitor
    {
        /// <summary>
        /// Actuator monitor operation selectors (the function ID is the enum's name; the words are in ApplicationControlGui).
        /// </summary>
        MessageAbortBufferingData = 0,
        MessageCheckBufferingData = 1,
        MessageCheckBufferingStatus = 2,
        MessageCheckDriveRecorderStatus = 3,
        MessageCheckRealtimeStatus = 4,
        MessageGetBufferingAttribute = 5,
        MessageGetBufferingData = 6,
        MessageGetBufferingExtension = 7,
        MessageGetDriveRecorderAttribute = 8,
        MessageGetDriveRecorderData = 9,
        MessageGetRealtimeStatus = 10,
        MessageSetBufferingBase = 11,
        MessageSetBufferingData = 12,
        MessageSetBufferingParameter = 13,
        MessageSetBufferingTrigger = 14,
        MessageSetFunctionStatus = 15,
        MessageStartRealtimeData = 16,
        MessageStopRealtimeData = 17
    }
}
