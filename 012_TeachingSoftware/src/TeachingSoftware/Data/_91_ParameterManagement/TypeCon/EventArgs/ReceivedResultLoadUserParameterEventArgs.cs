namespace TeachingSoftware.Data._91_ParameterManagement.TypeCon.EventArgs
{
    /// <summary>
    /// Result of loading user parameters. ListUserParameter starts empty, not null, and is filled
    /// after construction.
    /// </summary>
    public class ReceivedResultLoadUserParameterEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }
        public string[] ListUserParameter = Array.Empty<string>();

        public ReceivedResultLoadUserParameterEventArgs(ushort idTarget, bool result)
        {
            IdTarget = idTarget;
            Result = result;
        }
    }
}
