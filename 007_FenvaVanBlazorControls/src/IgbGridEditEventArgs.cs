using System;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class IgbGridEditEventArgs : FenvaVan.Blazor.Controls.BaseRendererElement
    {
        private IgbGridEditEventArgsDetail _detail;

        /// <summary>
        /// Gets the type name
        /// </summary>
		public override String Type { get { return "WebGridEditEventArgs"; } }

        /// <summary>
        /// Creates an instance of IgbGridEditEventArgs
        /// </summary>
        public IgbGridEditEventArgs() { }

        #region Detail
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbGridEditEventArgsDetail Detail 
        {
            get {
                return _detail;
            } 
            set {
                MarkPropDirty("Detail");
                if (_detail != null) DetachChild(_detail);
                if (value != null) AttachChild(value);
                _detail = value;
            }
        }
        #endregion

		#region FindChild
        public override object FindByName(string name)
		{
			object obj = base.FindByName(name);
			if(obj != null) { return obj; }
			return null;
		}
		#endregion
		#region Serialization
		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }
        #endregion

        #region Event Handling

        #region ToEventJson
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail")) args["detail"] = ObjectToParam(_detail);
        }
        #endregion

        #region FromEventJson
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) Detail = (IgbGridEditEventArgsDetail)ConvertReturnValue(args["detail"], "GridEditEventArgsDetail", true);
            SuppressParentNotify = false;
        }
        #endregion
        #endregion

        private static bool _marshalByValue = true;
    }
}
