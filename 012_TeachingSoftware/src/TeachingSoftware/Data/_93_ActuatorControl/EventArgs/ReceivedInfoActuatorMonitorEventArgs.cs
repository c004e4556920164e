using BranoFen.Windows.ElephantGui;

namespace TeachingSoftware.Data._93_ActuatorControl.EventArgs
{
    /// <summary>
    /// Monitor snapshot for one target. The defaults of Stop and an empty string apply only when
    /// set through properties, because the constructor overwrites them.
    /// </summary>
    public class ReceivedInfoActuatorMonitorEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public StatusStop SignalStop { get; set; } = StatusStop.Stop;
        public string RequestTorqueOff { get; set; } = string.Empty;
        public bool IsCompletedHomeReturn { get; set; }

        public ReceivedInfoActuatorMonitorEventArgs(ushort idTarget, StatusStop signalStop, string requestTorqueOff, bool isCompletedHomeReturn)
        {
            IdTarget = idTarget;
            SignalStop = signalStop;
            RequestTorqueOff = requestTorqueOff;
            IsCompletedHomeReturn = isCompletedHomeReturn;
        }
    }
}
