namespace FamDll
{
    /// <summary>
    /// Selects which component of the Fourier transform result is returned.
    /// </summary>
    public enum ResultFT
    {
        PartReal,
        PartImaginary,
        PowerSpectrum
    }

    public enum TypeAnalysis
    {
        FFT,
        DTFT
    }

    /// <summary>
    /// Unit for frequencies: hertz or radians per second.
    /// </summary>
    public enum TypeUnitFrequency
    {
        HZ,
        RADpS
    }

    public enum TypeWindow
    {
        RECT,
        HANN,
        HAMM,
        BLCK
    }
}
