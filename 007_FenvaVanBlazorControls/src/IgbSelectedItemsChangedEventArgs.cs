using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
/// <summary>
/// Collection&lt;any&gt; SelectedItemsChangedEventArgs
/// </summary>
public class IgbSelectedItemsChangedEventArgs : BaseRendererElement
{
    IgbObjectCollection _oldItems;
    IgbObjectCollection _newItems;
    IgbObjectCollection _currentItems;

    #region Registration and factory

    public override string Type => "SelectedItemsChangedEventArgs";

    /// <summary>
    /// Creates new instance of the IgbSelectedItemsChangedEventArgs.
    /// </summary>
    public IgbSelectedItemsChangedEventArgs() {}

    #endregion

    #region Public properties

    /// <summary>
    /// <para>Get/set the OldItems of the igbSelectedItemsChangedEventArgsItem.</para>
    /// <value>An `IgbObjectCollection` value.</value>
    /// </summary>
    public IgbObjectCollection OldItems
    {
        // The getter creates the collection on first read, bound to this element and the property
        // name, so it never returns null. Creating it does not mark it dirty.
        get
        {
            if (_oldItems == null)
            {
                _oldItems = new IgbObjectCollection(this, "OldItems");
            }
            return _oldItems;
        }
        set
        {
            // The comparison is by reference. Replacing the collection with another instance marks
            // it dirty, but editing its contents does not pass through here.
            if (_oldItems != value || !IsPropDirty(nameof(OldItems)))
            {
                MarkPropDirty(nameof(OldItems));
            }
            _oldItems = value;
        }
    }

    /// <summary>
    /// <para>Get/set the NewItems of the igbSelectedItemsChangedEventArgsItem.</para>
    /// <value>An `IgbObjectCollection` value.</value>
    /// </summary>
    public IgbObjectCollection NewItems
    {
        get
        {
            if (_newItems == null)
            {
                _newItems = new IgbObjectCollection(this, "NewItems");
            }
            return _newItems;
        }
        set
        {
            if (_newItems != value || !IsPropDirty(nameof(NewItems)))
            {
                MarkPropDirty(nameof(NewItems));
            }
            _newItems = value;
        }
    }

    /// <summary>
    /// <para>Get/set the CurrentItems of the igbSelectedItemsChangedEventArgsItem.</para>
    /// <value>An `IgbObjectCollection` value.</value>
    /// </summary>
    public IgbObjectCollection CurrentItems
    {
        get
        {
            if (_currentItems == null)
            {
                _currentItems = new IgbObjectCollection(this, "CurrentItems");
            }
            return _currentItems;
        }
        set
        {
            if (_currentItems != value || !IsPropDirty(nameof(CurrentItems)))
            {
                MarkPropDirty(nameof(CurrentItems));
            }
            _currentItems = value;
        }
    }

        public override object FindByName(string name)
        {
        object fromBase = base.FindByName(name);
        if (fromBase != null)
        {
            return fromBase;
        }

        return null;
        }

    #endregion // Public properties

    #region Internal implementations

    internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty(nameof(OldItems)))
            {
                // The backing field is passed, not the getter, so serializing never creates a
                // collection.
                var prop = this._oldItems;
               ser.AddCollectionProp<object>("oldItems", prop);
            }

            if (IsPropDirty(nameof(NewItems)))
            {
                var prop = this._newItems;
               ser.AddCollectionProp<object>("newItems", prop);
            }

            if (IsPropDirty(nameof(CurrentItems)))
            {
                var prop = this._currentItems;
               ser.AddCollectionProp<object>("currentItems", prop);
            }
        }

        /// <summary>
        /// The three collections are not written to the event JSON; they travel only through
        /// SerializeCore.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays suppressed while all three collections are refilled.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("oldItems"))
            {
                // Fill runs on the collection from the getter, so the existing instance is filled
                // and not replaced. No setter runs, so dirty is marked by hand.
                this.OldItems.Fill(ReturnToObjectArray(args["oldItems"]));
                MarkPropDirty(nameof(OldItems));
            }

            if (args.ContainsKey("newItems"))
            {
                this.NewItems.Fill(ReturnToObjectArray(args["newItems"]));
                MarkPropDirty(nameof(NewItems));
            }

            if (args.ContainsKey("currentItems"))
            {
                this.CurrentItems.Fill(ReturnToObjectArray(args["currentItems"]));
                MarkPropDirty(nameof(CurrentItems));
            }

            this.SuppressParentNotify = false;
        }

        #endregion // Internal implementations
}

} // FenvaVan.Blazor.Controls
