namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System.Collections.Generic;

    /// <summary>
    /// Payload for a floating pane resize-move event. It carries one Detail child holding the size
    /// and location from before and after the step.
    /// </summary>
    public class IgbFloatingPaneResizeMoveEventArgs : BaseRendererElement
    {
        private IgbFloatingPaneResizeMoveEventArgsDetail _detail;

        public override string Type
        {
            get { return "WebFloatingPaneResizeMoveEventArgs"; }
        }

        public IgbFloatingPaneResizeMoveEventArgs()
            : base()
        {
        }

        [Parameter]
        public IgbFloatingPaneResizeMoveEventArgsDetail Detail
        {
            get { return _detail; }
            // Detail is dirty on every assignment. The previous detail is detached before the new
            // one is attached, and null only detaches.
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
            // A Detail that was never assigned is not serialized.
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
            // Parent notification is off while values from the browser are applied, so the
            // assignments are not echoed back. It is turned on again at the end.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                Detail = (IgbFloatingPaneResizeMoveEventArgsDetail)ConvertReturnValue(args["detail"], "FloatingPaneResizeMoveEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
