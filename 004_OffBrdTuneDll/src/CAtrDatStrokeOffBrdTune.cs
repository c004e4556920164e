namespace OffBrdTuneDll
{
    using System;

    class CAtrDatStrokeOffBrdTune
    {
        internal System.Int16 MaxStrokeCovered;
        internal System.Int16 OfstStrokeEfct;
        internal System.Int64 CffcntMassDpndStroke;
        internal System.Int64 LoadCrrierRefrnceGain;
        internal System.Int64 MassCapactyHorzntal;
        internal System.Int64 MassCapactyVertcal;
        internal System.Int16 MaxVel;
        internal System.Int16 GainPos;
        internal System.Int16 GainFeedfrwrd;
        internal System.Int16 BandCntrlVel;
        internal System.Int16 RateAttnuatn;
        internal System.Int16 CnstntTimeFiltrTrq;
        internal System.Int16 CnstntTimeFiltrTrq_OverRatedLoad;
        internal System.Int16 NoBandCntrlCrrnt;
        internal System.Int16 MinRatioBandCntrlCrrnt;
        internal System.Int64 CnstntSpring;
        /// <summary>
        /// These two fields are Int16. The similar Prev and Next fields in the link and
        /// acceleration-velocity records are Int64, so values do not move between them without a
        /// cast.
        /// </summary>
        internal System.Int16 NoAtrDatStrokePrev;
        internal System.Int16 NoAtrDatStrokeNext;
    }
}
