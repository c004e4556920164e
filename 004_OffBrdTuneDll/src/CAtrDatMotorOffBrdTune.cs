namespace OffBrdTuneDll
{
    using System;

    class CAtrDatMotorOffBrdTune
    {
        internal System.String StrType;
        internal System.Int64 CnstntTrq;
        internal System.Int64 RatedCrrnt;
        internal System.Int64 InrtiaRotor;
        internal System.Int64 RatedTrq;
        internal System.Int64 MaxTrq;
        internal System.Int64 RatedVel;
        internal System.Int64 MaxVel;
        internal System.Int64 MaxVelPowr;
        internal System.Int64 CffcntDprssionPowr;
        internal System.Int64 RatedTempRised;
        internal System.Int64 MaxTempRised;
        internal System.Int64 ConstTimeTmp;
    }
}
