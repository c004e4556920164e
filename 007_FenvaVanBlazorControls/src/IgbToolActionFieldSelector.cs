using Microsoft.AspNetCore.Components;
using ModuleManager = FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorModule;
using DotNetInterop = global::Microsoft.JSInterop.DotNetObjectReference<FenvaVan.Blazor.Controls.IgbToolActionFieldSelector>;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Toolbar action for picking data fields and aggregation operations. SerializeCore sends only
    /// the properties that have been marked dirty.
    /// </summary>
    public class IgbToolActionFieldSelector : IgbToolAction
    {
        private string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;
        private string _legendTargetRef;
        private object _legendTarget;
        private string _legendTargetScript;
        private ToolActionFieldSelectorType _fieldType;
        private bool _singleSelection;
        private IgbToolActionFieldSelectorAggregationsCollection _aggregations;
        private bool _updateDataSource;
        private IgbToolActionFieldSelectorSelectedAggregationsCollection _selectedAggregations;
        private double _paddingLeft;
        private double _actualPaddingLeft;
        private double _paddingRight;
        private double _actualPaddingRight;
        private double _paddingBottom;
        private double _actualPaddingBottom;
        private double _paddingTop;
        private double _actualPaddingTop;

        public override string Type { get { return "ToolActionFieldSelector"; } }
		
        /// <summary>
        /// Register runs only while no load has been requested for this runtime, so later instances
        /// skip it.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if(!ModuleManager.IsLoadRequested(IgBlazor))
                ModuleManager.Register(IgBlazor);
        }

        public IgbToolActionFieldSelector()
        {
        }

        [Parameter]
        public object DataSource
        {
            get
            {
                return this._dataSource;
            }
            set
            {
                object oldValue = this._dataSource;
                // DataSource is compared by reference. The first assignment always marks the
                // property dirty, even with null. After that, assigning the same object again
                // changes nothing.
                if (oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    this._dataSource = value;
                    // The object itself is never serialized. The callback stores a ref name and
                    // marks DataSourceRef, and that name is what SerializeCore sends as
                    // dataSourceRef.
                    OnRefChanged("DataSource", oldValue, value, false, false, (string refName, object old, object newValue) => { this._dataSourceRef = refName; MarkPropDirty("DataSourceRef"); });
                }
            }
        }

        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return this._dataSourceScript;
            }
            set
            {
                string oldValue = this._dataSourceScript;
                // DataSourceScript uses the "DataSource" dirty key, so setting either one counts
                // as a change to the same property.
                if (oldValue != value || !IsPropDirty("DataSource"))
                {
                    // OnRefChanged gets the script text with true where the DataSource setter
                    // passes false. Both callbacks write the same _dataSourceRef, so the setter
                    // that ran last decides the ref that is sent.
                    MarkPropDirty("DataSource");
                    this._dataSourceScript = value;
{ OnRefChanged("DataSource", oldValue, value, true, false, (string refName, object old, object newValue) => { this._dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }); }
                }
            }
        }

        [Parameter]
        public object LegendTarget
        {
            get
            {
                return this._legendTarget;
            }
            set
            {
                object oldValue = this._legendTarget;
                // This follows the same pattern as DataSource: only the ref name set by the
                // callback reaches the renderer, as legendTargetRef.
                if (oldValue != value || !IsPropDirty("LegendTarget"))
                {
                    MarkPropDirty("LegendTarget");
                    this._legendTarget = value;
                    OnRefChanged("LegendTarget", oldValue, value, false, false, (string refName, object old, object newValue) => { this._legendTargetRef = refName; MarkPropDirty("LegendTargetRef"); });
                }
            }
        }

        [Parameter]
        public string LegendTargetScript
        {
            get
            {
                return this._legendTargetScript;
            }
            set
            {
                string oldValue = this._legendTargetScript;
                // This shares the "LegendTarget" dirty key and _legendTargetRef with the
                // LegendTarget setter.
                if (oldValue != value || !IsPropDirty("LegendTarget"))
                {
                    MarkPropDirty("LegendTarget");
                    this._legendTargetScript = value;
{ OnRefChanged("LegendTarget", oldValue, value, true, false, (string refName, object old, object newValue) => { this._legendTargetRef = refName; MarkPropDirty("LegendTargetRef"); }); }
                }
            }
        }

        [Parameter]
        public ToolActionFieldSelectorType FieldType
        {
            get
            {
                return this._fieldType;
            }
            set
            {
                // The first assignment marks FieldType dirty even when it equals the default, so
                // an explicit default value is still sent. Later equal assignments leave the flag
                // as it is.
                if (this._fieldType != value || !IsPropDirty("FieldType"))
                {
                    MarkPropDirty("FieldType");
                }
                this._fieldType = value;
            }
        }

        [Parameter]
        public bool SingleSelection
        {
            get
            {
                return this._singleSelection;
            }
            set
            {
                // Assigning false on a fresh instance still marks the property dirty, so
                // singleSelection=false is serialized.
                if (this._singleSelection != value || !IsPropDirty("SingleSelection"))
                {
                    MarkPropDirty("SingleSelection");
                }
                this._singleSelection = value;
            }
        }

        public IgbToolActionFieldSelectorAggregationsCollection Aggregations
        {
            get
            {
                // The collection is created on first read, with this element as parent and
                // "Aggregations" as its property name. This getter does not mark Aggregations
                // dirty itself.
                if (this._aggregations == null)
                {
                    this._aggregations = new IgbToolActionFieldSelectorAggregationsCollection(this, "Aggregations");
                }

                return this._aggregations;
            }
            set
            {
                // The collection is compared by reference, so assigning the same instance again
                // changes nothing once the property is dirty.
                if (this._aggregations != value || !IsPropDirty("Aggregations"))
                {
                    MarkPropDirty("Aggregations");
                }
                this._aggregations = value;
            }
        }

        [Parameter]
        public bool UpdateDataSource
        {
            get
            {
                return this._updateDataSource;
            }
            set
            {
                if (this._updateDataSource != value || !IsPropDirty("UpdateDataSource"))
                {
                    MarkPropDirty("UpdateDataSource");
                }
                this._updateDataSource = value;
            }
        }

        public IgbToolActionFieldSelectorSelectedAggregationsCollection SelectedAggregations
        {
            get
            {
                // The collection is created lazily, like Aggregations. Reading it does not mark
                // SelectedAggregations dirty.
                if (this._selectedAggregations == null)
                {
                    this._selectedAggregations = new IgbToolActionFieldSelectorSelectedAggregationsCollection(this, "SelectedAggregations");
                }

                return this._selectedAggregations;
            }
            set
            {
                if (this._selectedAggregations != value || !IsPropDirty("SelectedAggregations"))
                {
                    MarkPropDirty("SelectedAggregations");
                }
                this._selectedAggregations = value;
            }
        }

        [Parameter]
        public double PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                // The comparison is on doubles, so assigning NaN always counts as a change,
                // because NaN != NaN.
                if (this._paddingLeft != value || !IsPropDirty("PaddingLeft"))
                {
                    MarkPropDirty("PaddingLeft");
                }
                this._paddingLeft = value;
            }
        }

        /// <summary>
        /// ActualPaddingLeft has its own dirty key and serialized value. Setting PaddingLeft never
        /// marks it, and setting it never marks PaddingLeft.
        /// </summary>
        [Parameter]
        public double ActualPaddingLeft
        {
            get
            {
                return this._actualPaddingLeft;
            }
            set
            {
                if (this._actualPaddingLeft != value || !IsPropDirty("ActualPaddingLeft"))
                {
                    MarkPropDirty("ActualPaddingLeft");
                }
                this._actualPaddingLeft = value;
            }
        }

        [Parameter]
        public double PaddingRight
        {
            get
            {
                return this._paddingRight;
            }
            set
            {
                if (this._paddingRight != value || !IsPropDirty("PaddingRight"))
                {
                    MarkPropDirty("PaddingRight");
                }
                this._paddingRight = value;
            }
        }

        [Parameter]
        public double ActualPaddingRight
        {
            get
            {
                return this._actualPaddingRight;
            }
            set
            {
                if (this._actualPaddingRight != value || !IsPropDirty("ActualPaddingRight"))
                {
                    MarkPropDirty("ActualPaddingRight");
                }
                this._actualPaddingRight = value;
            }
        }

        [Parameter]
        public double PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                if (this._paddingBottom != value || !IsPropDirty("PaddingBottom"))
                {
                    MarkPropDirty("PaddingBottom");
                }
                this._paddingBottom = value;
            }
        }

        [Parameter]
        public double ActualPaddingBottom
        {
            get
            {
                return this._actualPaddingBottom;
            }
            set
            {
                if (this._actualPaddingBottom != value || !IsPropDirty("ActualPaddingBottom"))
                {
                    MarkPropDirty("ActualPaddingBottom");
                }
                this._actualPaddingBottom = value;
            }
        }

        [Parameter]
        public double PaddingTop
        {
            get
            {
                return this._paddingTop;
            }
            set
            {
                if (this._paddingTop != value || !IsPropDirty("PaddingTop"))
                {
                    MarkPropDirty("PaddingTop");
                }
                this._paddingTop = value;
            }
        }

        [Parameter]
        public double ActualPaddingTop
        {
            get
            {
                return this._actualPaddingTop;
            }
            set
            {
                if (this._actualPaddingTop != value || !IsPropDirty("ActualPaddingTop"))
                {
                    MarkPropDirty("ActualPaddingTop");
                }
                this._actualPaddingTop = value;
            }
        }

        /// <summary>
        /// Lookup order is the base element, then Aggregations, then SelectedAggregations, and the
        /// first match wins. A name present in both collections resolves to the Aggregations item.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
            {
                return baseFound;
            }
            object found = null;
            if (found != null)
            {
                return found;
            }
            // A collection that is still null is skipped here rather than created through its
            // getter.
            if (this._aggregations != null && this._aggregations.HasName(name))
            {
                return this._aggregations.FindByName(name);
            }
            if (this._selectedAggregations != null && this._selectedAggregations.HasName(name))
            {
                return this._selectedAggregations.FindByName(name);
            }
            return null;
        }


        /// <summary>
        /// Base properties are written first, then each property of this element that is dirty.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // This is keyed on DataSourceRef, not DataSource. Its flag comes from the OnRefChanged
            // callback, so assigning DataSource sends nothing here unless that callback has run.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", this._dataSourceRef);
            }
            if (IsPropDirty("LegendTargetRef"))
            {
                ser.AddStringProp("legendTargetRef", this._legendTargetRef);
            }
            if (IsPropDirty("FieldType"))
            {
                ser.AddEnumProp("fieldType", this._fieldType);
            }
            if (IsPropDirty("SingleSelection"))
            {
                ser.AddBooleanProp("singleSelection", this._singleSelection);
            }
            if (IsPropDirty("Aggregations"))
            {
                // coll is null when null was assigned through the setter, and it is passed on as
                // is.
                IgbToolActionFieldSelectorAggregationsCollection coll = this._aggregations;
                ser.AddCollectionProp<IgbToolActionFieldSelectorAggregation>("aggregations", coll);
            }
            if (IsPropDirty("UpdateDataSource"))
            {
                ser.AddBooleanProp("updateDataSource", this._updateDataSource);
            }
            if (IsPropDirty("SelectedAggregations"))
            {
                // As with Aggregations, this may be null after a null assignment through the
                // setter.
                IgbToolActionFieldSelectorSelectedAggregationsCollection coll = this._selectedAggregations;
                ser.AddCollectionProp<IgbToolActionFieldSelectorSelectedAggregation>("selectedAggregations", coll);
            }
            if (IsPropDirty("PaddingLeft"))
            {
                ser.AddNumberProp("paddingLeft", this._paddingLeft);
            }
            if (IsPropDirty("ActualPaddingLeft"))
            {
                ser.AddNumberProp("actualPaddingLeft", this._actualPaddingLeft);
            }
            if (IsPropDirty("PaddingRight"))
            {
                ser.AddNumberProp("paddingRight", this._paddingRight);
            }
            if (IsPropDirty("ActualPaddingRight"))
            {
                ser.AddNumberProp("actualPaddingRight", this._actualPaddingRight);
            }
            if (IsPropDirty("PaddingBottom"))
            {
                ser.AddNumberProp("paddingBottom", this._paddingBottom);
            }
            if (IsPropDirty("ActualPaddingBottom"))
            {
                ser.AddNumberProp("actualPaddingBottom", this._actualPaddingBottom);
            }
            if (IsPropDirty("PaddingTop"))
            {
                ser.AddNumberProp("paddingTop", this._paddingTop);
            }
            if (IsPropDirty("ActualPaddingTop"))
            {
                ser.AddNumberProp("actualPaddingTop", this._actualPaddingTop);
            }
        }
    }
}
