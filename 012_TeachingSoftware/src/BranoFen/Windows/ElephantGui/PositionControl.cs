namespace BranoFen.Windows.ElephantGui
{
    internal enum PositionControl
    {
        /// <summary>
        /// Position control operation selectors, from 0 to 11.
        /// </summary>
        MessageGetFunctionStatus=0,
        MessageGetPositionParameter=1,
        MessageGetPositionStatus=2,
        MessageGetPositionAttribute=3,
        MessageGetPositionExtension=4,
        MessageGetPositionData=5,
        MessageCheckPositionStatus=6,
        MessageCheckPositionData=7,
        MessageSetPositionParameter=8,
        MessageSetPositionData=9,
        MessageClearPositionData=10,
        MessageConvertPositionData=11
    }
}
