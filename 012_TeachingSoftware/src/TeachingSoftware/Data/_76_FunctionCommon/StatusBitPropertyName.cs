namespace TeachingSoftware.Data._76_FunctionCommon
{
    /// <summary>
    /// Monitor部  Status列のBit情報に対する名称プロパティ
    /// </summary>
    public enum StatusBitPropertyName
    {
        // Axis status #1
        IsUsingServoAxis,
        /// <summary>
        /// Values are implicit and follow declaration order from IsUsingServoAxis = 0 through the
        /// three groups. The numbers do not restart per status word, and reordering renumbers every
        /// later member.
        /// </summary>
        StatusHomeReturn,
        IsServoOn,
        IsCompletedMoveCommand,
        IsMissedPushing,
        IsValidModeDetectingImpact,
        IsAxisStatus1Bit23,
        IsWariningOverload,
        IsAutoMode,
        IsWariningLowBattery,
        IsReleaseBrake,
        IsAxisStatus1Bit28,
        IsAxisStatus1Bit29,
        IsAxisStatus1Bit30,
        IsAxisStatus1Bit31,

        // Axis status #2
        IsSensorCreep,
        IsSensorOverRun,
        IsSensorHome,
        IsSensorDetectingBreakBelt,
        IsOverSpeed,
        IsAbsStatus,
        IsCountError,
        IsCountOverflow,
        IsAxisStatus2Bit4,

        // Axis status #3
        IsErrorManyRoll,
        IsErrorBattery,
        IsAlarmBattery
    }
}
