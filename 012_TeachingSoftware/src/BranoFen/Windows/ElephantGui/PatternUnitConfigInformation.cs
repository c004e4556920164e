namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Default is 1 and OptionUnit is 2. 0 is not a member.
    /// </summary>
    public enum PatternUnitConfigInformation
    {
        /// <summary>
        /// 通常
        /// </summary>
        Default = 0x0001,

        /// <summary>
        /// オプションユニット
        /// </summary>
        OptionUnit = 0x0002
    }
}
