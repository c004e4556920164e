using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Resize event for a splitter: the pane, the split orientation, and the pane's width and
    /// height.
    /// </summary>
    public class IgbSplitterResizeEventArgs : BaseRendererElement
    {
        private IgbDockManagerPane _pane;

        private SplitPaneOrientation _orientation;

        private double _paneWidth;

        private double _paneHeight;

        public override string Type => "WebSplitterResizeEventArgs";

        public IgbSplitterResizeEventArgs()
        {
        }

        [Parameter]
        public IgbDockManagerPane Pane
        {
            get => _pane;
            set
            {
                // Marks dirty on every assignment, even when the same pane is assigned again. The
                // old pane is detached before the new one is attached.
                MarkPropDirty("Pane");
                if (_pane != null)
                {
                    DetachChild(_pane);
                }

                if (value != null)
                {
                    AttachChild(value);
                }

                _pane = value;
            }
        }

        [Parameter]
        public SplitPaneOrientation Orientation
        {
            get => _orientation;
            set
            {
                if (_orientation != value || !IsPropDirty("Orientation"))
                {
                    MarkPropDirty("Orientation");
                }

                _orientation = value;
            }
        }

        [Parameter]
        public double PaneWidth
        {
            get => _paneWidth;
            set
            {
                // NaN never equals itself, so assigning NaN always marks dirty.
                if (_paneWidth != value || !IsPropDirty("PaneWidth"))
                {
                    MarkPropDirty("PaneWidth");
                }

                _paneWidth = value;
            }
        }

        [Parameter]
        public double PaneHeight
        {
            get => _paneHeight;
            set
            {
                if (_paneHeight != value || !IsPropDirty("PaneHeight"))
                {
                    MarkPropDirty("PaneHeight");
                }

                _paneHeight = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Pane"))
            {
                ser.AddSerializableProp("pane", _pane);
            }

            if (IsPropDirty("Orientation"))
            {
                ser.AddEnumProp("orientation", _orientation);
            }

            if (IsPropDirty("PaneWidth"))
            {
                ser.AddNumberProp("paneWidth", _paneWidth);
            }

            if (IsPropDirty("PaneHeight"))
            {
                ser.AddNumberProp("paneHeight", _paneHeight);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Pane"))
            {
                args["pane"] = ObjectToParam(_pane);
            }

            if (IsPropDirty("Orientation"))
            {
                // Orientation goes out as a string name and returns through StringToEnum.
                args["orientation"] = EnumToString(_orientation);
            }

            if (IsPropDirty("PaneWidth"))
            {
                // Sent as text from double.ToString; 240.0 becomes "240".
                args["paneWidth"] = _paneWidth.ToString();
            }

            if (IsPropDirty("PaneHeight"))
            {
                args["paneHeight"] = _paneHeight.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while browser values are applied. Keys missing from args
            // keep their current values.
            base.SuppressParentNotify = true;
            if (args.ContainsKey("pane"))
            {
                // Converted by the DockManagerPane type name. Assigning through Pane detaches the
                // previous pane.
                Pane = (IgbDockManagerPane)ConvertReturnValue(args["pane"], "DockManagerPane", true);
            }

            if (args.ContainsKey("orientation"))
            {
                Orientation = StringToEnum<SplitPaneOrientation>(args["orientation"]);
            }

            if (args.ContainsKey("paneWidth"))
            {
                // Each applied size marks its property dirty, so ToEventJson sends it back on the
                // next call.
                PaneWidth = ReturnToDouble(args["paneWidth"]);
            }

            if (args.ContainsKey("paneHeight"))
            {
                PaneHeight = ReturnToDouble(args["paneHeight"]);
            }

            base.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
