using System;

namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    //--------------------------------------------------------------------------------------------------------------------------------
    // Definitions
    //--------------------------------------------------------------------------------------------------------------------------------
    //
    // Definition of top attribute response data
    //
    internal enum TopAttributeReceiveIndex
    {
        /// <summary>
        /// Positions in the attribute reply for the I/O top screen; the allocation lists come
        /// before the recommended range.
        /// </summary>
        Got = 0,
        Io,
        Attribute,
        InputAllocation,
        OutputAllocation,
        SpecialInputPortInable,
        SafetyUnitInputAllocation,
        SafetyUnitOutputAllocation,
        RecommendedRange,
    }

    //
    // Definition of top got input  response data
    //
    internal enum TopGotDataInputIndex
    {
        /// <summary>
        /// Input data reply from a get request; unlike the monitor reply it has no Input or
        /// ElapsedTime entries.
        /// </summary>
        Got = 0,
        Io,
        Data,
        InputSignalList,
        SpecialInputList,
        SafetyUnitInputSignalList,
        NetworkInput,
    }

    //
    // Definition of top got output response data
    //
    internal enum TopGotDataOutputIndex
    {
        /// <summary>
        /// Output data reply from a get request, with no special signal list, unlike input.
        /// </summary>
        Got = 0,
        Io,
        Data,
        OutputSignalList,
        SafetyUnitOutputSignalList,
        NetworkOutput,
    }

    //
    // Definition of top monitor input response data
    //
    internal enum TopMonitorInputDataIndex
    {
        /// <summary>
        /// In the monitor reply, Input comes before ElapsedTime, so each signal list sits two
        /// places later than in the get reply.
        /// </summary>
        Notice = 0,
        Io,
        Data,
        Input,
        ElapsedTime,
        InputSignalList,
        SpecialInputList,
        SafetyUnitInputSignalList,
        NetworkInput,
    }

    //
    // Definition of top monitor output response data
    //
    internal enum TopMonitorOutputDataIndex
    {
        /// <summary>
        /// Output monitor reply; it is shaped like the input monitor reply but has no special list.
        /// </summary>
        Notice = 0,
        Io,
        Data,
        Output,
        ElapsedTime,
        OutputSignalList,
        SafetyUnitOutputSignalList,
        NetworkOutput,
    }

    /// <summary>
    /// Chooses whether the input or output layout is used.
    /// </summary>
    internal enum IoMonitorDataType
    {
        Input = 0,
        Output
    }

    //
    // Definition of signal display method
    //
    internal enum SignalDisplayMethod
    {
        /// <summary>
        /// Chooses whether signals show by full name or by abbreviation.
        /// </summary>
        Name = 0,
        Abbreviation
    }
}
