using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A command with an id and an argument list; only dirty members are serialized or written to
    /// event JSON.
    /// </summary>
    public class IgbToolCommand : BaseRendererElement {
        private static bool _marshalByValue = true;
        private string _commandId;
        private IgbToolCommandArgumentCollection _argumentsList;

        public override string Type { get { return "ToolCommand";} }
        public IgbToolCommand() {
            _commandId = null;
            _argumentsList = null;
        }


        [Parameter]
        public string CommandId {
            get { return _commandId; }
            set {
                // Dirty on a change or on the first assignment, null included.
                if (_commandId != value || !IsPropDirty("CommandId")) {
                    MarkPropDirty("CommandId");
                }
                _commandId = value;
            }
        }
        public IgbToolCommandArgumentCollection ArgumentsList { 
            get {
                // Created on first read and owned by this command under the name "ArgumentsList";
                // reading alone does not mark it dirty.
                if (_argumentsList == null) {
                    _argumentsList = new IgbToolCommandArgumentCollection(this, "ArgumentsList");
                }
                return _argumentsList;
            }
            set {
                if (_argumentsList != value || !IsPropDirty("ArgumentsList")) {
                    MarkPropDirty("ArgumentsList");
                }
                _argumentsList = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            // Searched only once the list exists, so a lookup never creates it.
            if (_argumentsList != null && _argumentsList.HasName(name)) { return _argumentsList.FindByName(name); }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("CommandId")) {
                ser.AddStringProp("commandId", _commandId);
            }
            if (IsPropDirty("ArgumentsList")) {
                var getSerializableValue = this._argumentsList ?? default(IgbToolCommandArgumentCollection);
                ser.AddCollectionProp<IgbToolCommandArgument>("argumentsList", getSerializableValue);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("CommandId")) {
                // Passed as the raw string, null included.
                args["commandId"] = _commandId; 
            }
            if (IsPropDirty("ArgumentsList")) {
                args["argumentsList"] = _argumentsList == null ? (object)null : ObjectArrayToParam(_argumentsList.ToArray());
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Suppression covers only this class's assignments; base.FromEventJson runs before it.
            // Missing keys keep current values.
            SuppressParentNotify = true;
            if (args.ContainsKey("commandId")) { 
                CommandId = ReturnToString(args["commandId"]);
            }
            if (args.ContainsKey("argumentsList")) { 
                // Fill works on the existing list instead of going through the setter, so dirty is
                // marked explicitly afterwards.
                ArgumentsList.Fill(ReturnToObjectArray<IgbToolCommandArgument>(args["argumentsList"]));
                MarkPropDirty("ArgumentsList");
            }
            SuppressParentNotify = false;
        }

    }

}
