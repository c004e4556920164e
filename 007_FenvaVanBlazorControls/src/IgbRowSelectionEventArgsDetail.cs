using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries the detail of a grid row selection event between .NET and the browser. Every setter
    /// marks its property dirty, and only dirty properties are serialized or put into event args,
    /// so an untouched value is never sent.
    /// </summary>
    public partial class IgbRowSelectionEventArgsDetail : BaseRendererElement
    {
        /// <summary>
        /// Name the browser side uses to match this wrapper to its counterpart.
        /// </summary>
        public override string Type => "WebRowSelectionEventArgsDetail";
        private string? _oldSelectionRef;
        private object[]? _oldSelection;
        private string? _oldSelectionScript;
    
        private string? _newSelectionRef;
        private object[]? _newSelection;
        private string? _newSelectionScript;
    
        private string? _addedRef;
        private object[]? _added;
        private string? _addedScript;
    
        private string? _removedRef;
        private object[]? _removed;
        private string? _removedScript;
    
        private bool _allRowsSelected;
        private bool _cancel = false;
        private object? _owner;

        private static bool _marshalByValue = true;

        public IgbRowSelectionEventArgsDetail() : base()
        {
        }

        /// <summary>
        /// Gets a SelectedRows collection before the event takes place.
        /// </summary>
        [Parameter]
        public object[]? OldSelection
        { 
            get
            {
                return this._oldSelection;
            }
            set
            {
                var old = this._oldSelection;
                // The write goes through when the reference differs or when the property has never
                // been marked dirty. A first assignment of null, or of the current array,
                // therefore still marks it dirty and gets sent. The comparison is by reference, so
                // a new array with the same contents counts as a change.
                if (old != value || !IsPropDirty(nameof(OldSelection)))
                {
                    MarkPropDirty(nameof(OldSelection));
                    this._oldSelection = value;
                    // The callback stores whatever reference name OnRefChanged reports and marks
                    // OldSelectionRef dirty, keeping the ref in step with the array.
                    OnRefChanged(nameof(OldSelection), old, value, false, false, (refName, old, newValue) =>
                    {
                    
                        this._oldSelectionRef = refName;
                        MarkPropDirty(nameof(OldSelectionRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection before the event takes place.
        /// </summary>
        [Parameter]
        public string? OldSelectionScript
        { 
            get
            {
                return this._oldSelectionScript;
            }
            set
            {
                var old = this._oldSelectionScript;
                // Dirty state is keyed by OldSelection, not by its own name. The ref callback
                // writes the same _oldSelectionRef as the array setter, so both setters drive one
                // serialized property.
                if (old != value || !IsPropDirty(nameof(OldSelection)))
                {
                    MarkPropDirty(nameof(OldSelection));
                    OnRefChanged(nameof(OldSelection), old, value, true, false, (refName, old, newValue) =>
                    {
                    
                        this._oldSelectionRef = refName;
                        MarkPropDirty(nameof(OldSelectionRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be set once all the rows are selected.
        /// </summary>
        [Parameter]
        public object[]? NewSelection
        { 
            get
            {
                return this._newSelection;
            }
            set
            {
                var old = this._newSelection;
                if (old != value || !IsPropDirty(nameof(NewSelection)))
                {
                    MarkPropDirty(nameof(NewSelection));
                    this._newSelection = value;
                    OnRefChanged(nameof(NewSelection), old, value, false, false, (refName, old, newValue) =>
                    {
                    
                        this._newSelectionRef = refName;
                        MarkPropDirty(nameof(NewSelectionRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be set once all the rows are selected.
        /// </summary>
        [Parameter]
        public string? NewSelectionScript
        { 
            get
            {
                return this._newSelectionScript;
            }
            set
            {
                var old = this._newSelectionScript;
                // As with OldSelectionScript, this checks and marks the NewSelection key and
                // writes _newSelectionRef.
                if (old != value || !IsPropDirty(nameof(NewSelection)))
                {
                    MarkPropDirty(nameof(NewSelection));
                    OnRefChanged(nameof(NewSelection), old, value, true, false, (refName, old, newValue) =>
                    {
                    
                        this._newSelectionRef = refName;
                        MarkPropDirty(nameof(NewSelectionRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be added to the old selection.
        /// </summary>
        [Parameter]
        public object[]? Added
        { 
            get
            {
                return this._added;
            }
            set
            {
                var old = this._added;
                if (old != value || !IsPropDirty(nameof(Added)))
                {
                    MarkPropDirty(nameof(Added));
                    this._added = value;
                    OnRefChanged(nameof(Added), old, value, false, false, (refName, old, newValue) =>
                    {
                    
                        this._addedRef = refName;
                        MarkPropDirty(nameof(AddedRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be added to the old selection.
        /// </summary>
        [Parameter]
        public string? AddedScript
        { 
            get
            {
                return this._addedScript;
            }
            set
            {
                var old = this._addedScript;
                if (old != value || !IsPropDirty(nameof(Added)))
                {
                    MarkPropDirty(nameof(Added));
                    OnRefChanged(nameof(Added), old, value, true, false, (refName, old, newValue) =>
                    {
                    
                        this._addedRef = refName;
                        MarkPropDirty(nameof(AddedRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be removed from the old selection.
        /// </summary>
        [Parameter]
        public object[]? Removed
        { 
            get
            {
                return this._removed;
            }
            set
            {
                var old = this._removed;
                if (old != value || !IsPropDirty(nameof(Removed)))
                {
                    MarkPropDirty(nameof(Removed));
                    this._removed = value;
                    OnRefChanged(nameof(Removed), old, value, false, false, (refName, old, newValue) =>
                    {
                    
                        this._removedRef = refName;
                        MarkPropDirty(nameof(RemovedRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets a SelectedRows collection that will be removed from the old selection.
        /// </summary>
        [Parameter]
        public string? RemovedScript
        { 
            get
            {
                return this._removedScript;
            }
            set
            {
                var old = this._removedScript;
                if (old != value || !IsPropDirty(nameof(Removed)))
                {
                    MarkPropDirty(nameof(Removed));
                    OnRefChanged(nameof(Removed), old, value, true, false, (refName, old, newValue) =>
                    {
                    
                        this._removedRef = refName;
                        MarkPropDirty(nameof(RemovedRef));
                    });
                }
            }
        }
    
        /// <summary>
        /// Gets whether all the rows will be selected after the event occurs.
        /// </summary>
        [Parameter]
        public bool AllRowsSelected
        { 
            get
            {
                return this._allRowsSelected;
            }
            set
            {
                // The property is marked dirty only on a change or on the first set, but the field
                // is assigned either way.
                if (this._allRowsSelected != value || !IsPropDirty(nameof(AllRowsSelected)))
                {
                    MarkPropDirty(nameof(AllRowsSelected));
                }
                    this._allRowsSelected = value;
            }
        }
    
        /// <summary>
        /// Whether to cancel the row selection.
        /// </summary>
        [Parameter]
        public bool Cancel
        { 
            get
            {
                return this._cancel;
            }
            set
            {
                // The default is false, but an unset Cancel is not dirty and is left out of
                // ToEventJson. Only an explicit set, even to false, sends it back.
                if (this._cancel != value || !IsPropDirty(nameof(Cancel)))
                {
                    MarkPropDirty(nameof(Cancel));
                }
                    this._cancel = value;
            }
        }
    
        /// <summary>
        /// Gets the owner grid.
        /// </summary>
        [Parameter]
        public object? Owner
        { 
            get
            {
                return this._owner;
            }
            set
            {
                if (this._owner != value || !IsPropDirty(nameof(Owner)))
                {
                    MarkPropDirty(nameof(Owner));
                }
                    this._owner = value;
            }
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            // Only the base lookup can find anything; this type adds no named children of its own.
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            // The element is passed as JSON. ConfigureAwait(true) resumes on the caller's context,
            // which Blazor components rely on.
            await InvokeMethod("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" }).ConfigureAwait(true);
        }
    
        /// <summary>
        /// Gets rendered native element. 
        /// </summary>
        public void SetNativeElement(object element)
        {
            // Same call as SetNativeElementAsync, made through InvokeMethodSync.
            InvokeMethodSync("setNativeElement", new object?[]{
            ObjectToParam(element)},
            new [] { "Json" });
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that, only dirty properties are added, so
            // one never assigned is absent from the payload rather than sent as its default.
            base.SerializeCore(ser);
            if(IsPropDirty(nameof(OldSelection)))
            {
                ser.AddArrayProp("oldSelection", this._oldSelection);
            }
            if(IsPropDirty(nameof(NewSelection)))
            {
                ser.AddArrayProp("newSelection", this._newSelection);
            }
            if(IsPropDirty(nameof(Added)))
            {
                ser.AddArrayProp("added", this._added);
            }
            if(IsPropDirty(nameof(Removed)))
            {
                ser.AddArrayProp("removed", this._removed);
            }
            if(IsPropDirty(nameof(AllRowsSelected)))
            {
                ser.AddBooleanProp("allRowsSelected", this._allRowsSelected);
            }
            if(IsPropDirty(nameof(Cancel)))
            {
                ser.AddBooleanProp("cancel", this._cancel);
            }
            if(IsPropDirty(nameof(Owner)))
            {
                // Owner is sent as a primitive value, not as a nested serializable object.
                ser.AddPrimitiveProp("owner", this._owner);
            }
        }
    #endregion

    #region Events

        // INTERNAL ONLY:  Returns event arg values as JSON
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty(nameof(OldSelection)))
            {
                // Arrays pass through ObjectArrayToParam before they go into the args dictionary.
                args["oldSelection"] = ObjectArrayToParam(this._oldSelection);
            }
            if(IsPropDirty(nameof(NewSelection)))
            {
                args["newSelection"] = ObjectArrayToParam(this._newSelection);
            }
            if(IsPropDirty(nameof(Added)))
            {
                args["added"] = ObjectArrayToParam(this._added);
            }
            if(IsPropDirty(nameof(Removed)))
            {
                args["removed"] = ObjectArrayToParam(this._removed);
            }
            if(IsPropDirty(nameof(AllRowsSelected)))
            {
                // bool.ToString gives "True"/"False". Lowering it gives "true"/"false", the form
                // ReturnToBoolean reads back in FromEventJson.
                args["allRowsSelected"] = this._allRowsSelected.ToString().ToLower();
            }
            if(IsPropDirty(nameof(Cancel)))
            {
                args["cancel"] = this._cancel.ToString().ToLower();
            }
            if(IsPropDirty(nameof(Owner)))
            {
                args["owner"] = ObjectToParam(this._owner);
            }
        }

        // INTERNAL ONLY:  Sets property values from event arg values
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);
            // While this flag is set, the setters below assign values from the browser without
            // notifying the parent. It is cleared after the last assignment.
            SuppressParentNotify = true;
            // Only keys present in args are applied. A missing key leaves the current value and
            // its dirty state as they were.
            if (args.ContainsKey("oldSelection"))
            {
                // Assigning through the property rather than the field marks it dirty, so the
                // value is included again by ToEventJson.
                OldSelection = ReturnToObjectArray(args["oldSelection"]);
            }
            if (args.ContainsKey("newSelection"))
            {
                NewSelection = ReturnToObjectArray(args["newSelection"]);
            }
            if (args.ContainsKey("added"))
            {
                Added = ReturnToObjectArray(args["added"]);
            }
            if (args.ContainsKey("removed"))
            {
                Removed = ReturnToObjectArray(args["removed"]);
            }
            if (args.ContainsKey("allRowsSelected"))
            {
                AllRowsSelected = ReturnToBoolean(args["allRowsSelected"]);
            }
            if (args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            if (args.ContainsKey("owner"))
            {
                Owner = ReturnToPrimitive(args["owner"]);
            }
            SuppressParentNotify = false;
        }
        #endregion
    }
}
