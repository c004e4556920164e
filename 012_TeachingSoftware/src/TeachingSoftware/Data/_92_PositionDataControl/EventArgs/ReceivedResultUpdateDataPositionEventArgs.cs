using TeachingSoftware.Data._42_FunctionPositionData.TypeCon;

namespace TeachingSoftware.Data._92_PositionDataControl.EventArgs
{
    /// <summary>
    /// Starts with an empty line dictionary, so readers never see null. Callers fill it after
    /// construction, keyed by int.
    /// </summary>
    public class ReceivedResultUpdateDataPositionEventArgs : System.EventArgs
    {
        public ushort IdTarget { get; set; }
        public bool Result { get; set; }
        public Dictionary<int, DataPositionLine> ListDataPosition { get; set; } = new Dictionary<int, DataPositionLine>();

        public ReceivedResultUpdateDataPositionEventArgs(ushort idTarget, bool result)
        {
            IdTarget = idTarget;
            Result = result;
        }
    }
}
