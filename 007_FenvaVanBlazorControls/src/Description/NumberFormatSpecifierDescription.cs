using System;
using System.Runtime.CompilerServices;


namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Number formatting options sent as one value. Setters mark the C# property name dirty;
    /// ClientName gives the camel-case key used on the client.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class NumberFormatSpecifierDescription : FormatSpecifierDescription
    {
        /// <summary>
        /// String options start null, so an option never assigned stays null rather than empty.
        /// </summary>
        private string _locale;
        private string _compactDisplay;
        private string _currency;
        private string _currencyDisplay;
        private string _currencySign;
        /// <summary>
        /// CurrencyCode is separate from Currency; setting one leaves the other as it was.
        /// </summary>
        private string _currencyCode;
        private string _localeMatcher;
        private string _notation;
        private string _numberingSystem;
        private string _signDisplay;
        private string _style;
        private string _unit;
        private string _unitDisplay;
        /// <summary>
        /// Value-type options start at false and 0, and reading the property cannot tell those
        /// defaults from an explicit false or 0.
        /// </summary>
        private bool _useGrouping;
        private int _minimumIntegerDigits;
        private int _minimumFractionDigits;
        private int _maximumFractionDigits;
        private int _minimumSignificantDigits;
        private int _maximumSignificantDigits;

        public override string Type
        {
            get { return "NumberFormatSpecifier"; }
        }

        [DontObfuscate]
        private static bool __marshalByValue = true;
        [DontObfuscate]
        private static string __marshalByValueAlias = "NumberFormatSpecifier";

        public NumberFormatSpecifierDescription() : base()
        {
        }

        /// <summary>
        /// Most client names here match option names of JavaScript's Intl.NumberFormat; locale and
        /// currencyCode are not among its options.
        /// </summary>
        [ClientName("locale")]
        public string Locale
        {
            get { return _locale; }

            set
            {
                _locale = value;
                MarkDirty("Locale");
            }
        }
        [ClientName("compactDisplay")]
        public string CompactDisplay
        {
            get { return _compactDisplay; }

            set
            {
                _compactDisplay = value;
                MarkDirty("CompactDisplay");
            }
        }
        [ClientName("currency")]
        public string Currency
        {
            get { return _currency; }

            set
            {
                _currency = value;
                MarkDirty("Currency");
            }
        }
        [ClientName("currencyDisplay")]
        public string CurrencyDisplay
        {
            get { return _currencyDisplay; }

            set
            {
                _currencyDisplay = value;
                MarkDirty("CurrencyDisplay");
            }
        }
        [ClientName("currencySign")]
        public string CurrencySign
        {
            get { return _currencySign; }

            set
            {
                _currencySign = value;
                MarkDirty("CurrencySign");
            }
        }
        [ClientName("currencyCode")]
        public string CurrencyCode
        {
            get { return _currencyCode; }

            set
            {
                _currencyCode = value;
                MarkDirty("CurrencyCode");
            }
        }
        [ClientName("localeMatcher")]
        public string LocaleMatcher
        {
            get { return _localeMatcher; }

            set
            {
                _localeMatcher = value;
                MarkDirty("LocaleMatcher");
            }
        }
        [ClientName("notation")]
        public string Notation
        {
            get { return _notation; }

            set
            {
                _notation = value;
                MarkDirty("Notation");
            }
        }
        [ClientName("numberingSystem")]
        public string NumberingSystem
        {
            get { return _numberingSystem; }

            set
            {
                _numberingSystem = value;
                MarkDirty("NumberingSystem");
            }
        }
        [ClientName("signDisplay")]
        public string SignDisplay
        {
            get { return _signDisplay; }

            set
            {
                _signDisplay = value;
                MarkDirty("SignDisplay");
            }
        }
        [ClientName("style")]
        public string Style
        {
            get { return _style; }

            set
            {
                _style = value;
                MarkDirty("Style");
            }
        }
        [ClientName("unit")]
        public string Unit
        {
            get { return _unit; }

            set
            {
                _unit = value;
                MarkDirty("Unit");
            }
        }
        [ClientName("unitDisplay")]
        public string UnitDisplay
        {
            get { return _unitDisplay; }

            set
            {
                _unitDisplay = value;
                MarkDirty("UnitDisplay");
            }
        }
        [ClientName("useGrouping")]
        public bool UseGrouping
        {
            get { return _useGrouping; }

            set
            {
                _useGrouping = value;
                MarkDirty("UseGrouping");
            }
        }
        /// <summary>
        /// Each digit count is stored as given, with no range or ordering check here:
        /// MinimumFractionDigits 3 with MaximumFractionDigits 2 are both kept as set.
        /// </summary>
        [ClientName("minimumIntegerDigits")]
        public int MinimumIntegerDigits
        {
            get { return _minimumIntegerDigits; }

            set
            {
                _minimumIntegerDigits = value;
                MarkDirty("MinimumIntegerDigits");
            }
        }
        [ClientName("minimumFractionDigits")]
        public int MinimumFractionDigits
        {
            get { return _minimumFractionDigits; }

            set
            {
                _minimumFractionDigits = value;
                MarkDirty("MinimumFractionDigits");
            }
        }
        [ClientName("maximumFractionDigits")]
        public int MaximumFractionDigits
        {
            get { return _maximumFractionDigits; }

            set
            {
                _maximumFractionDigits = value;
                MarkDirty("MaximumFractionDigits");
            }
        }
        [ClientName("minimumSignificantDigits")]
        public int MinimumSignificantDigits
        {
            get { return _minimumSignificantDigits; }

            set
            {
                _minimumSignificantDigits = value;
                MarkDirty("MinimumSignificantDigits");
            }
        }
        [ClientName("maximumSignificantDigits")]
        public int MaximumSignificantDigits
        {
            get { return _maximumSignificantDigits; }

            set
            {
                _maximumSignificantDigits = value;
                MarkDirty("MaximumSignificantDigits");
            }
        }
    }
}
