namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Column indexes for the parameter correction form.
    /// </summary>
    internal enum IndexColumnsCorrectParameterForm
    {
        NameRoute = 0,
        IdSlave = 1,
        NameSlave = 2
    }
}
