namespace TeachingSoftware.Pages._44_FunctionMonitor
{
    /// <summary>
    /// Same order as the electric current panel: each value row is followed by its ratio row.
    /// </summary>
    internal enum CurrentInformationCategory
    {
        CurrentValueCommand = 0,
        CurrentRatioCommand,
        CurrentValueFeedback,
        CurrentRatioFeedback,
        CurrentValueRipple,
        CurrentRatioRipple,
    }

    /// <summary>
    /// Selects the current value or its ratio for one category.
    /// </summary>
    internal enum CurrentInformationIndex
    {
        Current = 0,
        Ratio,
    }
}
