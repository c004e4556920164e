namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;


    /// <summary>
    /// Event detail for a docking-pane pin change. Only properties marked dirty are sent to or read
    /// back from the renderer.
    /// </summary>
    public class IgbPanePinnedEventArgsDetail : BaseRendererElement
    {
        private IgbContentPane _sourcePane;
        private IgbContentPaneCollection _panes;
        private bool _newValue;
        private UnpinnedLocation _location;

        /// <summary>
        /// Type name exchanged with the browser-side renderer, so it must stay in step with that
        /// side.
        /// </summary>
        public override string Type { get { return "WebPanePinnedEventArgsDetail"; } }



        public IgbPanePinnedEventArgsDetail() { }

        /// <summary>
        /// Always marks dirty, even when given the same instance. The old pane is detached before
        /// the new one is attached, and null only detaches.
        /// </summary>
        [Parameter]
        public FenvaVan.Blazor.Controls.IgbContentPane SourcePane
        {
            get { return _sourcePane; }
            set
            {
                MarkPropDirty("SourcePane");
                if (_sourcePane != null)
                {
                    DetachChild(_sourcePane);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _sourcePane = value;
            }
        }


        /// <summary>
        /// Created on first read, so the getter returns null only if null was assigned.
        /// </summary>
        public FenvaVan.Blazor.Controls.IgbContentPaneCollection Panes
        {
            get 
            {
                if(_panes == null)
                {
                    _panes = new global::FenvaVan.Blazor.Controls.IgbContentPaneCollection((object) this, "Panes");
                }
                return _panes;
            }
            set 
            {
                // Marks dirty for a different collection, and also on the first assignment of the
                // same one, so an initial value is still sent.
                if (_panes != value || !IsPropDirty("Panes")) 
                { 
                    MarkPropDirty("Panes"); 
                }
                _panes = value; 
            }
        }

        [Parameter]
        public bool NewValue
        {
            get { return _newValue; }
            // The first set marks dirty even when it equals the default false, so an explicit
            // false is still serialized.
            set { if (_newValue != value || !IsPropDirty("NewValue")) { MarkPropDirty("NewValue"); } _newValue = value; }
        }


        [Parameter]
        public UnpinnedLocation Location
        {
            get { return _location; }
            set { if (_location != value || !IsPropDirty("Location")) { MarkPropDirty("Location"); } _location = value; }
        }

        /// <summary>
        /// A match from the base lookup wins. The pane collection is searched only after that, and
        /// only if it exists and holds the name.
        /// </summary>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            if( _panes != null && _panes.HasName(name))
            {
                return _panes.FindByName(name);
            }
 

            return null;
        }

        public async Task SetNativeElementAsync(Object element) { await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        public void SetNativeElement(Object element) { InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        /// <summary>
        /// Base properties go first. After that, only dirty properties are emitted and clean ones
        /// are left out.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("SourcePane"))
            {
                ser.AddSerializableProp("sourcePane", _sourcePane);
            }

            if (IsPropDirty("Panes"))
            {
                IgbContentPaneCollection collectionValue = _panes;
                ser.AddCollectionProp<IgbContentPane>("panes", collectionValue);
            }

            if (IsPropDirty("NewValue"))
            {
                ser.AddBooleanProp("newValue", _newValue);
            }

            if (IsPropDirty("Location"))
            {
                ser.AddEnumProp("location", _location);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("SourcePane"))
            {
                args["sourcePane"] = ObjectToParam(_sourcePane);
            }

            if (IsPropDirty("Panes"))
            {
                args["panes"] = ObjectArrayToParam(_panes.ToArray());
            }

            if (IsPropDirty("NewValue"))
            {
                args["newValue"] = _newValue.ToString().ToLower();
            }

            if (IsPropDirty("Location"))
            {
                args["location"] = this.EnumToString<UnpinnedLocation>(_location);
            }

        }
        /// <summary>
        /// Applies only the keys present in args, so absent keys keep their current values. Parent
        /// notification is suppressed while these setters run and turned back on at the end.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;
            if(args.ContainsKey("sourcePane") ) {
                SourcePane = (FenvaVan.Blazor.Controls.IgbContentPane)ConvertReturnValue(args["sourcePane"], "ContentPane", true);
             }
            if(args.ContainsKey("panes") ) {
                // Fill works through the getter, not the setter, so the dirty mark has to be set
                // here by hand.
                Panes.Fill(this.ReturnToObjectArray<FenvaVan.Blazor.Controls.IgbContentPane>(args["panes"]));
                MarkPropDirty("Panes");
             }
            if(args.ContainsKey("newValue") ) {
                NewValue = ReturnToBoolean(args["newValue"]);
             }
            if(args.ContainsKey("location") ) {
                Location = this.StringToEnum<UnpinnedLocation>(args["location"]);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
