namespace OffBrdTuneDll
{
    using System;

    class CDatRngRatioBandOffBrdTune
    {
        internal System.Int64 MinRatio;
        internal System.Int64 MaxRatio;
    }
}
