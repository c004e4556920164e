using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls {

    public class IgbGridCreatedEventArgsDetail : IgbBaseEventArgsDetail {
        private IgbRowIsland _owner;
        private object _parentID;
        private IgbHierarchicalGrid _grid;
        private object _parentRowData;
        public IgbGridCreatedEventArgsDetail() { }
        public override string Type { get { return "WebGridCreatedEventArgsDetail"; } }
        [Parameter] 
        public IgbRowIsland Owner {
        get {
            return  _owner; 
            }
        // Always marks Owner dirty. The previous owner is detached before the new one is attached,
        // so only the current owner stays a child. Null detaches without attaching.
        set {
                MarkPropDirty("Owner");
                if (_owner != null) {
                    DetachChild(_owner);
                }
                if (value != null) {
                    AttachChild(value);
                }
                _owner = value;
            }
          }
        [Parameter] 
        public object ParentID {
        get {
            return  _parentID; 
            }
        set {
                // On object, != compares references, so two equal boxed values still count as a
                // change. An unchanged value is re-marked only while it is not yet dirty.
                if (_parentID != value || !IsPropDirty("ParentID"))
                    MarkPropDirty("ParentID");

                _parentID = value;
            }
          }
        [Parameter] 
        public IgbHierarchicalGrid Grid {
        get {
            return  _grid; 
            }
        set {
                if (_grid != value || !IsPropDirty("Grid"))
                    MarkPropDirty("Grid");

                _grid = value;
            }
          }
        [Parameter] 
        public object ParentRowData {
        get {
            return  _parentRowData; 
            }
        set {
                if (_parentRowData != value || !IsPropDirty("ParentRowData"))
                    MarkPropDirty("ParentRowData");

                _parentRowData = value;
            }
          }

        /// <summary>
        /// None of the four properties are searched here. Only the base lookup can match.
        /// </summary>
        public override object FindByName(string name) {
			var result1 = base.FindByName(name);
			if (result1 != null) {
				return result1;
            }
						
            return null;
		}
		/// <summary>
		/// Only dirty properties are written, so unset ones are left out of the payload.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);
			if (IsPropDirty("Owner")) {
				ser.AddSerializableProp("owner", _owner);
			}
			if (IsPropDirty("ParentID")) {
				ser.AddPrimitiveProp("parentID", _parentID);
			}
			if (IsPropDirty("Grid")) {
				ser.AddSerializableProp("grid", _grid);
			}
			if (IsPropDirty("ParentRowData")) {
				ser.AddPrimitiveProp("parentRowData", _parentRowData);
			}
		}
		protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args) {
			base.ToEventJson(control, args);
			if (IsPropDirty("Owner")) {
				args["owner"] = ObjectToParam(_owner);
			}
			if (IsPropDirty("ParentID")) {
				args["parentID"] = ObjectToParam(_parentID);
			}
			if (IsPropDirty("Grid")) {
				args["grid"] = ObjectToParam(_grid);
			}
			if (IsPropDirty("ParentRowData")) {
				args["parentRowData"] = ObjectToParam(_parentRowData);
			}
		}
		protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args) {
			base.FromEventJson(control, args);
			// Keeps the setters below from notifying the parent while values are loaded from the
			// browser. Keys missing from args leave their property unchanged.
			SuppressParentNotify = true;
			if (args.ContainsKey("owner")) {
				Owner = (IgbRowIsland?)ConvertReturnValue(args["owner"], "RowIsland", true);
			}
			if (args.ContainsKey("parentID")) {
				ParentID = ReturnToPrimitive(args["parentID"]);
			}
			if (args.ContainsKey("grid")) {
				Grid = (IgbHierarchicalGrid?)ConvertReturnValue(args["grid"], "HierarchicalGrid", true);
			}
			if (args.ContainsKey("parentRowData")) {
				ParentRowData = ReturnToPrimitive(args["parentRowData"]);
			}
			SuppressParentNotify = false;
		}
		private static bool _marshalByValue = true;
    }

}
