namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    /// <summary>
    /// Small numbers the maintenance-information commands use as their data: each name carries its
    /// value (group 0, mode 0 or 1, a two-word size, a 16-bit shift).
    /// </summary>
    internal static class CodeData
    {
        internal const int _0_of_Staplc = 0;
        internal const int _1_of_Stapla = 1;
        internal const int _2_of_Stapla = 2;
        internal const int _16_of_Stapla = 16;
    }
}
