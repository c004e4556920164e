using System;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a data commit in progress, with the same commit number and change batch as
    /// the committed event; dirty properties alone are serialized.
    /// </summary>
    public class IgbGridDataCommittingEventArgs : FenvaVan.Blazor.Controls.BaseRendererElement
    {
        private IgbDataSourceAggregatedResult[] _changes;
        private Int32 _commitID;

        /// <summary>
        /// Gets the type name
        /// </summary>
		public override String Type { get { return "GridDataCommittingEventArgs"; } }

        /// <summary>
        /// Creates an instance of IgbGridDataCommittingEventArgs
        /// </summary>
        public IgbGridDataCommittingEventArgs() { }

        #region Changes
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbDataSourceAggregatedResult[] Changes 
        {
            get {
                return _changes;
            } 
            set {
                // Arrays compare by reference, so changing elements of the same array in place
                // does not count as a new value.
                if (_changes != value || !IsPropDirty("Changes")) { MarkPropDirty("Changes"); }

                _changes = value;
            }
        }
        #endregion
        #region CommitID
        /// <summary>
        /// CommitID
        /// </summary>
        [global::Microsoft.AspNetCore.Components.Parameter]
		public Int32 CommitID 
        {
            get {
                return _commitID;
            } 
            set {
                if (_commitID != value || !IsPropDirty("CommitID")) { MarkPropDirty("CommitID"); }

                _commitID = value;
            }
        }
        #endregion

		#region FindChild
        public override object FindByName(string name)
		{
			object obj = base.FindByName(name);
			if(obj != null) { return obj; }
			return null;
		}
		#endregion
		#region Serialization
		internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Changes")) ser.AddSerializableArrayProp<IgbDataSourceAggregatedResult>("changes", _changes);
            // A commit number never assigned is left out, not written as 0.
            if (IsPropDirty("CommitID")) ser.AddNumberProp("commitID", _commitID);
        }
        #endregion

        #region Event Handling

        #region ToEventJson
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Changes")) args["changes"] = ObjectArrayToParam(_changes);
            // Sent as text, e.g. commit 7 becomes "7".
            if (IsPropDirty("CommitID")) args["commitID"] = _commitID.ToString();
        }
        #endregion

        #region FromEventJson
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // Keys missing from the incoming arguments leave the current values untouched.
            if (args.ContainsKey("changes")) Changes = ReturnToObjectArray<IgbDataSourceAggregatedResult>(args["changes"]);
            if (args.ContainsKey("commitID")) CommitID = ReturnToInt(args["commitID"]);
            SuppressParentNotify = false;
        }
        #endregion
        #endregion
    }
}
