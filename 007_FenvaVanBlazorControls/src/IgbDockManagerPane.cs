using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Linq.Expressions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Forms;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base pane element. It adds no properties and serializes only what the base class writes.
    /// </summary>
    public class IgbDockManagerPane : BaseRendererElement
    {
        public override string Type { get => "WebDockManagerPane"; }
        
        public IgbDockManagerPane()
        {
        }
        
        /// <summary>
        /// Finds a child element by assigned name.
        /// </summary>
        public override object FindByName(string name)
        {
            var param_expr_p_Result_ = base.FindByName(name);
            if (param_expr_p_Result_ != null)
            {
                return param_expr_p_Result_;
            }
            object param_expr_p_Result_1 = null;
            if (param_expr_p_Result_1 != null)
            {
                return param_expr_p_Result_1;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            // Name is copied into event arguments only when it has been marked dirty.
            if (this.IsPropDirty("Name")) args["name"] = this._name;
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.FromEventJson(control, args);
            // The flag is raised while values from the client are applied, so those values are not
            // reported back to the parent, and it is cleared afterwards.
            this.SuppressParentNotify = true;
            // Name is applied only when the "name" key is present; otherwise it keeps its value.
            if (args.ContainsKey("name")) this.Name = this.ReturnToString(args["name"]);
            this.SuppressParentNotify = false;
        }
    }
}
