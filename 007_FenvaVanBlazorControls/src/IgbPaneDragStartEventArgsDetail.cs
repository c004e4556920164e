using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents the detail information for the PaneDragStartEventArgs.
    /// </summary>
    public class IgbPaneDragStartEventArgsDetail : BaseRendererElement
    {
        
        /// <summary>
        /// The source pane is an attached child. Assign it through SourcePane so the old pane is
        /// detached.
        /// </summary>
        private IgbDockManagerPane _sourcePane;
        
        /// <summary>
        /// Created lazily on first read of Panes. FindByName and the serializers use this field
        /// without creating it.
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
                return "WebPaneDragStartEventArgsDetail";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragStartEventArgsDetail"/> class.
        /// </summary>
        public IgbPaneDragStartEventArgsDetail() : 
                base()
        {
        }
        
        /// <summary>
        /// Gets or sets the source pane.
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
                // Marked dirty on every assignment, even when the same instance is assigned, so
                // sourcePane is resent.
                this.MarkPropDirty("SourcePane");
                if ((this._sourcePane != null))
                {
                    // Detach runs before attach, so reassigning the current pane detaches it and
                    // then attaches it again.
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
                if ((this._panes == null))
                {
                    // The first read creates an empty collection bound to this owner under the
                    // name "Panes".
                    this._panes = new IgbContentPaneCollection(this, "Panes");
                }
                return this._panes;
            }
            set
            {
                // Any assignment leaves Panes dirty. The mark is skipped only if the same
                // collection is already dirty. The collection is not attached.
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
            // This checks the field so that a lookup does not create an empty collection. Base
            // lookup results take precedence.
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
            // Only properties marked dirty are written, so untouched values are not sent.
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
            // Parent notification is suppressed while the setters apply returned data, and is
            // cleared at the end.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("sourcePane"))
            {
                // "DockManagerPane" is the class name without the Igb prefix. A missing key keeps
                // the current pane.
                this.SourcePane = ((IgbDockManagerPane)(this.ConvertReturnValue(args["sourcePane"], "DockManagerPane", true)));
            }
            if (args.ContainsKey("panes"))
            {
                // Fill changes the contents in place without the setter, so the dirty mark is set
                // explicitly.
                this.Panes.Fill(this.ReturnToObjectArray<IgbContentPane>(args["panes"]));
                this.MarkPropDirty("Panes");
            }
            this.SuppressParentNotify = false;
        }
    }
}
