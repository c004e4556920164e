namespace BranoFen.Windows.ElephantGui
{
    internal enum LoadcellControl
    {
        /// <summary>
        /// Load cell operation selectors, from 0 to 8.
        /// </summary>
        MessageStartLoadcellData = 0,
        MessageStopLoadcellData = 1,
        MessageGetFunctionStatus = 2,
        MessageGetLoadcellParameter = 3,
        MessageGetLoadcellStatus = 4,
        MessageGetLoadcellData = 5,
        MessageCheckLoadcellStatus = 6,
        MessageInvalidateLoadcellData =7,
        MessageCalibrateLoadcellData =8
    }
}
