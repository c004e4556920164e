namespace BranoFen.AllPlatform.Misao.FunctionsLayerLibrary
{
    public partial class FunctionPositionControl
    {
        /// <summary>
        /// Whether the connected machine lists the support code among its supported processings;
        /// with no machine connected, no code is supported.
        /// </summary>
        private bool CheckCodeProcessingSupport(uint codeSupport)
        {
            return VirtualSlaveMachine != null
                && VirtualSlaveMachine.InformationSupportProcessing.Any(informationSupportProcessing => informationSupportProcessing.Code == codeSupport);
        }
    }
}
