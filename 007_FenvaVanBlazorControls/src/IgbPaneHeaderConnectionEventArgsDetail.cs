using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents the detail information for the pane header connection event.
    /// </summary>
    public class IgbPaneHeaderConnectionEventArgsDetail : BaseRendererElement
    {
        
        /// <summary>
        /// Both the pane and the header element are attached children. Assign them through their
        /// properties so that replaced instances are detached.
        /// </summary>
        private IgbContentPane _pane;
        
        private IgbPaneHeaderElement _element;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneHeaderConnectionEventArgsDetail";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneHeaderConnectionEventArgsDetail"/> class.
        /// </summary>
        public IgbPaneHeaderConnectionEventArgsDetail() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the content pane.
        /// </summary>
        [Parameter()]
        public IgbContentPane Pane
        {
            get
            {
                return this._pane;
            }
            set
            {
                // Marked dirty on every assignment, even when the same pane is assigned, so "pane"
                // is resent next time.
                this.MarkPropDirty("Pane");
                if ((this._pane != null))
                {
                    // Detach runs before attach. Reassigning the current pane detaches it and then
                    // attaches it again.
                    this.DetachChild(this._pane);
                }
                if ((value != null))
                {
                    this.AttachChild(value);
                }
                this._pane = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the header element.
        /// </summary>
        [Parameter()]
        public IgbPaneHeaderElement Element
        {
            get
            {
                return this._element;
            }
            set
            {
                // Same rule as Pane: every assignment marks "element" dirty, including null or the
                // same instance.
                this.MarkPropDirty("Element");
                if ((this._element != null))
                {
                    this.DetachChild(this._element);
                }
                if ((value != null))
                {
                    this.AttachChild(value);
                }
                this._element = value;
            }
        }
        
        /// <summary>
        /// Finds an item by its name attribute.
        /// </summary>
        /// <param name="name">The name to find</param>
        public override object FindByName(string name)
        {
            // There is no collection here, so only the base lookup can find a name, and null means
            // no match.
            object item;
            item = base.FindByName(name);
            if ((item != null))
            {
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
            // The single argument goes with the "Json" marshalling hint. The two arrays pair up by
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
            // Each property is emitted only when dirty, so an untouched Pane or Element is not
            // sent.
            if (this.IsPropDirty("Pane"))
            {
                ser.AddSerializableProp("pane", this._pane);
            }
            if (this.IsPropDirty("Element"))
            {
                ser.AddSerializableProp("element", this._element);
            }
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component.
        /// To be used when handling event parameters from the web component.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("Pane"))
            {
                args["pane"] = this.ObjectToParam(this._pane);
            }
            if (this.IsPropDirty("Element"))
            {
                args["element"] = this.ObjectToParam(this._element);
            }
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while both properties are assigned from returned
            // data, then re-enabled.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("pane"))
            {
                // "ContentPane" is the class name without the Igb prefix. A missing key keeps the
                // current pane.
                this.Pane = ((IgbContentPane)(this.ConvertReturnValue(args["pane"], "ContentPane", true)));
            }
            if (args.ContainsKey("element"))
            {
                // "PaneHeaderElement" is the class name without the Igb prefix. A missing key
                // leaves Element unchanged.
                this.Element = ((IgbPaneHeaderElement)(this.ConvertReturnValue(args["element"], "PaneHeaderElement", true)));
            }
            this.SuppressParentNotify = false;
        }
    }
}
