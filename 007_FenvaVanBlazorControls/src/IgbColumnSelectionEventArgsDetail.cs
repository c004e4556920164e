using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Concurrent;
#pragma warning disable CS0109
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The object provided by the ColumnsSelectionChanged event.
    /// </summary>
    public  class IgbColumnSelectionEventArgsDetail : BaseRendererElement
    {
        public IgbColumnSelectionEventArgsDetail()
        {
        }

        /// <summary>
        /// Gets or sets the old selection.
        /// </summary>
        [Parameter]
        public string[] OldSelection
        {
            get => _oldSelection;
            set
            {
                // Any assignment leaves the property dirty. The first one marks it even when it
                // equals the default. Arrays compare by reference, so a new array with equal
                // contents still counts as a change.
                if (_oldSelection !=value || !IsPropDirty("OldSelection"))
                {
                    MarkPropDirty("OldSelection");
                }
                _oldSelection = value;
            }
        }

        private string[] _oldSelection;

        /// <summary>
        /// Gets or sets the new selection.
        /// </summary>
        [Parameter]
        public string[] NewSelection
        {
            get => _newSelection;
            set
            {
                if (_newSelection !=value || !IsPropDirty("NewSelection"))
                {
                    MarkPropDirty("NewSelection");
                }
                _newSelection = value;
            }
        }

        private string[] _newSelection;

        /// <summary>
        /// Gets or sets the columns that were added.
        /// </summary>
        [Parameter]
        public string[] Added
        {
            get => _added;
            set
            {
                if (_added !=value || !IsPropDirty("Added"))
                {
                    MarkPropDirty("Added");
                }
                _added = value;
            }
        }

        private string[] _added;

        /// <summary>
        /// Gets or sets the columns that were removed.
        /// </summary>
        [Parameter]
        public string[] Removed
        {
            get => _removed;
            set
            {
                if (_removed !=value || !IsPropDirty("Removed"))
                {
                    MarkPropDirty("Removed");
                }
                _removed = value;
            }
        }

        private string[] _removed;

        /// <summary>
        /// Gets or sets if the selection should be cancelled.
        /// </summary>
        [Parameter]
        public bool Cancel
        {
            get => _cancel;
            set
            {
                if (_cancel !=value || !IsPropDirty("Cancel"))
                {
                    MarkPropDirty("Cancel");
                }
                _cancel = value;
            }
        }

        private bool _cancel;

        /// <summary>
        /// Gets or sets the owner grid
        /// </summary>
        [Parameter]
        public object Owner
        {
            get => _owner;
            set
            {
                if (_owner !=value || !IsPropDirty("Owner"))
                {
                    MarkPropDirty("Owner");
                }
                _owner = value;
            }
        }

        private object _owner;

        /// <summary>
        /// Type key for the browser-side counterpart of this element.
        /// </summary>
        public override string Type => "WebColumnSelectionEventArgsDetail";

        /// <summary>
        /// There are no named children of its own, so the lookup returns exactly what the base
        /// finds.
        /// </summary>
        public override object FindByName(string name)
        {
            var element = base.FindByName(name);
            if (element != null)
            {
                return element;

            }
            return null;
        }

        /// <summary>
        /// The element is converted with ObjectToParam and tagged as Json for the browser call. The
        /// synchronous overload below sends the same call on the blocking path.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await base.InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        public void SetNativeElement(object element)
        {
            base.InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        /// <summary>
        /// Only dirty properties are written, so a property never assigned is left out rather than
        /// sent as null or false. Owner goes as a primitive value.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("OldSelection")) ser.AddArrayProp("oldSelection", _oldSelection);
            if (IsPropDirty("NewSelection")) ser.AddArrayProp("newSelection", _newSelection);
            if (IsPropDirty("Added")) ser.AddArrayProp("added", _added);
            if (IsPropDirty("Removed")) ser.AddArrayProp("removed", _removed);
            if (IsPropDirty("Cancel")) ser.AddBooleanProp("cancel", _cancel);
            if (IsPropDirty("Owner")) ser.AddPrimitiveProp("owner", _owner);
        }

        private static bool _marshalByValue = true;

        #region helpers for complex types

        /// <summary>
        /// Writes the changed property values into the event json args.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Arrays are flattened with StringArrayToString. As in SerializeCore, a never-assigned
            // property is absent from args rather than empty.
            base.ToEventJson(control, args);
            if (IsPropDirty("OldSelection"))
            {
                args["oldSelection"] = StringArrayToString(_oldSelection);
            }
            if (IsPropDirty("NewSelection"))
            {
                args["newSelection"] = StringArrayToString(_newSelection);
            }
            if (IsPropDirty("Added"))
            {
                args["added"] = StringArrayToString(_added);
            }
            if (IsPropDirty("Removed"))
            {
                args["removed"] = StringArrayToString(_removed);
            }
            if (IsPropDirty("Cancel"))
            {
                // bool.ToString gives "True" or "False", and lowercasing turns these into "true"
                // or "false" as JSON writes them.
                args["cancel"] = _cancel.ToString().ToLower();
            }
            if (IsPropDirty("Owner"))
            {
                args["owner"] = ObjectToParam(_owner);
            }
          }

        /// <summary>
        /// Parses event json args and converts them to actual framework event's arguments.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="args"></param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Incoming values are applied with parent notification suppressed. Each setter still
            // marks its property dirty, so a received value, such as Cancel, is written again by
            // ToEventJson.
            SuppressParentNotify = true;
            // A key missing from args leaves the current value untouched.
            if (args.ContainsKey("oldSelection"))
            {
                OldSelection = ReturnToStringArray(args["oldSelection"]);
            }
            if (args.ContainsKey("newSelection"))
            {
                NewSelection = ReturnToStringArray(args["newSelection"]);
            }
            if (args.ContainsKey("added"))
            {
                Added = ReturnToStringArray(args["added"]);
            }
            if (args.ContainsKey("removed"))
            {
                Removed = ReturnToStringArray(args["removed"]);
            }
            if (args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            if (args.ContainsKey("owner"))
            {
                Owner = ReturnToPrimitive(args["owner"]);
            }
            // Reset so that later assignments notify the parent again.
            SuppressParentNotify = false;
        }

        #endregion
    }
}
