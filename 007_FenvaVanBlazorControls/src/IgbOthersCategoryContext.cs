using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Provides contextual data to a Others category.
/// </summary>
public  class  IgbOthersCategoryContext : BaseRendererElement
{
    /// <summary>
    /// Gets the JS type for this element.
    /// </summary>
    public override string Type
    {
        // Identifies this context's type on the client side.
        get { return "OthersCategoryContext"; }
    }
    /// <summary>
    /// Makes sure all needed modules are loaded.
    /// </summary>
    protected override void EnsureModulesLoaded()
    {
        // The module is registered only when no load has yet been requested for this runtime, so
        // repeated instances request it once.
        if (!IgbOthersCategoryContextModule.IsLoadRequested(this.IgBlazor))
        {
            IgbOthersCategoryContextModule.Register(this.IgBlazor);
        }
    }
    /// <summary>
    /// Initialize a new instance of <see cref="IgbOthersCategoryContext"/>.
    /// </summary>
    public IgbOthersCategoryContext() : base()
    {
    }

    /// <summary>
    /// Gets the items that were deemed part of this Others category item.
    /// </summary>
    private string _itemsRef;
    /// <summary>
    /// Gets the items that were deemed part of this Others category item.
    /// </summary>
    private object[] _items;
    /// <summary>
    /// Gets the items that were deemed part of this Others category item.
    /// </summary>
    [Parameter]
    public object[] Items
    {
        get { return this._items; }
        set
        {
            var __oldValue = this._items;
            // Arrays compare by reference. A new array with the same elements counts as changed
            // and is marked dirty, and the field is written only inside this branch.
            if (__oldValue != value  || !this.IsPropDirty("Items"))
            {
                this.MarkPropDirty("Items");
                this._items = value;
                // The callback stores the reference name it is given in _itemsRef and marks
                // ItemsRef dirty.
                this.OnRefChanged("Items", __oldValue, value, false, false, (refName, old, newValue) =>
                { this._itemsRef = refName; this.MarkPropDirty("ItemsRef"); }
                );
            }
        }
    }
    /// <summary>
    /// Gets the items that were deemed part of this Others category item.
    /// </summary>
    private string _itemsScript;
    /// <summary>
    /// Gets the items that were deemed part of this Others category item.
    /// </summary>
    [Parameter]
    public string ItemsScript
    {
        get { return this._itemsScript; }
        set
        {
            var __oldValue = this._itemsScript;
            // ItemsScript shares the "Items" dirty flag, so setting it makes the next ToEventJson
            // send "items" from _items.
            if (__oldValue != value  || !this.IsPropDirty("Items"))
            {
                this.MarkPropDirty("Items");
                this._itemsScript = value;
                this.OnRefChanged("Items", __oldValue, value, true, false, (refName, old, newValue) =>
                { this._itemsRef = refName; this.MarkPropDirty("ItemsRef"); }
                );
            }
        }
    }
    /// <summary>
    /// Gets or sets whether this element is a marshal by value type.
    /// </summary>
    private static bool _marshalByValue = true;    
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

    #region Implementation of RendererJSO

    internal override void SerializeCore(RendererSerializer ser)
    {
        base.SerializeCore(ser);
        // The items are written with AddArrayProp, and only when dirty.
        if(this.IsPropDirty("Items")) { ser.AddArrayProp("items", this._items); }
    }

    /// <summary>
    /// Converts this instance to an object for event remoting.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments to populate.</param>
    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) 
    {
        base.ToEventJson(control, args);
        // For remoting, the items go out through ObjectArrayToParam and come back through
        // ReturnToObjectArray.
        if (this.IsPropDirty("Items")) { args["items"] = this.ObjectArrayToParam(this._items); }
    }

    /// <summary>
    /// Populates recieved event arguments.
    /// </summary>
    /// <param name="control">The control that is being remoted.</param>
    /// <param name="args">The event arguments recieved.</param>
    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
    {
        base.FromEventJson(control, args);
        this.SuppressParentNotify = true;
        // The setter runs only when "items" is present, and it runs with SuppressParentNotify
        // raised.
        if (args.ContainsKey("items")) { this.Items = this.ReturnToObjectArray(args["items"]); }
        this.SuppressParentNotify = false;
    }

    #endregion
}
}
