using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System.Text.Json.Serialization;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Relative date expression with no properties of its own. Serialization and event round-trips
    /// are done entirely by IgbWrapperExpression.
    /// </summary>
    public class IgbThisQuarterExpression : IgbWrapperExpression
    {

        public override string Type { get { return "ThisQuarterExpression"; } }

        public IgbThisQuarterExpression() { }


        public override object? FindByName(string name)
        {
            var res = base.FindByName(name);
            if (res != null) return res;
            return null;
        }

        /// <summary>
        /// Serialize component and its properties to ser (RendererSerializer)
        /// </summary>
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
            base.FromEventJson(control, args);
            // The suppress pair encloses no assignments because this type declares no properties.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
