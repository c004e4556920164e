using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using System.Diagnostics.CodeAnalysis;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Holds the same properties under the same keys as IgbPivotDimension. It is the type of Detail
    /// on IgbPivotDimensionEventArgs. Only properties marked dirty are sent to the browser.
    /// </summary>
    public class IgbPivotDimensionDetail : BaseRendererElement
    {
        /// <summary>
        /// Returns a string containing the name of the web component type.
        /// </summary>
        public override string Type => "WebPivotDimensionDetail";

        public IgbPivotDimensionDetail() : base() { }

        private IgbPivotDimension _childLevel;
        /// <summary>
        /// Specifies the next level of the pivot grid dimension.
        /// </summary>
        [Parameter]
        public IgbPivotDimension ChildLevel
        {
            get { return this._childLevel; }
            // Dirty on every assignment, even for the same instance. The old level is detached
            // before the new one is attached. ChildLevel is an IgbPivotDimension, not a detail.
            set
            {
                MarkPropDirty("ChildLevel");
                if (this._childLevel != null)
                    DetachChild(this._childLevel);
                if (value != null)
                    AttachChild(value);

                _childLevel = value;
            }
        }

        private string _memberName;
        /// <summary>
        /// Specifies the name used to identify the dimension.
        /// </summary>
        [Parameter]
        public string MemberName
        {
            get => _memberName;
            set
            {
                // The first assignment always marks the property dirty, so a value set explicitly
                // reaches the browser even when it equals the starting value. After that, only a
                // changed value marks it again.
                if (_memberName != value || !IsPropDirty("MemberName"))
                    MarkPropDirty("MemberName");

                _memberName = value;
            }
        }

        private string _displayName;
        /// <summary>
        /// Specifies the displayed name of the dimension.
        /// </summary>
        [Parameter]
        public string DisplayName
        {
            get => _displayName;
            set
            {
                if (_displayName != value || !IsPropDirty("DisplayName"))
                    MarkPropDirty("DisplayName");

                _displayName = value;
            }
        }

        private bool _enabled = false;
        /// <summary>
        /// Specifies whether the dimension is available to the user.
        /// </summary>
        [Parameter]
        public bool Enabled
        {
            get => _enabled;
            set
            {
                // Example: Enabled starts as false. Assigning false once still sends "enabled":
                // false, and assigning false again adds nothing.
                if (_enabled != value || !IsPropDirty("Enabled"))
                    MarkPropDirty("Enabled");

                _enabled = value;
            }
        }

        private IgbFilteringExpressionsTree _filter;
        /// <summary>
        /// Specifies the combinations of conditions applied to filter the data.
        /// </summary>
        [Parameter]
        public IgbFilteringExpressionsTree Filter
        {
            get { return this._filter; }
            set
            {
                // Same attach and detach rule as ChildLevel. Null only detaches the previous tree.
                MarkPropDirty("Filter");
                if (this._filter != null)
                    DetachChild(this._filter);
                if (value != null)
                    AttachChild(value);

                _filter = value;
            }
        }

        private bool _sortable = false;
        /// <summary>
        /// Specifies whether the data can be sorted according to the dimension.
        /// </summary>
        [Parameter]
        public bool Sortable
        {
            get => _sortable;
            set
            {
                if (_sortable != value || !IsPropDirty("Sortable"))
                    MarkPropDirty("Sortable");

                _sortable = value;
            }
        }

        private SortingDirection _sortDirection;
        /// <summary>
        /// Specifies the type of sorting that will apply to the dimension by default.
        /// </summary>
        [Parameter]
        public SortingDirection SortDirection
        {
            get => _sortDirection;
            set
            {
                if (_sortDirection != value || !IsPropDirty("SortDirection"))
                    MarkPropDirty("SortDirection");

                _sortDirection = value;
            }
        }

        private GridColumnDataType _dataType;
        /// <summary>
        /// Specifies the data type of values.
        /// </summary>
        [Parameter]
        public GridColumnDataType DataType
        {
            get => _dataType;
            set
            {
                if (_dataType != value || !IsPropDirty("DataType"))
                    MarkPropDirty("DataType");

                _dataType = value;
            }
        }

        private string _width;
        /// <summary>
        /// Specifies the width of the dimension.
        /// </summary>
        [Parameter]
        public string Width
        {
            get => _width;
            set
            {
                if (_width != value || !IsPropDirty("Width"))
                    MarkPropDirty("Width");

                _width = value;
            }
        }

        private double _level;
        /// <summary>
        /// Specifies the target level of the dimension.
        /// </summary>
        [Parameter]
        public double Level
        {
            get => _level;
            set
            {
                // Any change in the double marks the property dirty, however small.
                if (_level != value || !IsPropDirty("Level"))
                    MarkPropDirty("Level");

                _level = value;
            }
        }

        private bool _horizontalSummary = false;
        /// <summary>
        /// Specifies whether the summary is displayed horizontally.
        /// </summary>
        [Parameter]
        public bool HorizontalSummary
        {
            get => _horizontalSummary;
            set
            {
                if (_horizontalSummary != value || !IsPropDirty("HorizontalSummary"))
                    MarkPropDirty("HorizontalSummary");

                _horizontalSummary = value;
            }
        }

        /// <summary>
        /// Only the base class is searched. A name it does not find gives null.
        /// </summary>
        public override Object FindByName(string name)
        {
            Object found = base.FindByName(name);
            if (found != null)
                return found;

            found = null;
            if(found != null)
                return found;

            return null;
        }

        /// *@hide
        public async Task SetNativeElementAsync(Object element)
        { await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null); }
        /// <summary>
        /// Blocking form of SetNativeElementAsync. The element is sent as a Json-typed argument.
        /// </summary>
        public void SetNativeElement(Object element)
        { InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null); }

        private string _memberFunctionRef;
        private string _memberFunctionScript;
        [Parameter]
        public string MemberFunctionScript
        {
            get { return _memberFunctionScript; }
            // The callback stores the reference name from OnRefChanged and dirties
            // MemberFunctionRef. SerializeCore then sends that name, not the script.
            set 
            {
                OnRefChanged("MemberFunction", _memberFunctionScript, value, true, false, (refName, oldValue, newValue) =>
                {
                    _memberFunctionRef = refName;
                    MarkPropDirty("MemberFunctionRef");
                });
                _memberFunctionScript = value;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class writes first. Only dirty properties follow, so unassigned ones are
            // omitted instead of being sent as defaults.
            base.SerializeCore(ser);

            if (this.IsPropDirty("ChildLevel"))
            {
                ser.AddSerializableProp("childLevel", _childLevel);
            }

            if (this.IsPropDirty("MemberName"))
            {
                ser.AddStringProp("memberName", _memberName);
            }

            if (this.IsPropDirty("DisplayName"))
            {
                ser.AddStringProp("displayName", _displayName);
            }

            if (this.IsPropDirty("Enabled"))
            {
                ser.AddBooleanProp("enabled", _enabled);
            }

            if (this.IsPropDirty("Filter"))
            {
                ser.AddSerializableProp("filter", _filter);
            }

            if (this.IsPropDirty("Sortable"))
            {
                ser.AddBooleanProp("sortable", _sortable);
            }

            if (this.IsPropDirty("SortDirection"))
            {
                ser.AddEnumProp("sortDirection", _sortDirection);
            }

            if (this.IsPropDirty("DataType"))
            {
                ser.AddEnumProp("dataType", _dataType);
            }

            if (this.IsPropDirty("Width"))
            {
                ser.AddStringProp("width", _width);
            }

            if (this.IsPropDirty("Level"))
            {
                ser.AddNumberProp("level", _level);
            }

            if (this.IsPropDirty("HorizontalSummary"))
            {
                ser.AddBooleanProp("horizontalSummary", _horizontalSummary);
            }


            // Set only by the MemberFunctionScript callback.
            if (IsPropDirty("MemberFunctionRef"))
            {
                ser.AddStringProp("memberFunctionRef", _memberFunctionRef);
            }
        }

        /// *@hide
        ///
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            // Booleans are lowercased ("true" instead of "True"), enums pass through EnumToString,
            // and Level through ToString, where 3.0 gives "3".
            base.ToEventJson(control, args);

            if (IsPropDirty("ChildLevel")) 
            {
                args["childLevel"] = ObjectToParam(_childLevel);
            }

            if (IsPropDirty("MemberName")) 
            {
                args["memberName"] = _memberName;
            }

            if (IsPropDirty("DisplayName")) 
            {
                args["displayName"] = _displayName;
            }

            if (IsPropDirty("Enabled")) 
            {
                args["enabled"] = this._enabled.ToString().ToLower();
            }

            if (IsPropDirty("Filter")) 
            {
                args["filter"] = ObjectToParam(_filter);
            }

            if (IsPropDirty("Sortable")) 
            {
                args["sortable"] = this._sortable.ToString().ToLower();
            }

            if (IsPropDirty("SortDirection")) 
            {
                args["sortDirection"] = EnumToString<SortingDirection>(_sortDirection);
            }

            if (IsPropDirty("DataType")) 
            {
                args["dataType"] = EnumToString<GridColumnDataType>(_dataType);
            }

            if (IsPropDirty("Width")) 
            {
                args["width"] = _width;
            }

            if (IsPropDirty("Level")) 
            {
                args["level"] = _level.ToString();
            }

            if (IsPropDirty("HorizontalSummary")) 
            {
                args["horizontalSummary"] = this._horizontalSummary.ToString().ToLower();
            }


        }

        /// *@hide
        ///
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);

            // Setters still run, so properties become dirty and children are attached, but the
            // parent is not notified while event data is applied. Absent keys keep their current
            // values.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("childLevel"))
            {
                 // Converted as "PivotDimension" because the child level is a dimension, not a
                 // detail.
                 ChildLevel = (IgbPivotDimension)ConvertReturnValue(args["childLevel"], "PivotDimension", true);
            }

            if (args.ContainsKey("memberName"))
            {
                 MemberName = ReturnToString(args["memberName"]);
            }

            if (args.ContainsKey("displayName"))
            {
                 DisplayName = ReturnToString(args["displayName"]);
            }

            if (args.ContainsKey("enabled"))
            {
                 Enabled = ReturnToBoolean(args["enabled"]);
            }

            if (args.ContainsKey("filter"))
            {
                 Filter = (IgbFilteringExpressionsTree)ConvertReturnValue(args["filter"], "FilteringExpressionsTree", true);
            }

            if (args.ContainsKey("sortable"))
            {
                 Sortable = ReturnToBoolean(args["sortable"]);
            }

            if (args.ContainsKey("sortDirection"))
            {
                 // Parsed from text by StringToEnum, matching EnumToString on the way out.
                 SortDirection = StringToEnum<SortingDirection>(args["sortDirection"]);
            }
            if (args.ContainsKey("dataType"))
            {
                 DataType = StringToEnum<GridColumnDataType>(args["dataType"]);
            }

            if (args.ContainsKey("width"))
            {
                 Width = ReturnToString(args["width"]);
            }

            if (args.ContainsKey("level"))
            {
                 Level = ReturnToDouble(args["level"]);
            }

            if (args.ContainsKey("horizontalSummary"))
            {
                 HorizontalSummary = ReturnToBoolean(args["horizontalSummary"]);
            }

            // A script in event data is routed through the reference callback like any other
            // assignment.
            if (args.ContainsKey("memberFunctionScript"))
                MemberFunctionScript = ReturnToString(args["memberFunctionScript"]);

            // Reset only after all keys are applied, so parent notification resumes afterwards.
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
