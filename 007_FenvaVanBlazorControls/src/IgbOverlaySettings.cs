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
public  class  IgbOverlaySettings : BaseRendererElement
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // The client type name carries a "Web" prefix that the class name lacks.
        get { return "WebOverlaySettings"; }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOverlaySettings"/>.
    /// </summary>
    public IgbOverlaySettings() : base()
    {
    }

    /// <summary>
    /// Gets or sets a target element or point which the overlay will anchor to.
    /// </summary>
    private object _target;
    /// <summary>
    /// Gets or sets a target element or point which the overlay will anchor to.
    /// </summary>
    [Parameter]
    public object Target
    {
        get { return this._target; }
        set
        {
            // Object comparison is by reference, so a boxed point or number equal to the current
            // one still counts as a change.
            if (this._target != value || !this.IsPropDirty("Target"))
            {
                this.MarkPropDirty("Target");
            }
            this._target = value;
        }
    }

    /// <summary>
    /// Gets or sets the position strategy.
    /// </summary>
    private IgbPositionStrategy _positionStrategy;
    /// <summary>
    /// Gets or sets the position strategy.
    /// </summary>
    [Parameter]
    public IgbPositionStrategy PositionStrategy
    {
        get { return this._positionStrategy; }
        set {
            // This is always marked dirty. The old strategy is detached before the new one is
            // attached, and null only detaches.
            this.MarkPropDirty("PositionStrategy");
            if(this._positionStrategy != null) { this.DetachChild(this._positionStrategy); }
            if(value != null) { this.AttachChild(value); }
            this._positionStrategy = value;
        }
    }

    /// <summary>
    /// Gets or sets the scroll strategy.
    /// </summary>
    private IgbScrollStrategy _scrollStrategy;
    /// <summary>
    /// Gets or sets the scroll strategy.
    /// </summary>
    [Parameter]
    public IgbScrollStrategy ScrollStrategy
    {
        get { return this._scrollStrategy; }
        set {
            // This follows the same rule as PositionStrategy: always dirty, detach the old
            // strategy first, and null only detaches.
            this.MarkPropDirty("ScrollStrategy");
            if(this._scrollStrategy != null) { this.DetachChild(this._scrollStrategy); }
            if(value != null) { this.AttachChild(value); }
            this._scrollStrategy = value;
        }
    }

    /// <summary>
    /// Gets or sets whether the overlay should be modal.
    /// </summary>
    private bool _modal;
    /// <summary>
    /// Gets or sets whether the overlay should be modal.
    /// </summary>
    [Parameter]
    public bool Modal
    {
        get { return this._modal; }
        set
        {
            // The first assignment marks the property dirty even when it is false, so an explicit
            // false is sent.
            if (this._modal != value || !this.IsPropDirty("Modal"))
            {
                this.MarkPropDirty("Modal");
            }
            this._modal = value;
        }
    }

    /// <summary>
    /// Gets or sets whether to close the overlay when a click is detected outside of it.
    /// </summary>
    private bool _closeOnOutsideClick;
    /// <summary>
    /// Gets or sets whether to close the overlay when a click is detected outside of it.
    /// </summary>
    [Parameter]
    public bool CloseOnOutsideClick
    {
        get { return this._closeOnOutsideClick; }
        set
        {
            if (this._closeOnOutsideClick != value || !this.IsPropDirty("CloseOnOutsideClick"))
            {
                this.MarkPropDirty("CloseOnOutsideClick");
            }
            this._closeOnOutsideClick = value;
        }
    }

    /// <summary>
    /// Gets or sets whether to close the overlay when the user presses the escape key.
    /// </summary>
    private bool _closeOnEscape;
    /// <summary>
    /// Gets or sets whether to close the overlay when the user presses the escape key.
    /// </summary>
    [Parameter]
    public bool CloseOnEscape
    {
        get { return this._closeOnEscape; }
        set
        {
            if (this._closeOnEscape != value || !this.IsPropDirty("CloseOnEscape"))
            {
                this.MarkPropDirty("CloseOnEscape");
            }
            this._closeOnEscape = value;
        }
    }
    #region Implementation of IdentifiableElement

    /// <summary>
    /// Gets an element based on id or null if not found.
    /// </summary>
    /// <param name="name">The id to search for.</param>
    public override object FindByName(string name)
    {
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
        // Target is written as a primitive, the strategies as serializable children and the flags
        // as booleans. Each is written only when dirty.
        if(this.IsPropDirty("Target")) { ser.AddPrimitiveProp("target", this._target); }
        if(this.IsPropDirty("PositionStrategy")) { ser.AddSerializableProp("positionStrategy", this._positionStrategy); }
        if(this.IsPropDirty("ScrollStrategy")) { ser.AddSerializableProp("scrollStrategy", this._scrollStrategy); }
        if(this.IsPropDirty("Modal")) { ser.AddBooleanProp("modal", this._modal); }
        if(this.IsPropDirty("CloseOnOutsideClick")) { ser.AddBooleanProp("closeOnOutsideClick", this._closeOnOutsideClick); }
        if(this.IsPropDirty("CloseOnEscape")) { ser.AddBooleanProp("closeOnEscape", this._closeOnEscape); }
    }

    #endregion
}
}
