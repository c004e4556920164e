using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using DotNetInterop = global::Microsoft.JSInterop.DotNetObjectReference<FenvaVan.Blazor.Controls.IgbToolActionFieldSelectorInfo>;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info counterpart of the field selector that holds plain object arrays rather than typed
    /// collections. It has both a serialized form and an event-args form.
    /// </summary>
    public class IgbToolActionFieldSelectorInfo : IgbToolActionInfo
    {
        static bool _marshalByValue = true;
        private string _dataSourceRef;
        private object _dataSource;
        private string _dataSourceScript;
        private ToolActionFieldSelectorInfoType _fieldType;
        private bool _updateDataSource;
        private bool _singleSelection;
        private string _aggregationsRef;
        private object[] _aggregations;
        private string _aggregationsScript;
        private string _rulesRef;
        private object[] _rules;
        private string _rulesScript;
        private string _selectedAggregationsRef;
        private object[] _selectedAggregations;
        private string _selectedAggregationsScript;

        public override string Type { get { return "ToolActionFieldSelectorInfo"; } }
		
        public IgbToolActionFieldSelectorInfo()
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
                // DataSource is compared by reference, and the first assignment always marks it
                // dirty. SerializeCore sends only dataSourceRef, while ToEventJson sends the
                // object itself through ObjectToParam.
                if (oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    this._dataSource = value;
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
                // This shares the DataSource dirty key and _dataSourceRef with the DataSource
                // setter.
                if (oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
{ OnRefChanged("DataSource", oldValue, value, true, false, (string refName, object old, object newValue) => { this._dataSourceRef = refName; MarkPropDirty("DataSourceRef"); }); }
                }
            }
        }

        [Parameter]
        public ToolActionFieldSelectorInfoType FieldType
        {
            get
            {
                return this._fieldType;
            }
            set
            {
                if(this._fieldType != value || !IsPropDirty("FieldType"))
                {
                    MarkPropDirty("FieldType");
                }
                this._fieldType = value;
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
                if(this._updateDataSource != value || !IsPropDirty("UpdateDataSource"))
                {
                    MarkPropDirty("UpdateDataSource");
                }
                this._updateDataSource = value;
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
                if(this._singleSelection != value || !IsPropDirty("SingleSelection"))
                {
                    MarkPropDirty("SingleSelection");
                }
                this._singleSelection = value;
            }
        }

        [Parameter]
        public object[] Aggregations
        {
            get
            {
                return this._aggregations;
            }
            set
            {
                object[] oldValue = this._aggregations;
                // Arrays compare by reference, so elements changed in place on the same array are
                // not detected by this check.
                if (oldValue != value || !IsPropDirty("Aggregations"))
                {
                    MarkPropDirty("Aggregations");
                    this._aggregations = value;
                    OnRefChanged("Aggregations", oldValue, value, false, false, (string refName, object old, object newValue) => { this._aggregationsRef = refName; MarkPropDirty("AggregationsRef"); });
                }
            }
        }

        [Parameter]
        public string AggregationsScript
        {
            get
            {
                return this._aggregationsScript;
            }
            set
            {
                string oldValue = this._aggregationsScript;
                // The script setter uses the "Aggregations" dirty key, and its callback writes
                // _aggregationsRef.
                if (oldValue != value || !IsPropDirty("Aggregations"))
                {
                    MarkPropDirty("Aggregations");
{ OnRefChanged("Aggregations", oldValue, value, true, false, (string refName, object old, object newValue) => { this._aggregationsRef = refName; MarkPropDirty("AggregationsRef"); }); }
                }
            }
        }

        [Parameter]
        public object[] Rules
        {
            get
            {
                return this._rules;
            }
            set
            {
                object[] oldValue = this._rules;
                // Rules follows the same reference comparison as Aggregations: changes made in
                // place to the same array are not detected.
                if (oldValue != value || !IsPropDirty("Rules"))
                {
                    MarkPropDirty("Rules");
                    this._rules = value;
                    OnRefChanged("Rules", oldValue, value, false, false, (string refName, object old, object newValue) => { this._rulesRef = refName; MarkPropDirty("RulesRef"); });
                }
            }
        }

        [Parameter]
        public string RulesScript
        {
            get
            {
                return this._rulesScript;
            }
            set
            {
                string oldValue = this._rulesScript;
                // This shares the "Rules" dirty key with the Rules setter, and the callback writes
                // _rulesRef.
                if (oldValue != value || !IsPropDirty("Rules"))
                {
                    MarkPropDirty("Rules");
{ OnRefChanged("Rules", oldValue, value, true, false, (string refName, object old, object newValue) => { this._rulesRef = refName; MarkPropDirty("RulesRef"); }); }
                }
            }
        }

        [Parameter]
        public object[] SelectedAggregations
        {
            get
            {
                return this._selectedAggregations;
            }
            set
            {
                object[] oldValue = this._selectedAggregations;
                // This is another by-reference array check: assigning the same array instance does
                // not count as a change once the property is dirty.
                if (oldValue != value || !IsPropDirty("SelectedAggregations"))
                {
                    MarkPropDirty("SelectedAggregations");
                    this._selectedAggregations = value;
                    OnRefChanged("SelectedAggregations", oldValue, value, false, false, (string refName, object old, object newValue) => { this._selectedAggregationsRef = refName; MarkPropDirty("SelectedAggregationsRef"); });
                }
            }
        }

        [Parameter]
        public string SelectedAggregationsScript
        {
            get
            {
                return this._selectedAggregationsScript;
            }
            set
            {
                string oldValue = this._selectedAggregationsScript;
                // This shares the "SelectedAggregations" dirty key with the array setter.
                if (oldValue != value || !IsPropDirty("SelectedAggregations"))
                {
                    MarkPropDirty("SelectedAggregations");
{ OnRefChanged("SelectedAggregations", oldValue, value, true, false, (string refName, object old, object newValue) => { this._selectedAggregationsRef = refName; MarkPropDirty("SelectedAggregationsRef"); }); }
                }
            }
        }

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
            return null;
        }


        /// <summary>
        /// Arrays are sent whole through AddArrayProp when their property is dirty. Only DataSource
        /// is sent as a ref name.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", this._dataSourceRef);
            }
            if(IsPropDirty("FieldType"))
            {
                ser.AddEnumProp("fieldType", this._fieldType);
            }
            if(IsPropDirty("UpdateDataSource"))
            {
                ser.AddBooleanProp("updateDataSource", this._updateDataSource);
            }
            if(IsPropDirty("SingleSelection"))
            {
                ser.AddBooleanProp("singleSelection", this._singleSelection);
            }
            if(IsPropDirty("Aggregations"))
            {
                ser.AddArrayProp("aggregations", this._aggregations);
            }
            if(IsPropDirty("Rules"))
            {
                ser.AddArrayProp("rules", this._rules);
            }
            if(IsPropDirty("SelectedAggregations"))
            {
                ser.AddArrayProp("selectedAggregations", this._selectedAggregations);
            }
        }


        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Unlike SerializeCore, this is keyed on DataSource rather than DataSourceRef, so the
            // event args carry the object and not its ref.
            if (IsPropDirty("DataSource"))
            {
                args["dataSource"] = ObjectToParam(this._dataSource);
            }
            if (IsPropDirty("FieldType"))
            {
                args["fieldType"] = EnumToString(this._fieldType);
            }
            if (IsPropDirty("UpdateDataSource"))
            {
                // The boolean is written as a lowercase string: true.ToString() is "True", which
                // is lowered to "true".
                args["updateDataSource"] = this._updateDataSource.ToString().ToLower();
            }
            if (IsPropDirty("SingleSelection"))
            {
                args["singleSelection"] = this._singleSelection.ToString().ToLower();
            }
            if (IsPropDirty("Aggregations"))
            {
                args["aggregations"] = ObjectArrayToParam(this._aggregations);
            }
            if (IsPropDirty("Rules"))
            {
                args["rules"] = ObjectArrayToParam(this._rules);
            }
            if (IsPropDirty("SelectedAggregations"))
            {
                args["selectedAggregations"] = ObjectArrayToParam(this._selectedAggregations);
            }
		}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while the args are applied. Assigning DataSource here
            // also runs OnRefChanged through its setter.
            SuppressParentNotify = true;
            if (args.ContainsKey("dataSource"))
            {
                this.DataSource = (ConvertReturnValue(args["dataSource"], null, false));
            }
            if (args.ContainsKey("fieldType"))
            {
                this.FieldType = StringToEnum<ToolActionFieldSelectorInfoType>(args["fieldType"]);
            }
            if (args.ContainsKey("updateDataSource"))
            {
                this.UpdateDataSource = (ReturnToBoolean(args["updateDataSource"]));
            }
            if (args.ContainsKey("singleSelection"))
            {
                this.SingleSelection = (ReturnToBoolean(args["singleSelection"]));
            }
            if (args.ContainsKey("aggregations"))
            {
                // The converted array goes through the setter, so its reference comparison decides
                // whether Aggregations is marked.
                this.Aggregations = (ReturnToObjectArray(args["aggregations"]));
            }
            if (args.ContainsKey("rules"))
            {
                this.Rules = (ReturnToObjectArray(args["rules"]));
            }
            if (args.ContainsKey("selectedAggregations"))
            {
                this.SelectedAggregations = (ReturnToObjectArray(args["selectedAggregations"]));
            }
            SuppressParentNotify = false;
        }
	}
}
