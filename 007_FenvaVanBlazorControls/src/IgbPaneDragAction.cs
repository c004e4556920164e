using System;
using System.Collections.Generic;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents an action during the dragging process.
    /// </summary>
    public class IgbPaneDragAction : BaseRendererElement
    {
        
        /// <summary>
        /// This type carries no properties of its own. Every override below only defers to the
        /// base.
        /// </summary>
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                // Identifies the matching web component. It keeps the Web prefix, while the
                // ConvertReturnValue type strings drop the Igb prefix, e.g. "PaneDragAction".
                return "WebPaneDragAction";
            }
        }
        
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested for this runtime yet, so
            // later instances skip the load.
            if (!IgbPaneDragActionModule.IsLoadRequested(this.IgBlazor)) {
                IgbPaneDragActionModule.Register(this.IgBlazor);
            };
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragAction"/> class.
        /// </summary>
        public IgbPaneDragAction() : 
                base()
        {
        }
        
        /// <summary>
        /// Finds an item by its name attribute.
        /// </summary>
        /// <param name="name">The name to find</param>
        public override object FindByName(string name)
        {
            object item;
            // With no children of its own, only the base lookup applies, and null means nothing
            // was found.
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
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component.
        /// To be used when handling event parameters from the web component.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Nothing is read between the two flag assignments because there are no properties to
            // fill.
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }
    }
}
