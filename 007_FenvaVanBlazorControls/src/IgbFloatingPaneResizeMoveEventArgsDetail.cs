namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Adds old and new width, height and location to the base detail. The base SerializeCore and
    /// ToEventJson run first, so sourcePane and resizerLocation are added before these keys.
    /// </summary>
    public class IgbFloatingPaneResizeMoveEventArgsDetail : IgbFloatingPaneResizeEventArgsDetail
    {
        private double _oldWidth;
        private double _newWidth;
        private double _oldHeight;
        private double _newHeight;
        private IgbDockManagerPoint _oldLocation;
        private IgbDockManagerPoint _newLocation;

        public override string Type
        {
            get { return "WebFloatingPaneResizeMoveEventArgsDetail"; }
        }

        public IgbFloatingPaneResizeMoveEventArgsDetail()
            : base()
        {
        }

        [Parameter]
        public double OldWidth
        {
            get { return _oldWidth; }
            set 
            {
                // The first assignment always marks the property dirty: assigning 0 to a fresh
                // OldWidth still marks it, so 0 is sent. Later equal values are ignored.
                if (_oldWidth != value || !IsPropDirty("OldWidth"))
                {
                    MarkPropDirty("OldWidth");
                }
                _oldWidth = value; 
            }
        }

        [Parameter]
        public double NewWidth
        {
            get { return _newWidth; }
            set 
            {
                if (_newWidth != value || !IsPropDirty("NewWidth"))
                {
                    MarkPropDirty("NewWidth");
                }
                _newWidth = value; 
            }
        }

        [Parameter]
        public double OldHeight
        {
            get { return _oldHeight; }
            set 
            {
                if (_oldHeight != value || !IsPropDirty("OldHeight"))
                {
                    MarkPropDirty("OldHeight");
                }
                _oldHeight = value; 
            }
        }

        [Parameter]
        public double NewHeight
        {
            get { return _newHeight; }
            set 
            {
                if (_newHeight != value || !IsPropDirty("NewHeight"))
                {
                    MarkPropDirty("NewHeight");
                }
                _newHeight = value; 
            }
        }

        [Parameter]
        public IgbDockManagerPoint OldLocation
        {
            get { return _oldLocation; }
            set 
            {
                // Location children are swapped like the pane: the old one is detached and the new
                // one attached. The property is dirty even when the same point is assigned again.
                MarkPropDirty("OldLocation");
                if (_oldLocation != null)
                {
                    this.DetachChild(_oldLocation);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _oldLocation = value; 
            }
        }

        [Parameter]
        public IgbDockManagerPoint NewLocation
        {
            get { return _newLocation; }
            set 
            {
                MarkPropDirty("NewLocation");
                if (_newLocation != null)
                {
                    this.DetachChild(_newLocation);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _newLocation = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("OldWidth"))
            {
                ser.AddNumberProp("oldWidth", _oldWidth);
            }
            if (IsPropDirty("NewWidth"))
            {
                ser.AddNumberProp("newWidth", _newWidth);
            }
            if (IsPropDirty("OldHeight"))
            {
                ser.AddNumberProp("oldHeight", _oldHeight);
            }
            if (IsPropDirty("NewHeight"))
            {
                ser.AddNumberProp("newHeight", _newHeight);
            }
            if (IsPropDirty("OldLocation"))
            {
                ser.AddSerializableProp("oldLocation", _oldLocation);
            }
            if (IsPropDirty("NewLocation"))
            {
                ser.AddSerializableProp("newLocation", _newLocation);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("OldWidth"))
            {
                // Sizes are sent as text from double.ToString(), using the invariant
                // culture. FromEventJson turns them back into numbers with ReturnToDouble.
                args["oldWidth"] = _oldWidth.ToString(CultureInfo.InvariantCulture);
            }
            if (IsPropDirty("NewWidth"))
            {
                args["newWidth"] = _newWidth.ToString(CultureInfo.InvariantCulture);
            }
            if (IsPropDirty("OldHeight"))
            {
                args["oldHeight"] = _oldHeight.ToString(CultureInfo.InvariantCulture);
            }
            if (IsPropDirty("NewHeight"))
            {
                args["newHeight"] = _newHeight.ToString(CultureInfo.InvariantCulture);
            }
            if (IsPropDirty("OldLocation"))
            {
                args["oldLocation"] = ObjectToParam(_oldLocation);
            }
            if (IsPropDirty("NewLocation"))
            {
                args["newLocation"] = ObjectToParam(_newLocation);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Each key is optional. Only keys present in args are applied, in this fixed order,
            // with parent notification off until the end.
            SuppressParentNotify = true;
            if (args.ContainsKey("oldWidth"))
            {
                OldWidth = ReturnToDouble(args["oldWidth"]);
            }
            if (args.ContainsKey("newWidth"))
            {
                NewWidth = ReturnToDouble(args["newWidth"]);
            }
            if (args.ContainsKey("oldHeight"))
            {
                OldHeight = ReturnToDouble(args["oldHeight"]);
            }
            if (args.ContainsKey("newHeight"))
            {
                NewHeight = ReturnToDouble(args["newHeight"]);
            }
            if (args.ContainsKey("oldLocation"))
            {
                OldLocation = (IgbDockManagerPoint)ConvertReturnValue(args["oldLocation"], "DockManagerPoint", true);
            }
            if (args.ContainsKey("newLocation"))
            {
                NewLocation = (IgbDockManagerPoint)ConvertReturnValue(args["newLocation"], "DockManagerPoint", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
