using System;
using System.ComponentModel;
using FenvaVan.Blazor.Controls.Description;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Describes one summary over a field: the operand, display names and formats, and references
    /// to text-format and calculator event handlers.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class ColumnSummaryDescriptionDescription : Description
    {
        private string _field;
        private string _operand;
        private string _calculatorDisplayName;
        private string _displayName;
        private string _valueFormat;
        private bool _shouldDisplay;
        private FormatSpecifierDescription[] _valueFormatSpecifiers;
        private string _displayFormat;
        private FormatSpecifierDescription[] _displayFormatSpecifiers;
        private int _maxFractionDigits;
        private string _formatText;
        private string _provideCalculator;

        #region Type
        public virtual string Type
        {
            get { return "ColumnSummaryDescription"; }
        }
        #endregion

        [ClientName("field")]
        public string Field
        {
            get { return _field; }
            set
            {
                _field = value;
                MarkDirty("Field");
            }
        }

        /// <summary>
        /// Expected to be Min, Max, Sum, Average, Count or Custom, as listed under Operand@names.
        /// </summary>
        [ClientName("operand")]
        public string Operand
        {
            get { return _operand; }
            set
            {
                _operand = value;
                MarkDirty("Operand");
            }
        }

        [ClientName("calculatorDisplayName")]
        public string CalculatorDisplayName
        {
            get { return _calculatorDisplayName; }
            set
            {
                _calculatorDisplayName = value;
                MarkDirty("CalculatorDisplayName");
            }
        }

        [ClientName("displayName")]
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                MarkDirty("DisplayName");
            }
        }

        [ClientName("valueFormat")]
        public string ValueFormat
        {
            get { return _valueFormat; }
            set
            {
                _valueFormat = value;
                MarkDirty("ValueFormat");
            }
        }

        [ClientName("shouldDisplay")]
        public bool ShouldDisplay
        {
            get { return _shouldDisplay; }
            set
            {
                _shouldDisplay = value;
                MarkDirty("ShouldDisplay");
            }
        }

        /// <summary>
        /// The array is kept by reference; changing its elements later never calls MarkDirty, so
        /// assign a new array to record a change.
        /// </summary>
        [ClientName("valueFormatSpecifiers")]
        public FormatSpecifierDescription[] ValueFormatSpecifiers
        {
            get { return _valueFormatSpecifiers; }
            set
            {
                _valueFormatSpecifiers = value;
                MarkDirty("ValueFormatSpecifiers");
            }
        }

        [ClientName("displayFormat")]
        public string DisplayFormat
        {
            get { return _displayFormat; }
            set
            {
                _displayFormat = value;
                MarkDirty("DisplayFormat");
            }
        }

        /// <summary>
        /// Same rule as ValueFormatSpecifiers: only assignment marks the property dirty.
        /// </summary>
        [ClientName("displayFormatSpecifiers")]
        public FormatSpecifierDescription[] DisplayFormatSpecifiers
        {
            get { return _displayFormatSpecifiers; }
            set
            {
                _displayFormatSpecifiers = value;
                MarkDirty("DisplayFormatSpecifiers");
            }
        }

        /// <summary>
        /// Stays 0 until set.
        /// </summary>
        [ClientName("maxFractionDigits")]
        public int MaxFractionDigits
        {
            get { return _maxFractionDigits; }
            set
            {
                _maxFractionDigits = value;
                MarkDirty("MaxFractionDigits");
            }
        }

        /// <summary>
        /// Backed by _formatText; the client name and dirty key both carry the Ref suffix, matching
        /// the FormatTextRef metadata key.
        /// </summary>
        [NativeProperty]
        [ClientName("formatTextRef")]
        public string FormatTextRef
        {
            get { return _formatText; }
            set
            {
                _formatText = value;
                MarkDirty("FormatTextRef");
            }
        }

        /// <summary>
        /// Refers to a provideCalculator event handler per the metadata; the dirty key must stay
        /// ProvideCalculatorRef to match it.
        /// </summary>
        [NativeProperty]
        [ClientName("provideCalculatorRef")]
        public string ProvideCalculatorRef
        {
            get { return _provideCalculator; }
            set
            {
                _provideCalculator = value;
                MarkDirty("ProvideCalculatorRef");
            }
        }

        /// <summary>
        /// Matched by the "__marshalByValue" metadata key; the alias must equal the Type name.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "ColumnSummaryDescription";
    }
}
