namespace BranoFen.Windows.ElephantGui
{
    internal enum Logger
    {
        /// <summary>
        /// Logger operation selectors.
        /// </summary>
        MessageGetFunctionStatus = 0,
        MessageGetLogParameter = 1,
        MessageSetLogParameter = 2,
        MessageSetLogData = 3
    }
}
