using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Abstract base for radial series descriptions. Every setter stores the field first, then
    /// calls MarkDirty with the C# property name. No setter compares against the old value or
    /// checks a range, so reassigning the same value still records a change.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class RadialBaseDescription : MarkerSeriesDescription
    {
        private int _autoCalloutLabelPrecision;
        private int _autoCalloutPercentagePrecision;
        private string _autoCalloutLabelValueSeparator;
        private string _legendRadialLabelMode;
        private string _categoryCollisionMode;
        private string _autoCalloutRadialLabelMode;
        private string _autoCalloutOthersLabelFormat;
        private FormatSpecifierDescription[] _autoCalloutOthersLabelFormatSpecifiers;
        private string _proportionalRadialLabelFormat;
        private FormatSpecifierDescription[] _proportionalRadialLabelFormatSpecifiers;
        private string _legendProportionalRadialLabelFormat;
        private FormatSpecifierDescription[] _legendProportionalRadialLabelFormatSpecifiers;
        private string _othersProportionalRadialLabelFormat;
        private FormatSpecifierDescription[] _othersProportionalRadialLabelFormatSpecifiers;
        private string _othersLegendProportionalRadialLabelFormat;
        private FormatSpecifierDescription[] _othersLegendProportionalRadialLabelFormatSpecifiers;
        private bool _isCustomRadialStyleAllowed;
        private bool _isCustomRadialMarkerStyleAllowed;
        private string _transitionInMode;
        private bool _isTransitionInEnabled;
        private string _angleAxisRef;
        private string _valueAxisRef;
        private bool _clipSeriesToBounds;
        private string _assigningRadialStyle;
        private string _assigningRadialMarkerStyle;

        /// <summary>
        /// Returns RadialBase even though the class is abstract; subclasses override it with their
        /// own names.
        /// </summary>
        public override string Type
        {
            get
            {
                return "RadialBase";
            }
        }
        /// <summary>
        /// Sets nothing, so all fields start at their defaults: zero precisions, false flags, and
        /// null strings and arrays.
        /// </summary>
        public RadialBaseDescription()
        {
        }

        /// <summary>
        /// Any int is stored, including negative values; no rounding or limit is applied here.
        /// </summary>
        [ClientName("autoCalloutLabelPrecision")]
        public int AutoCalloutLabelPrecision
        {
            get
            {
                return _autoCalloutLabelPrecision;
            }
            set
            {
                _autoCalloutLabelPrecision = value;
                MarkDirty("AutoCalloutLabelPrecision");
            }
        }
        /// <summary>
        /// Set separately from the label precision; neither value is ever copied into the other.
        /// </summary>
        [ClientName("autoCalloutPercentagePrecision")]
        public int AutoCalloutPercentagePrecision
        {
            get
            {
                return _autoCalloutPercentagePrecision;
            }
            set
            {
                _autoCalloutPercentagePrecision = value;
                MarkDirty("AutoCalloutPercentagePrecision");
            }
        }
        [ClientName("autoCalloutLabelValueSeparator")]
        public string AutoCalloutLabelValueSeparator
        {
            get
            {
                return _autoCalloutLabelValueSeparator;
            }
            set
            {
                _autoCalloutLabelValueSeparator = value;
                MarkDirty("AutoCalloutLabelValueSeparator");
            }
        }
        /// <summary>
        /// The mode properties are plain strings; no value is checked against a list of allowed
        /// names here.
        /// </summary>
        [ClientName("legendRadialLabelMode")]
        public string LegendRadialLabelMode
        {
            get
            {
                return _legendRadialLabelMode;
            }
            set
            {
                _legendRadialLabelMode = value;
                MarkDirty("LegendRadialLabelMode");
            }
        }
        [ClientName("categoryCollisionMode")]
        public string CategoryCollisionMode
        {
            get
            {
                return _categoryCollisionMode;
            }
            set
            {
                _categoryCollisionMode = value;
                MarkDirty("CategoryCollisionMode");
            }
        }
        [ClientName("autoCalloutRadialLabelMode")]
        public string AutoCalloutRadialLabelMode
        {
            get
            {
                return _autoCalloutRadialLabelMode;
            }
            set
            {
                _autoCalloutRadialLabelMode = value;
                MarkDirty("AutoCalloutRadialLabelMode");
            }
        }
        [ClientName("autoCalloutOthersLabelFormat")]
        public string AutoCalloutOthersLabelFormat
        {
            get
            {
                return _autoCalloutOthersLabelFormat;
            }
            set
            {
                _autoCalloutOthersLabelFormat = value;
                MarkDirty("AutoCalloutOthersLabelFormat");
            }
        }
        /// <summary>
        /// Each label format string has a companion FormatSpecifierDescription array. Only
        /// assigning a new array calls MarkDirty; changing an element of the existing array in
        /// place records nothing. Replace the array to have the change noticed.
        /// </summary>
        [ClientName("autoCalloutOthersLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] AutoCalloutOthersLabelFormatSpecifiers
        {
            get
            {
                return _autoCalloutOthersLabelFormatSpecifiers;
            }
            set
            {
                _autoCalloutOthersLabelFormatSpecifiers = value;
                MarkDirty("AutoCalloutOthersLabelFormatSpecifiers");
            }
        }
        [ClientName("proportionalRadialLabelFormat")]
        public string ProportionalRadialLabelFormat
        {
            get
            {
                return _proportionalRadialLabelFormat;
            }
            set
            {
                _proportionalRadialLabelFormat = value;
                MarkDirty("ProportionalRadialLabelFormat");
            }
        }
        /// <summary>
        /// The format and its specifiers are set separately; nothing here keeps the array in step
        /// with the format string.
        /// </summary>
        [ClientName("proportionalRadialLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] ProportionalRadialLabelFormatSpecifiers
        {
            get
            {
                return _proportionalRadialLabelFormatSpecifiers;
            }
            set
            {
                _proportionalRadialLabelFormatSpecifiers = value;
                MarkDirty("ProportionalRadialLabelFormatSpecifiers");
            }
        }
        [ClientName("legendProportionalRadialLabelFormat")]
        public string LegendProportionalRadialLabelFormat
        {
            get
            {
                return _legendProportionalRadialLabelFormat;
            }
            set
            {
                _legendProportionalRadialLabelFormat = value;
                MarkDirty("LegendProportionalRadialLabelFormat");
            }
        }
        /// <summary>
        /// A null array is stored like any other value and is still marked dirty.
        /// </summary>
        [ClientName("legendProportionalRadialLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] LegendProportionalRadialLabelFormatSpecifiers
        {
            get
            {
                return _legendProportionalRadialLabelFormatSpecifiers;
            }
            set
            {
                _legendProportionalRadialLabelFormatSpecifiers = value;
                MarkDirty("LegendProportionalRadialLabelFormatSpecifiers");
            }
        }
        [ClientName("othersProportionalRadialLabelFormat")]
        public string OthersProportionalRadialLabelFormat
        {
            get
            {
                return _othersProportionalRadialLabelFormat;
            }
            set
            {
                _othersProportionalRadialLabelFormat = value;
                MarkDirty("OthersProportionalRadialLabelFormat");
            }
        }
        [ClientName("othersProportionalRadialLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] OthersProportionalRadialLabelFormatSpecifiers
        {
            get
            {
                return _othersProportionalRadialLabelFormatSpecifiers;
            }
            set
            {
                _othersProportionalRadialLabelFormatSpecifiers = value;
                MarkDirty("OthersProportionalRadialLabelFormatSpecifiers");
            }
        }
        /// <summary>
        /// The Others and Legend format variants each keep their own string and array; none falls
        /// back to another here.
        /// </summary>
        [ClientName("othersLegendProportionalRadialLabelFormat")]
        public string OthersLegendProportionalRadialLabelFormat
        {
            get
            {
                return _othersLegendProportionalRadialLabelFormat;
            }
            set
            {
                _othersLegendProportionalRadialLabelFormat = value;
                MarkDirty("OthersLegendProportionalRadialLabelFormat");
            }
        }
        [ClientName("othersLegendProportionalRadialLabelFormatSpecifiers")]
        public FormatSpecifierDescription[] OthersLegendProportionalRadialLabelFormatSpecifiers
        {
            get
            {
                return _othersLegendProportionalRadialLabelFormatSpecifiers;
            }
            set
            {
                _othersLegendProportionalRadialLabelFormatSpecifiers = value;
                MarkDirty("OthersLegendProportionalRadialLabelFormatSpecifiers");
            }
        }
        [ClientName("isCustomRadialStyleAllowed")]
        public bool IsCustomRadialStyleAllowed
        {
            get
            {
                return _isCustomRadialStyleAllowed;
            }
            set
            {
                _isCustomRadialStyleAllowed = value;
                MarkDirty("IsCustomRadialStyleAllowed");
            }
        }
        [ClientName("isCustomRadialMarkerStyleAllowed")]
        public bool IsCustomRadialMarkerStyleAllowed
        {
            get
            {
                return _isCustomRadialMarkerStyleAllowed;
            }
            set
            {
                _isCustomRadialMarkerStyleAllowed = value;
                MarkDirty("IsCustomRadialMarkerStyleAllowed");
            }
        }
        [ClientName("transitionInMode")]
        public string TransitionInMode
        {
            get
            {
                return _transitionInMode;
            }
            set
            {
                _transitionInMode = value;
                MarkDirty("TransitionInMode");
            }
        }
        /// <summary>
        /// This flag and TransitionInMode are set independently; setting one does not touch the
        /// other.
        /// </summary>
        [ClientName("isTransitionInEnabled")]
        public bool IsTransitionInEnabled
        {
            get
            {
                return _isTransitionInEnabled;
            }
            set
            {
                _isTransitionInEnabled = value;
                MarkDirty("IsTransitionInEnabled");
            }
        }
        /// <summary>
        /// Axes are referenced by string, not by object; the description holds no axis instance.
        /// </summary>
        [ClientName("angleAxisRef")]
        public string AngleAxisRef
        {
            get
            {
                return _angleAxisRef;
            }
            set
            {
                _angleAxisRef = value;
                MarkDirty("AngleAxisRef");
            }
        }
        [ClientName("valueAxisRef")]
        public string ValueAxisRef
        {
            get
            {
                return _valueAxisRef;
            }
            set
            {
                _valueAxisRef = value;
                MarkDirty("ValueAxisRef");
            }
        }
        [ClientName("clipSeriesToBounds")]
        public bool ClipSeriesToBounds
        {
            get
            {
                return _clipSeriesToBounds;
            }
            set
            {
                _clipSeriesToBounds = value;
                MarkDirty("ClipSeriesToBounds");
            }
        }
        /// <summary>
        /// The backing field drops the Ref suffix, but MarkDirty uses the property name
        /// AssigningRadialStyleRef, which is the name tracked for changes.
        /// </summary>
        [NativeProperty]
        [ClientName("assigningRadialStyleRef")]
        public string AssigningRadialStyleRef
        {
            get
            {
                return _assigningRadialStyle;
            }
            set
            {
                // Any string, including null, is stored.
                _assigningRadialStyle = value;
                MarkDirty("AssigningRadialStyleRef");
            }
        }
        /// <summary>
        /// Same naming split as above. The field is _assigningRadialMarkerStyle, the tracked name
        /// is AssigningRadialMarkerStyleRef, and the client name has Ref appended.
        /// </summary>
        [NativeProperty]
        [ClientName("assigningRadialMarkerStyleRef")]
        public string AssigningRadialMarkerStyleRef
        {
            get
            {
                return _assigningRadialMarkerStyle;
            }
            set
            {
                _assigningRadialMarkerStyle = value;
                MarkDirty("AssigningRadialMarkerStyleRef");
            }
        }
    }
}
