namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Code Out Function Types
    /// </summary>
    public enum CodeOutFunction
    {
        /// <summary>
        /// Invalid is the zero default. The named values run from 1 to 6.
        /// </summary>
        Invalid = 0,
        On = 1,                   // TYPE_CODE_OUT_ON
        Off = 2,                  // TYPE_CODE_OUT_OF
        OnD = 3,                  // TYPE_CODE_OUT_ON_D
        OffD = 4,                 // TYPE_CODE_OUT_OF_D
        OnR = 5,                  // TYPE_CODE_OUT_ON_R
        OffR = 6,                 // TYPE_CODE_OUT_OF_R
    }
}
