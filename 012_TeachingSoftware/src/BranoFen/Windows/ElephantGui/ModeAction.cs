namespace BranoFen.Windows.ElephantGui
{
    internal enum ModeAction
    {
        /// <summary>
        /// Action mode operation selectors, from 0 to 8.
        /// </summary>
        MessageGetFunctionStatus = 0,
        MessageStartActionData = 1,
        MessageStopActionData = 2,
        MessageGetActionParameter = 3,
        MessageGetActionStatus = 4,
        MessageGetActionData = 5,
        MessageCheckActionStatus = 6,
        MessageSetActionData = 7,
        MessageSetFunctionProperty = 8
    }
}
