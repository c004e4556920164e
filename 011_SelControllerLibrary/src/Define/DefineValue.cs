namespace SelControllerLibrary.Define
{
    /// <summary>
    /// Fixed values of the SEL controller that the backup and the symbol file use.
    /// </summary>
    public static class DefineValue
    {
        /// <summary>
        /// Global integer variable numbers: {min, max} of each of the three ranges.
        /// </summary>
        public static readonly short[,] NO_MIN_MAX_GLOBAL_INT_VAR = { { 200, 299 }, { 1200, 1299 }, { 2200, 2299 } };

        /// <summary>
        /// Global real variable numbers: {min, max} of each of the two ranges.
        /// </summary>
        public static readonly short[,] NO_MIN_MAX_GLOBAL_REAL_VAR = { { 300, 399 }, { 1300, 1399 } };

        /// <summary>
        /// Global string variable (column) numbers: {min, max} of the one range.
        /// </summary>
        public static readonly int[,] NO_MIN_MAX_GLOBAL_STR_VAR = { { 300, 999 } };

        /// <summary>
        /// Global flag numbers: {min, max}.
        /// </summary>
        public static readonly short[] NO_MIN_MAX_GLOBAL_FLAG = { 600, 899 };
    }
}
