namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// 機能ID: the name is the function ID the application control layer gives a message's source.
    /// </summary>
    internal enum ApplicationControlFunctionCode
    {
        AlarmInformationControl
    }
}
