using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using System.Dynamic;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Exposes numeric(and currency) specific values, based on NumericColumn configuration
    /// 
    /// In addition to accepting a value, the cell template should also take care of other
    /// column configuration settings, e.g. column's FormatOptions
    /// 
    /// </summary>
    public class IgbNumericCellInfo : IgbCellInfo
    {
        /// <summary>
        /// Identifies this element to the renderer by the name "NumericCellInfo".
        /// </summary>
        override public string Type
        {
            get
            {
                return "NumericCellInfo";
            }
        }
        public IgbNumericCellInfo() : base()
        {
        }

        private double _numericValue;

        [Parameter]
        public double NumericValue
        {
            get
            {
                return _numericValue;
            }
            set
            {
                // Marks the property dirty when the value changes, and also on the first
                // assignment even if it equals the current value. An explicitly set 0 is therefore
                // still serialized.
                if (_numericValue != value || !IsPropDirty("NumericValue"))
                    MarkPropDirty("NumericValue");
                // The field is written even when the dirty flag is unchanged, so setting the same
                // value again only rewrites it.
                _numericValue = value;
            }
        }

        private bool _hasDecimalValue;

        /// <summary>
        ///  Returns whether the target value has decimal parts.
        /// </summary>
        [Parameter]
        public bool HasDecimalValue
        {
            get
            {
                return _hasDecimalValue;
            }
            set
            {
                if (_hasDecimalValue != value || !IsPropDirty("HasDecimalValue"))
                    MarkPropDirty("HasDecimalValue");
                _hasDecimalValue = value;
            }
        }

        private string _formatStringOverride;

        /// <summary>
        ///  Gets/Sets additional format string that overrides default column format string.
        /// </summary>
        [Parameter]
        public string FormatStringOverride
        {
            get
            {
                return _formatStringOverride;
            }
            set
            {
                if (_formatStringOverride != value || !IsPropDirty("FormatStringOverride"))
                    MarkPropDirty("FormatStringOverride");
                _formatStringOverride = value;
            }
        }

        private IgbFormatSpecifierCollection _formatSpecifiers;

        public IgbFormatSpecifierCollection FormatSpecifiers
        {
            get
            {
                // Created on first read so the getter never returns null; the collection is bound
                // to this owner under the name "FormatSpecifiers". Creating it here does not call
                // MarkPropDirty.
                if (this._formatSpecifiers == null)
                {
                    this._formatSpecifiers = new IgbFormatSpecifierCollection(this, "FormatSpecifiers");
                }

                return this._formatSpecifiers;
            }
            set
            {
                if (this._formatSpecifiers != value || !IsPropDirty("FormatSpecifiers"))
                    MarkPropDirty("FormatSpecifiers");
                this._formatSpecifiers = value;
            }
        }

        private object _formatOverride;
        /// <summary>
        /// Holds the reference name handed back by the OnRefChanged callback for FormatOverride.
        /// </summary>
        private string _formatOverrideRef;

        [Parameter]
        public object FormatOverride
        {
            get
            {
                return _formatOverride;
            }
            set
            {
                var old = _formatOverride;
                // Unlike the plain properties, the value and its reference are updated only inside
                // this branch. Assigning the same value to an already dirty property leaves both
                // untouched.
                if (old != value || !IsPropDirty("FormatOverride"))
                {
                    MarkPropDirty("FormatOverride");
                    _formatOverride = value;
                    // The callback records the reference name and marks "FormatOverrideRef" dirty,
                    // separately from the "FormatOverride" flag set above.
                    OnRefChanged("FormatOverride", old, value, false, false, (refName, old, newValue) => { _formatOverrideRef = refName; MarkPropDirty("FormatOverrideRef"); });
                }
            }
        }

        private string _formatOverrideScript;
        
        [Parameter]
        public string FormatOverrideScript
        {
        get
            {
                return _formatOverrideScript;
            }
            set
            {
                var old = _formatOverrideScript;
                // Uses the same "FormatOverride" dirty key and the same reference callback as
                // FormatOverride. The call differs only in passing true as its first flag.
                if (old != value || !IsPropDirty("FormatOverride"))
                {
                   MarkPropDirty("FormatOverride");
                   _formatOverrideScript = value;
                   OnRefChanged("FormatOverride", old, value, true, false, (refName, old, newValue) => { _formatOverrideRef = refName; MarkPropDirty("FormatOverrideRef"); });
                }
            }
        }

        private string _negativePrefix;

        /// <summary>
        /// A prefix string for the negative numeric values.
        /// </summary>
        [Parameter]
        public string NegativePrefix
        {
            get
            {
                return _negativePrefix;
            }
            set
            {
                if (_negativePrefix != value || !IsPropDirty("NegativePrefix"))
                    MarkPropDirty("NegativePrefix");
                _negativePrefix = value;
            }
        }

        private string _positivePrefix;

        /// <summary>
        ///  A prefix string for the positive numeric values.
        /// </summary>
        [Parameter]
        public string PositivePrefix
        {
            get
            {
                return _positivePrefix;
            }
            set
            {
                if (_positivePrefix != value || !IsPropDirty("PositivePrefix"))
                    MarkPropDirty("PositivePrefix");
                _positivePrefix = value;
            }
        }

        private string _negativeSuffix;

        /// <summary>
        /// A suffix string for the negative numeric values.
        /// </summary>
        [Parameter]
        public string NegativeSuffix
        {
            get
            {
                return _negativeSuffix;
            }
            set
            {
                if (_negativeSuffix != value || !IsPropDirty("NegativeSuffix"))
                    MarkPropDirty("NegativeSuffix");
                _negativeSuffix = value;
            }
        }

        private string _positiveSuffix;

        /// <summary>
        /// A suffix string for the positive numeric values.
        /// </summary>
        [Parameter]
        public string PositiveSuffix
        {
            get
            {
                return _positiveSuffix;
            }
            set
            {
                if (_positiveSuffix != value || !IsPropDirty("PositiveSuffix"))
                    MarkPropDirty("PositiveSuffix");
                _positiveSuffix = value;
            }
        }

        private int _maxFractionDigits;

        /// <summary>
        /// The max count of fraction digits of the formatted value.
        /// </summary>
        [Parameter]
        public int MaxFractionDigits
        {
            get
            {
                return _maxFractionDigits;
            }
            set
            {
                if (_maxFractionDigits != value || !IsPropDirty("MaxFractionDigits"))
                    MarkPropDirty("MaxFractionDigits");
                _maxFractionDigits = value;
            }
        }

        private int _minFractionDigits;

        /// <summary>
        /// The minimum count of fraction digits of the formatted value.
        /// </summary>
        [Parameter]
        public int MinFractionDigits
        {
            get
            {
                return _minFractionDigits;
            }
            set
            {
                if (_minFractionDigits != value || !IsPropDirty("MinFractionDigits"))
                    MarkPropDirty("MinFractionDigits");
                _minFractionDigits = value;
            }
        }

        private int _minIntegerDigits;

        /// <summary>
        /// The minimum count of integer digits of the formatted value.
        /// </summary>
        [Parameter]
        public int MinIntegerDigits
        {
            get
            {
                return _minIntegerDigits;
            }
            set
            {
                if (_minIntegerDigits != value || !IsPropDirty("MinIntegerDigits"))
                    MarkPropDirty("MinIntegerDigits");
                _minIntegerDigits = value;
            }
        }

        private bool _showGroupingSeparator;

        /// <summary>
        /// Determines whether a group separator (like ',') should be shown for the formatted value.
        /// </summary>
        [Parameter]
        public bool ShowGroupingSeparator
        {
            get
            {
                return _showGroupingSeparator;
            }
            set
            {
                if (_showGroupingSeparator != value || !IsPropDirty("ShowGroupingSeparator"))
                    MarkPropDirty("ShowGroupingSeparator");
                _showGroupingSeparator = value;
            }
        }
        /// <summary>
        /// Checks the base first, then the format specifier collection, and returns null when
        /// nothing matches the name.
        /// </summary>
        override public object FindByName(string name)
        {
            // call base implementation
            object baseResult = base.FindByName(name);
            if (baseResult != null)
                return baseResult;

            object propResult = null;
            if (propResult != null)
                return propResult;
            // look in collection properties
            if (this._formatSpecifiers != null && _formatSpecifiers.HasName(name))
            {
                return _formatSpecifiers.FindByName(name);
            } 

            return null;
        }

        /// <summary>
        /// Writes only dirty properties, so a property that was never assigned is left out of the
        /// output. Base properties are written first.
        /// </summary>
        internal override void SerializeCore (RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("NumericValue"))
                ser.AddNumberProp("numericValue", _numericValue);
            if (IsPropDirty("HasDecimalValue"))
                ser.AddBooleanProp("hasDecimalValue", _hasDecimalValue);
            if (IsPropDirty("FormatStringOverride"))
                ser.AddStringProp("formatStringOverride", _formatStringOverride);
            if (IsPropDirty("FormatOverrideRef"))
                ser.AddStringProp("formatOverrideRef", _formatOverrideRef);
            // The collection is sent as a whole under "formatSpecifiers" once the property is
            // dirty.
            if (IsPropDirty("FormatSpecifiers")) {
               var collection = this._formatSpecifiers as IgbFormatSpecifierCollection;
               ser.AddCollectionProp<IgbFormatSpecifier>("formatSpecifiers", collection);
            }
            if (IsPropDirty("NegativePrefix"))
                ser.AddStringProp("negativePrefix", _negativePrefix);
            if (IsPropDirty("PositivePrefix"))
                ser.AddStringProp("positivePrefix", _positivePrefix);
            if (IsPropDirty("NegativeSuffix"))
                ser.AddStringProp("negativeSuffix", _negativeSuffix);
            if (IsPropDirty("PositiveSuffix"))
                ser.AddStringProp("positiveSuffix", _positiveSuffix);
            if (IsPropDirty("MaxFractionDigits"))
                ser.AddNumberProp("maxFractionDigits", _maxFractionDigits);
            if (IsPropDirty("MinFractionDigits"))
                ser.AddNumberProp("minFractionDigits", _minFractionDigits);
            if (IsPropDirty("MinIntegerDigits"))
                ser.AddNumberProp("minIntegerDigits", _minIntegerDigits);
            if (IsPropDirty("ShowGroupingSeparator"))
                ser.AddBooleanProp("showGroupingSeparator", _showGroupingSeparator);
       }
        
        /// <summary>
        /// Event payloads carry values as strings, for example MaxFractionDigits 2 becomes "2".
        /// FormatOverride appears here, but in SerializeCore it does not.
        /// </summary>
        protected internal override void ToEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.ToEventJson(control, args);
            if (IsPropDirty("NumericValue"))
                args["numericValue"] = _numericValue.ToString();
            // bool.ToString gives "True" or "False"; ToLower turns these into "true" or "false".
            if (IsPropDirty("HasDecimalValue"))
                args["hasDecimalValue"] = _hasDecimalValue.ToString().ToLower();
            if (IsPropDirty("FormatStringOverride"))
                args["formatStringOverride"] = _formatStringOverride;
            // Passed through ObjectToParam instead of being sent as a plain string like the other
            // values.
            if (IsPropDirty("FormatOverride"))
                args["formatOverride"] = ObjectToParam(_formatOverride);
            if (IsPropDirty("NegativePrefix"))
                args["negativePrefix"] = _negativePrefix;
            if (IsPropDirty("PositivePrefix"))
                args["positivePrefix"] = _positivePrefix;
            if (IsPropDirty("NegativeSuffix"))
                args["negativeSuffix"] = _negativeSuffix;
            if (IsPropDirty("PositiveSuffix"))
                args["positiveSuffix"] = _positiveSuffix;
            if (IsPropDirty("MaxFractionDigits"))
                args["maxFractionDigits"] = _maxFractionDigits.ToString();
            if (IsPropDirty("MinFractionDigits"))
                args["minFractionDigits"] = _minFractionDigits.ToString();
            if (IsPropDirty("MinIntegerDigits"))
                args["minIntegerDigits"] = _minIntegerDigits.ToString();
            if (IsPropDirty("ShowGroupingSeparator"))
                args["showGroupingSeparator"] = _showGroupingSeparator.ToString().ToLower();
       }
        
        /// <summary>
        /// Reads only the keys that are present, so absent properties keep their current values.
        /// Each setter that runs also marks its property dirty.
        /// </summary>
        protected internal override void FromEventJson (BaseRendererControl control, Dictionary<string, object> args) {
            base.FromEventJson(control, args);
            // Parent notification is switched off while the setters below apply the incoming
            // values.
            SuppressParentNotify = true;
             if (args.ContainsKey("numericValue"))
                NumericValue = ReturnToDouble(args["numericValue"]);
             if (args.ContainsKey("hasDecimalValue"))
                HasDecimalValue = ReturnToBoolean(args["hasDecimalValue"]);
             if (args.ContainsKey("formatStringOverride"))
                FormatStringOverride = ReturnToString(args["formatStringOverride"]);
             if (args.ContainsKey("formatOverride"))
                FormatOverride = ConvertReturnValue(args["formatOverride"], null, false);
             if (args.ContainsKey("negativePrefix"))
                NegativePrefix = ReturnToString(args["negativePrefix"]);
             if (args.ContainsKey("positivePrefix"))
                PositivePrefix = ReturnToString(args["positivePrefix"]);
             if (args.ContainsKey("negativeSuffix"))
                NegativeSuffix = ReturnToString(args["negativeSuffix"]);
             if (args.ContainsKey("positiveSuffix"))
                PositiveSuffix = ReturnToString(args["positiveSuffix"]);
             if (args.ContainsKey("maxFractionDigits"))
                MaxFractionDigits = ReturnToInt(args["maxFractionDigits"]);
             if (args.ContainsKey("minFractionDigits"))
                MinFractionDigits = ReturnToInt(args["minFractionDigits"]);
             if (args.ContainsKey("minIntegerDigits"))
                MinIntegerDigits = ReturnToInt(args["minIntegerDigits"]);
             if (args.ContainsKey("showGroupingSeparator"))
                ShowGroupingSeparator = ReturnToBoolean(args["showGroupingSeparator"]);
            // Notification is switched back on only after every present key has been applied.
            SuppressParentNotify = false;
       }

        private static bool _marshalByValue = true;
    }

}
