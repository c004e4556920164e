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
    /// Event data for a completed column visibility change. Detail holds the data and is the only
    /// property serialized.
    /// </summary>
    public class IgbColumnVisibilityChangedEventArgs : BaseRendererElement
    {
        private IgbColumnVisibilityChangedEventArgsDetail _detail;
        public IgbColumnVisibilityChangedEventArgs() : base()
        {
        }

        
	public override string Type { get { return "WebColumnVisibilityChangedEventArgs"; } }

       #region
	[Parameter]
        public IgbColumnVisibilityChangedEventArgsDetail Detail
        {
            get  { return _detail; }
            set
            {
                // Always marks the property dirty. The old detail is detached before the new one
                // is attached, and null only detaches.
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
                // The detail is converted as the "ColumnVisibilityChangedEventArgsDetail" type.
                // The setter then attaches it as a child.
                Detail = (IgbColumnVisibilityChangedEventArgsDetail)ConvertReturnValue(args["detail"], "ColumnVisibilityChangedEventArgsDetail", true);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
