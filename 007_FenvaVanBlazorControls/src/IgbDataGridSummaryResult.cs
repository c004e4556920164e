using System;
using System.Dynamic;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One summary value for a grouped row, exchanged with the renderer both as properties and as
    /// event arguments. PropertyName and Operand have protected setters and are not parameters, and
    /// they leave only through ToEventJson, never SerializeCore.
    /// </summary>
    public class IgbDataGridSummaryResult : BaseRendererElement
    {
        private string _groupKeyRef;
        // keys: GroupKey
        private object[] _groupKey;
        private string _groupKeyScript;
        // keys: PropertyName
        private string _propertyName;
        // keys: Operand
        private DataSourceSummaryOperand _operand;
        // keys: Value
        private object _value;
        // keys: SummaryIndex
        private int _summaryIndex;
        // keys: ShouldDisplay
        private bool _shouldDisplay;

        public IgbDataGridSummaryResult() : base()
        {
        }

        [Parameter]
        public object[] GroupKey
        {
            get
            {
                return _groupKey;
            }
            set
            {
                var oldValue = _groupKey;
                // Array references are compared, so a new array with the same items still counts
                // as a change and is registered again by reference.
                if (oldValue != value ||
                    !IsPropDirty(nameof(GroupKey)))
                {
                    MarkPropDirty(nameof(GroupKey));
                    _groupKey = value;
                    OnRefChanged(nameof(GroupKey), oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _groupKeyRef = refName;
                        MarkPropDirty("GroupKeyRef");
                    });
                }
            }
        }

        [Parameter]
        public string GroupKeyScript
        {
            get
            {
                return _groupKeyScript;
            }
            set
            {
                var oldValue = _groupKeyScript;
                // This setter shares the GroupKey flag and the groupKeyRef field with the array
                // setter, so the later of the two decides the ref.
                if (oldValue != value ||
                    !IsPropDirty(nameof(GroupKey)))
                {
                    MarkPropDirty(nameof(GroupKey));
                    _groupKeyScript = value;
                    OnRefChanged(nameof(GroupKey), oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _groupKeyRef = refName;
                        MarkPropDirty("GroupKeyRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets the data item property this result pertains to.
        /// </summary>
        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            protected set
            {
                if (_propertyName != value ||
                    !IsPropDirty(nameof(PropertyName)))
                {
                    MarkPropDirty(nameof(PropertyName));
                }
                _propertyName = value;
            }
        }

        /// <summary>
        /// Gets the summary category this result pertains to.
        /// </summary>
        public DataSourceSummaryOperand Operand
        {
            get
            {
                return _operand;
            }
            protected set
            {
                if (_operand != value ||
                    !IsPropDirty(nameof(Operand)))
                {
                    MarkPropDirty(nameof(Operand));
                }
                _operand = value;
            }
        }

        /// <summary>
        /// Gets the result value of the summary.
        /// </summary>
        [Parameter]
        public object Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Object comparison is by reference. Value = 5 twice boxes two separate objects,
                // so the second assignment is still flagged.
                if (_value != value ||
                    !IsPropDirty(nameof(Value)))
                {
                    MarkPropDirty(nameof(Value));
                }
                _value = value;
            }
        }

        /// <summary>
        /// Gets the index this summary result is in the summary result list.
        /// </summary>
        [Parameter]
        public int SummaryIndex
        {
            get
            {
                return _summaryIndex;
            }
            set
            {
                if (_summaryIndex != value ||
                    !IsPropDirty(nameof(SummaryIndex)))
                {
                    MarkPropDirty(nameof(SummaryIndex));
                }
                _summaryIndex = value;
            }
        }

        /// <summary>
        /// Gets whether or not the result should be displayed in the summary row.
        /// </summary>
        [Parameter]
        public bool ShouldDisplay
        {
            get
            {
                return _shouldDisplay;
            }
            set
            {
                if (_shouldDisplay != value ||
                    !IsPropDirty(nameof(ShouldDisplay)))
                {
                    MarkPropDirty(nameof(ShouldDisplay));
                }
                _shouldDisplay = value;
            }
        }

        static bool _marshalByValue = true;

        public override string Type => "DataGridSummaryResult";

        public override object FindByName(string name)
        {
            var bcElement = base.FindByName(name);
            if (bcElement != null)
            {
                return bcElement;
            }
            IgbBaseDataSource dataSourceItem = null;
            if (dataSourceItem != null)
            {
                return dataSourceItem;
            }

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(GroupKey)))
            {
                ser.AddArrayProp("groupKey", _groupKey);
            }
            if (IsPropDirty(nameof(Value)))
            {
                ser.AddPrimitiveProp("value", _value);
            }
            if (IsPropDirty(nameof(SummaryIndex)))
            {
                ser.AddNumberProp("summaryIndex", _summaryIndex);
            }
            if (IsPropDirty(nameof(ShouldDisplay)))
            {
                ser.AddBooleanProp("shouldDisplay", _shouldDisplay);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only flagged values are added, so a missing key means unchanged or never set, not
            // null.
            if (IsPropDirty(nameof(GroupKey)))
            {
                args["groupKey"] = ObjectArrayToParam(_groupKey);
            }
            if (IsPropDirty(nameof(PropertyName)))
            {
                args["propertyName"] = _propertyName;
            }
            if (IsPropDirty(nameof(Operand)))
            {
                args["operand"] = this.EnumToString(_operand);
            }
            if (IsPropDirty(nameof(Value)))
            {
                args["value"] = ObjectToParam(_value);
            }
            if (IsPropDirty(nameof(SummaryIndex)))
            {
                // Values go as strings. For example, 3 becomes "3", and true.ToString() gives
                // "True", which is lowered to "true".
                args["summaryIndex"] = _summaryIndex.ToString();
            }
            if (IsPropDirty(nameof(ShouldDisplay)))
            {
                args["shouldDisplay"] = _shouldDisplay.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Raised for the whole block and lowered at the end, so every assignment below runs
            // with it set. The setters still flag whatever they change.
            SuppressParentNotify = true;
            // Only keys present in args are applied, and absent ones leave the current value
            // untouched.
            if (args.ContainsKey("groupKey"))
            {
                // GroupKey goes through its public setter, so an arriving array is registered by
                // reference just like one set from markup.
                GroupKey = ReturnToObjectArray(args["groupKey"]);
            }
            if (args.ContainsKey("propertyName"))
            {
                // Because their setters are protected, PropertyName and Operand can be set only
                // here or in a subclass.
                PropertyName = ReturnToString(args["propertyName"]);
            }
            if (args.ContainsKey("operand"))
            {
                Operand = this.StringToEnum<DataSourceSummaryOperand>(args["operand"]);
            }
            if (args.ContainsKey("value"))
            {
                Value = ReturnToPrimitive(args["value"]);
            }
            if (args.ContainsKey("summaryIndex"))
            {
                SummaryIndex = ReturnToInt(args["summaryIndex"]);
            }
            if (args.ContainsKey("shouldDisplay"))
            {
                ShouldDisplay = ReturnToBoolean(args["shouldDisplay"]);
            }
            SuppressParentNotify = false;
        }
    }
}
