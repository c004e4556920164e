namespace BranoFen.Windows.ElephantGui
{
    internal enum ParameterControl
    {
        /// <summary>
        /// Parameter control operation selectors, from 0 to 9.
        /// </summary>
        MessageGetFunctionStatus=0,
        MessageGetParameterStatus=1,
        MessageGetParameterAttribute=2,
        MessageGetParameterExtension=3,
        MessageGetParameterData=4,
        MessageCheckParameterStatus=5,
        MessageCheckParameterData=6,
        MessageSetParameterData=7,
        MessageInitializeParameterData=8,
        MessageConvertParameterFormat=9
    }
}
