namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;

    /// <summary>
    /// Payload for a floating pane resize event. Its only state of its own is the Detail child,
    /// which is exchanged with the browser widget named by Type.
    /// </summary>
    public class IgbFloatingPaneResizeEventArgs : BaseRendererElement
    {
        private IgbFloatingPaneResizeEventArgsDetail _detail;

        public override string Type
        {
            get { return "WebFloatingPaneResizeEventArgs"; }
        }

        public IgbFloatingPaneResizeEventArgs()
            : base()
        {
        }

        [Parameter]
        public IgbFloatingPaneResizeEventArgsDetail Detail
        {
            get { return _detail; }
            // Detail is marked dirty on every assignment, even when the same instance is assigned
            // again. The old detail is detached before the new one is attached, so at most one
            // detail is a child, and null only detaches.
            set 
            {
                MarkPropDirty("Detail");
                if (_detail != null)
                {
                    this.DetachChild(_detail);
                }
                if (value != null)
                {
                    this.AttachChild(value);
                }
                _detail = value; 
            }
        }

        public override object FindByName(string name)
        {
            return base.FindByName(name);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only a dirty Detail is written, so a detail that was never assigned is left out of
            // the serialized output.
            if (IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below run with parent notification suppressed, so values read from the
            // browser are not reported back up. The flag is cleared once all keys are applied.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                Detail = (IgbFloatingPaneResizeEventArgsDetail)ConvertReturnValue(args["detail"], "FloatingPaneResizeEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
