using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Server-side counterpart of the browser "WebPivotDataSelector" renderer. Setters only flag
    /// properties as dirty, and SerializeCore sends the flagged ones. A property set several times
    /// between serializations therefore goes out once, with its last value.
    /// </summary>
    public class IgbPivotDataSelector : BaseRendererControl
    {
        #region Properties

        /// <summary>
        /// The renderer-side type name. It must match what the browser module registers, or the
        /// control gets no counterpart.
        /// </summary>
        public override string Type { get => "WebPivotDataSelector"; }

        /// <summary>
        /// Loads the selector module at most once per runtime. The IsLoadRequested check keeps
        /// every new instance from requesting it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
                if (!IgbPivotDataSelectorModule.IsLoadRequested(this.IgBlazor))
                {
                    IgbPivotDataSelectorModule.Register(this.IgBlazor);
                }
        }

        protected override ControlEventBehavior DefaultEventBehavior { get => ControlEventBehavior.Queued; }

        bool _columnsExpanded;
        /// <summary>
        /// A change marks the property dirty. Any assignment while it is not already dirty does
        /// too, even to the same value, so an explicit false (the field default) still reaches the
        /// renderer.
        /// </summary>
        [Parameter]
        public bool ColumnsExpanded { get => _columnsExpanded; set { if (this.IsPropNew(_columnsExpanded, value) || !this.IsPropDirty(nameof(ColumnsExpanded))) { MarkPropDirty(nameof(ColumnsExpanded)); } _columnsExpanded = value; } }

        bool _rowsExpanded;
        /// <summary>
        /// Same dirty rule as ColumnsExpanded.
        /// </summary>
        [Parameter]
        public bool RowsExpanded { get => _rowsExpanded; set { if (this.IsPropNew(_rowsExpanded, value) || !this.IsPropDirty(nameof(RowsExpanded))) { MarkPropDirty(nameof(RowsExpanded)); } _rowsExpanded = value; } }

        bool _filtersExpanded;
        /// <summary>
        /// Same dirty rule as ColumnsExpanded.
        /// </summary>
        [Parameter]
        public bool FiltersExpanded { get => _filtersExpanded; set { if (this.IsPropNew(_filtersExpanded, value) || !this.IsPropDirty(nameof(FiltersExpanded))) { MarkPropDirty(nameof(FiltersExpanded)); } _filtersExpanded = value; } }

        bool _valuesExpanded;
        /// <summary>
        /// Same dirty rule as ColumnsExpanded.
        /// </summary>
        [Parameter]
        public bool ValuesExpanded { get => _valuesExpanded; set { if (this.IsPropNew(_valuesExpanded, value) || !this.IsPropDirty(nameof(ValuesExpanded))) { MarkPropDirty(nameof(ValuesExpanded)); } _valuesExpanded = value; } }


        /// <summary>
        /// The reference name the linked grid resolves to. It is filled only by the OnRefChanged
        /// callbacks and is serialized as "gridRef" when the "GridRef" flag is set.
        /// </summary>
        private string _gridRef;
        IgbPivotGrid _grid;
        [Parameter]
        public IgbPivotGrid Grid 
        {
            get 
            {
                return this._grid;
            } 
            set 
            { 
                // Same dirty rule as the bool properties. The old grid is captured before the
                // field is overwritten so OnRefChanged receives both the previous and the new
                // value.
                if (this.IsPropNew(this._grid, value) || !this.IsPropDirty(nameof(Grid)))
                {
                    var oldVal = this._grid;
                    MarkPropDirty(nameof(Grid));
                    this._grid = value;

                    // SerializeCore sends only the reference name, never the grid object. The
                    // callback stores that name and flags "GridRef" so the next serialization
                    // carries it.
                    OnRefChanged(
                        nameof(Grid),
                        oldVal,
                        value,
                        false,
                        true,
                        (refName, old, newValue) => 
                        {
                            this._gridRef = refName;
                            MarkPropDirty("GridRef");
                        }
                    );
                }
            } 
        }

        string _gridScript;
        [Parameter]
        public string GridScript 
        {
            get 
            {
                return this._gridScript;
            } 
            set 
            { 
                if (this.IsPropNew(this._gridScript, value) || !this.IsPropDirty(nameof(Grid)))
                {
                    var oldVal = this._gridScript;
                    MarkPropDirty(nameof(Grid));
                    
                    // Passes true where the Grid setter passes false. Both paths write the same
                    // _gridRef, so whichever of Grid or GridScript is set last decides what is
                    // serialized.
                    OnRefChanged(
                        nameof(Grid),
                        oldVal,
                        value,
                        true,
                        true,
                        (refName, old, newValue) => 
                        {
                            this._gridRef = refName;
                            MarkPropDirty("GridRef");
                        }
                    );
                }
            } 
        }
        #endregion
        #region Methods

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
        /// The async and sync variants call the same "setNativeElement" method. The second array
        /// holds one entry per argument in the first, here "Json" for the converted element.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ this.ObjectToParam(element) },
                    new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ this.ObjectToParam(element) },
                    new string[] { "Json" });
        }

        #endregion
        #region Events

        /// <summary>
        /// The Ref string is what gets serialized. The callback itself stays on the server and is
        /// registered through SetHandler under this.Name.
        /// </summary>
        string _columnsExpandedChangeRef;
        string _columnsExpandedChangeScript;
        EventCallback<IgbComponentBoolValueChangedEventArgs>? _columnsExpandedChange;
        [Parameter]
        public EventCallback<IgbComponentBoolValueChangedEventArgs> ColumnsExpandedChange 
        { 
            get {
                // A cleared handler is stored as null but read back as Empty, so callers always
                // get a usable EventCallback value.
                if (!this._columnsExpandedChange.HasValue)
                {
                    return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
                }
                return this._columnsExpandedChange.Value;
            }
            set {
                // Assigning Empty removes the handler: the field, the registered handler and the
                // reference name are all cleared.
                if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    // If the incoming callback compares equal to the stored one, registration is
                    // skipped. This avoids re-registering when Blazor passes an equal callback on
                    // each parameter update.
                    if (!CompareEventCallbacks<EventCallback<IgbComponentBoolValueChangedEventArgs>?>(value, this._columnsExpandedChange, ref eventCallbacksCache))
                    {
                        this._columnsExpandedChange = value;
                        this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ColumnsExpandedChange", value, (args) => 
                        {
                        });
                        // For a server handler the reference value is "event:::" followed by the
                        // event name. ColumnsExpandedChangeScript fills the same slot with a
                        // script name.
                        OnRefChanged(
                            nameof(ColumnsExpandedChange),
                            null,
                            "event:::" + "ColumnsExpandedChange",
                            true,
                            false,
                            (refName, oldValue, newValue) => 
                            {
                                this._columnsExpandedChangeRef = refName;
                                MarkPropDirty("ColumnsExpandedChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._columnsExpandedChange = null;
                    this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ColumnsExpandedChange", null, null);
                    OnRefChanged(
                        nameof(ColumnsExpandedChange),
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) => 
                        {
                            this._columnsExpandedChangeRef = null;
                            MarkPropDirty("ColumnsExpandedChangeRef");
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Goes through the same OnRefChanged slot as ColumnsExpandedChange. Whichever of the two
        /// is set last decides the serialized reference.
        /// </summary>
        [Parameter]
        public string ColumnsExpandedChangeScript { 
            get => this._columnsExpandedChangeScript;
            set {
                OnRefChanged(
                    nameof(ColumnsExpandedChange),
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) => 
                    {
                        this._columnsExpandedChangeRef = refName;
                        MarkPropDirty("ColumnsExpandedChangeRef");
                    }
                );
            }
        }

        /// <summary>
        /// Same pattern as ColumnsExpandedChange, for RowsExpanded.
        /// </summary>
        string _rowsExpandedChangeRef;
        string _rowsExpandedChangeScript;
        EventCallback<IgbComponentBoolValueChangedEventArgs>? _rowsExpandedChange;
        [Parameter]
        public EventCallback<IgbComponentBoolValueChangedEventArgs> RowsExpandedChange 
        { 
            get {
                if (!this._rowsExpandedChange.HasValue)
                {
                    return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
                }
                return this._rowsExpandedChange.Value;
            }
            set {
                if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbComponentBoolValueChangedEventArgs>?>(value, this._rowsExpandedChange, ref eventCallbacksCache))
                    {
                        this._rowsExpandedChange = value;
                        this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "RowsExpandedChange", value, (args) => 
                        {
                        });
                        OnRefChanged(
                            nameof(RowsExpandedChange),
                            null,
                            "event:::" + "RowsExpandedChange",
                            true,
                            false,
                            (refName, oldValue, newValue) => 
                            {
                                this._rowsExpandedChangeRef = refName;
                                MarkPropDirty("RowsExpandedChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._rowsExpandedChange = null;
                    this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "RowsExpandedChange", null, null);
                    OnRefChanged(
                        nameof(RowsExpandedChange),
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) => 
                        {
                            this._rowsExpandedChangeRef = null;
                            MarkPropDirty("RowsExpandedChangeRef");
                        }
                    );
                }
            }
        }

        [Parameter]
        public string RowsExpandedChangeScript { 
            get => this._rowsExpandedChangeScript;
            set {
                OnRefChanged(
                    nameof(RowsExpandedChange),
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) => 
                    {
                        this._rowsExpandedChangeRef = refName;
                        MarkPropDirty("RowsExpandedChangeRef");
                    }
                );
            }
        }

        /// <summary>
        /// Same pattern as ColumnsExpandedChange, for FiltersExpanded.
        /// </summary>
        string _filtersExpandedChangeRef;
        string _filtersExpandedChangeScript;
        EventCallback<IgbComponentBoolValueChangedEventArgs>? _filtersExpandedChange;
        [Parameter]
        public EventCallback<IgbComponentBoolValueChangedEventArgs> FiltersExpandedChange 
        { 
            get {
                if (!this._filtersExpandedChange.HasValue)
                {
                    return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
                }
                return this._filtersExpandedChange.Value;
            }
            set {
                if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbComponentBoolValueChangedEventArgs>?>(value, this._filtersExpandedChange, ref eventCallbacksCache))
                    {
                        this._filtersExpandedChange = value;
                        this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "FiltersExpandedChange", value, (args) => 
                        {
                        });
                        OnRefChanged(
                            nameof(FiltersExpandedChange),
                            null,
                            "event:::" + "FiltersExpandedChange",
                            true,
                            false,
                            (refName, oldValue, newValue) => 
                            {
                                this._filtersExpandedChangeRef = refName;
                                MarkPropDirty("FiltersExpandedChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._filtersExpandedChange = null;
                    this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "FiltersExpandedChange", null, null);
                    OnRefChanged(
                        nameof(FiltersExpandedChange),
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) => 
                        {
                            this._filtersExpandedChangeRef = null;
                            MarkPropDirty("FiltersExpandedChangeRef");
                        }
                    );
                }
            }
        }

        [Parameter]
        public string FiltersExpandedChangeScript { 
            get => this._filtersExpandedChangeScript;
            set {
                OnRefChanged(
                    nameof(FiltersExpandedChange),
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) => 
                    {
                        this._filtersExpandedChangeRef = refName;
                        MarkPropDirty("FiltersExpandedChangeRef");
                    }
                );
            }
        }

        /// <summary>
        /// Same pattern as ColumnsExpandedChange, for ValuesExpanded.
        /// </summary>
        string _valuesExpandedChangeRef;
        string _valuesExpandedChangeScript;
        EventCallback<IgbComponentBoolValueChangedEventArgs>? _valuesExpandedChange;
        [Parameter]
        public EventCallback<IgbComponentBoolValueChangedEventArgs> ValuesExpandedChange 
        { 
            get {
                if (!this._valuesExpandedChange.HasValue)
                {
                    return EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty;
                }
                return this._valuesExpandedChange.Value;
            }
            set {
                if (!value.Equals(EventCallback<IgbComponentBoolValueChangedEventArgs>.Empty))
                {
                    if (!CompareEventCallbacks<EventCallback<IgbComponentBoolValueChangedEventArgs>?>(value, this._valuesExpandedChange, ref eventCallbacksCache))
                    {
                        this._valuesExpandedChange = value;
                        this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ValuesExpandedChange", value, (args) => 
                        {
                        });
                        OnRefChanged(
                            nameof(ValuesExpandedChange),
                            null,
                            "event:::" + "ValuesExpandedChange",
                            true,
                            false,
                            (refName, oldValue, newValue) => 
                            {
                                this._valuesExpandedChangeRef = refName;
                                MarkPropDirty("ValuesExpandedChangeRef");
                            }
                        );
                    }
                }
                else
                {
                    this._valuesExpandedChange = null;
                    this.SetHandler<IgbComponentBoolValueChangedEventArgs>(this.Name, "ValuesExpandedChange", null, null);
                    OnRefChanged(
                        nameof(ValuesExpandedChange),
                        null,
                        null,
                        true,
                        false,
                        (refName, oldValue, newValue) => 
                        {
                            this._valuesExpandedChangeRef = null;
                            MarkPropDirty("ValuesExpandedChangeRef");
                        }
                    );
                }
            }
        }

        [Parameter]
        public string ValuesExpandedChangeScript { 
            get => this._valuesExpandedChangeScript;
            set {
                OnRefChanged(
                    nameof(ValuesExpandedChange),
                    null,
                    value,
                    true,
                    false,
                    (refName, oldValue, newValue) => 
                    {
                        this._valuesExpandedChangeRef = refName;
                        MarkPropDirty("ValuesExpandedChangeRef");
                    }
                );
            }
        }
        #endregion
        /// <summary>
        /// base.SerializeCore adds the inherited properties. This override adds only those marked
        /// dirty, so unflagged values are left as the renderer already has them.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (this.IsPropDirty(nameof(ColumnsExpanded)))
            {
                ser.AddBooleanProp("columnsExpanded", this._columnsExpanded);
            }
            if (this.IsPropDirty(nameof(RowsExpanded)))
            {
                ser.AddBooleanProp("rowsExpanded", this._rowsExpanded);
            }
            if (this.IsPropDirty(nameof(FiltersExpanded)))
            {
                ser.AddBooleanProp("filtersExpanded", this._filtersExpanded);
            }
            if (this.IsPropDirty(nameof(ValuesExpanded)))
            {
                ser.AddBooleanProp("valuesExpanded", this._valuesExpanded);
            }
            // The ref entries are keyed by the "...Ref" flags raised in the OnRefChanged
            // callbacks, not by the property names. They are written as camelCase renderer keys.
            if (this.IsPropDirty("GridRef"))
            {
                ser.AddStringProp("gridRef", this._gridRef);
            }
            if (this.IsPropDirty("ColumnsExpandedChangeRef"))
            {
                ser.AddStringProp("columnsExpandedChangeRef", _columnsExpandedChangeRef);
            }
            if (this.IsPropDirty("RowsExpandedChangeRef"))
            {
                ser.AddStringProp("rowsExpandedChangeRef", _rowsExpandedChangeRef);
            }
            if (this.IsPropDirty("FiltersExpandedChangeRef"))
            {
                ser.AddStringProp("filtersExpandedChangeRef", _filtersExpandedChangeRef);
            }
            if (this.IsPropDirty("ValuesExpandedChangeRef"))
            {
                ser.AddStringProp("valuesExpandedChangeRef", _valuesExpandedChangeRef);
            }
        }
    }

    /// <summary>
    /// Register loads the selector module by name. It then only marks the pivot grid module as
    /// requested, without loading it.
    /// </summary>
    public class IgbPivotDataSelectorModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // This name must be the same string used in MarkIsLoadRequested and IsLoadRequested.
            // Otherwise the once-only check in EnsureModulesLoaded never sees the load.
            ModuleLoader.Load(runtime, "WebPivotDataSelectorModule");

            IgbPivotGridModule.MarkIsLoadRequested(runtime);
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "WebPivotDataSelectorModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "WebPivotDataSelectorModule");
        }
    }
}
