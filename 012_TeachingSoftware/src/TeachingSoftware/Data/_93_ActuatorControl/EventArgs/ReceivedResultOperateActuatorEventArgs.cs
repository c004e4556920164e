namespace TeachingSoftware.Data._93_ActuatorControl.EventArgs
{
    /// <summary>
    /// Result of an actuator operation. Result and IsOperated are kept as separate flags.
    /// </summary>
    public class ReceivedResultOperateActuatorEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }
        public bool IsOperated { get; set; }

        public ReceivedResultOperateActuatorEventArgs(ushort idTarget, bool result, bool isOperated)
        {
            IdTarget = idTarget;
            Result = result;
            IsOperated = isOperated;
        }
    }
}
