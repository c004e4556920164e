using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// An internal implementation detail.
/// </summary>
public  class  IgbOverlayOutletDirective : BaseRendererElement
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // The client type name carries a "Web" prefix that the class name lacks.
        get { return "WebOverlayOutletDirective"; }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOverlayOutletDirective"/>.
    /// </summary>
    public IgbOverlayOutletDirective() : base() {}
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

    #region Implementation of IBlazorClientInvoker
    
    /// <summary>
    /// Sets the native element.
    /// </summary>
    /// <param name="element">An element.</param>
    public async Task SetNativeElementAsync(object element) 
    {
        // The element is converted with ObjectToParam and tagged "Json". The reply is discarded.
        var __task = await this.InvokeMethod(methodName: "setNativeElement", args: new object[] { this.ObjectToParam(element) }, types: new string[] { "Json" }, refs: null);
    }

    /// <summary>
    /// Sets the native element.
    /// </summary>
    /// <param name="element">An element.</param>
    public void SetNativeElement(object element) 
    {
        // Synchronous counterpart of SetNativeElementAsync, using the same conversion and tag.
        var __task = this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" }, null);
    }
    #endregion

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
    }

    #endregion
}
}
