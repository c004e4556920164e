namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Members correspond to the HTML button type attribute values.
    /// </summary>
    public enum ButtonBaseType
    {
        Button,
        Reset,
        Submit
    }
}
