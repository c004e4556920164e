using System;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper for a completed grid edit; all edit data sits in Detail, which is held as a child
    /// element.
    /// </summary>
    public class IgbGridEditDoneEventArgs : FenvaVan.Blazor.Controls.BaseRendererElement
    {
        private IgbGridEditDoneEventArgsDetail _detail;

        /// <summary>
        /// Gets the type name
        /// </summary>
		public override String Type { get { return "WebGridEditDoneEventArgs"; } }

        /// <summary>
        /// Creates an instance of IgbGridEditDoneEventArgs
        /// </summary>
        public IgbGridEditDoneEventArgs() { }

        #region Detail
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbGridEditDoneEventArgsDetail Detail 
        {
            get {
                return _detail;
            } 
            set {
                // Always marks dirty, even for the same instance. The old detail is detached
                // before the new one is attached; assigning null only detaches.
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
            // A detail that was never assigned is left out of the output.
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
            // Incoming detail is converted to IgbGridEditDoneEventArgsDetail while parent
            // notification is off.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) Detail = (IgbGridEditDoneEventArgsDetail)ConvertReturnValue(args["detail"], "GridEditDoneEventArgsDetail", true);
            SuppressParentNotify = false;
        }
        #endregion
        #endregion

        private static bool _marshalByValue = true;
    }
}
