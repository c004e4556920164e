namespace OffBrdTuneDll
{
    using System;

    /// <summary>
    /// This class holds plain fields only, with no checks. Any value range is up to the code that
    /// fills the fields.
    /// </summary>
    class CAtrDatActuatorOffBrdTune
    {
        /// <summary>
        /// The array always holds 8 slots, and each starts as null until a caller assigns a
        /// CAryNoAtrDat object. Reading a member of an unfilled slot throws NullReferenceException.
        /// </summary>
        internal CAryNoAtrDat[] AryNoAtrDat = new CAryNoAtrDat[8];
        internal System.Int16 NoAtrDatMotor;
        internal System.Int16 MassSlider;
        internal System.Int16 DiamtrScrew;
        internal System.Int16 MrgnScrew;
        internal System.Int16 MinStroke;
        internal System.Int16 MaxStroke;
        internal System.Int16 NoTypeMotion;
        internal System.Int16 RatedLvLoad;
        internal System.Int16 TypeTrtmnt;
    }
}
