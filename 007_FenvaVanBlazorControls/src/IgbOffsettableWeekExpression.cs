using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Specific kind of filtering expression that compares the week of a date field with the week of an evaluated date object
    /// which is calculated from the target date value minus (or plus) the provided offsetInDays.
    /// </summary>
    public class IgbOffsettableWeekExpression : IgbWrapperExpression
    {
        override public string Type
        {
            get
            {
                return "OffsettableWeekExpression";
            }
        }
        public IgbOffsettableWeekExpression() : base()
        {
        }
        /// <summary>
        /// Defers to the base only, because this expression adds no named children.
        /// </summary>
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;

            return null;
        }
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
       }
        
        /// <summary>
        /// No fields of its own, so the event payload is exactly the base payload.
        /// </summary>
        protected internal override void ToEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
        }
        
        protected internal override void FromEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Nothing runs between these two lines, because this type reads no keys of its own.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
       }
    }

}
