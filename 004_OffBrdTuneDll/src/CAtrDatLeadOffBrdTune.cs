namespace OffBrdTuneDll
{
    using System;

    class CAtrDatLeadOffBrdTune
    {
        internal System.Int64 LenLead;
        internal System.Int64 InrtiaFixed;
        internal System.Int64 RatedAccHorzntal;
        internal System.Int64 RatedAccVertcal;
        internal System.Int64 MaxAccHorzntal;
        internal System.Int64 MaxAccVertcal;
        internal System.Int64 TrqFrctnDynamic;
        internal System.Int64 CffcntFrctnViscs;
        internal System.Int64 TrqAccRegulated;
        internal System.Int16 StepSizStrokeCalcGain;
        /// <summary>
        /// The ratio is held as two separate Int16 values. A denominator of 0 is not rejected here.
        /// </summary>
        internal System.Int16 NumrtrRatioGear;
        internal System.Int16 DnmintrRatioGear;
        internal System.Int16 NoRuleTuning;
        internal System.Int16 NoRuleTuning_OverRatedLoad;
    }
}
