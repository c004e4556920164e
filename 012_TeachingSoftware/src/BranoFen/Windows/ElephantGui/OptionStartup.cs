namespace BranoFen.Windows.ElephantGui
{
    public enum OptionStartup
    {
        /// <summary>
        /// Normal startup or trigger startup.
        /// </summary>
        Normal = 0,
        Trigger = 1
    }
}
