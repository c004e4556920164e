namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Threading.Tasks;


    /// <summary>
    /// Detail for a column pin change with a Cancel flag. Cancel is exchanged with the renderer
    /// like the other fields.
    /// </summary>
    public class IgbPinColumnCancellableEventArgsDetail : BaseRendererElement
    {
        private IgbColumn _column;
        private double _insertAtIndex;
        private bool _isPinned;
        private bool _cancel;

        public override string Type { get { return "WebPinColumnCancellableEventArgsDetail"; } }



        public IgbPinColumnCancellableEventArgsDetail() { }

        /// <summary>
        /// Always marks dirty. The old column is detached before the new one is attached, and null
        /// only detaches.
        /// </summary>
        [Parameter]
        public FenvaVan.Blazor.Controls.IgbColumn Column
        {
            get { return _column; }
            set
            {
                MarkPropDirty("Column");
                if (_column != null)
                {
                    DetachChild(_column);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _column = value;
            }
        }


        /// <summary>
        /// Stored as a double and sent as a number; in event args an index of 2 goes out as "2".
        /// </summary>
        [Parameter]
        public double InsertAtIndex
        {
            get { return _insertAtIndex; }
            set { if (_insertAtIndex != value || !IsPropDirty("InsertAtIndex")) { MarkPropDirty("InsertAtIndex"); } _insertAtIndex = value; }
        }


        [Parameter]
        public bool IsPinned
        {
            get { return _isPinned; }
            set { if (_isPinned != value || !IsPropDirty("IsPinned")) { MarkPropDirty("IsPinned"); } _isPinned = value; }
        }


        [Parameter]
        public bool Cancel
        {
            get { return _cancel; }
            // Setting Cancel = false on a new detail still marks it dirty, so "cancel" is sent as
            // "false".
            set { if (_cancel != value || !IsPropDirty("Cancel")) { MarkPropDirty("Cancel"); } _cancel = value; }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            return null;
        }

        public async Task SetNativeElementAsync(Object element) { await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        public void SetNativeElement(Object element) { InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }); }

        /// <summary>
        /// Each field is written only while dirty, after the base properties.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Column"))
            {
                ser.AddSerializableProp("column", _column);
            }

            if (IsPropDirty("InsertAtIndex"))
            {
                ser.AddNumberProp("insertAtIndex", _insertAtIndex);
            }

            if (IsPropDirty("IsPinned"))
            {
                ser.AddBooleanProp("isPinned", _isPinned);
            }

            if (IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel", _cancel);
            }

        }

        /// <summary>
        /// Only dirty fields are added. Booleans go out as lowercase strings, e.g. True becomes
        /// "true".
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Column"))
            {
                args["column"] = ObjectToParam(_column);
            }

            if (IsPropDirty("InsertAtIndex"))
            {
                args["insertAtIndex"] = _insertAtIndex.ToString();
            }

            if (IsPropDirty("IsPinned"))
            {
                args["isPinned"] = _isPinned.ToString().ToLower();
            }

            if (IsPropDirty("Cancel"))
            {
                args["cancel"] = _cancel.ToString().ToLower();
            }

        }
        /// <summary>
        /// Applies only the keys present, so absent ones keep their values. Parent notification is
        /// suppressed until all four setters have run.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;
            if(args.ContainsKey("column") ) {
                Column = (FenvaVan.Blazor.Controls.IgbColumn)ConvertReturnValue(args["column"], "Column", true);
             }
            if(args.ContainsKey("insertAtIndex") ) {
                InsertAtIndex = ReturnToDouble(args["insertAtIndex"]);
             }
            if(args.ContainsKey("isPinned") ) {
                IsPinned = ReturnToBoolean(args["isPinned"]);
             }
            if(args.ContainsKey("cancel") ) {
                Cancel = ReturnToBoolean(args["cancel"]);
             }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
