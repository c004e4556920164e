using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info type for a group header. It adds no settings of its own, so serialization and event
    /// conversion pass straight through to IgbToolActionInfo.
    /// </summary>
    public class IgbToolActionGroupHeaderInfo : IgbToolActionInfo
    {
        public override string Type
        {
            get
            {
                return $"ToolActionGroupHeaderInfo";
            }
        }

        public IgbToolActionGroupHeaderInfo()
        {
        }

        /// <summary>
        /// Looks in the base first. This type adds no named children, so a miss in the base returns
        /// null.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseObj = base.FindByName(name);
            if (baseObj != null)
                return baseObj;

            object result = null;
            if (result != null)
                return result;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // The base applies the shared keys. No key in args is specific to a group header.
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
