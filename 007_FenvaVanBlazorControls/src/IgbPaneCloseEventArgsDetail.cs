using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Pane close event arguments detail.
    /// </summary>
    public class IgbPaneCloseEventArgsDetail : BaseRendererElement
    {
        
        /// <summary>
        /// The source pane is owned as an attached child. Assign it through SourcePane, not this
        /// field, so that the previous pane is detached when it is replaced.
        /// </summary>
        private IgbDockManagerPane _sourcePane;
        
        /// <summary>
        /// Stays null until the Panes getter creates it or the setter assigns it. FindByName and
        /// the serializers read this field directly.
        /// </summary>
        private IgbContentPaneCollection _panes;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneCloseEventArgsDetail";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneCloseEventArgsDetail"/> class.
        /// </summary>
        public IgbPaneCloseEventArgsDetail() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the source pane for the event.
        /// </summary>
        [Parameter()]
        public IgbDockManagerPane SourcePane
        {
            get
            {
                return this._sourcePane;
            }
            set
            {
                // Every assignment marks the property dirty, even when the same instance is
                // assigned again. The next serialization therefore always resends sourcePane.
                this.MarkPropDirty("SourcePane");
                if ((this._sourcePane != null))
                {
                    // Detach runs before attach. Assigning the current instance again detaches it
                    // and then attaches it once more, leaving it attached.
                    this.DetachChild(this._sourcePane);
                }
                if ((value != null))
                {
                    this.AttachChild(value);
                }
                this._sourcePane = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the list of panes.
        /// </summary>
        public IgbContentPaneCollection Panes
        {
            get
            {
                // Reading Panes on a fresh instance creates an empty collection bound to this
                // owner under the name "Panes".
                if ((this._panes == null))
                {
                    this._panes = new IgbContentPaneCollection(this, "Panes");
                }
                return this._panes;
            }
            set
            {
                // After any assignment Panes is dirty. The mark is skipped only when the same
                // collection is assigned while already dirty. The collection is not attached as a
                // child.
                if (((this._panes != value) 
                            || (this.IsPropDirty("Panes") == false)))
                {
                    this.MarkPropDirty("Panes");
                }
                this._panes = value;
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
            // This reads the field rather than the getter, so a name lookup never creates an empty
            // collection. A match from the base lookup wins over pane names.
            if (((this._panes != null) 
                        && this._panes.HasName(name)))
            {
                return this._panes.FindByName(name);
            }
            return null;
        }
        
        /// <summary>
        /// Sets the native web component reference to this instance. This is called internally.
        /// </summary>
        /// <param name="element">The native web component reference.</param>
        public async Task SetNativeElementAsync(object element)
        {
            // The single argument goes with the "Json" marshalling hint. The argument and hint
            // arrays pair up by position and must stay the same length.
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
            // Only properties marked dirty are emitted. A clean instance adds nothing beyond what
            // the base writes.
            if (this.IsPropDirty("SourcePane"))
            {
                ser.AddSerializableProp("sourcePane", this._sourcePane);
            }
            if (this.IsPropDirty("Panes"))
            {
                IgbContentPaneCollection panes = this._panes;
                ser.AddCollectionProp<IgbContentPane>("panes", panes);
            }
        }
        
        /// <summary>
        /// Serializes this instance properties, that were marked as dirty to be passed to the web component.
        /// To be used when handling event parameters from the web component.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("SourcePane"))
            {
                args["sourcePane"] = this.ObjectToParam(this._sourcePane);
            }
            if (this.IsPropDirty("Panes"))
            {
                args["panes"] = this.ObjectArrayToParam(this._panes.ToArray());
            }
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while returned values go through the setters. It
            // is cleared again at the end of this method.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("sourcePane"))
            {
                // "DockManagerPane" is the wrapper class name without its Igb prefix and selects
                // the type built from the returned value. If the key is missing, the current pane
                // is kept.
                this.SourcePane = ((IgbDockManagerPane)(this.ConvertReturnValue(args["sourcePane"], "DockManagerPane", true)));
            }
            if (args.ContainsKey("panes"))
            {
                // Fill changes the collection in place without going through the setter. The dirty
                // mark therefore has to be set explicitly here.
                this.Panes.Fill(this.ReturnToObjectArray<IgbContentPane>(args["panes"]));
                this.MarkPropDirty("Panes");
            }
            this.SuppressParentNotify = false;
        }
    }
}
