using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A sorting expression under its own Type name. It adds no properties, so IgbSortingExpression
    /// serializes and reads all of its data.
    /// </summary>
    public class IgbGroupingExpression : IgbSortingExpression
    {        
        
        public override string Type {
            get { return "WebGroupingExpression"; }
        }

        public IgbGroupingExpression() {}

        public override object FindByName(string name) {
            var result = base.FindByName(name);
            if (result != null) {
                return result;
            }
            return null;
        }
        

        /// <summary>
        /// Nothing is written beyond the base properties.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
