using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents event data for a pane header connection event.
    /// </summary>
    public class IgbPaneHeaderConnectionEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Holds the header-connection detail as an attached child. The outer arguments carry no
        /// other data of their own.
        /// </summary>
        private IgbPaneHeaderConnectionEventArgsDetail _detail;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgs";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneHeaderConnectionEventArgs"/> class.
        /// </summary>
        public IgbPaneHeaderConnectionEventArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the detail information about the connection event.
        /// </summary>
        [Parameter()]
        public IgbPaneHeaderConnectionEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Every assignment marks the property dirty, including null or the same instance,
                // so the detail is always resent afterwards.
                this.MarkPropDirty("Detail");
                if ((this._detail != null))
                {
                    // Detaching first ensures that a replaced detail does not remain a child of
                    // this object.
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
                // The "detail" key is shared with ToEventJson and FromEventJson and must match in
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
            // Parent notification is held off while the returned detail is assigned, and is
            // restored at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                // "PaneHeaderConnectionEventArgsDetail" is the class name without the Igb prefix.
                // Without the key, Detail keeps its current value.
                this.Detail = ((IgbPaneHeaderConnectionEventArgsDetail)(this.ConvertReturnValue(args["detail"], "PaneHeaderConnectionEventArgsDetail", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
