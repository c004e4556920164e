namespace BranoFen.Windows.ElephantGui
{
    internal enum ParameterExtensionAreaItem
    {
        /// <summary>
        /// Unused = 0 means the extension area holds no item.
        /// </summary>
        Unused = 0,
        LimitTorqueDrive = 1,
        SpeedPushing = 2
    }
}
