namespace BranoFen.Windows.ElephantGui
{
    internal enum MethodSmartTuning
    {
        /// <summary>
        /// Smart tuning input combination.
        /// </summary>
        LoadTransportedAndVelocity = 0,
        LoadTransportedAndStroke = 1
    }
}
