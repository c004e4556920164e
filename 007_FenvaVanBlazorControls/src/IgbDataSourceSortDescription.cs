using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls {
    /// <summary>
    /// Describes a sort on one field in one direction. Both properties are Blazor parameters, and
    /// their setters mark them dirty so that only values that were set reach the renderer.
    /// </summary>
    public class IgbDataSourceSortDescription : BaseRendererElement {
        public override string Type { get { return "DataSourceSortDescription"; } }
        private string _field;
        [Parameter]
        public string Field {
            get { return _field; }
            set {
                // The first assignment marks Field dirty even if the value does not change.
                // Setting Field to null on a new instance still makes SerializeCore write "field".
                if (this._field != value || !IsPropDirty("Field")) {
                    this.MarkPropDirty("Field");
                }
                this._field = value;
            }
        }
        private ListSortDirection _sortDirection;
        [Parameter]
        public ListSortDirection SortDirection {
            get { return _sortDirection; }
            set {
                if (this._sortDirection != value || !IsPropDirty("SortDirection")) {
                    this.MarkPropDirty("SortDirection");
                }
                this._sortDirection = value;
            }
        }
        /// <summary>
        /// Registers the sort module only while the runtime holds no load request for it. The group
        /// subclass replaces this with its own module.
        /// </summary>
        protected override void EnsureModulesLoaded(){
            if (!IgbDataSourceSortDescriptionModule.IsLoadRequested(this.IgBlazor))
                IgbDataSourceSortDescriptionModule.Register(this.IgBlazor);
        }
        
        
        public override object FindByName(string name) {
            object retVal = base.FindByName(name);
            if (retVal != null) return retVal;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Field")) {
                ser.AddStringProp("field", this._field);
            }
            if (this.IsPropDirty("SortDirection")) {
                ser.AddEnumProp("sortDirection", this._sortDirection);
            }
            
        }
        private static bool _marshalByValue = true;
        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Field")) {
                args["field"] = this._field;
            }
            if (this.IsPropDirty("SortDirection")) {
                // The direction goes out as a string through EnumToString and comes back through
                // StringToEnum, so these two conversions must stay symmetric.
                args["sortDirection"] = this.EnumToString<ListSortDirection>(this._sortDirection);
            }
            
        }
        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            base.SuppressParentNotify = true;
            // Only keys present in args are applied. Other properties keep their values and dirty
            // state.
            if (args.ContainsKey("field")) {
                this.Field = this.ReturnToString(args["field"]);
            }
            if (args.ContainsKey("sortDirection")) {
                this.SortDirection = this.StringToEnum<ListSortDirection>(args["sortDirection"]);
            }
            
            base.SuppressParentNotify = false;
        }
    }
}
