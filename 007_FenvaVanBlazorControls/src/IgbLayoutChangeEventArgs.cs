using System;
using System.Runtime;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Microsoft.Extensions.DependencyInjection;

#nullable enable
namespace FenvaVan.Blazor.Controls
{
    public partial class IgbLayoutChangeEventArgs : BaseRendererElement
    {
        private IgbDockManagerLayout? _detail;

        /// <summary>
        /// Dock layout change data. The layout in Detail is attached as a child of this element.
        /// </summary>
        public override string Type => "WebLayoutChangeEventArgs";

        public IgbLayoutChangeEventArgs() : base()
        {
        }

#pragma warning disable CS1591
        [Parameter]
        public IgbDockManagerLayout? Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Marks dirty on every assignment, with no equality check. The old layout is
                // detached before the new one is attached. Assigning the same instance detaches
                // then reattaches it, and null only detaches.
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
#pragma warning restore CS1591

        public override object? FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null)
            {
                return baseResult;
            }

            object? result = null;

            if (result != null)
            {
                return result;
            }
            return null;
        }
        #region Serialization/Deserialization
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
#pragma warning disable CS8073
            if (IsPropDirty("Detail")) {
                // The layout is written through AddSerializableProp, not as a plain value.
                ser.AddSerializableProp("detail", _detail);
            }
#pragma warning restore CS8073
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.ToEventJson(control, args);
#pragma warning disable CS8073
            if (IsPropDirty("Detail")) {
                    args["detail"] = ObjectToParam(_detail);
            }
#pragma warning restore CS8073
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args){
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
#pragma warning disable CS8073
            if (args.ContainsKey("detail")) {
                // Converted with the type name "DockManagerLayout". Assigning through Detail first
                // detaches any previous layout.
                Detail = (Controls.IgbDockManagerLayout?)ConvertReturnValue(args["detail"], "DockManagerLayout", true);
            }
#pragma warning restore CS8073
            SuppressParentNotify = false;
        }
        #endregion
        private static bool _marshalByValue = true;
    }
}
