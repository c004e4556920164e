using System;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event data listing symbols added and removed, converted to and from the event JSON.
    /// </summary>
    public class IgbStockChangedEventArgs : BaseRendererElement
    {
        public override string Type
        {
            get { return "StockChangedEventArgs"; }
        }
        
        private string[] _addedSymbols;
        [Parameter]
        public string[] AddedSymbols
        {
            get
            {
                return _addedSymbols;
            }
            set
            {
                // Arrays are compared by reference, so a new array holding the same symbols still
                // counts as a change.
                if (_addedSymbols != value || !IsPropDirty("AddedSymbols"))
                {
                    MarkPropDirty("AddedSymbols");
                }
                _addedSymbols = value;
            }
        }
        private string[] _removedSymbols;
        [Parameter]
        public string[] RemovedSymbols
        {
            get
            {
                return _removedSymbols;
            }
            set
            {
                if (_removedSymbols != value || !IsPropDirty("RemovedSymbols"))
                {
                    MarkPropDirty("RemovedSymbols");
                }
                _removedSymbols = value;
            }
        }
        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("AddedSymbols"))
            {
                ser.AddArrayProp("addedSymbols", _addedSymbols);
            }
            if (IsPropDirty("RemovedSymbols"))
            {
                ser.AddArrayProp("removedSymbols", _removedSymbols);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Only symbol lists set on this side are written, each flattened into one string.
            if (IsPropDirty("AddedSymbols"))
            {
                args["addedSymbols"] = StringArrayToString(AddedSymbols);
            }
            if (IsPropDirty("RemovedSymbols"))
            {
                args["removedSymbols"] = StringArrayToString(RemovedSymbols);
            }
        }
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The setters below mark properties dirty; parent notification stays off until both
            // lists are applied.
            this.SuppressParentNotify = true;
            // A missing key leaves the current array as it is rather than clearing it.
            if (args.ContainsKey("addedSymbols"))
            {
                this.AddedSymbols = ReturnToStringArray(args["addedSymbols"]);
            }
            if (args.ContainsKey("removedSymbols"))
            {
                this.RemovedSymbols = ReturnToStringArray(args["removedSymbols"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
