namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel
{
    /// <summary>
    /// デジット列数のサイズを表す
    /// </summary>
    public enum DigitType
    {
        /// <summary>
        /// Each value equals its digit count, so (int)GridRow16Digit is 16 and can be used directly
        /// as a width.
        /// </summary>
        GridRow8Digit = 8,
        GridRow10Digit = 10,
        GridRow16Digit = 16,
        GridRow32Digit = 32,
    }
}
