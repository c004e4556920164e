using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a performed tool action: a single Detail, a DetailCollection and an
    /// IsAggregate flag. Only properties marked dirty are serialized or written to event JSON.
    /// </summary>
    public class IgbToolActionPerformedEventArgs : BaseRendererElement {
        private bool _isAggregate;
        private IgbToolActionEventDetail _detail;
        private IgbToolActionEventDetailCollection _detailCollection;

        public override string Type { get { return "ToolActionPerformedEventArgs";} }
        public IgbToolActionPerformedEventArgs() {
            _isAggregate = false;
            _detail = null;
            _detailCollection = null;
        }

        [Parameter]
        public bool IsAggregate {
            get { return _isAggregate; }
            set {
                // Marks dirty on a changed value, and also on the first assignment even when it
                // equals the current one, so an explicit false is still sent once.
                if (_isAggregate != value || !IsPropDirty("IsAggregate")) {
                    MarkPropDirty("IsAggregate");
                }
                _isAggregate = value;
            }
        }
        [Parameter]
        public IgbToolActionEventDetail Detail {
            get { return _detail; }
            set {
                
                // Always marks dirty, even for the same instance. The old detail is detached
                // before the new one is attached, and a null value only detaches.
                MarkPropDirty("Detail");
                if (_detail != null) {
                    DetachChild(_detail);
                }
                if (value != null) {
                    AttachChild(value);
                }
                _detail = value;
            }
        }
        public IgbToolActionEventDetailCollection DetailCollection { 
            get {
                // Created on first read and owned by this element under the name
                // "DetailCollection"; reading alone does not mark it dirty.
                if (_detailCollection == null) {
                    _detailCollection = new IgbToolActionEventDetailCollection(this, "DetailCollection");
                }
                return _detailCollection;
            }
            set {
                if (_detailCollection != value || !IsPropDirty("DetailCollection")) {
                    MarkPropDirty("DetailCollection");
                }
                _detailCollection = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            // Searched only once the collection exists, so a lookup never creates it.
            if (_detailCollection != null && _detailCollection.HasName(name)) { return _detailCollection.FindByName(name); }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("IsAggregate")) {
                ser.AddBooleanProp("isAggregate", _isAggregate);
            }
            if (IsPropDirty("Detail")) {
                ser.AddSerializableProp("detail", _detail);
            }
            if (IsPropDirty("DetailCollection")) {
                var getSerializableValue = this._detailCollection ?? default(IgbToolActionEventDetailCollection);
                ser.AddCollectionProp<IgbToolActionEventDetail>("detailCollection", getSerializableValue);
            }
        }
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("IsAggregate")) {
                // Booleans go into event JSON as lowercase strings, "true" or "false".
                args["isAggregate"] = _isAggregate.ToString().ToLower(); 
            }
            if (IsPropDirty("Detail")) {
                args["detail"] = ObjectToParam(_detail); 
            }
            if (IsPropDirty("DetailCollection")) {
                args["detailCollection"] = ObjectArrayToParam(_detailCollection.ToArray());
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed only around this class's own assignments;
            // base.FromEventJson runs before it is raised. Keys absent from args leave their
            // property unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("isAggregate")) { 
                IsAggregate = ReturnToBoolean(args["isAggregate"]);
            }
            if (args.ContainsKey("detail")) { 
                Detail = (IgbToolActionEventDetail)ConvertReturnValue(args["detail"], "ToolActionEventDetail", true);
            }
            if (args.ContainsKey("detailCollection")) { 
                // Fill works on the existing collection instead of going through the setter, so
                // dirty is marked explicitly afterwards.
                DetailCollection.Fill(ReturnToObjectArray<IgbToolActionEventDetail>(args["detailCollection"]));
                MarkPropDirty("DetailCollection");
            }
            SuppressParentNotify = false;
        }

    }

}
