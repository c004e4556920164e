using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Event arguments for the PanePinned event.
    /// </summary>
    public class IgbPanePinnedEventArgs : BaseRendererElement
    {
        
        /// <summary>
        /// Holds the pinned-event detail as an attached child. This is the only data the outer
        /// arguments carry.
        /// </summary>
        private IgbPanePinnedEventArgsDetail _detail;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPanePinnedEventArgs";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPanePinnedEventArgs"/> class.
        /// </summary>
        public IgbPanePinnedEventArgs() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets the detail information for the PanePinned event.
        /// </summary>
        [Parameter()]
        public IgbPanePinnedEventArgsDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Every assignment marks the property dirty, even when it is the same instance, so
                // the detail is resent on the next serialization.
                this.MarkPropDirty("Detail");
                if ((this._detail != null))
                {
                    // The previous detail is detached before the new one is attached, so it is no
                    // longer a child after replacement.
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
                // The "detail" key must match the key used by ToEventJson and FromEventJson.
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
                // "PanePinnedEventArgsDetail" is the class name without the Igb prefix. A missing
                // key leaves Detail unchanged.
                this.Detail = ((IgbPanePinnedEventArgsDetail)(this.ConvertReturnValue(args["detail"], "PanePinnedEventArgsDetail", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
