namespace OffBrdTuneDll
{
    using System;

    class CDatRngRegulatorOffBrdTune
    {
        internal System.Int64 MinBand;
        internal System.Int64 MaxBand;
    }
}
