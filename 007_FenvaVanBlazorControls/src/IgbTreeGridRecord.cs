using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  IgbTreeGridRecord class.
    /// </summary>
    public class IgbTreeGridRecord : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type => "WebTreeGridRecord";

        public IgbTreeGridRecord() : base() {}

        private object _key;

        /// <summary><para>Gets or sets the `key` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public object Key
        {
            get { return _key; }
            // != on object compares references, so assigning a newly boxed equal value, such as
            // another boxed 5, still marks Key dirty.
            set { if (_key != value || !IsPropDirty("Key")) { MarkPropDirty("Key"); } _key = value; }
        }

        private object _data;

        /// <summary><para>Gets the `data` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public object Data
        {
            get { return _data; }
            set { if (_data != value || !IsPropDirty("Data")) { MarkPropDirty("Data"); } _data = value; }
        }

        private IgbTreeGridRecord[] _children;

        /// <summary><para>Gets the `children` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public IgbTreeGridRecord[] Children
        {
            get { return _children; }
            set
            {
                // The record is also marked dirty while Children is not yet dirty, even if the
                // same array is assigned again.
                if (_children != value || !this.IsPropDirty("Children")) { this.MarkPropDirty("Children"); }
                _children = value;

                // A null array only clears the field; null entries inside an array are skipped and
                // never attached.
                if (value != null)
                {
                    foreach (var item in value)
                    {
                        if (item == null)
                        {
                            continue;
                        }

                        AttachChild(item);
                    }
                }
            }
        }

        private IgbTreeGridRecord _recordParent;

        /// <summary><para>Gets the `parent` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        [WCWidgetMemberName("Parent")]
        public IgbTreeGridRecord RecordParent
        {
            get { return _recordParent; }
            set
            {
                // Unlike the other setters, this always marks the property dirty, even when the
                // same parent is assigned again.
                MarkPropDirty("RecordParent");

                // The previous parent is detached before the new one is attached, so assigning the
                // same record detaches and then re-attaches it.
                if (_recordParent != null) { DetachChild(_recordParent); }
                if (value != null) { AttachChild(value); }
                _recordParent = value;
            }
        }

        private double _level;

        /// <summary><para>Gets the `level` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public double Level
        {
            get { return _level; }
            set { if (_level != value || !IsPropDirty("Level")) { MarkPropDirty("Level"); } _level = value; }
        }

        private bool _isFilteredOutParent;

        /// <summary><para>Gets the `isFilteredOutParent` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public bool IsFilteredOutParent
        {
            get { return _isFilteredOutParent; }
            set { if (_isFilteredOutParent != value || !IsPropDirty("IsFilteredOutParent")) { MarkPropDirty("IsFilteredOutParent"); } _isFilteredOutParent = value; }
        }

        private bool _expanded;

        /// <summary><para>Gets the `expanded` of the `IgbTreeGridRecord` component</para></summary>
        [Parameter]
        public bool Expanded
        {
            get { return _expanded; }
            set { if (_expanded != value || !IsPropDirty("Expanded")) { MarkPropDirty("Expanded"); } _expanded = value; }
        }

        /// <inheritdoc />
        public override object FindByName(String name)
        {
            var baseElement = base.FindByName(name);
            if (baseElement != null)
            {
                return baseElement;
            }

            return null;
        }

        /// <summary><para>Sets the native element of the attached element.</para></summary>
        public async System.Threading.Tasks.Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam and is marshalled with the "Json" hint.
            // SetNativeElement below is the blocking variant of the same call.
            await this.InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        /// <summary><para>Sets the native element of the attached element.</para></summary>
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) }, new string[] { "Json" }, null);
        }

        private static bool _marshalByValue = true;

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written, so a property never assigned is not sent and
            // keeps its value on the browser side.
            if (IsPropDirty("Key"))
            {
                ser.AddPrimitiveProp("key", _key);
            }

            if (IsPropDirty("Data"))
            {
                ser.AddPrimitiveProp("data", _data);
            }

            if (IsPropDirty("Children"))
            {
                ser.AddSerializableArrayProp<IgbTreeGridRecord>("children", _children);
            }

            if (IsPropDirty("RecordParent")) {
                ser.AddSerializableProp("recordParent", _recordParent);
            }

            if (IsPropDirty("Level"))
            {
                ser.AddNumberProp("level", _level);
            }

            if (IsPropDirty("IsFilteredOutParent"))
            {
                ser.AddBooleanProp("isFilteredOutParent", _isFilteredOutParent);
            }

            if (IsPropDirty("Expanded"))
            {
                ser.AddBooleanProp("expanded", _expanded);
            }
        }

        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Key"))
            {
                args["key"] = this.ObjectToParam(_key);
            }

            if (IsPropDirty("Data"))
            {
                args["data"] = this.ObjectToParam(_data);
            }

            if (IsPropDirty("Children"))
            {
                args["children"] = this.ObjectArrayToParam(_children);
            }

            if (IsPropDirty("RecordParent")) {
                args["recordParent"] = ObjectToParam(_recordParent);
            }

            if (IsPropDirty("Level"))
            {
                // Level travels as text, so a level of 2 is sent as "2".
                args["level"] = _level.ToString();
            }

            if (IsPropDirty("IsFilteredOutParent"))
            {
                // bool.ToString() gives "True" or "False", so it is lower-cased to "true" or
                // "false".
                args["isFilteredOutParent"] = _isFilteredOutParent.ToString().ToLower();
            }

            if (IsPropDirty("Expanded"))
            {
                args["expanded"] = _expanded.ToString().ToLower();
            }
        }

        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);

            // The setters below run with parent notification suppressed, so applying incoming
            // values does not notify the parent. It is cleared again at the end.
            this.SuppressParentNotify = true;

            // Only keys present in args are applied. A missing key leaves the current value
            // untouched.
            if (args.ContainsKey("key"))
            {
                this.Key = this.ReturnToPrimitive(args["key"]);
            }

            if (args.ContainsKey("data"))
            {
                this.Data = this.ReturnToPrimitive(args["data"]);
            }

            if (args.ContainsKey("children"))
            {
                // This goes through the Children setter, so every non-null child returned here is
                // attached.
                this.Children = ReturnToObjectArray<IgbTreeGridRecord>(args["children"]);
            }

            if (args.ContainsKey("recordParent"))
            {
                // This goes through the RecordParent setter, so any current parent is detached
                // before the converted one is attached.
                this.RecordParent = (IgbTreeGridRecord)this.ConvertReturnValue(args["recordParent"], "TreeGridRecord", true);
            }

            if (args.ContainsKey("level"))
            {
                this.Level = this.ReturnToDouble(args["level"]);
            }

            if (args.ContainsKey("isFilteredOutParent"))
            {
                this.IsFilteredOutParent = this.ReturnToBoolean(args["isFilteredOutParent"]);
            }

            if (args.ContainsKey("expanded"))
            {
                this.Expanded = this.ReturnToBoolean(args["expanded"]);
            }

            this.SuppressParentNotify = false;
        }

    }
}
