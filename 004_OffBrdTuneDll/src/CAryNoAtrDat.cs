namespace OffBrdTuneDll
{
    using System;

    class CAryNoAtrDat
    {
        internal System.Int16 NoAtrDatLead;
        internal System.Int16 NoAtrDatStrokeFrst;
        /// <summary>
        /// This field is Int64, while the other two fields are Int16. Copying it into an Int16
        /// field needs an explicit cast, and values outside -32768 to 32767 would be lost.
        /// </summary>
        internal System.Int64 NoDatLinkLoadCrrierToAccVelFrst;
    }
}
