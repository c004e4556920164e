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
    /// Detail of a column toggle: the column and its checked state. Column is a full IgbColumn
    /// attached as a child, serialized as a nested object.
    /// </summary>
    public class IgbColumnToggledEventArgsDetail : IgbBaseEventArgsDetail
    {
        private IgbColumn _column;
        private bool _checked;
        public IgbColumnToggledEventArgsDetail() : base()
        {
        }

        
	public override string Type { get { return "WebColumnToggledEventArgsDetail"; } }

       #region
	[Parameter]
        public IgbColumn Column
        {
            get  { return _column; }
            set
            {
                // Marks dirty on every assignment. The previous column is detached before the new
                // one is attached.
                MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _column = value;
            }
        }

    #endregion

    #region
	[Parameter]
        public bool Checked
        {
            get  { return _checked; }
            set
            {
                // First assignment marks dirty even for false, so an explicit unchecked state is
                // still sent.
                if (_checked != value || !IsPropDirty("Checked")) { MarkPropDirty("Checked"); }
                _checked= value;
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
             ser.AddSerializableProp("column", _column);
            }
            if (IsPropDirty("Checked"))
            {
                ser.AddBooleanProp("checked", _checked);
            
            }
	    
	}

	protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Column"))
            {
                args["column"] = ObjectToParam(_column);
            }
            if (IsPropDirty("Checked"))
            {
                // Sent as the lowercase string "true" or "false".
                args["checked"] = _checked.ToString().ToLower();
            }
	    
	}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
	    SuppressParentNotify = true;
            if (args.ContainsKey("column"))
            {
                // Converted as the "Column" type and assigned through the setter, which attaches
                // it as a child.
                Column = (IgbColumn)ConvertReturnValue(args["column"], "Column", true);
            }
            if (args.ContainsKey("checked"))
            {
                    Checked = this.ReturnToBoolean(args["checked"]);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
