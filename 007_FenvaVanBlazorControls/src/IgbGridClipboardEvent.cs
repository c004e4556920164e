using System;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    


    /// <summary>
    /// Clipboard event data: the copied rows and a Cancel flag. Only dirty properties are
    /// serialized.
    /// </summary>
    public class IgbGridClipboardEvent : BaseRendererElement
    {
        /// <summary>
        /// Returns the name for the Web component that this class renders.
        /// </summary>
        public override string Type => "WebGridClipboardEvent";

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="IgbGridClipboardEvent"/> class.
        /// </summary>
        public IgbGridClipboardEvent() : base()
        {
        }

        // Expose properties that are markup-capable with DefaultValue and sets the corresponding dirty flags
        private string _dataRef;
        private object[] _data;
        /// <summary>
        /// Gets/sets the Data property.
        /// </summary>
        /// <code hide="true">
        /// IgbGridClipboardEvent mygridclipboardevent = ...
        /// object[] data = ...
        /// mygridclipboardevent.Data = data;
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
                 // Arrays compare by reference. Editing elements of the current array is not an
                 // assignment, and reassigning the same array once dirty skips OnRefChanged.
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
        /// IgbGridClipboardEvent mygridclipboardevent = ...
        /// string data = ...
        /// mygridclipboardevent.DataScript = data;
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
                // Uses the same "Data" flag and ref name as Data, with true marking a script
                // reference.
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
        /// IgbGridClipboardEvent mygridclipboardevent = ...
        /// bool cancel = ...
        /// mygridclipboardevent.Cancel = cancel;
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
                // The first assignment marks Cancel dirty even when it is false, so cancel false
                // is sent explicitly.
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
        /// <summary>
        /// The sync and async variants send the same setNativeElement call, with the element
        /// converted as Json.
        /// </summary>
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
    }
}
