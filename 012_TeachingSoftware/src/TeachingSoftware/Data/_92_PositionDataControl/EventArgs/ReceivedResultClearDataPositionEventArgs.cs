namespace TeachingSoftware.Data._92_PositionDataControl.EventArgs
{
    /// <summary>
    /// Outcome of clearing position data on one target.
    /// </summary>
    public class ReceivedResultClearDataPositionEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }

        public ReceivedResultClearDataPositionEventArgs(ushort idTarget, bool result)
        {
            IdTarget = idTarget;
            Result = result;
        }
    }
}
