#pragma warning disable
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a page change that can be cancelled. All of its values live in the Detail
    /// child.
    /// </summary>
    public class IgbPageCancellableEventArgs : BaseRendererElement
    {
        private IgbPageCancellableEventArgsDetail _detail;
        private static bool _marshalByValue = true;
        public override string Type { get { return "WebPageCancellableEventArgs"; } }

        /// <summary>
        /// Provides the details of the WebPageCancellableEventArgs event including the current and next pagination values.
        /// </summary>
        [Parameter]
        public IgbPageCancellableEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Unlike the value properties, Detail is marked dirty on every assignment,
                // including the same instance or null.
                MarkPropDirty("Detail");
                // The previous Detail is detached before the new one is attached, so at most one
                // Detail is a child. Reassigning the same instance detaches and then reattaches
                // it. Assigning null only detaches.
                if (_detail != null)
                {
                    DetachChild(this._detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _detail = value;
            }
        }

        /// <summary>
        /// Find a child object instance by name (x:Name)
        /// </summary>
        /// <param name="name">The Name of the element to find</param>
        /// <returns>A child component with the given Name</returns>
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null) { return result; }
            return null;
        }
        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) { ser.AddSerializableProp("detail", _detail); }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // The whole Detail object is converted with ObjectToParam, not property by property.
            if (IsPropDirty("Detail")) { args["detail"] = ObjectToParam(this._detail); }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // The converted value is cast to the detail type, and a result of any other type
            // throws InvalidCastException. Assigning through Detail also attaches the result as a
            // child.
            if (args.ContainsKey("detail")) { Detail = (IgbPageCancellableEventArgsDetail)ConvertReturnValue(args["detail"], "PageCancellableEventArgsDetail", true); }
            SuppressParentNotify = false;
        }
    }
}
