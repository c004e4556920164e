namespace TeachingSoftware.Data._92_PositionDataControl.EventArgs
{
    /// <summary>
    /// Transfer result with a progress rate. RateProgress is a public field, not a property.
    /// </summary>
    public class ReceivedResultTransferDataPositionEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }
        public int RateProgress;

        public ReceivedResultTransferDataPositionEventArgs(ushort idTarget, bool result, int rateProgress)
        {
            IdTarget = idTarget;
            Result = result;
            RateProgress = rateProgress;
        }
    }
}
