using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Event arguments for a finished sort indicator render. They carry only base-class data between
/// JavaScript and .NET.
/// </summary>
public class IgbSortIndicatorRenderCompletedEventArgs : BaseRendererElement
{
    #region Type
    /// <summary>
    /// Gets the control type name.
    /// </summary>
    public override string Type => "SortIndicatorRenderCompletedEventArgs";
    #endregion

    #region Find
    public override object? FindByName(string name)
    {
        object? ret;
        ret = base.FindByName(name );
        if (ret != null)
        {
            return ret;
        }

        return null;
    }
    #endregion

    #region Serialize
    internal override void SerializeCore(RendererSerializer ser)
    {
        // This type has no properties of its own to serialize beyond the base class.
        base.SerializeCore(ser);


    }
    #endregion

    #region ToEventJson
    /// <summary>
    /// Converts event arguments from .NET format to JavaScript-compatible format.
    /// </summary>
    /// <param name="control">The control that triggered the event.</param>
    /// <param name="args">The event arguments dictionary to convert.</param>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
    {

        // Only the base class contributes entries to the outgoing dictionary.
        base.ToEventJson(control, args);

    }
    #endregion

    #region FromEventJson
    /// <summary>
    /// Converts event arguments from JavaScript format to .NET format.
    /// </summary>
    /// <param name="control">The control that triggered the event.</param>
    /// <param name="args">The event arguments dictionary from JavaScript.</param>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
    {
        base.FromEventJson(control, args);

        SuppressParentNotify = true;

        // The flag is always cleared before returning, so later property changes are not left
        // suppressed.
        SuppressParentNotify = false;
    }
    #endregion
}
}
