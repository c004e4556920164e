namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel
{
    /// <summary>
    /// ビット列の整列を表す
    /// </summary>
    public enum BitSequenceType
    {
        /// <summary>
        /// LeftAligned is 0 and therefore the default alignment.
        /// </summary>
        LeftAligned,
        RightAligned,
    }
}
