namespace TeachingSoftware.Data._93_ActuatorControl.EventArgs
{
    /// <summary>
    /// 位置決め開始結果受信イベントの引数
    /// </summary>
    public class ReceivedResultOperateActuatorPositionEventArgs : ReceivedResultOperateActuatorEventArgs
    {
        /// <summary>
        /// Position number carried with the positioning start result. The base class fills in the
        /// target and flag fields.
        /// </summary>
        public int NumberNext { get; }
        public ReceivedResultOperateActuatorPositionEventArgs(ushort idTarget, bool result, bool isOperated, int numberNext) : base(idTarget, result, isOperated)
        {
            NumberNext = numberNext;
        }
    }
}
