namespace TeachingSoftware.Data._44_MonitorInfoControl.TypeSel
{
    /// <summary>
    /// 符号有無の型を表す
    /// </summary>
    public enum SignType
    {
        /// <summary>
        /// PlusOnry is 0 and therefore the default sign type.
        /// </summary>
        PlusOnry,
        PlusMinus
    }
}
