namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel
{
    /// <summary>
    /// 基数の型を表す
    /// </summary>
    public enum RadixType
    {
        /// <summary>
        /// Each value equals its base, e.g. (int)Hexadecimal is 16, matching what
        /// Convert.ToString(value, 16) expects.
        /// </summary>
        Binary = 2,
        Decimal = 10,
        Hexadecimal = 16,
    }
}
