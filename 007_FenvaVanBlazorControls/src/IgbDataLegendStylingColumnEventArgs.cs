using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The IgbDataLegendStylingColumnEventArgs class.
    /// </summary>
    public class IgbDataLegendStylingColumnEventArgs : BaseRendererElement
    {
        /// <summary>
        /// Event arguments for column styling, carried across the script bridge. FromEventJson
        /// fills the properties from incoming data, and ToEventJson writes the dirty ones back out.
        /// </summary>
        public override string Type { get; } = "DataLegendStylingColumnEventArgs";

        public IgbDataLegendStylingColumnEventArgs() : base()
        {
        }

        private int _columnIndex;
        /// <summary>
        /// Gets/sets the ColumnIndex value.
        /// </summary>
        [Parameter]
        public int ColumnIndex
        {
            get
            {
                return this._columnIndex;
            }
            set
            {
                // Same dirty rule as the other wrappers: the first assignment always marks the
                // property, later ones only on change. FromEventJson relies on this, since every
                // key it reads becomes dirty.
                if (_columnIndex != value || !this.IsPropDirty("ColumnIndex"))
                {
                    this.MarkPropDirty("ColumnIndex");
                }
                this._columnIndex = value;
            }
        }
        private int _seriesIndex;
        /// <summary>
        /// Gets/sets the SeriesIndex value.
        /// </summary>
        [Parameter]
        public int SeriesIndex
        {
            get
            {
                return this._seriesIndex;
            }
            set
            {
                if (_seriesIndex != value || !this.IsPropDirty("SeriesIndex"))
                {
                    this.MarkPropDirty("SeriesIndex");
                }
                this._seriesIndex = value;
            }
        }
        /// <summary>
        /// Text members may be null. Null is stored and, once dirty, placed into args unchanged.
        /// </summary>
        private string _seriesTitle;
        /// <summary>
        /// Gets/sets the SeriesTitle value.
        /// </summary>
        [Parameter]
        public string SeriesTitle
        {
            get
            {
                return this._seriesTitle;
            }
            set
            {
                if (_seriesTitle != value || !this.IsPropDirty("SeriesTitle"))
                {
                    this.MarkPropDirty("SeriesTitle");
                }
                this._seriesTitle = value;
            }
        }
        /// <summary>
        /// ValueOriginal is a double. NaN never equals itself, so assigning NaN marks it dirty
        /// every time.
        /// </summary>
        private double _valueOriginal;
        /// <summary>
        /// Gets/sets the ValueOriginal value.
        /// </summary>
        [Parameter]
        public double ValueOriginal
        {
            get
            {
                return this._valueOriginal;
            }
            set
            {
                if (_valueOriginal != value || !this.IsPropDirty("ValueOriginal"))
                {
                    this.MarkPropDirty("ValueOriginal");
                }
                this._valueOriginal = value;
            }
        }
        private string _valueMemberPath;
        /// <summary>
        /// Gets/sets the ValueMemberPath value.
        /// </summary>
        [Parameter]
        public string ValueMemberPath
        {
            get
            {
                return this._valueMemberPath;
            }
            set
            {
                if (_valueMemberPath != value || !this.IsPropDirty("ValueMemberPath"))
                {
                    this.MarkPropDirty("ValueMemberPath");
                }
                this._valueMemberPath = value;
            }
        }
        private string _valueMemberLabel;
        /// <summary>
        /// Gets/sets the ValueMemberLabel value.
        /// </summary>
        [Parameter]
        public string ValueMemberLabel
        {
            get
            {
                return this._valueMemberLabel;
            }
            set
            {
                if (_valueMemberLabel != value || !this.IsPropDirty("ValueMemberLabel"))
                {
                    this.MarkPropDirty("ValueMemberLabel");
                }
                this._valueMemberLabel = value;
            }
        }
        /// <summary>
        /// An enum member. In the event paths it is converted to and from text by the EnumToString
        /// and StringToEnum helpers rather than sent as a number.
        /// </summary>
        private DataAbbreviationMode _valueAbbreviation;
        /// <summary>
        /// Gets/sets the ValueAbbreviation value.
        /// </summary>
        [Parameter]
        public DataAbbreviationMode ValueAbbreviation
        {
            get
            {
                return this._valueAbbreviation;
            }
            set
            {
                if (_valueAbbreviation != value || !this.IsPropDirty("ValueAbbreviation"))
                {
                    this.MarkPropDirty("ValueAbbreviation");
                }
                this._valueAbbreviation = value;
            }
        }
        private string _labelText;
        /// <summary>
        /// Gets/sets the LabelText value.
        /// </summary>
        [Parameter]
        public string LabelText
        {
            get
            {
                return this._labelText;
            }
            set
            {
                if (_labelText != value || !this.IsPropDirty("LabelText"))
                {
                    this.MarkPropDirty("LabelText");
                }
                this._labelText = value;
            }
        }
        private string _unitsText;
        /// <summary>
        /// Gets/sets the UnitsText value.
        /// </summary>
        [Parameter]
        public string UnitsText
        {
            get
            {
                return this._unitsText;
            }
            set
            {
                if (_unitsText != value || !this.IsPropDirty("UnitsText"))
                {
                    this.MarkPropDirty("UnitsText");
                }
                this._unitsText = value;
            }
        }
        private string _valueText;
        /// <summary>
        /// Gets/sets the ValueText value.
        /// </summary>
        [Parameter]
        public string ValueText
        {
            get
            {
                return this._valueText;
            }
            set
            {
                if (_valueText != value || !this.IsPropDirty("ValueText"))
                {
                    this.MarkPropDirty("ValueText");
                }
                this._valueText = value;
            }
        }
        /// <summary>
        /// The three color members are plain strings here and are converted through BrushToString
        /// only when written out as event data.
        /// </summary>
        private string _labelTextColor;
        /// <summary>
        /// Gets/sets the LabelTextColor value.
        /// </summary>
        [Parameter]
        public string LabelTextColor
        {
            get
            {
                return this._labelTextColor;
            }
            set
            {
                if (_labelTextColor != value || !this.IsPropDirty("LabelTextColor"))
                {
                    this.MarkPropDirty("LabelTextColor");
                }
                this._labelTextColor = value;
            }
        }
        private string _unitsTextColor;
        /// <summary>
        /// Gets/sets the UnitsTextColor value.
        /// </summary>
        [Parameter]
        public string UnitsTextColor
        {
            get
            {
                return this._unitsTextColor;
            }
            set
            {
                if (_unitsTextColor != value || !this.IsPropDirty("UnitsTextColor"))
                {
                    this.MarkPropDirty("UnitsTextColor");
                }
                this._unitsTextColor = value;
            }
        }
        private string _valueTextColor;
        /// <summary>
        /// Gets/sets the ValueTextColor value.
        /// </summary>
        [Parameter]
        public string ValueTextColor
        {
            get
            {
                return this._valueTextColor;
            }
            set
            {
                if (_valueTextColor != value || !this.IsPropDirty("ValueTextColor"))
                {
                    this.MarkPropDirty("ValueTextColor");
                }
                this._valueTextColor = value;
            }
        }
        /// <summary>
        /// GroupName is the last key in every path. When adding a member, keep the serialize,
        /// to-event and from-event lists covering the same set of keys.
        /// </summary>
        private string _groupName;
        /// <summary>
        /// Gets/sets the GroupName value.
        /// </summary>
        [Parameter]
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                if (_groupName != value || !this.IsPropDirty("GroupName"))
                {
                    this.MarkPropDirty("GroupName");
                }
                this._groupName = value;
            }
        }
        /// <summary>
        /// Find a child component by its name and return the child object.
        /// </summary>
        /// <param name="name">The name of the object to return</param>
        public override object FindByName(string name)
        {
            object res;
            // No named children are declared, so only the base lookup runs, and it returns null
            // when it finds nothing.
            res = base.FindByName(name);
            if (res != null)
            {
                return res;
            }
            return null;
        }
        /// <summary>
        /// Serialize the component properties to json.
        /// </summary>
        /// <param name="ser">The serializer object to serialize to.</param>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Serialization writes base properties first and then only dirty own properties, the
            // same as the other legend wrappers.
            base.SerializeCore(ser);
            if (this.IsPropDirty("ColumnIndex"))
            {
                ser.AddNumberProp("columnIndex", this._columnIndex);
            }
            if (this.IsPropDirty("SeriesIndex"))
            {
                ser.AddNumberProp("seriesIndex", this._seriesIndex);
            }
            if (this.IsPropDirty("SeriesTitle"))
            {
                ser.AddStringProp("seriesTitle", this._seriesTitle);
            }
            if (this.IsPropDirty("ValueOriginal"))
            {
                ser.AddNumberProp("valueOriginal", this._valueOriginal);
            }
            if (this.IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", this._valueMemberPath);
            }
            if (this.IsPropDirty("ValueMemberLabel"))
            {
                ser.AddStringProp("valueMemberLabel", this._valueMemberLabel);
            }
            if (this.IsPropDirty("ValueAbbreviation"))
            {
                // SerializeCore uses AddEnumProp for the enum, whereas ToEventJson uses
                // EnumToString, so the two outputs are built by different helpers.
                ser.AddEnumProp("valueAbbreviation", this._valueAbbreviation);
            }
            if (this.IsPropDirty("LabelText"))
            {
                ser.AddStringProp("labelText", this._labelText);
            }
            if (this.IsPropDirty("UnitsText"))
            {
                ser.AddStringProp("unitsText", this._unitsText);
            }
            if (this.IsPropDirty("ValueText"))
            {
                ser.AddStringProp("valueText", this._valueText);
            }
            if (this.IsPropDirty("LabelTextColor"))
            {
                ser.AddStringProp("labelTextColor", this._labelTextColor);
            }
            if (this.IsPropDirty("UnitsTextColor"))
            {
                ser.AddStringProp("unitsTextColor", this._unitsTextColor);
            }
            if (this.IsPropDirty("ValueTextColor"))
            {
                ser.AddStringProp("valueTextColor", this._valueTextColor);
            }
            if (this.IsPropDirty("GroupName"))
            {
                ser.AddStringProp("groupName", this._groupName);
            }
        }
        /// <summary>
        /// Convert event arguments to json.
        /// </summary>
        /// <param name="control">The control that emitted the event.</param>
        /// <param name="args">The dictionary to add properties to that will be serialized with global options.</param>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Base arguments go in first, and the keys below overwrite any base entry with the
            // same name.
            base.ToEventJson(control, args);
            if (this.IsPropDirty("ColumnIndex"))
            {
                // Numbers are placed in the dictionary as strings via ToString(), not as numeric
                // values. For example, column index 3 becomes "3".
                args["columnIndex"] = this._columnIndex.ToString();
            }
            if (this.IsPropDirty("SeriesIndex"))
            {
                args["seriesIndex"] = this._seriesIndex.ToString();
            }
            if (this.IsPropDirty("SeriesTitle"))
            {
                args["seriesTitle"] = this._seriesTitle;
            }
            if (this.IsPropDirty("ValueOriginal"))
            {
                // The double is also stringified, and the reading side converts it back with
                // ReturnToDouble.
                args["valueOriginal"] = this._valueOriginal.ToString();
            }
            if (this.IsPropDirty("ValueMemberPath"))
            {
                args["valueMemberPath"] = this._valueMemberPath;
            }
            if (this.IsPropDirty("ValueMemberLabel"))
            {
                args["valueMemberLabel"] = this._valueMemberLabel;
            }
            if (this.IsPropDirty("ValueAbbreviation"))
            {
                args["valueAbbreviation"] = this.EnumToString<DataAbbreviationMode>(this._valueAbbreviation);
            }
            if (this.IsPropDirty("LabelText"))
            {
                args["labelText"] = this._labelText;
            }
            if (this.IsPropDirty("UnitsText"))
            {
                args["unitsText"] = this._unitsText;
            }
            if (this.IsPropDirty("ValueText"))
            {
                args["valueText"] = this._valueText;
            }
            if (this.IsPropDirty("LabelTextColor"))
            {
                // Colors pass through BrushToString on the way out but are read back with plain
                // ReturnToString in FromEventJson.
                args["labelTextColor"] = this.BrushToString(this._labelTextColor);
            }
            if (this.IsPropDirty("UnitsTextColor"))
            {
                args["unitsTextColor"] = this.BrushToString(this._unitsTextColor);
            }
            if (this.IsPropDirty("ValueTextColor"))
            {
                args["valueTextColor"] = this.BrushToString(this._valueTextColor);
            }
            if (this.IsPropDirty("GroupName"))
            {
                args["groupName"] = this._groupName;
            }
        }
        /// <summary>
        /// Convert event arguments from json.
        /// </summary>
        /// <param name="control">The control that emitted the event.</param>
        /// <param name="args">The dictionary to get properties from that were serialized with global options.</param>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // Base arguments are read before SuppressParentNotify is raised, so base-level
            // assignments happen with it in its prior state.
            base.FromEventJson(control, args);
            // Held true across all the property assignments below and reset after the last one.
            // Reading a new key must go between the two.
            this.SuppressParentNotify = true;
            // Only keys present in args are applied, so a missing key leaves that property's value
            // and dirty state as they were. A present key is assigned through the property, so it
            // becomes dirty and will be written by ToEventJson.
            if (args.ContainsKey("columnIndex"))
            {
                this.ColumnIndex = ReturnToInt(args["columnIndex"]);
            }
            if (args.ContainsKey("seriesIndex"))
            {
                this.SeriesIndex = ReturnToInt(args["seriesIndex"]);
            }
            if (args.ContainsKey("seriesTitle"))
            {
                this.SeriesTitle = this.ReturnToString(args["seriesTitle"]);
            }
            if (args.ContainsKey("valueOriginal"))
            {
                this.ValueOriginal = ReturnToDouble(args["valueOriginal"]);
            }
            if (args.ContainsKey("valueMemberPath"))
            {
                this.ValueMemberPath = this.ReturnToString(args["valueMemberPath"]);
            }
            if (args.ContainsKey("valueMemberLabel"))
            {
                this.ValueMemberLabel = this.ReturnToString(args["valueMemberLabel"]);
            }
            if (args.ContainsKey("valueAbbreviation"))
            {
                // The raw dictionary value goes straight to StringToEnum without passing through
                // ReturnToString first.
                this.ValueAbbreviation = this.StringToEnum<DataAbbreviationMode>(args["valueAbbreviation"]);
            }
            if (args.ContainsKey("labelText"))
            {
                this.LabelText = this.ReturnToString(args["labelText"]);
            }
            if (args.ContainsKey("unitsText"))
            {
                this.UnitsText = this.ReturnToString(args["unitsText"]);
            }
            if (args.ContainsKey("valueText"))
            {
                this.ValueText = this.ReturnToString(args["valueText"]);
            }
            if (args.ContainsKey("labelTextColor"))
            {
                // Colors come back as raw strings, with no brush conversion on this side.
                this.LabelTextColor = this.ReturnToString(args["labelTextColor"]);
            }
            if (args.ContainsKey("unitsTextColor"))
            {
                this.UnitsTextColor = this.ReturnToString(args["unitsTextColor"]);
            }
            if (args.ContainsKey("valueTextColor"))
            {
                this.ValueTextColor = this.ReturnToString(args["valueTextColor"]);
            }
            if (args.ContainsKey("groupName"))
            {
                this.GroupName = this.ReturnToString(args["groupName"]);
            }
            this.SuppressParentNotify = false;
        }
    }
}
