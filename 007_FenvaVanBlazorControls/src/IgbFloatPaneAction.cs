namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Drag action that floats a pane at Location with the given Width and Height. ActionType tells
    /// which pane drag action this is.
    /// </summary>
    public class IgbFloatPaneAction : IgbPaneDragAction
    {
        private PaneDragActionType _actionType;
        private IgbDockManagerPoint _location;
        private double _width;
        private double _height;

        public override string Type
        {
            get { return "WebFloatPaneAction"; }
        }

        /// <summary>
        /// The module is registered only if no load was requested yet for this IgBlazor runtime, so
        /// repeated instances do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbFloatPaneActionModule.IsLoadRequested(IgBlazor))
            {
                IgbFloatPaneActionModule.Register(IgBlazor);
            }
        }

        public IgbFloatPaneAction()
            : base()
        {
        }

        /// <summary>
        /// Maps to the widget member "Type", because the C# name Type is already taken by the
        /// overridden type-name property. It is serialized under "actionType".
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public PaneDragActionType ActionType
        {
            get { return _actionType; }
            set 
            {
                if (_actionType != value || !IsPropDirty("ActionType"))
                {
                    MarkPropDirty("ActionType");
                }
                _actionType = value; 
            }
        }

        [Parameter]
        public IgbDockManagerPoint Location
        {
            get { return _location; }
            set 
            {
                // Location is dirty on every assignment. The old point is detached before the new
                // one is attached, and null only detaches.
                MarkPropDirty("Location");
                if (_location != null)
                {
                    this.DetachChild(_location);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _location = value; 
            }
        }

        [Parameter]
        public double Width
        {
            get { return _width; }
            set 
            {
                // The first assignment marks the property dirty even if it equals the current
                // value, so an explicit 0 is still sent.
                if (_width != value || !IsPropDirty("Width"))
                {
                    MarkPropDirty("Width");
                }
                _width = value; 
            }
        }

        [Parameter]
        public double Height
        {
            get { return _height; }
            set 
            {
                if (_height != value || !IsPropDirty("Height"))
                {
                    MarkPropDirty("Height");
                }
                _height = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary>
        /// Only dirty properties are written after the base ones, so a fresh action sends nothing
        /// of its own until a property is set.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("ActionType"))
            {
                ser.AddEnumProp("actionType", _actionType);
            }
            if (IsPropDirty("Location"))
            {
                ser.AddSerializableProp("location", _location);
            }
            if (IsPropDirty("Width"))
            {
                ser.AddNumberProp("width", _width);
            }
            if (IsPropDirty("Height"))
            {
                ser.AddNumberProp("height", _height);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("ActionType"))
            {
                args["actionType"] = this.EnumToString<PaneDragActionType>(_actionType);
            }
            if (IsPropDirty("Location"))
            {
                args["location"] = ObjectToParam(_location);
            }
            if (IsPropDirty("Width"))
            {
                // Width and height go out as culture-formatted text and come back through
                // ReturnToDouble.
                args["width"] = _width.ToString();
            }
            if (IsPropDirty("Height"))
            {
                args["height"] = _height.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Present keys are applied with parent notification suppressed, which is cleared after
            // the last one.
            SuppressParentNotify = true;
            if (args.ContainsKey("actionType"))
            {
                ActionType = this.StringToEnum<PaneDragActionType>(args["actionType"]);
            }
            if (args.ContainsKey("location"))
            {
                Location = (IgbDockManagerPoint)ConvertReturnValue(args["location"], "DockManagerPoint", true);
            }
            if (args.ContainsKey("width"))
            {
                Width = ReturnToDouble(args["width"]);
            }
            if (args.ContainsKey("height"))
            {
                Height = ReturnToDouble(args["height"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
