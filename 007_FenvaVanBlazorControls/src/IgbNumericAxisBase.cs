using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.ComponentModel.Design;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls {
    public partial class IgbNumericAxisBase : IgbAxis {
        /// <summary>
        /// Backing fields for the parameters below. Each holds the value last assigned from .NET.
        /// For the four actual values, it can also hold the value last reported by the chart while
        /// a change handler is attached. A field reaches the browser only while its property name
        /// is marked dirty.
        /// </summary>
        private AxisRangeBufferMode _autoRangeBufferMode;
        private double _minimumValue;
        private double _actualMinimumValue;
        private double _actualVisibleMinimumValue;
        private double _maximumValue;
        private double _actualMaximumValue;
        private double _actualVisibleMaximumValue;
        private double _interval;
        private double _actualInterval;
        private int _actualMaxPrecision;
        private int _maxPrecision;
        private bool _shouldApplyMaxPrecisionWhenZoomed;
        private double _minorInterval;
        private double _actualMinorInterval;
        private double _referenceValue;
        private bool _isLogarithmic;
        private bool _actualIsLogarithmic;
        private bool _favorLabellingScaleEnd;
        private int _logarithmBase;
        private double _companionAxisInterval;
        private double _companionAxisMinorInterval;
        private double _companionAxisMinimumValue;
        private double _companionAxisMaximumValue;
        private bool _companionAxisIsLogarithmic;
        private int _companionAxisLogarithmBase;
        /// <summary>
        /// Only this ref name is serialized for the abbreviated-label callback. The script field
        /// below is never sent by the serializer.
        /// </summary>
        private string _formatAbbreviatedLabelRef;
        private string _formatAbbreviatedLabel;
        private string _formatAbbreviatedLabelScript;
        private string _abbreviatedLabelFormat;
        private IgbFormatSpecifierCollection _abbreviatedLabelFormatSpecifiers;
        private bool _isFormattingAbbreviatedLargeNumber;
        private bool _abbreviateLargeNumbers;

        public IgbNumericAxisBase() : base()
        {
        }

        // Serializers

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("AutoRangeBufferMode"))
            {
                ser.AddEnumProp("autoRangeBufferMode", _autoRangeBufferMode);
            }
            if (IsPropDirty("MinimumValue"))
            {
                ser.AddNumberProp("minimumValue", _minimumValue);
            }
            if (IsPropDirty("ActualMinimumValue"))
            {
                ser.AddNumberProp("actualMinimumValue", _actualMinimumValue);
            }
            if (IsPropDirty("ActualVisibleMinimumValue"))
            {
                ser.AddNumberProp("actualVisibleMinimumValue", _actualVisibleMinimumValue);
            }
            if (IsPropDirty("MaximumValue"))
            {
                ser.AddNumberProp("maximumValue", _maximumValue);
            }
            if (IsPropDirty("ActualMaximumValue"))
            {
                ser.AddNumberProp("actualMaximumValue", _actualMaximumValue);
            }
            if (IsPropDirty("ActualVisibleMaximumValue"))
            {
                ser.AddNumberProp("actualVisibleMaximumValue", _actualVisibleMaximumValue);
            }
            if (IsPropDirty("Interval"))
            {
                ser.AddNumberProp("interval", _interval);
            }
            if (IsPropDirty("ActualInterval"))
            {
                ser.AddNumberProp("actualInterval", _actualInterval);
            }
            if (IsPropDirty("ActualMaxPrecision"))
            {
                ser.AddNumberProp("actualMaxPrecision", _actualMaxPrecision);
            }
            if (IsPropDirty("MaxPrecision"))
            {
                ser.AddNumberProp("maxPrecision", _maxPrecision);
            }
            if (IsPropDirty("ShouldApplyMaxPrecisionWhenZoomed"))
            {
                ser.AddBooleanProp("shouldApplyMaxPrecisionWhenZoomed", _shouldApplyMaxPrecisionWhenZoomed);
            }
            if (IsPropDirty("MinorInterval"))
            {
                ser.AddNumberProp("minorInterval", _minorInterval);
            }
            if (IsPropDirty("ActualMinorInterval"))
            {
                ser.AddNumberProp("actualMinorInterval", _actualMinorInterval);
            }
            if (IsPropDirty("ReferenceValue"))
            {
                ser.AddNumberProp("referenceValue", _referenceValue);
            }
            if (IsPropDirty("IsLogarithmic"))
            {
                ser.AddBooleanProp("isLogarithmic", _isLogarithmic);
            }
            if (IsPropDirty("ActualIsLogarithmic"))
            {
                ser.AddBooleanProp("actualIsLogarithmic", _actualIsLogarithmic);
            }
            if (IsPropDirty("FavorLabellingScaleEnd"))
            {
                ser.AddBooleanProp("favorLabellingScaleEnd", _favorLabellingScaleEnd);
            }
            if (IsPropDirty("LogarithmBase"))
            {
                ser.AddNumberProp("logarithmBase", _logarithmBase);
            }
            if (IsPropDirty("CompanionAxisInterval"))
            {
                ser.AddNumberProp("companionAxisInterval", _companionAxisInterval);
            }
            if (IsPropDirty("CompanionAxisMinorInterval"))
            {
                ser.AddNumberProp("companionAxisMinorInterval", _companionAxisMinorInterval);
            }
            if (IsPropDirty("CompanionAxisMinimumValue"))
            {
                ser.AddNumberProp("companionAxisMinimumValue", _companionAxisMinimumValue);
            }
            if (IsPropDirty("CompanionAxisMaximumValue"))
            {
                ser.AddNumberProp("companionAxisMaximumValue", _companionAxisMaximumValue);
            }
            if (IsPropDirty("CompanionAxisIsLogarithmic"))
            {
                ser.AddBooleanProp("companionAxisIsLogarithmic", _companionAxisIsLogarithmic);
            }
            if (IsPropDirty("CompanionAxisLogarithmBase"))
            {
                ser.AddNumberProp("companionAxisLogarithmBase", _companionAxisLogarithmBase);
            }
            if (IsPropDirty("FormatAbbreviatedLabelRef"))
            {
                ser.AddStringProp("formatAbbreviatedLabelRef", _formatAbbreviatedLabelRef);
            }
            if (IsPropDirty("AbbreviatedLabelFormat"))
            {
                ser.AddStringProp("abbreviatedLabelFormat", _abbreviatedLabelFormat);
            }
            // The whole collection goes out as one property once its name is dirty, not item by
            // item.
            if (IsPropDirty("AbbreviatedLabelFormatSpecifiers")) {
                var list = _abbreviatedLabelFormatSpecifiers;
                ser.AddCollectionProp<IgbFormatSpecifier>("abbreviatedLabelFormatSpecifiers", list);
            }
            if (IsPropDirty("IsFormattingAbbreviatedLargeNumber"))
            {
                ser.AddBooleanProp("isFormattingAbbreviatedLargeNumber", _isFormattingAbbreviatedLargeNumber);
            }
            if (IsPropDirty("AbbreviateLargeNumbers"))
            {
                ser.AddBooleanProp("abbreviateLargeNumbers", _abbreviateLargeNumbers);
            }

            // These keys end in "ChangeRef" while the fields end in "ChangedRef". The keys must
            // match what the handler setters mark dirty, not the field names. A renamed key stops
            // the handler ref from being sent.
            if (IsPropDirty("ActualMinimumValueChangeRef"))
            {
                ser.AddStringProp("actualMinimumValueChangeRef", _actualMinimumValueChangedRef);
            }
            if (IsPropDirty("ActualMaximumValueChangeRef"))
            {
                ser.AddStringProp("actualMaximumValueChangeRef", _actualMaximumValueChangedRef);
            }
            if (IsPropDirty("ActualIntervalChangeRef"))
            {
                ser.AddStringProp("actualIntervalChangeRef", _actualIntervalChangedRef);
            }
            if (IsPropDirty("ActualMinorIntervalChangeRef"))
            {
                ser.AddStringProp("actualMinorIntervalChangeRef", _actualMinorIntervalChangedRef);
            }
        }
    }
}
