using System;
using System.Collections.Generic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Detail of a grid clipboard event: copied data and a Cancel flag, exchanged with the script
    /// side in both directions.
    /// </summary>
    public class IgbGridClipboardEventDetail : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "WebGridClipboardEventDetail";

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridClipboardEventDetail"/> class.
        /// </summary>
        public IgbGridClipboardEventDetail() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private string _dataRef;
        private object[] _data;
        /// <summary>
        /// Gets/sets the Data property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridClipboardEventDetail mygridclipboardeventdetail = ...
        /// object[] data = ...
        /// mygridclipboardeventdetail.Data = data;
        /// </code>
        [Parameter]
        public object[] Data
        {
            get
            {
                return this._data;
            }
            set
            {
                 var oldValue = _data;
                 // Reference comparison: the same array reassigned after it is dirty skips
                 // OnRefChanged, and in-place edits are not seen as assignments.
                 if (oldValue != value || !this.IsPropDirty("Data"))
                 {
                    MarkPropDirty("Data");
                    _data = value;
                    // A ref name reported by OnRefChanged is kept in _dataRef and flagged as
                    // DataRef.
                    OnRefChanged("Data", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _dataRef = refName;
                        this.MarkPropDirty("DataRef");
                    });
                 }
            }
        }
        private string _dataScript;
        /// <summary>
        /// Gets/sets the Data property as a script reference.
        /// </summary>
        /// <code>
        /// IgbGridClipboardEventDetail mygridclipboardeventdetail = ...
        /// string data = ...
        /// mygridclipboardeventdetail.DataScript = data;
        /// </code>
        [Parameter]
        public string DataScript
        {
            get
            {
                return _dataScript;
            }
            set
            {
                var oldValue = _dataScript;
                // Shares the "Data" flag and ref name with Data. Passing true marks the value as a
                // script reference.
                if (oldValue != value || !this.IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    _dataScript = value;
                    OnRefChanged("Data", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataRef = refName;
                        this.MarkPropDirty("DataRef");
                    });
                }
            }
        }
        private bool _cancel;
        /// <summary>
        /// Gets/sets the Cancel property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridClipboardEventDetail mygridclipboardeventdetail = ...
        /// bool cancel = ...
        /// mygridclipboardeventdetail.Cancel = cancel;
        /// </code>
        [Parameter]
        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                // The first assignment marks Cancel dirty even when it is false.
                if (this._cancel != value || !this.IsPropDirty("Cancel"))
                {
                    MarkPropDirty("Cancel");
                }
                this._cancel = value;
            }
        }

        // Expose methods and resolve any property / method name conflicts
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            return null;
        }
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="ser">
        /// A <see cref="RendererSerializer"/> to populate.
        /// </param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                
            if (this.IsPropDirty("Data")) { ser.AddArrayProp("data", this._data); }
                
            if (this.IsPropDirty("Cancel")) { ser.AddBooleanProp("cancel", this._cancel); }
        }

        /// <summary>
        /// Populates a <see cref="RendererSerializer"/> to conditionally set dirty properties.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object containing information about the event that was triggered.
        /// </param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            // The array goes through ObjectArrayToParam rather than ObjectToParam.
            if (this.IsPropDirty("Data")) { args["data"] = this.ObjectArrayToParam(this._data); }

            // ToLower turns "True" or "False" into "true" or "false".
            if (this.IsPropDirty("Cancel")) { args["cancel"] = this._cancel.ToString().ToLower(); }
        }

        /// <summary>
        /// Populates the corresponding properties from a Json object when an event is triggered.
        /// </summary>
        /// <param name="control">
        /// Reference to this control.
        /// </param>
        /// <param name="args">
        /// An object with the properties that the events returns.
        /// </param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // Parent notification is off while values are copied in. Received properties end up
            // dirty and are sent again on the next serialization.
            this.SuppressParentNotify = true;

            if (args.ContainsKey("data"))
            {
                // A missing key keeps the current array.
                this.Data = this.ReturnToObjectArray(args["data"]);
            }

            if (args.ContainsKey("cancel"))
            {
                this.Cancel = ReturnToBoolean(args["cancel"]);
            }


            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
