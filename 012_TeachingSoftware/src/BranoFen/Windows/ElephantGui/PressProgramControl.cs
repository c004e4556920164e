namespace BranoFen.Windows.ElephantGui
{
    internal enum PressProgramControl
    {
        /// <summary>
        /// Press program operation selectors, from 0 to 8.
        /// </summary>
        MessageGetFunctionStatus=0,
        MessageGetPressStatus=1,
        MessageGetPressAttribute=2,
        MessageGetPressExtension=3,
        MessageGetPressData=4,
        MessageCheckPressStatus=5,
        MessageCheckPressData=6,
        MessageSetPressData=7,
        MessageClearPressData=8
    }
}
