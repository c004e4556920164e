using System;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The IgbDataLegendSeriesValueInfo class.
    /// </summary>
    public class IgbDataLegendSeriesValueInfo : BaseRendererElement
    {
        /// <summary>
        /// Describes one series value in the legend: the number, its text affixes, format flags,
        /// position and member bindings. Instances are sent and received as Json by the series
        /// context.
        /// </summary>
        public override string Type { get; } = "DataLegendSeriesValueInfo";

        public IgbDataLegendSeriesValueInfo() : base()
        {
        }

        /// <summary>
        /// Value defaults to 0, and an unassigned 0 is told apart from an explicit 0 only by the
        /// dirty flag.
        /// </summary>
        private double _value;
        /// <summary>
        /// Gets/sets the Value value.
        /// </summary>
        [Parameter]
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Every setter here uses the same rule: the first assignment marks the property
                // dirty even if unchanged, and later ones mark it only on change. For a double,
                // NaN != NaN is true, so assigning NaN marks it dirty every time.
                if (_value != value || !this.IsPropDirty("Value"))
                {
                    this.MarkPropDirty("Value");
                }
                this._value = value;
            }
        }
        /// <summary>
        /// The four affix strings for negative and positive values are independent. Setting one
        /// does not touch the others, and each is sent only when dirty.
        /// </summary>
        private string _valueNegativePrefix;
        /// <summary>
        /// Gets/sets the ValueNegativePrefix value.
        /// </summary>
        [Parameter]
        public string ValueNegativePrefix
        {
            get
            {
                return this._valueNegativePrefix;
            }
            set
            {
                // String comparison is by value, and null differs from an empty string, so
                // switching between them counts as a change.
                if (_valueNegativePrefix != value || !this.IsPropDirty("ValueNegativePrefix"))
                {
                    this.MarkPropDirty("ValueNegativePrefix");
                }
                this._valueNegativePrefix = value;
            }
        }
        private string _valueNegativeSuffix;
        /// <summary>
        /// Gets/sets the ValueNegativeSuffix value.
        /// </summary>
        [Parameter]
        public string ValueNegativeSuffix
        {
            get
            {
                return this._valueNegativeSuffix;
            }
            set
            {
                if (_valueNegativeSuffix != value || !this.IsPropDirty("ValueNegativeSuffix"))
                {
                    this.MarkPropDirty("ValueNegativeSuffix");
                }
                this._valueNegativeSuffix = value;
            }
        }
        private string _valuePositivePrefix;
        /// <summary>
        /// Gets/sets the ValuePositivePrefix value.
        /// </summary>
        [Parameter]
        public string ValuePositivePrefix
        {
            get
            {
                return this._valuePositivePrefix;
            }
            set
            {
                if (_valuePositivePrefix != value || !this.IsPropDirty("ValuePositivePrefix"))
                {
                    this.MarkPropDirty("ValuePositivePrefix");
                }
                this._valuePositivePrefix = value;
            }
        }
        private string _valuePositiveSuffix;
        /// <summary>
        /// Gets/sets the ValuePositiveSuffix value.
        /// </summary>
        [Parameter]
        public string ValuePositiveSuffix
        {
            get
            {
                return this._valuePositiveSuffix;
            }
            set
            {
                if (_valuePositiveSuffix != value || !this.IsPropDirty("ValuePositiveSuffix"))
                {
                    this.MarkPropDirty("ValuePositiveSuffix");
                }
                this._valuePositiveSuffix = value;
            }
        }
        /// <summary>
        /// Although named like the boolean flags around it, this member is a string and is
        /// serialized as one.
        /// </summary>
        private string _formatWithSeriesColor;
        /// <summary>
        /// Gets/sets the FormatWithSeriesColor value.
        /// </summary>
        [Parameter]
        public string FormatWithSeriesColor
        {
            get
            {
                return this._formatWithSeriesColor;
            }
            set
            {
                if (_formatWithSeriesColor != value || !this.IsPropDirty("FormatWithSeriesColor"))
                {
                    this.MarkPropDirty("FormatWithSeriesColor");
                }
                this._formatWithSeriesColor = value;
            }
        }
        /// <summary>
        /// No range or ordering between the minimum and maximum fraction counts is enforced here.
        /// Each value is passed on as assigned, for example 2 and 4.
        /// </summary>
        private int _formatMinFractions;
        /// <summary>
        /// Gets/sets the FormatMinFractions value.
        /// </summary>
        [Parameter]
        public int FormatMinFractions
        {
            get
            {
                return this._formatMinFractions;
            }
            set
            {
                if (_formatMinFractions != value || !this.IsPropDirty("FormatMinFractions"))
                {
                    this.MarkPropDirty("FormatMinFractions");
                }
                this._formatMinFractions = value;
            }
        }
        private int _formatMaxFractions;
        /// <summary>
        /// Gets/sets the FormatMaxFractions value.
        /// </summary>
        [Parameter]
        public int FormatMaxFractions
        {
            get
            {
                return this._formatMaxFractions;
            }
            set
            {
                if (_formatMaxFractions != value || !this.IsPropDirty("FormatMaxFractions"))
                {
                    this.MarkPropDirty("FormatMaxFractions");
                }
                this._formatMaxFractions = value;
            }
        }
        /// <summary>
        /// The boolean format flags default to false. False reaches the serialized output only once
        /// a flag has been assigned, since unassigned flags are never dirty.
        /// </summary>
        private bool _formatUsePositiveColor;
        /// <summary>
        /// Gets/sets the FormatUsePositiveColor value.
        /// </summary>
        [Parameter]
        public bool FormatUsePositiveColor
        {
            get
            {
                return this._formatUsePositiveColor;
            }
            set
            {
                if (_formatUsePositiveColor != value || !this.IsPropDirty("FormatUsePositiveColor"))
                {
                    this.MarkPropDirty("FormatUsePositiveColor");
                }
                this._formatUsePositiveColor = value;
            }
        }
        private bool _formatUseNegativeColor;
        /// <summary>
        /// Gets/sets the FormatUseNegativeColor value.
        /// </summary>
        [Parameter]
        public bool FormatUseNegativeColor
        {
            get
            {
                return this._formatUseNegativeColor;
            }
            set
            {
                if (_formatUseNegativeColor != value || !this.IsPropDirty("FormatUseNegativeColor"))
                {
                    this.MarkPropDirty("FormatUseNegativeColor");
                }
                this._formatUseNegativeColor = value;
            }
        }
        private bool _formatAllowCurrency;
        /// <summary>
        /// Gets/sets the FormatAllowCurrency value.
        /// </summary>
        [Parameter]
        public bool FormatAllowCurrency
        {
            get
            {
                return this._formatAllowCurrency;
            }
            set
            {
                if (_formatAllowCurrency != value || !this.IsPropDirty("FormatAllowCurrency"))
                {
                    this.MarkPropDirty("FormatAllowCurrency");
                }
                this._formatAllowCurrency = value;
            }
        }
        private bool _formatAllowPercent;
        /// <summary>
        /// Gets/sets the FormatAllowPercent value.
        /// </summary>
        [Parameter]
        public bool FormatAllowPercent
        {
            get
            {
                return this._formatAllowPercent;
            }
            set
            {
                if (_formatAllowPercent != value || !this.IsPropDirty("FormatAllowPercent"))
                {
                    this.MarkPropDirty("FormatAllowPercent");
                }
                this._formatAllowPercent = value;
            }
        }
        private bool _formatAllowDecimal;
        /// <summary>
        /// Gets/sets the FormatAllowDecimal value.
        /// </summary>
        [Parameter]
        public bool FormatAllowDecimal
        {
            get
            {
                return this._formatAllowDecimal;
            }
            set
            {
                if (_formatAllowDecimal != value || !this.IsPropDirty("FormatAllowDecimal"))
                {
                    this.MarkPropDirty("FormatAllowDecimal");
                }
                this._formatAllowDecimal = value;
            }
        }
        private bool _formatAllowInteger;
        /// <summary>
        /// Gets/sets the FormatAllowInteger value.
        /// </summary>
        [Parameter]
        public bool FormatAllowInteger
        {
            get
            {
                return this._formatAllowInteger;
            }
            set
            {
                if (_formatAllowInteger != value || !this.IsPropDirty("FormatAllowInteger"))
                {
                    this.MarkPropDirty("FormatAllowInteger");
                }
                this._formatAllowInteger = value;
            }
        }
        private bool _formatAllowAbbreviation;
        /// <summary>
        /// Gets/sets the FormatAllowAbbreviation value.
        /// </summary>
        [Parameter]
        public bool FormatAllowAbbreviation
        {
            get
            {
                return this._formatAllowAbbreviation;
            }
            set
            {
                if (_formatAllowAbbreviation != value || !this.IsPropDirty("FormatAllowAbbreviation"))
                {
                    this.MarkPropDirty("FormatAllowAbbreviation");
                }
                this._formatAllowAbbreviation = value;
            }
        }
        /// <summary>
        /// Unassigned, this holds the enum's zero value, but it is omitted from the payload until
        /// set.
        /// </summary>
        private DataLegendSeriesValueType _valueType;
        /// <summary>
        /// Gets/sets the ValueType value.
        /// </summary>
        [Parameter]
        public DataLegendSeriesValueType ValueType
        {
            get
            {
                return this._valueType;
            }
            set
            {
                if (_valueType != value || !this.IsPropDirty("ValueType"))
                {
                    this.MarkPropDirty("ValueType");
                }
                this._valueType = value;
            }
        }
        /// <summary>
        /// Index and OrderIndex are kept separately. Both default to 0, which is only sent once
        /// assigned.
        /// </summary>
        private int _index;
        /// <summary>
        /// Gets/sets the Index value.
        /// </summary>
        [Parameter]
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                if (_index != value || !this.IsPropDirty("Index"))
                {
                    this.MarkPropDirty("Index");
                }
                this._index = value;
            }
        }
        private int _orderIndex;
        /// <summary>
        /// Gets/sets the OrderIndex value.
        /// </summary>
        [Parameter]
        public int OrderIndex
        {
            get
            {
                return this._orderIndex;
            }
            set
            {
                if (_orderIndex != value || !this.IsPropDirty("OrderIndex"))
                {
                    this.MarkPropDirty("OrderIndex");
                }
                this._orderIndex = value;
            }
        }
        /// <summary>
        /// IsExcludeByDefault, AllowUnits and AllowLabels follow the same dirty rule, so false is
        /// sent only after an explicit assignment.
        /// </summary>
        private bool _isExcludeByDefault;
        /// <summary>
        /// Gets/sets the IsExcludeByDefault value.
        /// </summary>
        [Parameter]
        public bool IsExcludeByDefault
        {
            get
            {
                return this._isExcludeByDefault;
            }
            set
            {
                if (_isExcludeByDefault != value || !this.IsPropDirty("IsExcludeByDefault"))
                {
                    this.MarkPropDirty("IsExcludeByDefault");
                }
                this._isExcludeByDefault = value;
            }
        }
        private bool _allowUnits;
        /// <summary>
        /// Gets/sets the AllowUnits value.
        /// </summary>
        [Parameter]
        public bool AllowUnits
        {
            get
            {
                return this._allowUnits;
            }
            set
            {
                if (_allowUnits != value || !this.IsPropDirty("AllowUnits"))
                {
                    this.MarkPropDirty("AllowUnits");
                }
                this._allowUnits = value;
            }
        }
        private bool _allowLabels;
        /// <summary>
        /// Gets/sets the AllowLabels value.
        /// </summary>
        [Parameter]
        public bool AllowLabels
        {
            get
            {
                return this._allowLabels;
            }
            set
            {
                if (_allowLabels != value || !this.IsPropDirty("AllowLabels"))
                {
                    this.MarkPropDirty("AllowLabels");
                }
                this._allowLabels = value;
            }
        }
        /// <summary>
        /// The member strings are stored as given; no path or label validation happens on this
        /// side.
        /// </summary>
        private string _memberPath;
        /// <summary>
        /// Gets/sets the MemberPath value.
        /// </summary>
        [Parameter]
        public string MemberPath
        {
            get
            {
                return this._memberPath;
            }
            set
            {
                if (_memberPath != value || !this.IsPropDirty("MemberPath"))
                {
                    this.MarkPropDirty("MemberPath");
                }
                this._memberPath = value;
            }
        }
        private string _memberLabel;
        /// <summary>
        /// Gets/sets the MemberLabel value.
        /// </summary>
        [Parameter]
        public string MemberLabel
        {
            get
            {
                return this._memberLabel;
            }
            set
            {
                if (_memberLabel != value || !this.IsPropDirty("MemberLabel"))
                {
                    this.MarkPropDirty("MemberLabel");
                }
                this._memberLabel = value;
            }
        }
        private string _memberSymbol;
        /// <summary>
        /// Gets/sets the MemberSymbol value.
        /// </summary>
        [Parameter]
        public string MemberSymbol
        {
            get
            {
                return this._memberSymbol;
            }
            set
            {
                if (_memberSymbol != value || !this.IsPropDirty("MemberSymbol"))
                {
                    this.MarkPropDirty("MemberSymbol");
                }
                this._memberSymbol = value;
            }
        }
        /// <summary>
        /// MemberUnit, like the other member strings, may be null. Null is stored and, once
        /// assigned, passed to AddStringProp as is.
        /// </summary>
        private string _memberUnit;
        /// <summary>
        /// Gets/sets the MemberUnit value.
        /// </summary>
        [Parameter]
        public string MemberUnit
        {
            get
            {
                return this._memberUnit;
            }
            set
            {
                if (_memberUnit != value || !this.IsPropDirty("MemberUnit"))
                {
                    this.MarkPropDirty("MemberUnit");
                }
                this._memberUnit = value;
            }
        }
        /// <summary>
        /// Find a child component by its name and return the child object.
        /// </summary>
        /// <param name="name">The name of the object to return</param>
        public override object FindByName(string name)
        {
            object res;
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
            base.SerializeCore(ser);
            // The base element's properties are written first, then each own property only if
            // dirty, so an untouched instance adds none of its own keys.
            if (this.IsPropDirty("Value"))
            {
                ser.AddNumberProp("value", this._value);
            }
            if (this.IsPropDirty("ValueNegativePrefix"))
            {
                ser.AddStringProp("valueNegativePrefix", this._valueNegativePrefix);
            }
            if (this.IsPropDirty("ValueNegativeSuffix"))
            {
                ser.AddStringProp("valueNegativeSuffix", this._valueNegativeSuffix);
            }
            if (this.IsPropDirty("ValuePositivePrefix"))
            {
                ser.AddStringProp("valuePositivePrefix", this._valuePositivePrefix);
            }
            if (this.IsPropDirty("ValuePositiveSuffix"))
            {
                ser.AddStringProp("valuePositiveSuffix", this._valuePositiveSuffix);
            }
            if (this.IsPropDirty("FormatWithSeriesColor"))
            {
                // This string member is written as a string prop, unlike the boolean flags nearby.
                ser.AddStringProp("formatWithSeriesColor", this._formatWithSeriesColor);
            }
            if (this.IsPropDirty("FormatMinFractions"))
            {
                // Fraction counts are ints passed to AddNumberProp. For example, min 2 and max 4
                // are written as the numbers 2 and 4.
                ser.AddNumberProp("formatMinFractions", this._formatMinFractions);
            }
            if (this.IsPropDirty("FormatMaxFractions"))
            {
                ser.AddNumberProp("formatMaxFractions", this._formatMaxFractions);
            }
            // Boolean flags go through AddBooleanProp, one key each. A flag that was never
            // assigned produces no key at all.
            if (this.IsPropDirty("FormatUsePositiveColor"))
            {
                ser.AddBooleanProp("formatUsePositiveColor", this._formatUsePositiveColor);
            }
            if (this.IsPropDirty("FormatUseNegativeColor"))
            {
                ser.AddBooleanProp("formatUseNegativeColor", this._formatUseNegativeColor);
            }
            if (this.IsPropDirty("FormatAllowCurrency"))
            {
                ser.AddBooleanProp("formatAllowCurrency", this._formatAllowCurrency);
            }
            if (this.IsPropDirty("FormatAllowPercent"))
            {
                ser.AddBooleanProp("formatAllowPercent", this._formatAllowPercent);
            }
            if (this.IsPropDirty("FormatAllowDecimal"))
            {
                ser.AddBooleanProp("formatAllowDecimal", this._formatAllowDecimal);
            }
            if (this.IsPropDirty("FormatAllowInteger"))
            {
                ser.AddBooleanProp("formatAllowInteger", this._formatAllowInteger);
            }
            if (this.IsPropDirty("FormatAllowAbbreviation"))
            {
                ser.AddBooleanProp("formatAllowAbbreviation", this._formatAllowAbbreviation);
            }
            if (this.IsPropDirty("ValueType"))
            {
                // The enum goes through AddEnumProp rather than AddNumberProp.
                ser.AddEnumProp("valueType", this._valueType);
            }
            if (this.IsPropDirty("Index"))
            {
                // Index and OrderIndex are written independently when dirty, so setting one leaves
                // the other absent.
                ser.AddNumberProp("index", this._index);
            }
            if (this.IsPropDirty("OrderIndex"))
            {
                ser.AddNumberProp("orderIndex", this._orderIndex);
            }
            if (this.IsPropDirty("IsExcludeByDefault"))
            {
                ser.AddBooleanProp("isExcludeByDefault", this._isExcludeByDefault);
            }
            if (this.IsPropDirty("AllowUnits"))
            {
                ser.AddBooleanProp("allowUnits", this._allowUnits);
            }
            if (this.IsPropDirty("AllowLabels"))
            {
                ser.AddBooleanProp("allowLabels", this._allowLabels);
            }
            // Each key is the camel-cased property name. Keep the two in step when renaming a
            // property.
            if (this.IsPropDirty("MemberPath"))
            {
                ser.AddStringProp("memberPath", this._memberPath);
            }
            if (this.IsPropDirty("MemberLabel"))
            {
                ser.AddStringProp("memberLabel", this._memberLabel);
            }
            if (this.IsPropDirty("MemberSymbol"))
            {
                ser.AddStringProp("memberSymbol", this._memberSymbol);
            }
            if (this.IsPropDirty("MemberUnit"))
            {
                ser.AddStringProp("memberUnit", this._memberUnit);
            }
        }
    }
}
