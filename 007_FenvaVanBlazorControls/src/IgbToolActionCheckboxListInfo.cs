using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info record for a checkbox list action. Besides SerializeCore, it passes its dirty values to
    /// and from the renderer through event argument dictionaries.
    /// </summary>
    public class IgbToolActionCheckboxListInfo : IgbToolActionInfo
    {

        public override string Type
        {
            get
            {
                return "ToolActionCheckboxListInfo";
            }
        }

        private string _dataSourceRef;
        private Object _dataSource;
        [Parameter]
        public Object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var __oldValue = _dataSource;
                // The first set always marks the property dirty. After that, only a different
                // object reference marks it again.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSource = value;
                    OnRefChanged("DataSource", __oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _dataSourceScript;
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return _dataSourceScript;
            }
            set
            {
                var __oldValue = _dataSourceScript;
                // Shares the DataSource flag and reference name. The true argument marks the value
                // as a script.
                if (__oldValue != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    _dataSourceScript = value;
                    OnRefChanged("DataSource", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _dataMemberPath;
        [Parameter]
        public string DataMemberPath
        {
            get
            {
                return _dataMemberPath;
            }
            set
            {
                if (_dataMemberPath != value || !IsPropDirty("DataMemberPath"))
                {
                    MarkPropDirty("DataMemberPath");
                }
                _dataMemberPath = value;
            }
        }

        private string _selectedMemberPath;
        [Parameter]
        public string SelectedMemberPath
        {
            get
            {
                return _selectedMemberPath;
            }
            set
            {
                if (_selectedMemberPath != value || !IsPropDirty("SelectedMemberPath"))
                {
                    MarkPropDirty("SelectedMemberPath");
                }
                _selectedMemberPath = value;
            }
        }

        private bool _showSelectAll;
        [Parameter]
        public bool ShowSelectAll
        {
            get
            {
                return _showSelectAll;
            }
            set
            {
                if (_showSelectAll != value || !IsPropDirty("ShowSelectAll"))
                {
                    MarkPropDirty("ShowSelectAll");
                }
                _showSelectAll = value;
            }
        }

        private string[] _primaryKey;
        [Parameter]
        public string[] PrimaryKey
        {
            get
            {
                return _primaryKey;
            }
            set
            {
                if (_primaryKey != value || !IsPropDirty("PrimaryKey"))
                {
                    MarkPropDirty("PrimaryKey");
                }
                _primaryKey = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // The data source is written by reference name. The object itself travels only in the
            // event arguments.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("DataMemberPath"))
            {
                ser.AddStringProp("dataMemberPath", _dataMemberPath);
            }
            if (IsPropDirty("SelectedMemberPath"))
            {
                ser.AddStringProp("selectedMemberPath", _selectedMemberPath);
            }
            if (IsPropDirty("ShowSelectAll"))
            {
                ser.AddBooleanProp("showSelectAll", _showSelectAll);
            }
            if (IsPropDirty("PrimaryKey"))
            {
                ser.AddArrayProp("primaryKey", _primaryKey);
            }
        }

        /// <summary>
        /// Serializes component data to JSON string
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            // Only dirty properties are added, so a missing key means unchanged, not null.
            base.ToEventJson(control, args);
            if (IsPropDirty("DataSource")) {
                // ObjectToParam converts the object for the event. FromEventJson reads it back
                // through ConvertReturnValue.
                args["dataSource"] = ObjectToParam(_dataSource);
            }
            if (IsPropDirty("DataMemberPath")) {
                args["dataMemberPath"] = _dataMemberPath;
            }
            if (IsPropDirty("SelectedMemberPath")) {
                args["selectedMemberPath"] = _selectedMemberPath;
            }
            if (IsPropDirty("ShowSelectAll")) {
                // bool.ToString gives "True" or "False", and lower-casing turns these into "true"
                // or "false". For example, true is sent as "true".
                args["showSelectAll"] = _showSelectAll.ToString().ToLower();
            }
            if (IsPropDirty("PrimaryKey")) {
                // The key array is flattened by StringArrayToString. ReturnToStringArray reverses
                // this on the way back.
                args["primaryKey"] = StringArrayToString(_primaryKey);
            }
        }

        /// <summary>
        /// Updates component data from JSON string
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // The assignments below run through the normal setters and mark each property dirty.
            // This flag keeps them from notifying the parent while the event's values are applied.
            SuppressParentNotify = true;
            // Only keys present in args are applied, and properties with no key keep their current
            // values.
            if (args.ContainsKey("dataSource")) {
                // Assigned through the property so that the setter's reference-name tracking runs.
                this.DataSource = ConvertReturnValue(args["dataSource"], null, false);
            }
            if (args.ContainsKey("dataMemberPath")) {
                DataMemberPath = ReturnToString(args["dataMemberPath"]);
            }
            if (args.ContainsKey("selectedMemberPath")) {
                SelectedMemberPath = ReturnToString(args["selectedMemberPath"]);
            }
            if (args.ContainsKey("showSelectAll")) {
                ShowSelectAll = ReturnToBoolean(args["showSelectAll"]);
            }
            if (args.ContainsKey("primaryKey")) {
                PrimaryKey = ReturnToStringArray(args["primaryKey"]);
            }
            // Cleared here so that later changes notify the parent again.
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
