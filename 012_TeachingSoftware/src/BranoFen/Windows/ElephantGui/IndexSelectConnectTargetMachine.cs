namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Column indexes for connect target selection.
    /// </summary>
    internal enum IndexSelectConnectTargetMachine
    {
        NumberAxis = 0,
        NameDevice = 1,
        NameAxis = 2
    }
}
