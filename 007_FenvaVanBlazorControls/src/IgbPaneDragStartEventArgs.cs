using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents event data for dragging a pane.
    /// </summary>
    public class IgbPaneDragStartEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Holds the drag-start detail as an attached child. The outer arguments carry nothing else
        /// of their own.
        /// </summary>
        private IgbPaneDragStartEventArgsDetail _detail;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneDragStartEventArgs";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragStartEventArgs"/> class.
        /// </summary>
        public IgbPaneDragStartEventArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets the detail information of the event.
        /// </summary>
        [Parameter()]
        public IgbPaneDragStartEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Every assignment marks the property dirty, including the same instance or null,
                // so the detail is resent next time.
                this.MarkPropDirty("Detail");
                if ((this._detail != null))
                {
                    // The previous detail is detached first so that it is no longer a child once
                    // it has been replaced.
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
                // The "detail" key must stay identical to the one used in ToEventJson and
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
            // Parent notification stays off while the returned detail is assigned, and is
            // re-enabled at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // "PaneDragStartEventArgsDetail" is the class name without the Igb prefix. A
                // missing key leaves Detail as it was.
                this.Detail = ((IgbPaneDragStartEventArgsDetail)(this.ConvertReturnValue(args["detail"], "PaneDragStartEventArgsDetail", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
