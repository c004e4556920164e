namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Payload for a grid's custom filter request. Each property has a dirty flag, and only flagged
    /// properties are serialized or sent as event arguments.
    /// </summary>
    public class IgbGridCustomFilterRequestedEventArgs : BaseRendererElement
    {
        private IgbDataGridColumn _column;
        private IgbFilterOperand _filter;
        private string _valueRef;
        private object _value;
        private string _valueScript;
        private IgbFilterExpression _expression;

        public FilterFactory FilterFactory => FilterFactory.Instance;

        public override string Type => "GridCustomFilterRequestedEventArgs";

        public IgbGridCustomFilterRequestedEventArgs() : base()
        {
        }

		[Microsoft.AspNetCore.Components.Parameter] 
        public IgbDataGridColumn Column
        {
            get { return _column; }
            set
            {
                // The old column is detached before the new one is attached, so only the current
                // instance stays a child. Assigning null only detaches.
                MarkPropDirty("Column");
                if (_column != null) DetachChild(_column);
                if (value != null) AttachChild(value);
                _column = value;
            }
        }

		[Microsoft.AspNetCore.Components.Parameter] 
        public IgbFilterOperand Filter
        {
            get { return _filter; }
            set
            {
                MarkPropDirty("Filter");
                if (_filter != null) DetachChild(_filter);
                if (value != null) AttachChild(value);
                _filter = value;
            }
        }

		[Microsoft.AspNetCore.Components.Parameter] 
        public object Value
        {
            get { return _value; }
            set
            {
                object oldValue = _value;
                // The first assignment always marks Value dirty, even when it equals the current
                // value (for example null over null). Later assignments mark it only on a
                // reference change.
                if (oldValue != value || (!IsPropDirty("Value")))
                {
                    MarkPropDirty("Value");
                    _value = value;
                    // When OnRefChanged reports a ref name, it is kept in _valueRef and ValueRef
                    // is flagged dirty.
                    OnRefChanged("Value", oldValue, value, false, false, delegate(string refName, object old, object newValue)
                    {
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                }
            }
        }

        [Microsoft.AspNetCore.Components.Parameter] 
        public string ValueScript
        {
            get { return _valueScript; }
            set
            {
                string oldValue = _valueScript;
                // This setter shares the "Value" dirty flag and ref name with Value, so setting
                // either one marks Value dirty.
                if (oldValue != value || (!IsPropDirty("Value")))
                {
                    MarkPropDirty("Value");
                    _valueScript = value;
                    OnRefChanged("Value", oldValue, value, true, false, delegate(string refName, object old, object newValue)
                    {
                        _valueRef = refName;
                        MarkPropDirty("ValueRef");
                    });
                }
            }
        }

		[Microsoft.AspNetCore.Components.Parameter] 
        public IgbFilterExpression Expression
        {
            get { return _expression; }
            set
            {
                MarkPropDirty("Expression");
                if (_expression != null) DetachChild(_expression);
                if (value != null) AttachChild(value);
                _expression = value;
            }
        }

        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null) return result;
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Column"))
                ser.AddSerializableProp("column", _column);
            if (IsPropDirty("Filter"))
                ser.AddSerializableProp("filter", _filter);
            if (IsPropDirty("Expression"))
                ser.AddSerializableProp("expression", _expression);
            if (IsPropDirty("ValueRef"))
                ser.AddStringProp("valueRef", _valueRef);
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Column"))
                args["column"] = ObjectToParam(_column);
            if (IsPropDirty("Filter"))
                args["filter"] = ObjectToParam(_filter);
            if (IsPropDirty("Value"))
                args["value"] = ObjectToParam(_value);
            if (IsPropDirty("Expression"))
                args["expression"] = ObjectToParam(_expression);
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below run with SuppressParentNotify set. Only keys present in args are
            // applied, and absent keys leave the current value in place.
            SuppressParentNotify = true;
            if (args.ContainsKey("column"))
                Column = (IgbDataGridColumn)ConvertReturnValue(args["column"], "DataGridColumn", true);
            if (args.ContainsKey("filter"))
                Filter = (IgbFilterOperand)ConvertReturnValue(args["filter"], "FilterOperand", true);
            if (args.ContainsKey("value"))
                Value = ConvertReturnValue(args["value"], null, false);
            if (args.ContainsKey("expression"))
                Expression = (IgbFilterExpression)ConvertReturnValue(args["expression"], "IFilterExpression", true);
            SuppressParentNotify = false;
        }

    }
}
