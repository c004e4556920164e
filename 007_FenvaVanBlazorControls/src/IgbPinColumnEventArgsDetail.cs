namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;


    /// <summary>
    /// Detail for a column pin change with no Cancel flag. Base event detail fields are handled by
    /// IgbBaseEventArgsDetail first.
    /// </summary>
    public class IgbPinColumnEventArgsDetail : IgbBaseEventArgsDetail
    {
        private IgbColumn _column;
        private double _insertAtIndex;
        private bool _isPinned;
        public override string Type { get { return "WebPinColumnEventArgsDetail"; } }



        public IgbPinColumnEventArgsDetail() { }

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


        [Parameter]
        public double InsertAtIndex
        {
            get { return _insertAtIndex; }
            // Marks dirty on change or on the first set, so an index of 0 is still sent.
            set { if (_insertAtIndex != value || !IsPropDirty("InsertAtIndex")) { MarkPropDirty("InsertAtIndex"); } _insertAtIndex = value; }
        }


        [Parameter]
        public bool IsPinned
        {
            get { return _isPinned; }
            set { if (_isPinned != value || !IsPropDirty("IsPinned")) { MarkPropDirty("IsPinned"); } _isPinned = value; }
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
        /// <summary>
        /// Base properties go first; each field follows only while dirty.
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

        }

        /// <summary>
        /// Only dirty fields are added. The index goes out as a string, so 3 is sent as "3", and
        /// IsPinned goes out as "true" or "false".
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

        }
        /// <summary>
        /// Applies only the keys present, so absent ones keep their values. Parent notification is
        /// suppressed until the setters have run.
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
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
