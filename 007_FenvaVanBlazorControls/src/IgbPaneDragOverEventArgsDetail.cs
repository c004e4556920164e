using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace FenvaVan.Blazor.Controls
{
    
    /// <summary>
    /// Represents the detail information for the PaneDragOverEventArgs.
    /// </summary>
    public class IgbPaneDragOverEventArgsDetail : BaseRendererElement
    {
        
        /// <summary>
        /// The source pane is an attached child. Assign it through SourcePane so the replaced
        /// instance gets detached.
        /// </summary>
        private IgbDockManagerPane _sourcePane;
        
        /// <summary>
        /// Null until the Panes getter or setter runs. The serializers and FindByName read this
        /// field directly.
        /// </summary>
        private IgbContentPaneCollection _panes;
        
        /// <summary>
        /// Unlike SourcePane, the action is stored without AttachChild or DetachChild.
        /// </summary>
        private IgbPaneDragAction _action;
        
        /// <summary>
        /// Defaults to false. It is sent only after the IsValid setter has marked it dirty.
        /// </summary>
        private bool _isValid;
        
        private static bool _marshalByValue = true;
        
        /// <summary>
        /// Gets the type name of the web component.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebPaneDragOverEventArgsDetail";
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="IgbPaneDragOverEventArgsDetail"/> class.
        /// </summary>
        public IgbPaneDragOverEventArgsDetail() : 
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
                // Marked dirty on every assignment, including the same instance, so sourcePane is
                // always resent.
                this.MarkPropDirty("SourcePane");
                if ((this._sourcePane != null))
                {
                    // Detach runs before attach, so reassigning the current pane leaves it
                    // attached once.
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
        /// Gets or sets the panes.
        /// </summary>
        public IgbContentPaneCollection Panes
        {
            get
            {
                if ((this._panes == null))
                {
                    // Reading Panes on a fresh instance creates an empty collection named "Panes"
                    // and bound to this owner.
                    this._panes = new IgbContentPaneCollection(this, "Panes");
                }
                return this._panes;
            }
            set
            {
                // Any assignment leaves Panes dirty. The mark is skipped only when the same
                // collection is already dirty.
                if (((this._panes != value) 
                            || (this.IsPropDirty("Panes") == false)))
                {
                    this.MarkPropDirty("Panes");
                }
                this._panes = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the drag action.
        /// </summary>
        [Parameter()]
        public IgbPaneDragAction Action
        {
            get
            {
                return this._action;
            }
            set
            {
                // Same dirty rule as Panes: every assignment leaves Action dirty. No child
                // attachment is done.
                if (((this._action != value) 
                            || (this.IsPropDirty("Action") == false)))
                {
                    this.MarkPropDirty("Action");
                }
                this._action = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value indicating whether the action is valid.
        /// </summary>
        [Parameter()]
        public bool IsValid
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // Assigning the current value still marks IsValid dirty if it was clean. For
                // example, setting false on a new instance causes "isValid": false to be sent.
                if (((this._isValid != value) 
                            || (this.IsPropDirty("IsValid") == false)))
                {
                    this.MarkPropDirty("IsValid");
                }
                this._isValid = value;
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
            // This checks the field so a lookup never creates an empty collection. Names found by
            // the base lookup win.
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
            if (this.IsPropDirty("SourcePane"))
            {
                ser.AddSerializableProp("sourcePane", this._sourcePane);
            }
            if (this.IsPropDirty("Panes"))
            {
                IgbContentPaneCollection panes = this._panes;
                ser.AddCollectionProp<IgbContentPane>("panes", panes);
            }
            if (this.IsPropDirty("Action"))
            {
                ser.AddSerializableProp("action", this._action);
            }
            if (this.IsPropDirty("IsValid"))
            {
                // Sent as a boolean through the serializer, unlike the string form used in
                // ToEventJson.
                ser.AddBooleanProp("isValid", this._isValid);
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
            if (this.IsPropDirty("Action"))
            {
                args["action"] = this.ObjectToParam(this._action);
            }
            if (this.IsPropDirty("IsValid"))
            {
                // bool.ToString gives "True" or "False", and lowering turns that into "true" or
                // "false". For example, IsValid = true gives "true".
                args["isValid"] = this._isValid.ToString().ToLower();
            }
        }
        
        /// <summary>
        /// Deserializes the web event data into server properties.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the four properties are written from
            // returned data, then restored.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("sourcePane"))
            {
                this.SourcePane = ((IgbDockManagerPane)(this.ConvertReturnValue(args["sourcePane"], "DockManagerPane", true)));
            }
            if (args.ContainsKey("panes"))
            {
                // Fill bypasses the setter, so Panes is marked dirty explicitly after the contents
                // are replaced.
                this.Panes.Fill(this.ReturnToObjectArray<IgbContentPane>(args["panes"]));
                this.MarkPropDirty("Panes");
            }
            if (args.ContainsKey("action"))
            {
                // "PaneDragAction" is the wrapper class name without the Igb prefix. A missing key
                // keeps the current action.
                this.Action = ((IgbPaneDragAction)(this.ConvertReturnValue(args["action"], "PaneDragAction", true)));
            }
            if (args.ContainsKey("isValid"))
            {
                // A missing "isValid" key leaves the current value in place rather than resetting
                // it to false.
                this.IsValid = this.ReturnToBoolean(args["isValid"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
