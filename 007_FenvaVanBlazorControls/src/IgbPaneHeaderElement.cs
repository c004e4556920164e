using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents a pane header element in the dock manager.
    /// </summary>
    public class IgbPaneHeaderElement : BaseRendererElement
    {
        
        /// <summary>
        /// The drag service is an attached child. Assign it through DragService so the previous
        /// service is detached.
        /// </summary>
        private IgbDragService _dragService;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneHeaderElement";
            }
        }
        
        protected override void EnsureModulesLoaded()
        {
            // Loads the module once per runtime. Later instances see the request already recorded
            // and skip registration.
            if (!IgbPaneHeaderElementModule.IsLoadRequested(this.IgBlazor)) {
                IgbPaneHeaderElementModule.Register(this.IgBlazor);
            };
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneHeaderElement"/> class.
        /// </summary>
        public IgbPaneHeaderElement() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the drag service associated with the pane header element.
        /// </summary>
        [Parameter()]
        public IgbDragService DragService
        {
            get
            {
                return this._dragService;
            }
            set
            {
                // Marked dirty on every assignment, including null or the same instance, so
                // "dragService" is resent next time.
                this.MarkPropDirty("DragService");
                if ((this._dragService != null))
                {
                    // Detach runs before attach, so reassigning the current service detaches it
                    // and then attaches it again.
                    this.DetachChild(this._dragService);
                }
                if ((value != null))
                {
                    this.AttachChild(value);
                }
                this._dragService = value;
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
                // Only the base lookup applies here, since this type holds no named collection.
                return item;
            }
            return null;
        }
        
        /// <summary>
        /// Sets the native web component reference to this instance. This is called internally.
        /// </summary>
        /// <param name="element">The native web component reference.</param>
        public async Task SetNativeElementAsync(object element)
        {
            // The single argument goes with one "Json" marshalling hint, and the arrays pair up by
            // position.
            await this.InvokeMethod("setNativeElement", new object[] {
                        this.ObjectToParam(element)}, new string[] {
                        "Json"});
        }
        
        /// <summary>
        /// Sets the native web component reference to this instance synchronously. This is called internally.
        /// </summary>
        /// <param name="element">The native web component reference.</param>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] {
                        this.ObjectToParam(element)}, new string[] {
                        "Json"});
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component. This is called internally.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("DragService"))
            {
                // Emitted only when dirty, under the same key that ToEventJson writes and
                // FromEventJson reads.
                ser.AddSerializableProp("dragService", this._dragService);
            }
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component.
        /// To be used when handling event parameters from the web component.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("DragService"))
            {
                args["dragService"] = this.ObjectToParam(this._dragService);
            }
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the returned service is assigned, and is
            // cleared at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("dragService"))
            {
                // "DragService" is the class name without the Igb prefix. A missing key keeps the
                // current service.
                this.DragService = ((IgbDragService)(this.ConvertReturnValue(args["dragService"], "DragService", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
