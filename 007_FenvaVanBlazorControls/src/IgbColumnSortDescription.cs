using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Concurrent;
#pragma warning disable CS0109
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Sort settings for one column, a field name and a direction, mirrored to the browser-side
    /// sort description.
    /// </summary>
    public  class IgbColumnSortDescription : BaseRendererElement
    {
        public IgbColumnSortDescription()
        {
        }

        [Parameter]
        public string Field
        {
            get => _field;
            set
            {
                if (_field !=value || !IsPropDirty("Field"))
                {
                    MarkPropDirty("Field");
                }
                _field = value;
            }
        }

        private string _field;

        [Parameter]
        public ListSortDirection SortDirection
        {
            get => _sortDirection;
            set
            {
                // Until assigned, SortDirection holds the enum default Ascending but is not dirty,
                // so it is not serialized.
                if (_sortDirection !=value || !IsPropDirty("SortDirection"))
                {
                    MarkPropDirty("SortDirection");
                }
                _sortDirection = value;
            }
        }

        private ListSortDirection _sortDirection;

        public override string Type => "ColumnSortDescription";

        /// <summary>
        /// Registers the module only when no load has yet been requested for this runtime.
        /// </summary>
        protected override void EnsureModulesLoaded() {
            if(!IgbColumnSortDescriptionModule.IsLoadRequested(this.IgBlazor)) {
                IgbColumnSortDescriptionModule.Register(this.IgBlazor);
            }
        }

        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;

            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Field")) ser.AddStringProp("field", _field);
            if (IsPropDirty("SortDirection")) ser.AddEnumProp("sortDirection", _sortDirection);
        }

        private static bool _marshalByValue = true;

        #region helpers for complex types

        /// <summary>
        /// Writes the changed property values into the event json args.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Field"))
            {
                // Field goes as a plain string, null included. sortDirection goes through
                // EnumToString, which FromEventJson reverses with StringToEnum, so both must use
                // the same text form.
                args["field"] = _field;
            }
            if (IsPropDirty("SortDirection"))
            {
                args["sortDirection"] = EnumToString(_sortDirection);
            }
          }

        /// <summary>
        /// Parses event json args and converts them to actual framework event's arguments.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Incoming values are applied without notifying the parent. Keys that are not present
            // keep their current values.
            SuppressParentNotify = true;
            if (args.ContainsKey("field"))
            {
                Field = ReturnToString(args["field"]);
            }
            if (args.ContainsKey("sortDirection"))
            {
                SortDirection = StringToEnum<ListSortDirection>(args["sortDirection"]);
            }
            SuppressParentNotify = false;
        }

        #endregion
    }
}
