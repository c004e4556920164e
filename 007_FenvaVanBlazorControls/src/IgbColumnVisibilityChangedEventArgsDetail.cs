namespace FenvaVan.Blazor.Controls
{
    #region
    using System.Runtime.CompilerServices;
    using System;
    using Microsoft.JSInterop;
    using Microsoft.AspNetCore.Components;
    using Microsoft.Extensions.DependencyInjection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Dynamic;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Unlike the toggle detail, Column here is a plain object. It is serialized as a primitive and
    /// is not attached as a child.
    /// </summary>
    public class IgbColumnVisibilityChangedEventArgsDetail : IgbBaseEventArgsDetail
    {
        private object _column;
        private bool _newValue;
        public IgbColumnVisibilityChangedEventArgsDetail() : base()
        {
        }

        
	public override string Type { get { return "WebColumnVisibilityChangedEventArgsDetail"; } }

       #region
	[Parameter]
        public object Column
        {
            get  { return _column; }
            set
            {
                // A != check on object compares references, so an equal value in a different box
                // counts as a change. After the first assignment the property is dirty either way.
                if (_column != value || !IsPropDirty("Column")) { MarkPropDirty("Column"); }
                _column= value;
            }
        }
    #endregion

    #region
	[Parameter]
        public bool NewValue
        {
            get  { return _newValue; }
            set
            {
                if (_newValue != value || !IsPropDirty("NewValue")) { MarkPropDirty("NewValue"); }
                _newValue= value;
            }
        }
    #endregion


        public override object FindByName(string name)
        {
            var ArObj = base.FindByName(name);
            if (ArObj != null)
            {
                return ArObj;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Column"))
            {
                // Written as a primitive value rather than a nested serializable object.
                ser.AddPrimitiveProp("column", _column);
            }
            if (IsPropDirty("NewValue"))
            {
                ser.AddBooleanProp("newValue", _newValue);
            
            }
	    
	}

	protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Column"))
            {
                args["column"] = ObjectToParam(_column);
            }
            if (IsPropDirty("NewValue"))
            {
                // Sent as the lowercase string "true" or "false".
                args["newValue"] = _newValue.ToString().ToLower();
            }
	    
	}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
	    SuppressParentNotify = true;
            if (args.ContainsKey("column"))
            {
                    // Read back with ReturnToPrimitive, which matches how the value was
                    // serialized.
                    Column = this.ReturnToPrimitive(args["column"]);
            }
            if (args.ContainsKey("newValue"))
            {
                    NewValue = this.ReturnToBoolean(args["newValue"]);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
