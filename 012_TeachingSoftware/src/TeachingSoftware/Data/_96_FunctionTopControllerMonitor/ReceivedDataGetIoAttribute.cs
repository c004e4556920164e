using BranoFen.Windows.ElephantGui;
using TypeDataNetwork = BranoFen.AllPlatform.Misao.FunctionsLayerLibrary.TypeDataNetwork;
using System.Collections.Generic;

namespace TeachingSoftware.Data._96_FunctionTopControllerMonitor
{
    /// <summary>
    /// Holds the I/O attribute lists read from a controller. The constructor stores the given lists
    /// by reference, so later changes to them show through these properties.
    /// </summary>
    public class ReceivedDataGetIoAttribute
    {
        public List<IdSignalInput?> IdSignalInputs { get; }
        public List<IdSignalOutput?> IdSignalOutputs { get; }
        public List<IdSignalInputSpecial?> IdSignalInputSpecials { get; }
        public List<string> SignalInputFunctionalSafetyUnits { get; }
        public List<string> SignalOutputFunctionalSafetyUnits { get; }
        /// <summary>
        /// Maps each network data type to a pair of strings for its recommended input range. It is
        /// internal, so only this assembly can read it.
        /// </summary>
        internal Dictionary<TypeDataNetwork, (string, string)> RecommendedNetworkInputDataRange { get; }

        internal ReceivedDataGetIoAttribute(List<IdSignalInput?> idSignalInputs, List<IdSignalOutput?> idSignalOutputs, List<IdSignalInputSpecial?> idSignalInputSpecials,
            List<string> signalInputFunctionalSafetyUnits, List<string> signalOutputFunctionalSafetyUnits,
            Dictionary<TypeDataNetwork, (string, string)> recommendedNetworkInputDataRange)
        {
            IdSignalInputs = idSignalInputs;
            IdSignalOutputs = idSignalOutputs;
            IdSignalInputSpecials = idSignalInputSpecials;
            SignalInputFunctionalSafetyUnits = signalInputFunctionalSafetyUnits;
            SignalOutputFunctionalSafetyUnits = signalOutputFunctionalSafetyUnits;
            RecommendedNetworkInputDataRange = recommendedNetworkInputDataRange;
        }
    }
}
