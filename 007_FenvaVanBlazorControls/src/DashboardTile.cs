using System;
using System.Dynamic;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents IgbDashboardTileChangingContentEventArgs
    /// </summary>
    public class IgbDashboardTileChangingContentEventArgs : BaseRendererElement
    {
        string _contentJson;

        public override string Type => "DashboardTileChangingContentEventArgs";

        public IgbDashboardTileChangingContentEventArgs()
        {
        }

        [Parameter]
        public string ContentJson
        {
            get
            {
                return _contentJson;
            }

            set
            {
                // The property is marked dirty on its first assignment even when the value equals
                // the field's default. That way an explicit null, false or 0 is still serialized.
                // Once dirty, assigning an equal value marks nothing new.
                if (_contentJson != value || !IsPropDirty("ContentJson"))
                    MarkPropDirty("ContentJson");
                _contentJson = value;
            }
        }

        /// <summary>
        /// This element has no child elements of its own, so a name lookup resolves only through
        /// the base class and otherwise yields null.
        /// </summary>
        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that, only properties marked dirty are
            // added, each under its camelCase key.
            base.SerializeCore(ser);

            // ContentJson is sent as a plain string. It is not parsed or validated here, so
            // malformed JSON passes through unchanged.
            if (IsPropDirty("ContentJson")) ser.AddStringProp("contentJson", _contentJson);
        }

        /// <summary>
        /// Only dirty properties go into args. A property never assigned is left out entirely, not
        /// written as null.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("ContentJson")) args["contentJson"] = _contentJson;
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);

            // SuppressParentNotify is raised only while values read from the browser are applied,
            // so these assignments do not notify the parent. The setters still mark each property
            // dirty. Keys missing from args leave the current value as it is.
            SuppressParentNotify = true;

            // ReturnToString converts whatever the browser sent for contentJson before it goes
            // through the setter, so a changed value marks ContentJson dirty.
            if (args.ContainsKey("contentJson")) ContentJson = ReturnToString(args["contentJson"]);

            SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Represents DashboardTileCustomization module
    /// </summary>
    public class IgbDashboardTileCustomizationModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DashboardTileCustomizationModule");
        }

        /// <summary>
        /// Marks that the module will be loaded
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            // This records the request without loading the module. Register is what calls
            // ModuleLoader.Load.
            ModuleLoader.MarkIsLoadRequested(runtime, "DashboardTileCustomizationModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DashboardTileCustomizationModule");
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileCustomization
    /// </summary>
    public class IgbDashboardTileCustomization : BaseRendererElement
    {
        string _matchType;
        string _propertyName;
        string _propertyValueRef;
        object? _propertyValue;
        string _propertyValueScript;
        bool _isCollectionInsertionAtEnd;
        bool _isCollectionInsertionAtStart;
        bool _isCollectionInsertionAtIndex;
        bool _isCollectionRemovaltIndex;
        int _collectionIndex;
        int _order;
        int _matchParentIndex;

        public override string Type => "DashboardTileCustomization";

        protected override void EnsureModulesLoaded()
        {
            // Register runs only when the runtime does not already record a load request for this
            // module. Creating many elements of this type does not request the module again once
            // it is recorded.
            if (!IgbDashboardTileCustomizationModule.IsLoadRequested(IgBlazor))
                IgbDashboardTileCustomizationModule.Register(IgBlazor);
        }

        public IgbDashboardTileCustomization()
        {
        }

        [Parameter]
        public string MatchType
        {
            get
            {
                return _matchType;
            }

            set
            {
                if (_matchType != value || !IsPropDirty("MatchType"))
                    MarkPropDirty("MatchType");
                _matchType = value;
            }
        }

        [Parameter]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }

            set
            {
                if (_propertyName != value || !IsPropDirty("PropertyName"))
                    MarkPropDirty("PropertyName");
                _propertyName = value;
            }
        }

        [Parameter]
        public object? PropertyValue
        {
            get
            {
                return _propertyValue;
            }

            set
            {
                var oldValue = _propertyValue;
                // For object, != compares references. Two separately boxed 5s count as a change
                // and run OnRefChanged again. Unlike the other setters, the field is assigned only
                // inside this branch, so an identical reference on an already dirty property
                // changes nothing.
                if (oldValue != value || !IsPropDirty("PropertyValue")) {
                    MarkPropDirty("PropertyValue");
                    _propertyValue = value;
                    // The ref callback records the ref name and marks PropertyValueRef dirty. The
                    // callback is separate from the PropertyValue key itself.
                    OnRefChanged("PropertyValue", oldValue, value, false, false, (refName, old, newValue) => {
                        _propertyValueRef = refName;
                        MarkPropDirty("PropertyValueRef");
                    });
                }
            }
        }

        [Parameter]
        public string PropertyValueScript
        {
            get
            {
                return _propertyValueScript;
            }

            set
            {
                var oldValue = _propertyValueScript;
                // The script form uses the same "PropertyValue" dirty key and ref name as
                // PropertyValue. It passes true where PropertyValue passes false as the fourth
                // OnRefChanged argument.
                if (oldValue != value || !IsPropDirty("PropertyValue")) {
                    MarkPropDirty("PropertyValue");
                    _propertyValueScript = value;
                    OnRefChanged("PropertyValue", oldValue, value, true, false, (refName, old, newValue) => {
                        _propertyValueRef = refName;
                        MarkPropDirty("PropertyValueRef");
                    });
                }
            }
        }

        [Parameter]
        public bool IsCollectionInsertionAtEnd
        {
            get
            {
                return _isCollectionInsertionAtEnd;
            }

            set
            {
                if (_isCollectionInsertionAtEnd != value || !IsPropDirty("IsCollectionInsertionAtEnd"))
                    MarkPropDirty("IsCollectionInsertionAtEnd");
                _isCollectionInsertionAtEnd = value;
            }
        }

        [Parameter]
        public bool IsCollectionInsertionAtStart
        {
            get
            {
                return _isCollectionInsertionAtStart;
            }

            set
            {
                if (_isCollectionInsertionAtStart != value || !IsPropDirty("IsCollectionInsertionAtStart"))
                    MarkPropDirty("IsCollectionInsertionAtStart");
                _isCollectionInsertionAtStart = value;
            }
        }

        [Parameter]
        public bool IsCollectionInsertionAtIndex
        {
            get
            {
                return _isCollectionInsertionAtIndex;
            }

            set
            {
                if (_isCollectionInsertionAtIndex != value || !IsPropDirty("IsCollectionInsertionAtIndex"))
                    MarkPropDirty("IsCollectionInsertionAtIndex");
                _isCollectionInsertionAtIndex = value;
            }
        }

        [Parameter]
        public bool IsCollectionRemovaltIndex
        {
            get
            {
                return _isCollectionRemovaltIndex;
            }

            set
            {
                if (_isCollectionRemovaltIndex != value || !IsPropDirty("IsCollectionRemovaltIndex"))
                    MarkPropDirty("IsCollectionRemovaltIndex");
                _isCollectionRemovaltIndex = value;
            }
        }

        [Parameter]
        public int CollectionIndex
        {
            get
            {
                return _collectionIndex;
            }

            set
            {
                if (_collectionIndex != value || !IsPropDirty("CollectionIndex"))
                    MarkPropDirty("CollectionIndex");
                _collectionIndex = value;
            }
        }

        [Parameter]
        public int Order
        {
            get
            {
                return _order;
            }

            set
            {
                if (_order != value || !IsPropDirty("Order"))
                    MarkPropDirty("Order");
                _order = value;
            }
        }

        [Parameter]
        public int MatchParentIndex
        {
            get
            {
                return _matchParentIndex;
            }

            set
            {
                if (_matchParentIndex != value || !IsPropDirty("MatchParentIndex"))
                    MarkPropDirty("MatchParentIndex");
                _matchParentIndex = value;
            }
        }

        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("MatchType")) ser.AddStringProp("matchType", _matchType);
            if (IsPropDirty("PropertyName")) ser.AddStringProp("propertyName", _propertyName);
            if (IsPropDirty("PropertyValueRef")) ser.AddStringProp("propertyValueRef", _propertyValueRef);
            if (IsPropDirty("IsCollectionInsertionAtEnd")) ser.AddBooleanProp("isCollectionInsertionAtEnd", _isCollectionInsertionAtEnd);
            if (IsPropDirty("IsCollectionInsertionAtStart")) ser.AddBooleanProp("isCollectionInsertionAtStart", _isCollectionInsertionAtStart);
            if (IsPropDirty("IsCollectionInsertionAtIndex")) ser.AddBooleanProp("isCollectionInsertionAtIndex", _isCollectionInsertionAtIndex);
            if (IsPropDirty("IsCollectionRemovaltIndex")) ser.AddBooleanProp("isCollectionRemovaltIndex", _isCollectionRemovaltIndex);
            if (IsPropDirty("CollectionIndex")) ser.AddNumberProp("collectionIndex", _collectionIndex);
            if (IsPropDirty("Order")) ser.AddNumberProp("order", _order);
            if (IsPropDirty("MatchParentIndex")) ser.AddNumberProp("matchParentIndex", _matchParentIndex);
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileCustomizationCollection
    /// </summary>
    public class IgbDashboardTileCustomizationCollection : BaseCollection<IgbDashboardTileCustomization>
    {
        /// <summary>
        /// The owning object and the property name are passed unchanged to BaseCollection.
        /// </summary>
        public IgbDashboardTileCustomizationCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileFilterStringErrorsParsingEventArgs
    /// </summary>
    public class IgbDashboardTileFilterStringErrorsParsingEventArgs : BaseRendererElement
    {
        string _propertyName;
        string _errors;

        public override string Type => "DashboardTileFilterStringErrorsParsingEventArgs";

        public IgbDashboardTileFilterStringErrorsParsingEventArgs()
        {
        }

        [Parameter]
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }

            set
            {
                if (_propertyName != value || !IsPropDirty("PropertyName"))
                    MarkPropDirty("PropertyName");
                _propertyName = value;
            }
        }

        [Parameter]
        public string Errors
        {
            get
            {
                return _errors;
            }

            set
            {
                if (_errors != value || !IsPropDirty("Errors"))
                    MarkPropDirty("Errors");
                _errors = value;
            }
        }

        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("PropertyName")) ser.AddStringProp("propertyName", _propertyName);
            if (IsPropDirty("Errors")) ser.AddStringProp("errors", _errors);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);

            // PropertyName and Errors go out only when dirty, matching what SerializeCore writes.
            if (IsPropDirty("PropertyName")) args["propertyName"] = _propertyName;
            if (IsPropDirty("Errors")) args["errors"] = _errors;
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            // Each key is applied only when present. An args holding only errors leaves
            // PropertyName at its previous value.
            if (args.ContainsKey("propertyName")) PropertyName = ReturnToString(args["propertyName"]);
            if (args.ContainsKey("errors")) Errors = ReturnToString(args["errors"]);

            SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Represents DashboardTileGroupDescription module
    /// </summary>
    public class IgbDashboardTileGroupDescriptionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DashboardTileGroupDescriptionModule");
        }

        /// <summary>
        /// Marks that the module will be loaded
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DashboardTileGroupDescriptionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DashboardTileGroupDescriptionModule");
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileGroupDescription
    /// </summary>
    public class IgbDashboardTileGroupDescription : IgbDashboardTileSortDescription
    {
        private static bool _marshalByValue = true;

        /// <summary>
        /// Field, SortDirection and their serialization and event mapping are inherited from the
        /// sort description. Only this Type string and the module it ensures differ.
        /// </summary>
        public override string Type => "DashboardTileGroupDescription";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbDashboardTileGroupDescriptionModule.IsLoadRequested(IgBlazor))
                IgbDashboardTileGroupDescriptionModule.Register(IgBlazor);
        }

        public IgbDashboardTileGroupDescription()
        {
        }

        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            // The sort description's FromEventJson reads field and sortDirection. This class adds
            // no keys of its own.
            base.FromEventJson(control, args);

            SuppressParentNotify = true;


            SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileGroupDescriptionCollection
    /// </summary>
    public class IgbDashboardTileGroupDescriptionCollection : BaseCollection<IgbDashboardTileGroupDescription>
    {
        public IgbDashboardTileGroupDescriptionCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
    }

    /// <summary>
    /// Represents DashboardTile module
    /// </summary>
    public class IgbDashboardTileModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            // Only this module is loaded by this call. The grid, property editor panel, toolbar,
            // combo box and legend modules are only marked as requested here.
            ModuleLoader.Load(runtime, "DashboardTileModule");
            IgbDataGridModule.MarkIsLoadRequested(runtime);
            IgbPropertyEditorPanelModule.MarkIsLoadRequested(runtime);
            IgbToolbarModule.MarkIsLoadRequested(runtime);
            IgbMultiColumnComboBoxModule.MarkIsLoadRequested(runtime);
            IgbItemLegendModule.MarkIsLoadRequested(runtime);
            IgbLegendModule.MarkIsLoadRequested(runtime);
            IgbDataLegendModule.MarkIsLoadRequested(runtime);
        }

        /// <summary>
        /// Marks that the module will be loaded
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DashboardTileModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DashboardTileModule");
        }
    }

    /// <summary>
    /// Represents DashboardTileSortDescription module
    /// </summary>
    public class IgbDashboardTileSortDescriptionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DashboardTileSortDescriptionModule");
        }

        /// <summary>
        /// Marks that the module will be loaded
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DashboardTileSortDescriptionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DashboardTileSortDescriptionModule");
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileSortDescription
    /// </summary>
    public class IgbDashboardTileSortDescription : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        string _field;
        ListSortDirection _sortDirection;

        public override string Type => "DashboardTileSortDescription";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbDashboardTileSortDescriptionModule.IsLoadRequested(IgBlazor))
                IgbDashboardTileSortDescriptionModule.Register(IgBlazor);
        }

        public IgbDashboardTileSortDescription()
        {
        }

        [Parameter]
        public string Field
        {
            get
            {
                return _field;
            }

            set
            {
                if (_field != value || !IsPropDirty("Field"))
                    MarkPropDirty("Field");
                _field = value;
            }
        }

        [Parameter]
        public ListSortDirection SortDirection
        {
            get
            {
                return _sortDirection;
            }

            set
            {
                if (_sortDirection != value || !IsPropDirty("SortDirection"))
                    MarkPropDirty("SortDirection");
                _sortDirection = value;
            }
        }

        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Field")) ser.AddStringProp("field", _field);
            // SortDirection is serialized through AddEnumProp. Event args carry it as a string via
            // EnumToString, and reading it back uses StringToEnum.
            if (IsPropDirty("SortDirection")) ser.AddEnumProp("sortDirection", _sortDirection);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Field")) args["field"] = _field;
            if (IsPropDirty("SortDirection")) args["sortDirection"] = this.EnumToString(_sortDirection);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            if (args.ContainsKey("field")) Field = ReturnToString(args["field"]);
            // An args value that StringToEnum cannot map is handled however StringToEnum handles
            // it. No check happens here before assigning SortDirection.
            if (args.ContainsKey("sortDirection")) SortDirection = this.StringToEnum<ListSortDirection>(args["sortDirection"]);

            SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileSortDescriptionCollection
    /// </summary>
    public class IgbDashboardTileSortDescriptionCollection : BaseCollection<IgbDashboardTileSortDescription>
    {
        public IgbDashboardTileSortDescriptionCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
    }

    /// <summary>
    /// Represents DashboardTileSummaryDescription module
    /// </summary>
    public class IgbDashboardTileSummaryDescriptionModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "DashboardTileSummaryDescriptionModule");
        }

        /// <summary>
        /// Marks that the module will be loaded
        /// </summary>
        /// <param name="runtime"></param>
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "DashboardTileSummaryDescriptionModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "DashboardTileSummaryDescriptionModule");
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileSummaryDescription
    /// </summary>
    public class IgbDashboardTileSummaryDescription : BaseRendererElement
    {
        private static bool _marshalByValue = true;
        string _field;
        DataSourceSummaryOperand _operand;
        string _alias;
        string _calculatorDisplayName;
        string _provideCalculatorRef;
        string _provideCalculatorScript;
        /// <summary>
        /// EventCallback is a struct, so Nullable is what tells "never set or cleared" apart from a
        /// stored callback.
        /// </summary>
        Nullable<EventCallback<IgbProvideCalculatorEventArgs>> _provideCalculator;

        public override string Type => "DashboardTileSummaryDescription";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbDashboardTileSummaryDescriptionModule.IsLoadRequested(IgBlazor))
                IgbDashboardTileSummaryDescriptionModule.Register(IgBlazor);
        }

        public IgbDashboardTileSummaryDescription()
        {
        }

        [Parameter]
        public string Field
        {
            get
            {
                return _field;
            }

            set
            {
                if (_field != value || !IsPropDirty("Field"))
                    MarkPropDirty("Field");
                _field = value;
            }
        }

        [Parameter]
        public DataSourceSummaryOperand Operand
        {
            get
            {
                return _operand;
            }

            set
            {
                if (_operand != value || !IsPropDirty("Operand"))
                    MarkPropDirty("Operand");
                _operand = value;
            }
        }

        [Parameter]
        public string Alias
        {
            get
            {
                return _alias;
            }

            set
            {
                if (_alias != value || !IsPropDirty("Alias"))
                    MarkPropDirty("Alias");
                _alias = value;
            }
        }

        [Parameter]
        public string CalculatorDisplayName
        {
            get
            {
                return _calculatorDisplayName;
            }

            set
            {
                if (_calculatorDisplayName != value || !IsPropDirty("CalculatorDisplayName"))
                    MarkPropDirty("CalculatorDisplayName");
                _calculatorDisplayName = value;
            }
        }

        public override object FindByName(string name)
        {
            var child = base.FindByName(name);
            if (child != null) return child;

            return null;
        }
        [Parameter]
        public string ProvideCalculatorScript
        {
            get
            {
                return _provideCalculatorScript;
            }

            set
            {
                // This setter and the ProvideCalculator setter both write _provideCalculatorRef
                // under the ref name "ProvideCalculator". Whichever is assigned later decides the
                // ref that is serialized. The old value is always passed as null.
                OnRefChanged("ProvideCalculator", null, value, true, false, (refName, oldValue, newValue) => {
                    _provideCalculatorRef = refName;
                    MarkPropDirty("ProvideCalculatorRef");
                });
            }
        }

        [Parameter]
        public EventCallback<IgbProvideCalculatorEventArgs> ProvideCalculator
        {
            get
            {
                // Callers never get null here. An unset callback reads as EventCallback.Empty,
                // which is the same value that clears it in the setter.
                if (_provideCalculator == null) return EventCallback<IgbProvideCalculatorEventArgs>.Empty;

                return (EventCallback<IgbProvideCalculatorEventArgs>)_provideCalculator;
            }

            set
            {
                // EventCallback.Empty is treated as clearing. Assigning it drops the stored
                // callback, passes null to SetHandler and sets the ref to null. Any other value
                // goes through the registration branch.
                if (!value.Equals(EventCallback<IgbProvideCalculatorEventArgs>.Empty))
                {
                    // When CompareEventCallbacks, using eventCallbacksCache, matches the incoming
                    // callback against the stored one, nothing is stored or registered again. This
                    // matters because Blazor can assign the same parameter on every parent render.
                    if (!CompareEventCallbacks(value, _provideCalculator, ref eventCallbacksCache))
                    {
                        _provideCalculator = value;
                        this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", value, (args) => {
                        });

                        // The value handed to OnRefChanged is a marker naming this event, not
                        // script text. The callback records it in _provideCalculatorRef and marks
                        // ProvideCalculatorRef dirty, so SerializeCore includes it next time.
                        OnRefChanged("ProvideCalculator", null, "event:::ProvideCalculator", true, false, (refName, oldValue, newValue) => {
                            _provideCalculatorRef = refName;
                            MarkPropDirty("ProvideCalculatorRef");
                        });
                    }
                }
                else
                {
                    _provideCalculator = null;
                    this.SetHandler<IgbProvideCalculatorEventArgs>(Name, "ProvideCalculator", null, null);
                    OnRefChanged("ProvideCalculator", null, null, true, false, (refName, oldValue, newValue) => {
                        // The ref is set to null and still marked dirty, so the next SerializeCore
                        // writes provideCalculatorRef with a null value instead of skipping it.
                        _provideCalculatorRef = null;
                        MarkPropDirty("ProvideCalculatorRef");
                    });
                }
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("Field")) ser.AddStringProp("field", _field);
            if (IsPropDirty("Operand")) ser.AddEnumProp("operand", _operand);
            if (IsPropDirty("Alias")) ser.AddStringProp("alias", _alias);
            if (IsPropDirty("CalculatorDisplayName")) ser.AddStringProp("calculatorDisplayName", _calculatorDisplayName);
            // Only the ref is serialized for the calculator, never the callback or the script
            // text.
            if (IsPropDirty("ProvideCalculatorRef")) ser.AddStringProp("provideCalculatorRef", _provideCalculatorRef);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Field")) args["field"] = _field;
            // Operand uses the same enum handling as SortDirection: AddEnumProp when serialized,
            // and a string through EnumToString and StringToEnum in event args.
            if (IsPropDirty("Operand")) args["operand"] = this.EnumToString(_operand);
            if (IsPropDirty("Alias")) args["alias"] = _alias;
            if (IsPropDirty("CalculatorDisplayName")) args["calculatorDisplayName"] = _calculatorDisplayName;
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);

            SuppressParentNotify = true;

            if (args.ContainsKey("field")) Field = ReturnToString(args["field"]);
            if (args.ContainsKey("operand")) Operand = this.StringToEnum<DataSourceSummaryOperand>(args["operand"]);
            if (args.ContainsKey("alias")) Alias = ReturnToString(args["alias"]);
            if (args.ContainsKey("calculatorDisplayName")) CalculatorDisplayName = ReturnToString(args["calculatorDisplayName"]);
            // A calculator script coming back from the browser goes through the
            // ProvideCalculatorScript setter, so it ends up as a ref. ToEventJson never writes it
            // back out.
            if (args.ContainsKey("provideCalculatorScript")) ProvideCalculatorScript = ReturnToString(args["provideCalculatorScript"]);

            SuppressParentNotify = false;
        }
    }

    /// <summary>
    /// Represents IgbDashboardTileSummaryDescriptionCollection
    /// </summary>
    public class IgbDashboardTileSummaryDescriptionCollection : BaseCollection<IgbDashboardTileSummaryDescription>
    {
        public IgbDashboardTileSummaryDescriptionCollection(object parent, string propertyName): base(parent, propertyName)
        {
        }
    }
}
