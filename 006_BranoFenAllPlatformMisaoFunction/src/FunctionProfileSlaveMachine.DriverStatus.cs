namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public abstract partial class FunctionProfileSlaveMachine
    {
        /// <summary>
        /// Positions of the values in a driver status reply, in the order FunctionSlaveControl
        /// builds it: position, velocity, current, alarm code, device status 1, device status
        /// expansion, special input port, load level, deviation, system status.
        /// </summary>
        protected enum IndexDataDriverStatus
        {
            Position,
            Velocity,
            Current,
            CodeAlarm,
            DeviceStatus1,
            DeviceStatusExpansion,
            PortSpecialInput,
            LoadLevel,
            Deviation,
            SystemStatus,
        }
    }
}
