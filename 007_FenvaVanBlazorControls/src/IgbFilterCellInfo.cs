using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  The interface used for the detail object passed in the Filtering Event!
    /// </summary>
    ///
    public class IgbFilterCellInfo: FenvaVan.Blazor.Controls.IgbCellInfo
    {
        /// <summary>
        /// Detail object for the filtering event. It adds filter state and popup positions to
        /// IgbCellInfo. SerializeCore and ToEventJson write the dirty properties, and FromEventJson
        /// applies the values that come back.
        /// </summary>
        private DataSourceSchemaPropertyType _dataType;

        private IgbColumnFilterCondition _filter;

        private IgbFilterExpression _filterExpression;

        private IgbGridFilterOperandsCollection _filterOperands;

        private ColumnComparisonConditionOperatorType _operatorType;

        private string _filterValueRef;

        private object _filterValue;

        private string _filterValueScript;

        private double _selectorTop;

        private double _selectorLeft;

        private double _editorTop;

        private double _editorLeft;

        private double _clearIconTop;

        private double _clearIconLeft;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "FilterCellInfo";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFilterCellInfo class
        /// </summary>
        public IgbFilterCellInfo()
        {
        }

        [Parameter]
        public DataSourceSchemaPropertyType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                // The first assignment always marks DataType dirty, even when it is the enum's
                // default value.
                if (_dataType != value || !IsPropDirty(nameof(DataType)))
                {
                    MarkPropDirty(nameof(DataType));

                }

                _dataType = value;
            }
        }

        [Parameter]
        public IgbColumnFilterCondition Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                // Child objects are marked dirty on every assignment, even when the same instance
                // is set again. The old child is detached before the new one is attached, and a
                // null on either side is skipped, so assigning null only detaches.
                MarkPropDirty(nameof(Filter));
                if (_filter != null)
                {
                    DetachChild(_filter);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _filter = value;
            }
        }

        [Parameter]
        public IgbFilterExpression FilterExpression
        {
            get
            {
                return _filterExpression;
            }
            set
            {
                MarkPropDirty(nameof(FilterExpression));
                if (_filterExpression != null)
                {
                    DetachChild(_filterExpression);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _filterExpression = value;
            }
        }

        public IgbGridFilterOperandsCollection FilterOperands
        {
            get
            {
                // The collection is created lazily on first read, with this object as parent and
                // "FilterOperands" as the property name. The getter returns null only if null was
                // assigned through the setter.
                if (_filterOperands == null)
                {
                    _filterOperands = new IgbGridFilterOperandsCollection(this, "FilterOperands");
                }

                return _filterOperands;
            }
            set
            {
                // Collections compare by reference, so refilling the same collection does not mark
                // it through this setter. That is why FromEventJson marks it explicitly after
                // Fill.
                if (_filterOperands != value || !IsPropDirty(nameof(FilterOperands)))
                {
                    MarkPropDirty(nameof(FilterOperands));

                }

                _filterOperands = value;
            }
        }

        [Parameter]
        public ColumnComparisonConditionOperatorType OperatorType
        {
            get
            {
                return _operatorType;
            }
            set
            {
                if (_operatorType != value || !IsPropDirty(nameof(OperatorType)))
                {
                    MarkPropDirty(nameof(OperatorType));

                }

                _operatorType = value;
            }
        }

        [Parameter]
        public object FilterValue
        {
            get
            {
                return _filterValue;
            }
            set
            {
                object oldValue = _filterValue;
                // object != compares references: two separately boxed 5s are different references,
                // so assigning an equal boxed value marks FilterValue again. _filterValue is
                // stored only inside this branch.
                if (oldValue != value || !IsPropDirty(nameof(FilterValue)))
                {
                    MarkPropDirty(nameof(FilterValue));
                    _filterValue = value;
                    // The callback records the reference name in _filterValueRef. It marks
                    // "FilterValueRef" by a string literal because no property has that name.
                    OnRefChanged(nameof(FilterValue), oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _filterValueRef = refName;
                        MarkPropDirty("FilterValueRef");
                    });
                }
            }
        }

        [Parameter]
        public string FilterValueScript
        {
            get
            {
                return _filterValueScript;
            }
            set
            {
                string oldValue = _filterValueScript;
                if (oldValue != value || !IsPropDirty(nameof(FilterValue)))
                {
                    MarkPropDirty(nameof(FilterValue));
                    _filterValueScript = value;
                    OnRefChanged(nameof(FilterValue), oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _filterValueRef = refName;
                        MarkPropDirty("FilterValueRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor top position of the filter selections autocomplete.
        /// </summary>
        [Parameter]
        public double SelectorTop
        {
            get
            {
                return _selectorTop;
            }
            set
            {
                if (_selectorTop != value || !IsPropDirty(nameof(SelectorTop)))
                {
                    MarkPropDirty(nameof(SelectorTop));

                }

                _selectorTop = value;
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor left position of the filter selections autocomplete.
        /// </summary>
        [Parameter]
        public double SelectorLeft
        {
            get
            {
                return _selectorLeft;
            }
            set
            {
                if (_selectorLeft != value || !IsPropDirty(nameof(SelectorLeft)))
                {
                    MarkPropDirty(nameof(SelectorLeft));

                }

                _selectorLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor top position of the filter editor.
        /// </summary>
        [Parameter]
        public double EditorTop
        {
            get
            {
                return _editorTop;
            }
            set
            {
                if (_editorTop != value || !IsPropDirty(nameof(EditorTop)))
                {
                    MarkPropDirty(nameof(EditorTop));

                }

                _editorTop = value;
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor left position of the filter editor.
        /// </summary>
        [Parameter]
        public double EditorLeft
        {
            get
            {
                return _editorLeft;
            }
            set
            {
                if (_editorLeft != value || !IsPropDirty(nameof(EditorLeft)))
                {
                    MarkPropDirty(nameof(EditorLeft));

                }

                _editorLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor top position of the filter clear icon.
        /// </summary>
        [Parameter]
        public double ClearIconTop
        {
            get
            {
                return _clearIconTop;
            }
            set
            {
                if (_clearIconTop != value || !IsPropDirty(nameof(ClearIconTop)))
                {
                    MarkPropDirty(nameof(ClearIconTop));

                }

                _clearIconTop = value;
            }
        }

        /// <summary>
        /// Gets or sets a number, specifying the cursor left position of the filter clear icon.
        /// </summary>
        [Parameter]
        public double ClearIconLeft
        {
            get
            {
                return _clearIconLeft;
            }
            set
            {
                if (_clearIconLeft != value || !IsPropDirty(nameof(ClearIconLeft)))
                {
                    MarkPropDirty(nameof(ClearIconLeft));

                }

                _clearIconLeft = value;
            }
        }

        /// <summary>
        ///  Returns an object from this control or its children by the given name if defined.
        /// </summary>
        ///
        /// <param name="name">
        ///  The name of the object to be found.
        /// </param>
        ///
        /// <returns>
        /// Returns the object if found or NULL if not present.
        /// </returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }
            object retVal = null;
            if (retVal != null)
            {
                return retVal;
            }
            // After the base lookup, names are searched in the operand collection. The field is
            // read directly rather than through the getter, so a lookup never creates the
            // collection.
            if (_filterOperands != null && _filterOperands.HasName(name))
            {
                return _filterOperands.FindByName(name);
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(DataType)))
            {
                ser.AddEnumProp("dataType", _dataType);
            }
            if (IsPropDirty(nameof(Filter)))
            {
                ser.AddSerializableProp("filter", _filter);
            }
            if (IsPropDirty(nameof(FilterExpression)))
            {
                ser.AddSerializableProp("filterExpression", _filterExpression);
            }
            if (IsPropDirty(nameof(FilterOperands)))
            {
                IgbGridFilterOperandsCollection coll = _filterOperands;
                // Operands are written as a collection with IgbFilterOperand as the element type.
                ser.AddCollectionProp<IgbFilterOperand>("filterOperands", coll);
            }
            if (IsPropDirty(nameof(OperatorType)))
            {
                ser.AddEnumProp("operatorType", _operatorType);
            }
            if (IsPropDirty(nameof(SelectorTop)))
            {
                ser.AddNumberProp("selectorTop", _selectorTop);
            }
            if (IsPropDirty(nameof(SelectorLeft)))
            {
                ser.AddNumberProp("selectorLeft", _selectorLeft);
            }
            if (IsPropDirty(nameof(EditorTop)))
            {
                ser.AddNumberProp("editorTop", _editorTop);
            }
            if (IsPropDirty(nameof(EditorLeft)))
            {
                ser.AddNumberProp("editorLeft", _editorLeft);
            }
            if (IsPropDirty(nameof(ClearIconTop)))
            {
                ser.AddNumberProp("clearIconTop", _clearIconTop);
            }
            if (IsPropDirty(nameof(ClearIconLeft)))
            {
                ser.AddNumberProp("clearIconLeft", _clearIconLeft);
            }
            if (IsPropDirty("FilterValueRef"))
            {
                ser.AddStringProp("filterValueRef", _filterValueRef);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only dirty properties go into args, each under its camelCase key. Enums go through
            // EnumToString and child objects through ObjectToParam.
            if (IsPropDirty(nameof(DataType)))
            {
                args["dataType"] = EnumToString(_dataType);
            }
            if (IsPropDirty(nameof(Filter)))
            {
                args["filter"] = ObjectToParam(_filter);
            }
            if (IsPropDirty(nameof(FilterExpression)))
            {
                args["filterExpression"] = ObjectToParam(_filterExpression);
            }
            if (IsPropDirty(nameof(FilterOperands)))
            {
                args["filterOperands"] = ObjectArrayToParam(_filterOperands.ToArray());
            }
            if (IsPropDirty(nameof(OperatorType)))
            {
                args["operatorType"] = EnumToString(_operatorType);
            }
            if (IsPropDirty(nameof(FilterValue)))
            {
                args["filterValue"] = ObjectToParam(_filterValue);
            }
            // Positions go out as strings from double.ToString(), not as numbers; FromEventJson
            // reads them back with ReturnToDouble.
            if (IsPropDirty(nameof(SelectorTop)))
            {
                args["selectorTop"] = _selectorTop.ToString();
            }
            if (IsPropDirty(nameof(SelectorLeft)))
            {
                args["selectorLeft"] = _selectorLeft.ToString();
            }
            if (IsPropDirty(nameof(EditorTop)))
            {
                args["editorTop"] = _editorTop.ToString();
            }
            if (IsPropDirty(nameof(EditorLeft)))
            {
                args["editorLeft"] = _editorLeft.ToString();
            }
            if (IsPropDirty(nameof(ClearIconTop)))
            {
                args["clearIconTop"] = _clearIconTop.ToString();
            }
            if (IsPropDirty(nameof(ClearIconLeft)))
            {
                args["clearIconLeft"] = _clearIconLeft.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below run with parent notification suppressed, and the flag is cleared
            // after the last key. Only keys present in args are applied; absent ones keep their
            // current value and dirty state.
            SuppressParentNotify = true;
            if (args.ContainsKey("dataType"))
            {
                DataType = StringToEnum<DataSourceSchemaPropertyType>(args["dataType"]);
            }
            if (args.ContainsKey("filter"))
            {
                // The converted result must be an IgbColumnFilterCondition, or the cast throws
                // InvalidCastException. A null result casts to null and goes through the setter,
                // which then only detaches the previous condition.
                Filter = (IgbColumnFilterCondition)ConvertReturnValue(args["filter"], "ColumnFilterCondition", true);
            }
            if (args.ContainsKey("filterExpression"))
            {
                FilterExpression = (IgbFilterExpression)ConvertReturnValue(args["filterExpression"], "IFilterExpression", true);
            }
            if (args.ContainsKey("filterOperands"))
            {
                // Reading FilterOperands creates the collection if it does not exist yet. Fill
                // does not pass through the setter, so the property is marked dirty here so that
                // later serialization includes the operands.
                FilterOperands.Fill(ReturnToObjectArray<IgbFilterOperand>(args["filterOperands"]));
                MarkPropDirty(nameof(FilterOperands));
            }
            if (args.ContainsKey("operatorType"))
            {
                OperatorType = StringToEnum<ColumnComparisonConditionOperatorType>(args["operatorType"]);
            }
            if (args.ContainsKey("filterValue"))
            {
                // Unlike Filter, no type name is passed and the result is not cast, so any
                // converted object is accepted.
                FilterValue = ConvertReturnValue(args["filterValue"], null, false);
            }
            if (args.ContainsKey("selectorTop"))
            {
                SelectorTop = ReturnToDouble(args["selectorTop"]);
            }
            if (args.ContainsKey("selectorLeft"))
            {
                SelectorLeft = ReturnToDouble(args["selectorLeft"]);
            }
            if (args.ContainsKey("editorTop"))
            {
                EditorTop = ReturnToDouble(args["editorTop"]);
            }
            if (args.ContainsKey("editorLeft"))
            {
                EditorLeft = ReturnToDouble(args["editorLeft"]);
            }
            if (args.ContainsKey("clearIconTop"))
            {
                ClearIconTop = ReturnToDouble(args["clearIconTop"]);
            }
            if (args.ContainsKey("clearIconLeft"))
            {
                ClearIconLeft = ReturnToDouble(args["clearIconLeft"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
