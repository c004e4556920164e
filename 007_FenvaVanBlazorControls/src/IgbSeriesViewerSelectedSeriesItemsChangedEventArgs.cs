using System;
using System.Text.Json;
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Event data for a change in selected series items. It holds the items before the change, the
/// items after it, and an editable current set.
/// </summary>
public class IgbSeriesViewerSelectedSeriesItemsChangedEventArgs : BaseRendererElement {
    private IgbChartSelectedItemCollection _oldItems;
    private IgbChartSelectedItemCollection _newItems;
    private IgbChartSelectedItemCollection _currentItems;

    public override string Type => "SeriesViewerSelectedSeriesItemsChangedEventArgs";

    public IgbSeriesViewerSelectedSeriesItemsChangedEventArgs() { 
    }
    #region OldItems
    /// <summary>
    /// The collection of items that were selected before the change.
    /// </summary>
    public IgbChartSelectedItemCollection OldItems {
        get {
            // Created lazily with this object as parent, so the getter returns null only after
            // null has been assigned. Reading alone does not mark it dirty, so an untouched
            // collection is never serialized.
            if (_oldItems == null) {
                _oldItems = new IgbChartSelectedItemCollection(this, "OldItems");
            }
            return _oldItems;
        }
        set {
            if(_oldItems != value || !IsPropDirty("OldItems")) MarkPropDirty("OldItems");
            ((IgbSeriesViewerSelectedSeriesItemsChangedEventArgs)this)._oldItems = value;
        }
    }
    #endregion
    #region NewItems
    /// <summary>
    /// The collection of selected items after the change.
    /// </summary>
    public IgbChartSelectedItemCollection NewItems {
        get {
            if (_newItems == null) {
                _newItems = new IgbChartSelectedItemCollection(this, "NewItems");
            }
            return _newItems;
        }
        set {
            if(_newItems != value || !IsPropDirty("NewItems")) MarkPropDirty("NewItems");
            ((IgbSeriesViewerSelectedSeriesItemsChangedEventArgs)this)._newItems = value;
        }
    }
    #endregion
    #region CurrentItems
    /// <summary>
    /// Gets a collection of series items that can be modified in the callback to be the resulting items. This allows implementing advanced logic to for example allow only one item selected at a time in single selection mode.
    /// </summary>
    public IgbChartSelectedItemCollection CurrentItems {
        // A handler may change this collection to alter the resulting selection. It travels back
        // only while it is marked dirty.
        get {
            if (_currentItems == null) {
                _currentItems = new IgbChartSelectedItemCollection(this, "CurrentItems");
            }
            return _currentItems;
        }
        set {
            if(_currentItems != value || !IsPropDirty("CurrentItems")) MarkPropDirty("CurrentItems");
            ((IgbSeriesViewerSelectedSeriesItemsChangedEventArgs)this)._currentItems = value;
        }
    }
    #endregion

    public override object FindByName(string name) {
        var co = base.FindByName(name);
        if (co != null)
            return co;
        // Searches old, then new, then current items. The first collection holding the name wins.
        if(_oldItems != null && _oldItems.HasName(name)) 
            return _oldItems.FindByName(name);
        if(_newItems != null && _newItems.HasName(name)) 
            return _newItems.FindByName(name);
        if(_currentItems != null && _currentItems.HasName(name)) 
            return _currentItems.FindByName(name);
        return null;
    }

    internal override void SerializeCore(RendererSerializer ser) {
        base.SerializeCore(ser);
        // Each collection is written only when dirty, as a collection of IgbChartSelection.
        if(IsPropDirty("OldItems")) {
            var val = _oldItems;
            ser.AddCollectionProp<IgbChartSelection>("oldItems", val);
        }
        if(IsPropDirty("NewItems")) {
            var val = _newItems;
            ser.AddCollectionProp<IgbChartSelection>("newItems", val);
        }
        if(IsPropDirty("CurrentItems")) {
            var val = _currentItems;
            ser.AddCollectionProp<IgbChartSelection>("currentItems", val);
        }
    }

    protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.ToEventJson(control, args);

        // Collections are sent as parameter arrays, and only those marked dirty.
        if(IsPropDirty("OldItems")) args["oldItems"] = ObjectArrayToParam(_oldItems.ToArray());
        if(IsPropDirty("NewItems")) args["newItems"] = ObjectArrayToParam(_newItems.ToArray());
        if(IsPropDirty("CurrentItems")) args["currentItems"] = ObjectArrayToParam(_currentItems.ToArray());
    }

    protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
        base.FromEventJson(control, args);
        SuppressParentNotify = true;

        // Fill loads into the existing collection, which the getter creates if needed. Because
        // this bypasses the setter, MarkPropDirty is called here so the received items are
        // returned by ToEventJson.
        if(args.ContainsKey("oldItems")) { OldItems.Fill(this.ReturnToObjectArray<IgbChartSelection>(args["oldItems"])); MarkPropDirty("OldItems"); }
        if(args.ContainsKey("newItems")) { NewItems.Fill(this.ReturnToObjectArray<IgbChartSelection>(args["newItems"])); MarkPropDirty("NewItems"); }
        if(args.ContainsKey("currentItems")) { CurrentItems.Fill(this.ReturnToObjectArray<IgbChartSelection>(args["currentItems"])); MarkPropDirty("CurrentItems"); }
        SuppressParentNotify = false;
    }
}
}
