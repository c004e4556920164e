using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Inputs for a financial indicator calculation. The calculated columns are held as attached
    /// children, and the scalar settings are sent as dirty-flag diffs.
    /// </summary>
    public class IgbFinancialCalculationDataSource : BaseRendererElement
    {
        #region Member vars

        IgbCalculatedColumn _typicalColumn;
        IgbCalculatedColumn _trueRange;
        IgbCalculatedColumn _trueLow;
        int _period;
        int _shortPeriod;
        int _longPeriod;
        int _count;
        int _calculateFrom;
        int _calculateCount;
        double _multiplier;
        double _minimumValue;
        double _maximumValue;
        bool _specifiesRange;
        #endregion
        #region Type Property
        public override string Type => "FinancialCalculationDataSource";

        #endregion

        #region Constructor
        public IgbFinancialCalculationDataSource() : base()
        {

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the value of typical column.
        /// </summary>
        [Parameter]
        public IgbCalculatedColumn TypicalColumn
        {
            get
            {
                return _typicalColumn;
            }
            set
            {
                // Always marks dirty, with no equality check, so assigning the same column again
                // sends it again.
                MarkPropDirty("TypicalColumn");

                // The old column is detached before the new one is attached, so reassigning the
                // same instance detaches and reattaches it. Null only detaches and clears the
                // field.
                if (_typicalColumn != null)
                {
                    DetachChild(_typicalColumn);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _typicalColumn = value;
            }
        }
        /// <summary>
        /// Gets the true range.
        /// </summary>
        [Parameter]
        public IgbCalculatedColumn TrueRange
        {
            get
            {
                return _trueRange;
            }
            set
            {
                // Same ownership rule as TypicalColumn.
                MarkPropDirty("TrueRange");

                if (_trueRange != null)
                {
                    DetachChild(_trueRange);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _trueRange = value;
            }
        }
        /// <summary>
        /// Gets the true low.
        /// </summary>
        [Parameter]
        public IgbCalculatedColumn TrueLow
        {
            get
            {
                return _trueLow;
            }
            set
            {
                // Same ownership rule as TypicalColumn.
                MarkPropDirty("TrueLow");

                if (_trueLow != null)
                {
                    DetachChild(_trueLow);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _trueLow = value;
            }
        }
        /// <summary>
        /// Gets the value of period.
        /// </summary>
        [Parameter]
        public int Period
        {
            get
            {
                return _period;
            }
            set
            {
                // A first assignment marks dirty even when it equals the current value. For
                // example, Period = 0 on a new instance still sends period 0.
                if (_period != value || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value;
            }
        }
        /// <summary>
        /// Gets the short period.
        /// </summary>
        [Parameter]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }
            set
            {
                if (_shortPeriod != value || !IsPropDirty("ShortPeriod"))
                {
                    MarkPropDirty("ShortPeriod");
                }
                _shortPeriod = value;
            }
        }
        /// <summary>
        /// Gets the period of long duration.
        /// </summary>
        [Parameter]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }
            set
            {
                if (_longPeriod != value || !IsPropDirty("LongPeriod"))
                {
                    MarkPropDirty("LongPeriod");
                }
                _longPeriod = value;
            }
        }
        /// <summary>
        /// Gets the count.
        /// </summary>
        [Parameter]
        public int Count
        {
            get
            {
                return _count;
            }
            set
            {
                if (_count != value || !IsPropDirty("Count"))
                {
                    MarkPropDirty("Count");
                }
                _count = value;
            }
        }
        /// <summary>
        /// Gets the point to calculate the values.
        /// </summary>
        [Parameter]
        public int CalculateFrom
        {
            get
            {
                return _calculateFrom;
            }
            set
            {
                if (_calculateFrom != value || !IsPropDirty("CalculateFrom"))
                {
                    MarkPropDirty("CalculateFrom");
                }
                _calculateFrom = value;
            }
        }
        /// <summary>
        /// Gets the range to calculate.
        /// </summary>
        [Parameter]
        public int CalculateCount
        {
            get
            {
                return _calculateCount;
            }
            set
            {
                if (_calculateCount != value || !IsPropDirty("CalculateCount"))
                {
                    MarkPropDirty("CalculateCount");
                }
                _calculateCount = value;
            }
        }
        /// <summary>
        /// Gets the multiplier.
        /// </summary>
        [Parameter]
        public double Multiplier
        {
            get
            {
                return _multiplier;
            }
            set
            {
                if (_multiplier != value || !IsPropDirty("Multiplier"))
                {
                    MarkPropDirty("Multiplier");
                }
                _multiplier = value;
            }
        }
        /// <summary>
        /// Gets the minimum value.
        /// </summary>
        [Parameter]
        public double MinimumValue
        {
            get
            {
                return _minimumValue;
            }
            set
            {
                if (_minimumValue != value || !IsPropDirty("MinimumValue"))
                {
                    MarkPropDirty("MinimumValue");
                }
                _minimumValue = value;
            }
        }
        /// <summary>
        /// Gets the  maximum value.
        /// </summary>
        [Parameter]
        public double MaximumValue
        {
            get
            {
                return _maximumValue;
            }
            set
            {
                if (_maximumValue != value || !IsPropDirty("MaximumValue"))
                {
                    MarkPropDirty("MaximumValue");
                }
                _maximumValue = value;
            }
        }
        /// <summary>
        /// Gets the specifies range.
        /// </summary>
        [Parameter]
        public bool SpecifiesRange
        {
            get
            {
                return _specifiesRange;
            }
            set
            {
                if (_specifiesRange != value || !IsPropDirty("SpecifiesRange"))
                {
                    MarkPropDirty("SpecifiesRange");
                }
                _specifiesRange = value;
            }
        }
        #endregion
        #region FindByName
        /// <summary>
        /// Returns only what the base finds. The three column children are not searched here.
        /// </summary>
        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null) return c;
            return null;
        }
        #endregion

        #region Serialize
        /// <summary>
        /// Base fields first, then only the dirty ones. Columns go through AddSerializableProp,
        /// ints and doubles through AddNumberProp, and SpecifiesRange through AddBooleanProp.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // A column that was set to null but is dirty is still passed to AddSerializableProp.
            if (IsPropDirty("TypicalColumn"))
            {
                ser.AddSerializableProp("typicalColumn", _typicalColumn);
            }
            if (IsPropDirty("TrueRange"))
            {
                ser.AddSerializableProp("trueRange", _trueRange);
            }
            if (IsPropDirty("TrueLow"))
            {
                ser.AddSerializableProp("trueLow", _trueLow);
            }
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
            if (IsPropDirty("ShortPeriod"))
            {
                ser.AddNumberProp("shortPeriod", _shortPeriod);
            }
            if (IsPropDirty("LongPeriod"))
            {
                ser.AddNumberProp("longPeriod", _longPeriod);
            }
            if (IsPropDirty("Count"))
            {
                ser.AddNumberProp("count", _count);
            }
            if (IsPropDirty("CalculateFrom"))
            {
                ser.AddNumberProp("calculateFrom", _calculateFrom);
            }
            if (IsPropDirty("CalculateCount"))
            {
                ser.AddNumberProp("calculateCount", _calculateCount);
            }
            if (IsPropDirty("Multiplier"))
            {
                ser.AddNumberProp("multiplier", _multiplier);
            }
            if (IsPropDirty("MinimumValue"))
            {
                ser.AddNumberProp("minimumValue", _minimumValue);
            }
            if (IsPropDirty("MaximumValue"))
            {
                ser.AddNumberProp("maximumValue", _maximumValue);
            }
            if (IsPropDirty("SpecifiesRange"))
            {
                ser.AddBooleanProp("specifiesRange", _specifiesRange);
            }
        }
        #endregion
    }
}
