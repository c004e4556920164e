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
    /// Event data raised while column visibility is changing. All fields live in Detail, the only
    /// property serialized.
    /// </summary>
    public class IgbColumnVisibilityChangingEventArgs : BaseRendererElement
    {
        private IgbColumnVisibilityChangingEventArgsDetail _detail;
        public IgbColumnVisibilityChangingEventArgs() : base()
        {
        }

        
	public override string Type { get { return "WebColumnVisibilityChangingEventArgs"; } }

       #region
	[Parameter]
        public IgbColumnVisibilityChangingEventArgsDetail Detail
        {
            get  { return _detail; }
            set
            {
                // Always marks the property dirty. The previous detail is detached before the new
                // one is attached, so only the current detail stays a child.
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
                // The detail is converted as the "ColumnVisibilityChangingEventArgsDetail" type
                // and assigned through the setter.
                Detail = (IgbColumnVisibilityChangingEventArgsDetail)ConvertReturnValue(args["detail"], "ColumnVisibilityChangingEventArgsDetail", true);
            }

            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
