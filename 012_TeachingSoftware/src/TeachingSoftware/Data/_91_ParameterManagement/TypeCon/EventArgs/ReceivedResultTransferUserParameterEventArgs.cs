namespace TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs
{
    /// <summary>
    /// Transfer result for user parameters. RateProgress is a public field that holds the progress
    /// value.
    /// </summary>
    public class ReceivedResultTransferUserParameterEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }
        public int RateProgress;

        public ReceivedResultTransferUserParameterEventArgs(ushort idTarget, bool result, int rateProgress)
        {
            IdTarget = idTarget;
            Result = result;
            RateProgress = rateProgress;
        }
    }
}
