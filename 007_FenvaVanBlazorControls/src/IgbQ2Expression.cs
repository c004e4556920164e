using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Q2 quartile expression with no state beyond IgbWrapperExpression, so serialization and event
    /// JSON defer to the base.
    /// </summary>
    public class IgbQ2Expression : IgbWrapperExpression
    {
        private static bool _marshalByValue = true;

        /// <summary>
        /// Q1 to Q4 differ only in this constant, so each class must keep its own string.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Q2Expression";
            }
        }

        public IgbQ2Expression()
        {
        }

        /// <summary>
        /// Only names the base resolves are found; anything else returns null.
        /// </summary>
        public override object? FindByName(string name)
        {
            var baseValue = base.FindByName(name);
            if (baseValue != null)
                return baseValue;

            object? result = null;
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
            base.FromEventJson(control, args);

     SuppressParentNotify = true;
     
     SuppressParentNotify = false;
        }
    }
}
