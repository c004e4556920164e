namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Only 1 is defined. 0 is not a member.
    /// </summary>
    public enum PatternDriverConfigInformation
    {
        /// <summary>
        /// 通常
        /// </summary>
        Default = 0x0001,
    }
}
