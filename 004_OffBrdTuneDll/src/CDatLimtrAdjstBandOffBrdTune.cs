namespace OffBrdTuneDll
{
    class CDatLimtrAdjstBandOffBrdTune
    {
        /// <summary>
        /// Both arrays always have 6 slots, and every slot starts as null. Create each entry before
        /// you read MinBand or MaxBand.
        /// </summary>
        internal CDatRngRegulatorOffBrdTune[] DatRngRegulator = new CDatRngRegulatorOffBrdTune[6];
        /// <summary>
        /// This array is sized to match DatRngRegulator, but nothing here ties their lengths
        /// together. If you resize one, resize the other.
        /// </summary>
        internal CDatRngRatioBandOffBrdTune[] DatRngRatioBand = new CDatRngRatioBandOffBrdTune[6];
    }
}
