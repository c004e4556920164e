using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Provides information about the operator selector closing event.
/// </summary>
public  class  IgbOperatorSelectorClosingEventArgs : BaseRendererElement
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // Client-side type name for the arguments of this event.
        get { return "OperatorSelectorClosingEventArgs"; }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOperatorSelectorClosingEventArgs"/>.
    /// </summary>
    public IgbOperatorSelectorClosingEventArgs() : base()
    {
    }

    #region Implementation of IdentifiableElement

    /// <summary>
    /// Gets an element based on id or null if not found.
    /// </summary>
    /// <param name="name">The id to search for.</param>
    public override object FindByName(string name)
    {
        // There are no named children of its own. The base lookup is the whole search, and a miss
        // returns null.
        object __found = base.FindByName(name);
        if (__found != null)
        {
            return __found;
        }
        return null;
    }

    #endregion

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        // This event carries no fields of its own, so serialization is entirely the base's.
        base.SerializeCore(ser);
    }

    /// <summary>
    /// Converts this instance to an object for event remoting.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments to populate.</param>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) 
    {
        base.ToEventJson(control, args);
    }

    /// <summary>
    /// Populates recieved event arguments.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments recieved.</param>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        // Only base fields are read. Nothing is assigned while the suppress flag is raised.
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        this.SuppressParentNotify = false;
    }

    #endregion
}
}
