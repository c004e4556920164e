using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents event data for dragging over a pane.
    /// </summary>
    public class IgbPaneDragOverEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Holds the drag-over detail as an attached child. This is the only data the outer
        /// arguments carry.
        /// </summary>
        private IgbPaneDragOverEventArgsDetail _detail;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneDragOverEventArgs";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragOverEventArgs"/> class.
        /// </summary>
        public IgbPaneDragOverEventArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets the detail information of the event.
        /// </summary>
        [Parameter()]
        public IgbPaneDragOverEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Every assignment marks the property dirty, even when the value is the same
                // instance, so the detail is resent next time.
                this.MarkPropDirty("Detail");
                if ((this._detail != null))
                {
                    // Detaching before attaching means a replaced detail no longer remains a child
                    // of this object.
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
                // The key "detail" is shared with ToEventJson and FromEventJson and must match in
                // all three places.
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
            // Parent notification is held off while Detail is assigned from returned data, and is
            // restored afterwards.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // "PaneDragOverEventArgsDetail" is the class name without the Igb prefix. Without
                // the key, Detail keeps its current value.
                this.Detail = ((IgbPaneDragOverEventArgsDetail)(this.ConvertReturnValue(args["detail"], "PaneDragOverEventArgsDetail", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
