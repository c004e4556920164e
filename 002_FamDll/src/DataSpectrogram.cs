using System.Collections.Generic;
using GeneralPurposeCalculation;

namespace FamDll
{
    /// <summary>
    /// It is a class which describes the spectrogram.
    /// </summary>
    public class DataSpectrogram
    {
        /// <summary>
        /// Power spectral density
        /// </summary>
        public List<List<double>> PowerSpectrum { get; set; }
        /// <summary>
        /// Time section
        /// </summary>
        public List<double> TimeSection { get; set; }
        /// <summary>
        /// Frequency
        /// </summary>
        public List<double> Frequency { get; set; }
    }
}
