namespace OffBrdTuneDll
{
    using System;

    class CDatPartHeadFileDatRcrdAdjstedOffBrdTune
    {
        internal System.Int64 NoVerFrmtFile;
        /// <summary>
        /// This is the only unsigned field in the header. It holds 0 to 65535, and it cannot be
        /// assigned from the Int64 fields without an explicit cast.
        /// </summary>
        internal System.UInt16 NoVerDat;
        internal System.Int64 QntDatRcrdAdjsted;
    }
}
