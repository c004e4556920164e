using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components.RenderTree;
using System.Text.Json;
using System.Text.Encodings;
using Microsoft.AspNetCore.Components;
using System.CodeDom.Compiler;
using global::FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public partial class NumericColumnDescription : DataGridColumnDescription
    {
        /// <summary>
        /// Gets the type name for the description element.
        /// </summary>
        public override string Type {
            // The returned name is the key under which NumericColumnDescriptionMetadata registers
            // this type's constructor and metadata. Changing one without the other breaks lookup
            // by name.
            get { return "NumericColumn"; }
        }
        
        /// <summary>
        /// Marks if the type supports marshal by value during serialization.
        /// </summary>
        [DontObfuscate]
        private static bool __canMarshalByValue = true;
        
        /// <summary>
        /// Used with marshal by value to return the correct type for the case in which the compression algorithm changes it.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "NumericColumn";
        
        #pragma warning disable
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericColumnDescription" />class.
        /// </summary>
        public NumericColumnDescription()
        {
        }

        private string _negativePrefix;

        /// <summary>
        /// The prefix for displaying negative values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("negativePrefix")]
        public string NegativePrefix {
            get {
                return this._negativePrefix;
            }
            set {
                this._negativePrefix = value;
                // Every setter marks the property dirty under its C# name, and that name must
                // match a key filled in NumericColumnDescriptionMetadata. The old value is never
                // compared, so assigning the same value or null still marks it dirty.
                MarkDirty("NegativePrefix");
            }
        } 
        private string _positivePrefix;

        /// <summary>
        /// The prefix for displaying positive values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("positivePrefix")]
        public string PositivePrefix {
            get {
                return this._positivePrefix;
            }
            set {
                this._positivePrefix = value;
                MarkDirty("PositivePrefix");
            }
        } 
        private string _negativeSuffix;

        /// <summary>
        /// The suffix for displaying negative values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("negativeSuffix")]
        public string NegativeSuffix {
            get {
                return this._negativeSuffix;
            }
            set {
                this._negativeSuffix = value;
                MarkDirty("NegativeSuffix");
            }
        } 
        private string _positiveSuffix;

        /// <summary>
        /// The suffix for displaying positive values.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("positiveSuffix")]
        public string PositiveSuffix {
            get {
                return this._positiveSuffix;
            }
            set {
                this._positiveSuffix = value;
                MarkDirty("PositiveSuffix");
            }
        } 
        /// <summary>
        /// A new description holds 0 for the digit counts, false for the separator and null for the
        /// strings. Those defaults are never marked dirty, because only the setters call MarkDirty.
        /// </summary>
        private int _maxFractionDigits;

        /// <summary>
        /// The maximum number of fractional digits displayed. Rounding will occur if the number has more fractional digits.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("maxFractionDigits")]
        public int MaxFractionDigits {
            get {
                return this._maxFractionDigits;
            }
            set {
                // Any int is stored here, including a negative value or one below
                // MinFractionDigits. No range or ordering check happens in this class.
                this._maxFractionDigits = value;
                MarkDirty("MaxFractionDigits");
            }
        } 
        private int _minFractionDigits;

        /// <summary>
        /// The minimum number of fractional digits displayed. Adding trailing zeros will take place, if necessary.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("minFractionDigits")]
        public int MinFractionDigits {
            get {
                return this._minFractionDigits;
            }
            set {
                this._minFractionDigits = value;
                MarkDirty("MinFractionDigits");
            }
        } 
        private int _minIntegerDigits;

        /// <summary>
        /// The minimum number of integer digits displayed.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("minIntegerDigits")]
        public int MinIntegerDigits {
            get {
                return this._minIntegerDigits;
            }
            set {
                this._minIntegerDigits = value;
                MarkDirty("MinIntegerDigits");
            }
        } 
        private bool _showGroupingSeparator;

        /// <summary>
        /// Whether to show, for numbers greater than 999, a grouping separator.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showGroupingSeparator")]
        public bool ShowGroupingSeparator {
            get {
                return this._showGroupingSeparator;
            }
            set {
                this._showGroupingSeparator = value;
                MarkDirty("ShowGroupingSeparator");
            }
        } 
        private string _formatString;

        /// <summary>
        /// The format identifier used by Intl.NumberFormat. When set, the format to display cell values will be defined by this string. In case of invalid identifier, the browser locale will be used.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatString")]
        public string FormatString {
            get {
                return this._formatString;
            }
            set {
                // Stored as given, null included; this setter does not check the identifier.
                this._formatString = value;
                MarkDirty("FormatString");
            }
        } 
        private FormatSpecifierDescription[] _formatSpecifiers;

        [System.Runtime.CompilerServices.ClientName("formatSpecifiers")]
        public FormatSpecifierDescription[] FormatSpecifiers {
            get {
                return this._formatSpecifiers;
            }
            set {
                // Only assignment marks this dirty. The caller's array is kept by reference, not
                // copied, so replacing an element or changing a specifier inside it records
                // nothing. Assign the array again to record a change.
                this._formatSpecifiers = value;
                MarkDirty("FormatSpecifiers");
            }
        } 
        private string _formatOverrideRef;

        /// <summary>
        /// Component ids of instances of all implementations of <see cref="globalFenvaVan.Blazor.Controls.NumericFormatOverride NumericFormatOverride" />. This allows specifying custom number formatting and precedes the number related properties in NumericColumn.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("formatOverrideRef")]
        public string FormatOverrideRef {
            get {
                return this._formatOverrideRef;
            }
            set {
                // Holds a component id string, not the override object itself; the metadata types
                // this key as DataRef.
                this._formatOverrideRef = value;
                MarkDirty("FormatOverrideRef");
            }
        } 
        private string _editorType;

        [System.Runtime.CompilerServices.ClientName("editorType")]
        public string EditorType {
            get {
                return this._editorType;
            }
            set {
                // Any string is accepted. The names listed under EditorType@names in the metadata
                // are not enforced by this setter.
                this._editorType = value;
                MarkDirty("EditorType");
            }
        } 
        private string _editorDataSourceRef;

        /// <summary>
        /// Component ids of instances of all implementations of <see cref="globalFenvaVan.Blazor.Controls.EditorItemsSourceCollection EditorItemsSourceCollection" />.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorDataSourceRef")]
        public string EditorDataSourceRef {
            get {
                return this._editorDataSourceRef;
            }
            set {
                this._editorDataSourceRef = value;
                MarkDirty("EditorDataSourceRef");
            }
        } 
        private BaseDataSourceDescription _dataSource;

        [System.Runtime.CompilerServices.ClientName("dataSource")]
        public BaseDataSourceDescription DataSource {
            get {
                return this._dataSource;
            }
            set {
                // DataSource and GenericDataSource are separate fields, and setting one leaves the
                // other unchanged.
                this._dataSource = value;
                MarkDirty("DataSource");
            }
        } 
        private BaseGenericDataSourceDescription _genericDataSource;

        [System.Runtime.CompilerServices.ClientName("genericDataSource")]
        public BaseGenericDataSourceDescription GenericDataSource {
            get {
                return this._genericDataSource;
            }
            set {
                this._genericDataSource = value;
                MarkDirty("GenericDataSource");
            }
        } 
        private string _editorTextField;

        /// <summary>
        /// Sets which data field to be displayed as a text.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorTextField")]
        public string EditorTextField {
            get {
                return this._editorTextField;
            }
            set {
                this._editorTextField = value;
                MarkDirty("EditorTextField");
            }
        } 
        private string _editorValueField;

        /// <summary>
        /// Sets which data field to be displayed as a value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("editorValueField")]
        public string EditorValueField {
            get {
                return this._editorValueField;
            }
            set {
                this._editorValueField = value;
                MarkDirty("EditorValueField");
            }
        } 
        #pragma warning restore
    }
}
