namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 言語コード
    /// </summary>
    internal enum LanguageCode
    {
        /// <summary>
        /// Undefined = 4 follows the four languages. The same languages map to Windows locale IDs
        /// in Lcid.
        /// </summary>
        Japanese = 0,
        English = 1,
        German = 2,
        Chinese = 3,
        Undefined = 4
    }
}
