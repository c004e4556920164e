namespace SelControllerLibrary.Enum
{
    /// <summary>
    /// Types of Controller
    /// </summary>
    public enum TypeController
    {
        /// <summary>
        /// Controller codes start at 220. UNDEF (0) means no controller is identified.
        /// </summary>
        UNDEF = 0,
        RSEL = 220,
        XSEL2_TS_TL = 221,
        XSEL2_TSX_TLX = 222,
        // The controller with a power supply unit, as 012's side menu names it.
        TCTRL_SVC = 223,
        // Controller types 012's monitor names.
        ROBOT_CTRL = 224,
        ASB = 225,
        ASBertec = 226,
        ASBertecS = 227,
        // Named by 012's maintenance information page.
        Unit = 228,
        RSEL_PDIO = 229,
        RSEL_PDIO_CcLink = 230,
        RSEL_PDIO_MAX = 231,
        ASEL = 232,
        XSEL_P_Q = 233,
    }
}
