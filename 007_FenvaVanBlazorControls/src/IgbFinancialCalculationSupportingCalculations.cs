using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Supporting calculations for financial indicators. Each calculation object is held as an
    /// attached child, and MakeSafe is tracked by a ref name.
    /// </summary>
    public class IgbFinancialCalculationSupportingCalculations : BaseRendererElement
    {
        #region Member vars

        IgbColumnSupportingCalculation _eMA;
        IgbColumnSupportingCalculation _sMA;
        IgbColumnSupportingCalculation _sTDEV;
        IgbColumnSupportingCalculation _movingSum;
        IgbDataSourceSupportingCalculation _shortVolumeOscillatorAverage;
        IgbDataSourceSupportingCalculation _longVolumeOscillatorAverage;
        IgbDataSourceSupportingCalculation _shortPriceOscillatorAverage;
        IgbDataSourceSupportingCalculation _longPriceOscillatorAverage;
        string _makeSafeRef;
        string _makeSafe;
        string _makeSafeScript;
        #endregion
        #region Type Property
        public override string Type => "FinancialCalculationSupportingCalculations";

        #endregion

        #region Constructor
        public IgbFinancialCalculationSupportingCalculations() : base()
        {

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets the exponential moving average.
        /// </summary>
        [Parameter]
        public IgbColumnSupportingCalculation EMA
        {
            get
            {
                return _eMA;
            }
            set
            {
                // Marked dirty on every assignment, with no equality check, so the same instance
                // assigned twice is sent again.
                MarkPropDirty("EMA");

                // The previous child is detached before the new one is attached. Null only
                // detaches and clears the field.
                if (_eMA != null)
                {
                    DetachChild(_eMA);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _eMA = value;
            }
        }
        /// <summary>
        /// Gets the simple moving average.
        /// </summary>
        [Parameter]
        public IgbColumnSupportingCalculation SMA
        {
            get
            {
                return _sMA;
            }
            set
            {
                MarkPropDirty("SMA");

                if (_sMA != null)
                {
                    DetachChild(_sMA);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _sMA = value;
            }
        }
        /// <summary>
        /// Gets the standard deviation.
        /// </summary>
        [Parameter]
        public IgbColumnSupportingCalculation STDEV
        {
            get
            {
                return _sTDEV;
            }
            set
            {
                MarkPropDirty("STDEV");

                if (_sTDEV != null)
                {
                    DetachChild(_sTDEV);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _sTDEV = value;
            }
        }
        /// <summary>
        /// Gets the moving sum.
        /// </summary>
        [Parameter]
        public IgbColumnSupportingCalculation MovingSum
        {
            get
            {
                return _movingSum;
            }
            set
            {
                MarkPropDirty("MovingSum");

                if (_movingSum != null)
                {
                    DetachChild(_movingSum);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _movingSum = value;
            }
        }
        /// <summary>
        /// Gets the short volume oscillator average.
        /// </summary>
        [Parameter]
        public IgbDataSourceSupportingCalculation ShortVolumeOscillatorAverage
        {
            get
            {
                return _shortVolumeOscillatorAverage;
            }
            set
            {
                // Same attach/detach pattern as the column calculations, applied to the
                // data-source calculations.
                MarkPropDirty("ShortVolumeOscillatorAverage");

                if (_shortVolumeOscillatorAverage != null)
                {
                    DetachChild(_shortVolumeOscillatorAverage);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _shortVolumeOscillatorAverage = value;
            }
        }
        /// <summary>
        /// Gets the long volume oscillator average.
        /// </summary>
        [Parameter]
        public IgbDataSourceSupportingCalculation LongVolumeOscillatorAverage
        {
            get
            {
                return _longVolumeOscillatorAverage;
            }
            set
            {
                MarkPropDirty("LongVolumeOscillatorAverage");

                if (_longVolumeOscillatorAverage != null)
                {
                    DetachChild(_longVolumeOscillatorAverage);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _longVolumeOscillatorAverage = value;
            }
        }
        /// <summary>
        /// Gets the short price oscillator average.
        /// </summary>
        [Parameter]
        public IgbDataSourceSupportingCalculation ShortPriceOscillatorAverage
        {
            get
            {
                return _shortPriceOscillatorAverage;
            }
            set
            {
                MarkPropDirty("ShortPriceOscillatorAverage");

                if (_shortPriceOscillatorAverage != null)
                {
                    DetachChild(_shortPriceOscillatorAverage);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _shortPriceOscillatorAverage = value;
            }
        }
        /// <summary>
        /// Gets the long price oscillator average.
        /// </summary>
        [Parameter]
        public IgbDataSourceSupportingCalculation LongPriceOscillatorAverage
        {
            get
            {
                return _longPriceOscillatorAverage;
            }
            set
            {
                MarkPropDirty("LongPriceOscillatorAverage");

                if (_longPriceOscillatorAverage != null)
                {
                    DetachChild(_longPriceOscillatorAverage);
                }

                if (value != null)
                {
                    AttachChild(value);
                }
                _longPriceOscillatorAverage = value;
            }
        }

        /// <summary>
        /// Gets or sets a callback that returns a value used to replace a missing value.
        /// </summary>
        [Parameter]
        public string MakeSafe
        {
            get
            {
                return _makeSafe;
            }
            set
            {
                // The field is assigned only inside this check. An equal value set again while
                // already dirty does nothing.
                var oldValue = _makeSafe;
                if (oldValue != value || !IsPropDirty("MakeSafe"))
                {
                    MarkPropDirty("MakeSafe");

                    _makeSafe = value;
                    // The callback records the ref name and flags MakeSafeRef.
                    OnRefChanged("MakeSafe", oldValue, value, false, false, (refName, old, newValue) => {
                        _makeSafeRef = refName;
                        MarkPropDirty("MakeSafeRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets a callback that returns a value used to replace a missing value.
        /// </summary>
        [Parameter]
        public string MakeSafeScript
        {
            get
            {
                return _makeSafeScript;
            }
            // Shares the MakeSafe dirty flag and the _makeSafeRef slot with MakeSafe. The
            // OnRefChanged call differs only in passing true as the fourth argument.
            set
            {
                var oldValue = _makeSafeScript;
                if (oldValue != value || !IsPropDirty("MakeSafe"))
                {
                    MarkPropDirty("MakeSafe");

                    _makeSafeScript = value;

                    OnRefChanged("MakeSafe", oldValue, value, true, false, (refName, old, newValue) => {
                        _makeSafeRef = refName;
                        MarkPropDirty("MakeSafeRef");
                    });
                }
            }
        }
        #endregion
        #region FindByName
        /// <summary>
        /// Returns only the base lookup. The child calculations are not searched here.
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
        /// Base fields first, then each dirty child calculation and the MakeSafe ref name. Keys
        /// lower only the first letter of the property name, so EMA becomes eMA and STDEV becomes
        /// sTDEV. The renderer's keys must match exactly.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("EMA"))
            {
                ser.AddSerializableProp("eMA", _eMA);
            }
            if (IsPropDirty("SMA"))
            {
                ser.AddSerializableProp("sMA", _sMA);
            }
            if (IsPropDirty("STDEV"))
            {
                ser.AddSerializableProp("sTDEV", _sTDEV);
            }
            if (IsPropDirty("MovingSum"))
            {
                ser.AddSerializableProp("movingSum", _movingSum);
            }
            if (IsPropDirty("ShortVolumeOscillatorAverage"))
            {
                ser.AddSerializableProp("shortVolumeOscillatorAverage", _shortVolumeOscillatorAverage);
            }
            if (IsPropDirty("LongVolumeOscillatorAverage"))
            {
                ser.AddSerializableProp("longVolumeOscillatorAverage", _longVolumeOscillatorAverage);
            }
            if (IsPropDirty("ShortPriceOscillatorAverage"))
            {
                ser.AddSerializableProp("shortPriceOscillatorAverage", _shortPriceOscillatorAverage);
            }
            if (IsPropDirty("LongPriceOscillatorAverage"))
            {
                ser.AddSerializableProp("longPriceOscillatorAverage", _longPriceOscillatorAverage);
            }
            if (IsPropDirty("MakeSafeRef"))
            {
                ser.AddStringProp("makeSafeRef", _makeSafeRef);
            }
        }
        #endregion
    }
}
