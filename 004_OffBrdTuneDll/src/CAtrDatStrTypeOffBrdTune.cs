namespace OffBrdTuneDll
{
    using System;

    class CAtrDatStrTypeOffBrdTune
    {
        internal System.String StrType_JPN;
        internal System.String StrType_ENG;
    }
}
