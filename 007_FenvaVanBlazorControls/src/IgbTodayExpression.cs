using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Today expression
    /// </summary>
    public partial class IgbTodayExpression : IgbWrapperExpression
    {
        /// <summary>Returns the type of the control</summary>
public override string Type => "TodayExpression";
        /// <summary>
        /// Has no properties of its own. Lookup, serialization and event conversion all defer to
        /// the base.
        /// </summary>
        public IgbTodayExpression() : base() { }
        public override object? FindByName(string name)
        {
            // check for presence of direct sub components
            var found = base.FindByName(name);
            if (found != null)
                return found;

            object? tryFind = null;
            if (tryFind != null)
                return tryFind;

            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        /// <summary>
        /// Adds nothing beyond the base event arguments.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        /// <summary>
        /// Reads the event arguments through the base, the same as serialization.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
