using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a tool action popup about to open: the SourceAction and a Cancel flag.
    /// </summary>
    public class IgbToolActionPopupOpeningEventArgs : BaseRendererElement {
        private IgbToolAction _sourceAction;
        private bool _cancel;

        public override string Type { get { return "ToolActionPopupOpeningEventArgs";} }
        public IgbToolActionPopupOpeningEventArgs() {
            _sourceAction = null;
            _cancel = false;
        }


        [Parameter]
        public IgbToolAction SourceAction {
            get { return _sourceAction; }
            set {
                
                // Always marks dirty; the previous action is detached before the new one is
                // attached, and null only detaches.
                MarkPropDirty("SourceAction");
                if (_sourceAction != null) {
                    DetachChild(_sourceAction);
                }
                if (value != null) {
                    AttachChild(value);
                }
                _sourceAction = value;
            }
        }
        [Parameter]
        public bool Cancel {
            get { return _cancel; }
            set {
                // The first assignment marks dirty even when it repeats the default false.
                if (_cancel != value || !IsPropDirty("Cancel")) {
                    MarkPropDirty("Cancel");
                }
                _cancel = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("SourceAction")) {
                ser.AddSerializableProp("sourceAction", _sourceAction);
            }
            if (IsPropDirty("Cancel")) {
                ser.AddBooleanProp("cancel", _cancel);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("SourceAction")) {
                args["sourceAction"] = ObjectToParam(_sourceAction); 
            }
            if (IsPropDirty("Cancel")) {
                // Sent as lowercase "true" or "false".
                args["cancel"] = _cancel.ToString().ToLower(); 
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Notification is suppressed only around this class's own assignments;
            // base.FromEventJson runs before it. Missing keys leave the property as it was.
            SuppressParentNotify = true;
            if (args.ContainsKey("sourceAction")) { 
                // The returned value is converted as the "ToolAction" type.
                SourceAction = (IgbToolAction)ConvertReturnValue(args["sourceAction"], "ToolAction", true);
            }
            if (args.ContainsKey("cancel")) { 
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            SuppressParentNotify = false;
        }

    }

}
