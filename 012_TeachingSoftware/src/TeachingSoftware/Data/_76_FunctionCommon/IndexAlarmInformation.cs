namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// The values are positions 0 to 5, from OccurredTime to PathDriveRecorder, so reordering
    /// changes which slot each index reads.
    /// </summary>
    internal enum IndexAlarmInformation
    {
        OccurredTime,
        AlarmCode,
        DetailedCode,
        Address,
        InformationOccurred,
        PathDriveRecorder
    }
}
