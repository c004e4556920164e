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
    /// Info record for a drop-down action. Its SelectedValues is a plain object array, unlike the
    /// collection on the action, and is exchanged through event arguments.
    /// </summary>
    public class IgbToolActionComboInfo : IgbToolActionInfo
    {

        public override string Type
        {
            get
            {
                return "ToolActionComboInfo";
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
                    OnRefChanged("DataSource", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }

        private string _displayMemberPath;
        [Parameter]
        public string DisplayMemberPath
        {
            get
            {
                return _displayMemberPath;
            }
            set
            {
                if (_displayMemberPath != value || !IsPropDirty("DisplayMemberPath"))
                {
                    MarkPropDirty("DisplayMemberPath");
                }
                _displayMemberPath = value;
            }
        }

        private string _valueMemberPath;
        [Parameter]
        public string ValueMemberPath
        {
            get
            {
                return _valueMemberPath;
            }
            set
            {
                if (_valueMemberPath != value || !IsPropDirty("ValueMemberPath"))
                {
                    MarkPropDirty("ValueMemberPath");
                }
                _valueMemberPath = value;
            }
        }

        private string _selectedValuesRef;
        private Object[] _selectedValues;
        [Parameter]
        public Object[] SelectedValues
        {
            get
            {
                return _selectedValues;
            }
            set
            {
                var __oldValue = _selectedValues;
                // Arrays compare by reference, so replacing elements in place is not detected.
                // Assign a new array instead.
                if (__oldValue != value || !IsPropDirty("SelectedValues"))
                {
                    MarkPropDirty("SelectedValues");
                    _selectedValues = value;
                    OnRefChanged("SelectedValues", __oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _selectedValuesRef = refName;
                        MarkPropDirty("SelectedValuesRef");
                    });
                }
            }
        }

        private string _selectedValuesScript;
        [Parameter]
        public string SelectedValuesScript
        {
            get
            {
                return _selectedValuesScript;
            }
            set
            {
                var __oldValue = _selectedValuesScript;
                // Shares the SelectedValues flag and reference name. The true argument marks the
                // value as a script.
                if (__oldValue != value || !IsPropDirty("SelectedValues"))
                {
                    MarkPropDirty("SelectedValues");
                    OnRefChanged("SelectedValues", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _selectedValuesRef = refName;
                        MarkPropDirty("SelectedValuesRef");
                    });
                }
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
            if (IsPropDirty("DisplayMemberPath"))
            {
                ser.AddStringProp("displayMemberPath", _displayMemberPath);
            }
            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", _valueMemberPath);
            }
            // The selected values are written as an array value, not by reference name.
            if (IsPropDirty("SelectedValues"))
            {
                ser.AddArrayProp("selectedValues", _selectedValues);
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
                args["dataSource"] = ObjectToParam(_dataSource);
            }
            if (IsPropDirty("DisplayMemberPath")) {
                args["displayMemberPath"] = _displayMemberPath;
            }
            if (IsPropDirty("ValueMemberPath")) {
                args["valueMemberPath"] = _valueMemberPath;
            }
            if (IsPropDirty("SelectedValues")) {
                // ObjectArrayToParam converts the array. ReturnToObjectArray reverses this in
                // FromEventJson.
                args["selectedValues"] = ObjectArrayToParam(_selectedValues);
            }
        }

        /// <summary>
        /// Updates component data from JSON string
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // Keeps the setters from notifying the parent while the event's values are applied.
            // The setters still mark each applied property dirty.
            SuppressParentNotify = true;
            // Only keys present in args are applied, and the rest keep their current values.
            if (args.ContainsKey("dataSource")) {
                this.DataSource = ConvertReturnValue(args["dataSource"], null, false);
            }
            if (args.ContainsKey("displayMemberPath")) {
                DisplayMemberPath = ReturnToString(args["displayMemberPath"]);
            }
            if (args.ContainsKey("valueMemberPath")) {
                ValueMemberPath = ReturnToString(args["valueMemberPath"]);
            }
            if (args.ContainsKey("selectedValues")) {
                SelectedValues = ReturnToObjectArray(args["selectedValues"]);
            }
            // Cleared here so that later changes notify the parent again.
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
