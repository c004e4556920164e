namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    /// <summary>
    /// Shared base for hierarchical grids. It adds the child key, the expand-all button, the root
    /// grid and the data preload hook.
    /// </summary>
    public class IgbHierarchicalGridBaseDirective : IgbGridBaseDirective
    {
        private string _hasChildrenKey;
        private string _dataPreLoadRef;
        private string _dataPreLoadScript;
        private bool _showExpandAll;
        private IgbGridBaseDirective _rootGrid;
        private EventCallback<IgbForOfStateEventArgs>? _dataPreLoad;


        public IgbHierarchicalGridBaseDirective()
        {
        }

        public override string Type => @"WebHierarchicalGridBaseDirective";



        /// <summary>
        /// Gets or sets key that will be used to check if the row has children.
        /// </summary>
        [Parameter]
        public string HasChildrenKey
        {
            get { return _hasChildrenKey; }
            set
            {
                if (_hasChildrenKey != value || !IsPropDirty("HasChildrenKey"))
                {
                    MarkPropDirty("HasChildrenKey");
                }

                this._hasChildrenKey = value;
            }
        }




        /// <summary>
        /// Gets or sets if the expand all button will be displayed when using foreign key data binding.
        /// </summary>
        [Parameter]
        public bool ShowExpandAll
        {
            get { return _showExpandAll; }
            set
            {
                if (_showExpandAll != value || !IsPropDirty("ShowExpandAll"))
                {
                    MarkPropDirty("ShowExpandAll");
                }

                this._showExpandAll = value;
            }
        }

        /// <summary>
        /// Gets or sets the root grid in the hierarchy.
        /// </summary>
        [Parameter]
        public IgbGridBaseDirective RootGrid
        {
            get { return _rootGrid; }
            set
            {
                // Compared by reference. The root grid is serialized as a whole object through
                // AddSerializableProp, not as a reference name.
                if ((this._rootGrid != value) || !IsPropDirty("RootGrid"))
                {
                    MarkPropDirty("RootGrid");
                }

                this._rootGrid = value;
            }
        }

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }


            return null;
        }


        /// <summary>
        /// Gets or sets a script with a callback to the grid dataPreLoad event.
        /// </summary>
        [Parameter]
        public string DataPreLoadScript { 
            get { return _dataPreLoadScript; }
            set
            {

                    // Passes null as the old value and registers under "DataPreLoad", the same
                    // name the callback property uses. The later of the two decides
                    // dataPreLoadRef.
                    OnRefChanged("DataPreLoad", null, value, true, false, (refName, oldValue, newValue) => {
                        this._dataPreLoadRef = refName;
                        this.MarkPropDirty("DataPreLoadRef");
                    });
            }
        }
        /// <summary>
        /// Gets or sets a callback to the grid dataPreLoad event.
        /// </summary>
        [Parameter]
        public EventCallback<IgbForOfStateEventArgs> DataPreLoad
        {
            set
            {
                // Blazor sets parameters on every render. Empty clears the handler and the
                // reference. A non-empty callback is registered only when it differs from the
                // cached one, so re-rendering with the same delegate does not register it again.
                if (!value.Equals(EventCallback<IgbForOfStateEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks(value, this._dataPreLoad, ref eventCallbacksCache))
                    {
                        this._dataPreLoad = value;
                        SetHandler(this.Name, "DataPreLoad", value, (IgbForOfStateEventArgs args) => {});
                        OnRefChanged("DataPreLoad", null, "event:::DataPreLoad", true, false, (refName, oldValue, newValue) => {
                            this._dataPreLoadRef = refName;
                            this.MarkPropDirty("DataPreLoadRef");
                        });
                    }
                }
                else
                {
                    this._dataPreLoad = null;
                    SetHandler<IgbForOfStateEventArgs>(this.Name, "DataPreLoad", null, null);
                    OnRefChanged("DataPreLoad", null, null, true, false, (refName, oldValue, newValue) => {
                        // The callback ignores refName and clears the reference, so dataPreLoadRef
                        // is written as null once the callback is removed.
                        this._dataPreLoadRef = null;
                        this.MarkPropDirty("DataPreLoadRef");
                    });
                }
            }
            get
            {
                // A callback that was never set, or has been cleared, reads as Empty rather than
                // null.
                if (!this._dataPreLoad.HasValue)
                {
                    return EventCallback<IgbForOfStateEventArgs>.Empty;
                }

                return this._dataPreLoad.Value;
            }
        }






        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("HasChildrenKey")) { ser.AddStringProp("hasChildrenKey", this._hasChildrenKey); }
            if (IsPropDirty("ShowExpandAll")) { ser.AddBooleanProp("showExpandAll", this._showExpandAll); }
            if (IsPropDirty("RootGrid"))
            {
                ser.AddSerializableProp("rootGrid", this._rootGrid);
            }
            // Only the reference name is written, never the callback itself.
            if (IsPropDirty("DataPreLoadRef")) { ser.AddStringProp("dataPreLoadRef", this._dataPreLoadRef); }

        }

    }

}
