namespace OffBrdTuneDll
{
    using System;

    class CDatInterrlationAccVelOffBrdTune
    {
        internal System.Int64 Acc;
        internal System.Int16 MaxVel;
        internal System.Int64 NoDatInterrlationAccVel_Prev;
        internal System.Int64 NoDatInterrlationAccVel_Next;
    }
}
