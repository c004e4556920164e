namespace BranoFen.Windows.ElephantGui
{
    /// <summary>
    /// Index into a group of input values made of a start, an offset and a count.
    /// </summary>
    internal enum IndexInputtableValueGroupUserParameterAttribute
    {
        StartValue = 0,
        OffsetValue = 1,
        NumberOfData = 2
    }
}
