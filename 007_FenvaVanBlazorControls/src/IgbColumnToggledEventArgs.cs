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
    /// Event data for a column toggle. Everything event-specific lives in Detail, which is the only
    /// property this type serializes.
    /// </summary>
    public class IgbColumnToggledEventArgs : BaseRendererElement
    {
        private IgbColumnToggledEventArgsDetail _detail;
        public IgbColumnToggledEventArgs() : base()
        {
        }

        
	public override string Type { get { return "WebColumnToggledEventArgs"; } }

       #region
	[Parameter]
        public IgbColumnToggledEventArgsDetail Detail
        {
            get  { return _detail; }
            set
            {
                // Always marks the property dirty, then swaps the parent link: the old detail is
                // detached and the new one attached. Assigning null only detaches.
                MarkPropDirty("Detail");
                if (_detail != null)
                {
                    DetachChild(_detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _detail = value;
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
            if (IsPropDirty("Detail"))
            {
             ser.AddSerializableProp("detail", _detail);
            }
	    
	}

	protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }
	    
	}

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
	    SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // The detail is converted as the "ColumnToggledEventArgsDetail" type and assigned
                // through the setter, so it becomes this object's child.
                Detail = (IgbColumnToggledEventArgsDetail)ConvertReturnValue(args["detail"], "ColumnToggledEventArgsDetail", true);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
