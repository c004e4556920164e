namespace BranoFen.Windows.ElephantGui
{
    internal enum ItemsSettingSlaveMachineName
    {
        /// <summary>
        /// Column indexes for slave name settings.
        /// </summary>
        PathName = 0,
        SlaveMachineNumber = 1,
        SystemSlaveMachineName = 2,
        UserSlaveMachineName = 3
    }
}
