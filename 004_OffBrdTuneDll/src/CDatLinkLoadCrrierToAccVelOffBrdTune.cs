namespace OffBrdTuneDll
{
    using System;

    class CDatLinkLoadCrrierToAccVelOffBrdTune
    {
        internal System.Int64 LoadCrrier;
        internal System.Int16 TypeDirInstll;
        internal System.Int64 NoDatInterrlationAccVelFrst;
        internal System.Int64 NoDatLinkLoadCrrierToAccVel_Prev;
        internal System.Int64 NoDatLinkLoadCrrierToAccVel_Next;
    }
}
