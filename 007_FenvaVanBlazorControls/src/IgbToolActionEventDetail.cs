using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Details of a toolbar action event. It names the action and carries its value in typed slots,
    /// and each field is sent only when dirty.
    /// </summary>
    public class IgbToolActionEventDetail : BaseRendererElement
    {

        public override string Type
        {
            get
            {
                return "ToolActionEventDetail";
            }
        }

        private string _actionId;
        [Parameter]
        public string ActionId
        {
            get
            {
                return _actionId;
            }
            set
            {
                // The first assignment marks the property dirty even if equal, so an explicit
                // default is still sent.
                if (_actionId != value || !IsPropDirty("ActionId"))
                {
                    MarkPropDirty("ActionId");
                }
                _actionId = value;
            }
        }

        private ToolActionType _actionType;
        [Parameter]
        public ToolActionType ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                if (_actionType != value || !IsPropDirty("ActionType"))
                {
                    MarkPropDirty("ActionType");
                }
                _actionType = value;
            }
        }

        private bool _isModified;
        [Parameter]
        public bool IsModified
        {
            get
            {
                return _isModified;
            }
            set
            {
                if (_isModified != value || !IsPropDirty("IsModified"))
                {
                    MarkPropDirty("IsModified");
                }
                _isModified = value;
            }
        }

        private bool _boolValue;
        [Parameter]
        public bool BoolValue
        {
            get
            {
                return _boolValue;
            }
            set
            {
                if (_boolValue != value || !IsPropDirty("BoolValue"))
                {
                    MarkPropDirty("BoolValue");
                }
                _boolValue = value;
            }
        }

        private double _numberValue;
        [Parameter]
        public double NumberValue
        {
            get
            {
                return _numberValue;
            }
            set
            {
                // NaN never equals itself, so assigning NaN always counts as a change.
                if (_numberValue != value || !IsPropDirty("NumberValue"))
                {
                    MarkPropDirty("NumberValue");
                }
                _numberValue = value;
            }
        }

/// <summary>
/// Starts at DateTime.MinValue, which is the same as default(DateTime). Setting MinValue explicitly
/// still marks it dirty the first time.
/// </summary>
private DateTime _dateTimeValue = DateTime.MinValue;
        [Parameter]
        public DateTime DateTimeValue
        {
            get
            {
                return _dateTimeValue;
            }
            set
            {
                if (_dateTimeValue != value || !IsPropDirty("DateTimeValue"))
                {
                    MarkPropDirty("DateTimeValue");
                }
                _dateTimeValue = value;
            }
        }

        private string _untypedValueRef;
        private Object _untypedValue;
        [Parameter]
        public Object UntypedValue
        {
            get
            {
                return _untypedValue;
            }
            set
            {
                var __oldValue = _untypedValue;
                // Objects compare by reference. The callback records the reference name under
                // UntypedValueRef.
                if (__oldValue != value || !IsPropDirty("UntypedValue"))
                {
                    MarkPropDirty("UntypedValue");
                    _untypedValue = value;
                    OnRefChanged("UntypedValue", __oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _untypedValueRef = refName;
                        MarkPropDirty("UntypedValueRef");
                    });
                }
            }
        }

        private string _untypedValueScript;
        [Parameter]
        public string UntypedValueScript
        {
            get
            {
                return _untypedValueScript;
            }
            set
            {
                var __oldValue = _untypedValueScript;
                // Shares the UntypedValue flag and reference name. The true argument marks the
                // value as a script.
                if (__oldValue != value || !IsPropDirty("UntypedValue"))
                {
                    MarkPropDirty("UntypedValue");
                    _untypedValueScript = value;
                    OnRefChanged("UntypedValue", __oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _untypedValueRef = refName;
                        MarkPropDirty("UntypedValueRef");
                    });
                }
            }
        }

        private string _stringValue;
        [Parameter]
        public string StringValue
        {
            get
            {
                return _stringValue;
            }
            set
            {
                if (_stringValue != value || !IsPropDirty("StringValue"))
                {
                    MarkPropDirty("StringValue");
                }
                _stringValue = value;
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
            // Each field is written only when dirty, so unchanged slots never reach the renderer.
            if (IsPropDirty("ActionId"))
            {
                ser.AddStringProp("actionId", _actionId);
            }
            if (IsPropDirty("ActionType"))
            {
                ser.AddEnumProp("actionType", _actionType);
            }
            if (IsPropDirty("IsModified"))
            {
                ser.AddBooleanProp("isModified", _isModified);
            }
            if (IsPropDirty("BoolValue"))
            {
                ser.AddBooleanProp("boolValue", _boolValue);
            }
            if (IsPropDirty("NumberValue"))
            {
                ser.AddNumberProp("numberValue", _numberValue);
            }
            if (IsPropDirty("DateTimeValue"))
            {
                ser.AddDateTimeProp("dateTimeValue", _dateTimeValue);
            }
            if (IsPropDirty("StringValue"))
            {
                ser.AddStringProp("stringValue", _stringValue);
            }
        }
    }
}
