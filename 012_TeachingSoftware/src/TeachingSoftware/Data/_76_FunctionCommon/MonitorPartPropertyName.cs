namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// Monitor部の名称プロパティ
    /// </summary>
    public enum MonitorPartPropertyName
    {
        /// <summary>
        /// Implicit values from 0 in this order; adding members in the middle renumbers the rest.
        /// </summary>
        CurrentWristConfig,
        CurrentPosition,
        CurrentPositionType,
        WorkCoordinateSelectedNo,
        ToolCoordinateSelectedNo,
        CurrentArmSystem,
        ComplianceMode,
        ErrCodeAxis,
        CodeErrorSlaveAxis
    }
}
