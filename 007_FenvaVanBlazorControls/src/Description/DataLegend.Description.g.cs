using System.ComponentModel;
using System.Collections.Generic;

using Microsoft.AspNetCore.Components;

using FenvaVan.Blazor.Controls.Description;

#nullable enable

namespace FenvaVan.Blazor.Controls.Description
{

    /// <summary>
    /// A description for DataLegendSeriesValueInfo
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DataLegendSeriesValueInfoDescription
        : Description
    {
        /// <summary>
        /// Gets the name of this description as it should be serialized.
        /// </summary>
        public virtual string Type => "DataLegendSeriesValueInfo";

        /// <summary>
        /// Constructs a new DataLegendSeriesValueInfoDescription
        /// </summary>
        public DataLegendSeriesValueInfoDescription ()
        {
            
        }
        /// <summary>
        /// Gets or sets the value for the Value property.
        /// </summary>
        private double _value = default(double);
        /// <summary>
        /// Gets or sets the value of the Value.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("value")]
        public double Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
                this.MarkDirty(nameof(Value));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueNegativePrefix property.
        /// </summary>
        private string _valueNegativePrefix = default;
        /// <summary>
        /// Gets or sets the value of the ValueNegativePrefix.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueNegativePrefix")]
        public string ValueNegativePrefix {
            get {
                return this._valueNegativePrefix;
            }
            set {
                this._valueNegativePrefix = value;
                this.MarkDirty(nameof(ValueNegativePrefix));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueNegativeSuffix property.
        /// </summary>
        private string _valueNegativeSuffix = default;
        /// <summary>
        /// Gets or sets the value of the ValueNegativeSuffix.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueNegativeSuffix")]
        public string ValueNegativeSuffix {
            get {
                return this._valueNegativeSuffix;
            }
            set {
                this._valueNegativeSuffix = value;
                this.MarkDirty(nameof(ValueNegativeSuffix));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValuePositivePrefix property.
        /// </summary>
        private string _valuePositivePrefix = default;
        /// <summary>
        /// Gets or sets the value of the ValuePositivePrefix.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valuePositivePrefix")]
        public string ValuePositivePrefix {
            get {
                return this._valuePositivePrefix;
            }
            set {
                this._valuePositivePrefix = value;
                this.MarkDirty(nameof(ValuePositivePrefix));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValuePositiveSuffix property.
        /// </summary>
        private string _valuePositiveSuffix = default;
        /// <summary>
        /// Gets or sets the value of the ValuePositiveSuffix.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valuePositiveSuffix")]
        public string ValuePositiveSuffix {
            get {
                return this._valuePositiveSuffix;
            }
            set {
                this._valuePositiveSuffix = value;
                this.MarkDirty(nameof(ValuePositiveSuffix));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatWithSeriesColor property.
        /// </summary>
        private string _formatWithSeriesColor = default;
        /// <summary>
        /// Gets or sets the value of the FormatWithSeriesColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatWithSeriesColor")]
        public string FormatWithSeriesColor {
            get {
                return this._formatWithSeriesColor;
            }
            set {
                this._formatWithSeriesColor = value;
                this.MarkDirty(nameof(FormatWithSeriesColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatMinFractions property.
        /// </summary>
        private int _formatMinFractions = default(int);
        /// <summary>
        /// Gets or sets the value of the FormatMinFractions.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatMinFractions")]
        public int FormatMinFractions {
            get {
                return this._formatMinFractions;
            }
            set {
                this._formatMinFractions = value;
                this.MarkDirty(nameof(FormatMinFractions));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatMaxFractions property.
        /// </summary>
        private int _formatMaxFractions = default(int);
        /// <summary>
        /// Gets or sets the value of the FormatMaxFractions.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatMaxFractions")]
        public int FormatMaxFractions {
            get {
                return this._formatMaxFractions;
            }
            set {
                this._formatMaxFractions = value;
                this.MarkDirty(nameof(FormatMaxFractions));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatUsePositiveColor property.
        /// </summary>
        private bool _formatUsePositiveColor = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatUsePositiveColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatUsePositiveColor")]
        public bool FormatUsePositiveColor {
            get {
                return this._formatUsePositiveColor;
            }
            set {
                this._formatUsePositiveColor = value;
                this.MarkDirty(nameof(FormatUsePositiveColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatUseNegativeColor property.
        /// </summary>
        private bool _formatUseNegativeColor = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatUseNegativeColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatUseNegativeColor")]
        public bool FormatUseNegativeColor {
            get {
                return this._formatUseNegativeColor;
            }
            set {
                this._formatUseNegativeColor = value;
                this.MarkDirty(nameof(FormatUseNegativeColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatAllowCurrency property.
        /// </summary>
        private bool _formatAllowCurrency = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatAllowCurrency.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatAllowCurrency")]
        public bool FormatAllowCurrency {
            get {
                return this._formatAllowCurrency;
            }
            set {
                this._formatAllowCurrency = value;
                this.MarkDirty(nameof(FormatAllowCurrency));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatAllowPercent property.
        /// </summary>
        private bool _formatAllowPercent = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatAllowPercent.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatAllowPercent")]
        public bool FormatAllowPercent {
            get {
                return this._formatAllowPercent;
            }
            set {
                this._formatAllowPercent = value;
                this.MarkDirty(nameof(FormatAllowPercent));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatAllowDecimal property.
        /// </summary>
        private bool _formatAllowDecimal = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatAllowDecimal.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatAllowDecimal")]
        public bool FormatAllowDecimal {
            get {
                return this._formatAllowDecimal;
            }
            set {
                this._formatAllowDecimal = value;
                this.MarkDirty(nameof(FormatAllowDecimal));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatAllowInteger property.
        /// </summary>
        private bool _formatAllowInteger = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatAllowInteger.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatAllowInteger")]
        public bool FormatAllowInteger {
            get {
                return this._formatAllowInteger;
            }
            set {
                this._formatAllowInteger = value;
                this.MarkDirty(nameof(FormatAllowInteger));
            }
        }

        /// <summary>
        /// Gets or sets the value for the FormatAllowAbbreviation property.
        /// </summary>
        private bool _formatAllowAbbreviation = default(bool);
        /// <summary>
        /// Gets or sets the value of the FormatAllowAbbreviation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("formatAllowAbbreviation")]
        public bool FormatAllowAbbreviation {
            get {
                return this._formatAllowAbbreviation;
            }
            set {
                this._formatAllowAbbreviation = value;
                this.MarkDirty(nameof(FormatAllowAbbreviation));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueType property.
        /// </summary>
        private string _valueType = default;
        /// <summary>
        /// Gets or sets the value of the ValueType.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueType")]
        public string ValueType {
            get {
                return this._valueType;
            }
            set {
                this._valueType = value;
                this.MarkDirty(nameof(ValueType));
            }
        }

        /// <summary>
        /// Gets or sets the value for the Index property.
        /// </summary>
        private int _index = default(int);
        /// <summary>
        /// Gets or sets the value of the Index.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("index")]
        public int Index {
            get {
                return this._index;
            }
            set {
                this._index = value;
                this.MarkDirty(nameof(Index));
            }
        }

        /// <summary>
        /// Gets or sets the value for the OrderIndex property.
        /// </summary>
        private int _orderIndex = default(int);
        /// <summary>
        /// Gets or sets the value of the OrderIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("orderIndex")]
        public int OrderIndex {
            get {
                return this._orderIndex;
            }
            set {
                this._orderIndex = value;
                this.MarkDirty(nameof(OrderIndex));
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsExcludeByDefault property.
        /// </summary>
        private bool _isExcludeByDefault = default(bool);
        /// <summary>
        /// Gets or sets the value of the IsExcludeByDefault.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isExcludeByDefault")]
        public bool IsExcludeByDefault {
            get {
                return this._isExcludeByDefault;
            }
            set {
                this._isExcludeByDefault = value;
                this.MarkDirty(nameof(IsExcludeByDefault));
            }
        }

        /// <summary>
        /// Gets or sets the value for the AllowUnits property.
        /// </summary>
        private bool _allowUnits = default(bool);
        /// <summary>
        /// Gets or sets the value of the AllowUnits.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("allowUnits")]
        public bool AllowUnits {
            get {
                return this._allowUnits;
            }
            set {
                this._allowUnits = value;
                this.MarkDirty(nameof(AllowUnits));
            }
        }

        /// <summary>
        /// Gets or sets the value for the AllowLabels property.
        /// </summary>
        private bool _allowLabels = default(bool);
        /// <summary>
        /// Gets or sets the value of the AllowLabels.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("allowLabels")]
        public bool AllowLabels {
            get {
                return this._allowLabels;
            }
            set {
                this._allowLabels = value;
                this.MarkDirty(nameof(AllowLabels));
            }
        }

        /// <summary>
        /// Gets or sets the value for the MemberPath property.
        /// </summary>
        private string _memberPath = default;
        /// <summary>
        /// Gets or sets the value of the MemberPath.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("memberPath")]
        public string MemberPath {
            get {
                return this._memberPath;
            }
            set {
                this._memberPath = value;
                this.MarkDirty(nameof(MemberPath));
            }
        }

        /// <summary>
        /// Gets or sets the value for the MemberLabel property.
        /// </summary>
        private string _memberLabel = default;
        /// <summary>
        /// Gets or sets the value of the MemberLabel.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("memberLabel")]
        public string MemberLabel {
            get {
                return this._memberLabel;
            }
            set {
                this._memberLabel = value;
                this.MarkDirty(nameof(MemberLabel));
            }
        }

        /// <summary>
        /// Gets or sets the value for the MemberSymbol property.
        /// </summary>
        private string _memberSymbol = default;
        /// <summary>
        /// Gets or sets the value of the MemberSymbol.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("memberSymbol")]
        public string MemberSymbol {
            get {
                return this._memberSymbol;
            }
            set {
                this._memberSymbol = value;
                this.MarkDirty(nameof(MemberSymbol));
            }
        }

        /// <summary>
        /// Gets or sets the value for the MemberUnit property.
        /// </summary>
        private string _memberUnit = default;
        /// <summary>
        /// Gets or sets the value of the MemberUnit.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("memberUnit")]
        public string MemberUnit {
            get {
                return this._memberUnit;
            }
            set {
                this._memberUnit = value;
                this.MarkDirty(nameof(MemberUnit));
            }
        }

    }

    /// <summary>
    /// A description metadata registration for DataLegendSeriesValueInfo
    /// </summary>
    public class DataLegendSeriesValueInfoDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
			context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "Number:double";
            metadata["ValueNegativePrefix"] = "String";
            metadata["ValueNegativeSuffix"] = "String";
            metadata["ValuePositivePrefix"] = "String";
            metadata["ValuePositiveSuffix"] = "String";
            metadata["FormatWithSeriesColor"] = "Brush";
            metadata["FormatMinFractions"] = "Number:int";
            metadata["FormatMaxFractions"] = "Number:int";
            metadata["FormatUsePositiveColor"] = "Boolean";
            metadata["FormatUseNegativeColor"] = "Boolean";
            metadata["FormatAllowCurrency"] = "Boolean";
            metadata["FormatAllowPercent"] = "Boolean";
            metadata["FormatAllowDecimal"] = "Boolean";
            metadata["FormatAllowInteger"] = "Boolean";
            metadata["FormatAllowAbbreviation"] = "Boolean";
            metadata["ValueType"] = "ExportedType:string:DataLegendSeriesValueType";
            metadata["ValueType@names"] = "Value;Low;High;Open;Close;TypicalPrice;Average;Range;Volume;Change;Angle;Radius;Fill;XValue;YValue;Summary";
            metadata["Index"] = "Number:int";
            metadata["OrderIndex"] = "Number:int";
            metadata["IsExcludeByDefault"] = "Boolean";
            metadata["AllowUnits"] = "Boolean";
            metadata["AllowLabels"] = "Boolean";
            metadata["MemberPath"] = "String";
            metadata["MemberLabel"] = "String";
            metadata["MemberSymbol"] = "String";
            metadata["MemberUnit"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendSeriesValueInfo", () => new DataLegendSeriesValueInfoDescription());
            context.Register("DataLegendSeriesValueInfo", _metadata);
        }
    }

    /// <summary>
    /// A description for DataLegendStylingColumnEventArgs
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DataLegendStylingColumnEventArgsDescription
        : Description
    {
        /// <summary>
        /// Gets the name of this description as it should be serialized.
        /// </summary>
        public virtual string Type => "DataLegendStylingColumnEventArgs";

        /// <summary>
        /// Constructs a new DataLegendStylingColumnEventArgsDescription
        /// </summary>
        public DataLegendStylingColumnEventArgsDescription ()
        {
            
        }
        /// <summary>
        /// Gets or sets the value for the ColumnIndex property.
        /// </summary>
        private int _columnIndex = default(int);
        /// <summary>
        /// Gets or sets the value of the ColumnIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("columnIndex")]
        public int ColumnIndex {
            get {
                return this._columnIndex;
            }
            set {
                this._columnIndex = value;
                this.MarkDirty(nameof(ColumnIndex));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeriesIndex property.
        /// </summary>
        private int _seriesIndex = default(int);
        /// <summary>
        /// Gets or sets the value of the SeriesIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("seriesIndex")]
        public int SeriesIndex {
            get {
                return this._seriesIndex;
            }
            set {
                this._seriesIndex = value;
                this.MarkDirty(nameof(SeriesIndex));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeriesTitle property.
        /// </summary>
        private string _seriesTitle = default;
        /// <summary>
        /// Gets or sets the value of the SeriesTitle.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("seriesTitle")]
        public string SeriesTitle {
            get {
                return this._seriesTitle;
            }
            set {
                this._seriesTitle = value;
                this.MarkDirty(nameof(SeriesTitle));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueOriginal property.
        /// </summary>
        private double _valueOriginal = default(double);
        /// <summary>
        /// Gets or sets the value of the ValueOriginal.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueOriginal")]
        public double ValueOriginal {
            get {
                return this._valueOriginal;
            }
            set {
                this._valueOriginal = value;
                this.MarkDirty(nameof(ValueOriginal));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueMemberPath property.
        /// </summary>
        private string _valueMemberPath = default;
        /// <summary>
        /// Gets or sets the value of the ValueMemberPath.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueMemberPath")]
        public string ValueMemberPath {
            get {
                return this._valueMemberPath;
            }
            set {
                this._valueMemberPath = value;
                this.MarkDirty(nameof(ValueMemberPath));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueMemberLabel property.
        /// </summary>
        private string _valueMemberLabel = default;
        /// <summary>
        /// Gets or sets the value of the ValueMemberLabel.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueMemberLabel")]
        public string ValueMemberLabel {
            get {
                return this._valueMemberLabel;
            }
            set {
                this._valueMemberLabel = value;
                this.MarkDirty(nameof(ValueMemberLabel));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueAbbreviation property.
        /// </summary>
        private string _valueAbbreviation = default;
        /// <summary>
        /// Gets or sets the value of the ValueAbbreviation.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueAbbreviation")]
        public string ValueAbbreviation {
            get {
                return this._valueAbbreviation;
            }
            set {
                this._valueAbbreviation = value;
                this.MarkDirty(nameof(ValueAbbreviation));
            }
        }

        /// <summary>
        /// Gets or sets the value for the LabelText property.
        /// </summary>
        private string _labelText = default;
        /// <summary>
        /// Gets or sets the value of the LabelText.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("labelText")]
        public string LabelText {
            get {
                return this._labelText;
            }
            set {
                this._labelText = value;
                this.MarkDirty(nameof(LabelText));
            }
        }

        /// <summary>
        /// Gets or sets the value for the UnitsText property.
        /// </summary>
        private string _unitsText = default;
        /// <summary>
        /// Gets or sets the value of the UnitsText.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("unitsText")]
        public string UnitsText {
            get {
                return this._unitsText;
            }
            set {
                this._unitsText = value;
                this.MarkDirty(nameof(UnitsText));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueText property.
        /// </summary>
        private string _valueText = default;
        /// <summary>
        /// Gets or sets the value of the ValueText.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueText")]
        public string ValueText {
            get {
                return this._valueText;
            }
            set {
                this._valueText = value;
                this.MarkDirty(nameof(ValueText));
            }
        }

        /// <summary>
        /// Gets or sets the value for the LabelTextColor property.
        /// </summary>
        private string _labelTextColor = default;
        /// <summary>
        /// Gets or sets the value of the LabelTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("labelTextColor")]
        public string LabelTextColor {
            get {
                return this._labelTextColor;
            }
            set {
                this._labelTextColor = value;
                this.MarkDirty(nameof(LabelTextColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the UnitsTextColor property.
        /// </summary>
        private string _unitsTextColor = default;
        /// <summary>
        /// Gets or sets the value of the UnitsTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("unitsTextColor")]
        public string UnitsTextColor {
            get {
                return this._unitsTextColor;
            }
            set {
                this._unitsTextColor = value;
                this.MarkDirty(nameof(UnitsTextColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ValueTextColor property.
        /// </summary>
        private string _valueTextColor = default;
        /// <summary>
        /// Gets or sets the value of the ValueTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("valueTextColor")]
        public string ValueTextColor {
            get {
                return this._valueTextColor;
            }
            set {
                this._valueTextColor = value;
                this.MarkDirty(nameof(ValueTextColor));
            }
        }

        /// <summary>
        /// Gets or sets the value for the GroupName property.
        /// </summary>
        private string _groupName = default;
        /// <summary>
        /// Gets or sets the value of the GroupName.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("groupName")]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                this._groupName = value;
                this.MarkDirty(nameof(GroupName));
            }
        }

    }

    /// <summary>
    /// A description metadata registration for DataLegendStylingColumnEventArgs
    /// </summary>
    public class DataLegendStylingColumnEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
			context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ColumnIndex"] = "Number:int";
            metadata["SeriesIndex"] = "Number:int";
            metadata["SeriesTitle"] = "String";
            metadata["ValueOriginal"] = "Number:double";
            metadata["ValueMemberPath"] = "String";
            metadata["ValueMemberLabel"] = "String";
            metadata["ValueAbbreviation"] = "ExportedType:string:DataAbbreviationMode";
            metadata["ValueAbbreviation@names"] = "Auto;Independent;Shared;Kilo;Million;Billion;Trillion;Quadrillion;Unset;None";
            metadata["LabelText"] = "String";
            metadata["UnitsText"] = "String";
            metadata["ValueText"] = "String";
            metadata["LabelTextColor"] = "Brush";
            metadata["UnitsTextColor"] = "Brush";
            metadata["ValueTextColor"] = "Brush";
            metadata["GroupName"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendStylingColumnEventArgs", () => new DataLegendStylingColumnEventArgsDescription());
            context.Register("DataLegendStylingColumnEventArgs", _metadata);
        }
    }

    /// <summary>
    /// A description for DataLegendStylingRowEventArgs
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DataLegendStylingRowEventArgsDescription
        : Description
    {
        /// <summary>
        /// Gets the name of this description as it should be serialized.
        /// </summary>
        public virtual string Type => "DataLegendStylingRowEventArgs";

        /// <summary>
        /// Constructs a new DataLegendStylingRowEventArgsDescription
        /// </summary>
        public DataLegendStylingRowEventArgsDescription ()
        {
            
        }
        /// <summary>
        /// Gets or sets the value for the BadgeShape property.
        /// </summary>
        private string _badgeShape = default;
        /// <summary>
        /// Gets or sets the value of the BadgeShape.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("badgeShape")]
        public string BadgeShape {
            get {
                return this._badgeShape;
            }
            set {
                this._badgeShape = value;
                this.MarkDirty(nameof(BadgeShape));
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsBadgeVisible property.
        /// </summary>
        private bool _isBadgeVisible = default(bool);
        /// <summary>
        /// Gets or sets the value of the IsBadgeVisible.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isBadgeVisible")]
        public bool IsBadgeVisible {
            get {
                return this._isBadgeVisible;
            }
            set {
                this._isBadgeVisible = value;
                this.MarkDirty(nameof(IsBadgeVisible));
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsRowVisible property.
        /// </summary>
        private bool _isRowVisible = default(bool);
        /// <summary>
        /// Gets or sets the value of the IsRowVisible.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("isRowVisible")]
        public bool IsRowVisible {
            get {
                return this._isRowVisible;
            }
            set {
                this._isRowVisible = value;
                this.MarkDirty(nameof(IsRowVisible));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeriesIndex property.
        /// </summary>
        private int _seriesIndex = default(int);
        /// <summary>
        /// Gets or sets the value of the SeriesIndex.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("seriesIndex")]
        public int SeriesIndex {
            get {
                return this._seriesIndex;
            }
            set {
                this._seriesIndex = value;
                this.MarkDirty(nameof(SeriesIndex));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SeriesTitle property.
        /// </summary>
        private string _seriesTitle = default;
        /// <summary>
        /// Gets or sets the value of the SeriesTitle.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("seriesTitle")]
        public string SeriesTitle {
            get {
                return this._seriesTitle;
            }
            set {
                this._seriesTitle = value;
                this.MarkDirty(nameof(SeriesTitle));
            }
        }

        /// <summary>
        /// Gets or sets the value for the TitleText property.
        /// </summary>
        private string _titleText = default;
        /// <summary>
        /// Gets or sets the value of the TitleText.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("titleText")]
        public string TitleText {
            get {
                return this._titleText;
            }
            set {
                this._titleText = value;
                this.MarkDirty(nameof(TitleText));
            }
        }

        /// <summary>
        /// Gets or sets the value for the GroupName property.
        /// </summary>
        private string _groupName = default;
        /// <summary>
        /// Gets or sets the value of the GroupName.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("groupName")]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                this._groupName = value;
                this.MarkDirty(nameof(GroupName));
            }
        }

        /// <summary>
        /// Gets or sets the value for the TitleTextColor property.
        /// </summary>
        private string _titleTextColor = default;
        /// <summary>
        /// Gets or sets the value of the TitleTextColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("titleTextColor")]
        public string TitleTextColor {
            get {
                return this._titleTextColor;
            }
            set {
                this._titleTextColor = value;
                this.MarkDirty(nameof(TitleTextColor));
            }
        }

    }

    /// <summary>
    /// A description metadata registration for DataLegendStylingRowEventArgs
    /// </summary>
    public class DataLegendStylingRowEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
			context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["BadgeShape"] = "ExportedType:string:LegendItemBadgeShape";
            metadata["BadgeShape@names"] = "Automatic;Circle;Line;Square;Marker;Bar;Column;Hidden";
            metadata["IsBadgeVisible"] = "Boolean";
            metadata["IsRowVisible"] = "Boolean";
            metadata["SeriesIndex"] = "Number:int";
            metadata["SeriesTitle"] = "String";
            metadata["TitleText"] = "String";
            metadata["GroupName"] = "String";
            metadata["TitleTextColor"] = "Brush";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendStylingRowEventArgs", () => new DataLegendStylingRowEventArgsDescription());
            context.Register("DataLegendStylingRowEventArgs", _metadata);
        }
    }

    /// <summary>
    /// A description for DataLegendSummaryColumn
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DataLegendSummaryColumnDescription
        : DataLegendSeriesValueInfoDescription
    {
        /// <summary>
        /// Gets the name of this description as it should be serialized.
        /// </summary>
        public override string Type => "DataLegendSummaryColumn";

        /// <summary>
        /// Constructs a new DataLegendSummaryColumnDescription
        /// </summary>
        public DataLegendSummaryColumnDescription ()
            : base ()
        {
            
        }
    }

    /// <summary>
    /// A description metadata registration for DataLegendSummaryColumn
    /// </summary>
    public class DataLegendSummaryColumnDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
			context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            DataLegendSeriesValueInfoDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendSummaryColumn", () => new DataLegendSummaryColumnDescription());
            context.Register("DataLegendSummaryColumn", _metadata);
        }
    }

    /// <summary>
    /// A description for DataLegendSummaryEventArgs
    /// </summary>
    [global::System.Runtime.CompilerServices.DontHide]
    [global::System.Runtime.CompilerServices.DontObfuscate]
    public class DataLegendSummaryEventArgsDescription
        : Description
    {
        /// <summary>
        /// Gets the name of this description as it should be serialized.
        /// </summary>
        public virtual string Type => "DataLegendSummaryEventArgs";

        /// <summary>
        /// Constructs a new DataLegendSummaryEventArgsDescription
        /// </summary>
        public DataLegendSummaryEventArgsDescription ()
        {
            
        }
        /// <summary>
        /// Gets or sets the value for the ColumnValues property.
        /// </summary>
        private double[] _columnValues = default;
        /// <summary>
        /// Gets or sets the value of the ColumnValues.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("columnValues")]
        public double[] ColumnValues {
            get {
                return this._columnValues;
            }
            set {
                this._columnValues = value;
                this.MarkDirty(nameof(ColumnValues));
            }
        }

        /// <summary>
        /// Gets or sets the value for the ColumnMemberPath property.
        /// </summary>
        private string _columnMemberPath = default;
        /// <summary>
        /// Gets or sets the value of the ColumnMemberPath.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("columnMemberPath")]
        public string ColumnMemberPath {
            get {
                return this._columnMemberPath;
            }
            set {
                this._columnMemberPath = value;
                this.MarkDirty(nameof(ColumnMemberPath));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SummaryValue property.
        /// </summary>
        private double _summaryValue = default(double);
        /// <summary>
        /// Gets or sets the value of the SummaryValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("summaryValue")]
        public double SummaryValue {
            get {
                return this._summaryValue;
            }
            set {
                this._summaryValue = value;
                this.MarkDirty(nameof(SummaryValue));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SummaryUnits property.
        /// </summary>
        private string _summaryUnits = default;
        /// <summary>
        /// Gets or sets the value of the SummaryUnits.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("summaryUnits")]
        public string SummaryUnits {
            get {
                return this._summaryUnits;
            }
            set {
                this._summaryUnits = value;
                this.MarkDirty(nameof(SummaryUnits));
            }
        }

        /// <summary>
        /// Gets or sets the value for the SummaryLabel property.
        /// </summary>
        private string _summaryLabel = default;
        /// <summary>
        /// Gets or sets the value of the SummaryLabel.
        /// </summary>
        [global::System.Runtime.CompilerServices.ClientName("summaryLabel")]
        public string SummaryLabel {
            get {
                return this._summaryLabel;
            }
            set {
                this._summaryLabel = value;
                this.MarkDirty(nameof(SummaryLabel));
            }
        }

    }

    /// <summary>
    /// A description metadata registration for DataLegendSummaryEventArgs
    /// </summary>
    public class DataLegendSummaryEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata)) {
                return;
            }
			context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ColumnValues"] = "Array:double";
            metadata["ColumnMemberPath"] = "String";
            metadata["SummaryValue"] = "Number:double";
            metadata["SummaryUnits"] = "String";
            metadata["SummaryLabel"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("DataLegendSummaryEventArgs", () => new DataLegendSummaryEventArgsDescription());
            context.Register("DataLegendSummaryEventArgs", _metadata);
        }
    }
}

#nullable restore
#pragma warning restore 0108,0219,1591
