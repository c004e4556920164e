using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents event arguments for the drag end event.
    /// </summary>
    public class IgbPaneDragEndEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Holds the event detail as an attached child. The outer arguments object carries no other
        /// data of its own.
        /// </summary>
        private IgbPaneDragEndEventArgsDetail _detail;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneDragEndEventArgs";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragEndEventArgs"/> class.
        /// </summary>
        public IgbPaneDragEndEventArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the detail information of the event.
        /// </summary>
        [Parameter()]
        public IgbPaneDragEndEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Every assignment marks the property dirty, including the same instance or null,
                // so the detail is resent on the next serialization.
                this.MarkPropDirty("Detail");
                if ((this._detail != null))
                {
                    // The previous detail is detached first so that it no longer stays attached to
                    // this object after being replaced.
                    this.DetachChild(this._detail);
                }
                if ((value != null))
                {
                    this.AttachChild(value);
                }
                this._detail = value;
            }
        }
        
        /// <summary>
        /// Finds an item by its name attribute.
        /// </summary>
        /// <param name="name">The name to find</param>
        public override object FindByName(string name)
        {
            object item;
            item = base.FindByName(name);
            if ((item != null))
            {
                return item;
            }
            return null;
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component. This is called internally.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("Detail"))
            {
                // The "detail" key must match the key written by ToEventJson and read back in
                // FromEventJson.
                ser.AddSerializableProp("detail", this._detail);
            }
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component.
        /// To be used when handling event parameters from the web component.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Detail"))
            {
                args["detail"] = this.ObjectToParam(this._detail);
            }
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays off while the returned detail is assigned, and is turned
            // back on at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // "PaneDragEndEventArgsDetail" is the class name without the Igb prefix. If the
                // key is missing, the current Detail is kept rather than cleared.
                this.Detail = ((IgbPaneDragEndEventArgsDetail)(this.ConvertReturnValue(args["detail"], "PaneDragEndEventArgsDetail", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
