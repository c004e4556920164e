using System;
using Microsoft.JSInterop;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data for a finished data commit: a commit number and the batch of aggregated changes.
    /// Only properties marked dirty are serialized or sent to the script side.
    /// </summary>
    public class IgbGridDataCommittedEventArgs : FenvaVan.Blazor.Controls.BaseRendererElement
    {
        private Int32 _commitID;
        private IgbDataSourceAggregatedResult[] _changes;

        /// <summary>
        /// Gets the type name
        /// </summary>
		public override String Type { get { return "GridDataCommittedEventArgs"; } }

        /// <summary>
        /// Creates an instance of IgbGridDataCommittedEventArgs
        /// </summary>
        public IgbGridDataCommittedEventArgs() { }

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
                // Marks dirty on a changed value or on the first assignment, so an explicit 0 is
                // still sent; an equal value on an already dirty property skips the call.
                if (_commitID != value || !IsPropDirty("CommitID")) { MarkPropDirty("CommitID"); }

                _commitID = value;
            }
        }
        #endregion
        #region Changes
        [global::Microsoft.AspNetCore.Components.Parameter]
		public IgbDataSourceAggregatedResult[] Changes 
        {
            get {
                return _changes;
            } 
            set {
                if (_changes != value || !IsPropDirty("Changes")) { MarkPropDirty("Changes"); }

                _changes = value;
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
            if (IsPropDirty("CommitID")) ser.AddNumberProp("commitID", _commitID);
            if (IsPropDirty("Changes")) ser.AddSerializableArrayProp<IgbDataSourceAggregatedResult>("changes", _changes);
        }
        #endregion

        #region Event Handling

        #region ToEventJson
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.ToEventJson(control, args);
            // Sent as text, e.g. commit 42 becomes "42".
            if (IsPropDirty("CommitID")) args["commitID"] = _commitID.ToString();
            if (IsPropDirty("Changes")) args["changes"] = ObjectArrayToParam(_changes);
        }
        #endregion

        #region FromEventJson
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<String, Object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is off while incoming values are applied, but each assignment
            // still marks its property dirty.
            SuppressParentNotify = true;
            if (args.ContainsKey("commitID")) CommitID = ReturnToInt(args["commitID"]);
            if (args.ContainsKey("changes")) Changes = ReturnToObjectArray<IgbDataSourceAggregatedResult>(args["changes"]);
            SuppressParentNotify = false;
        }
        #endregion
        #endregion
    }
}
