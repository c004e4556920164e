using Microsoft.AspNetCore.Components;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Annotation layer that draws a trend line for one target series. Only settings marked dirty
    /// are sent to the renderer.
    /// </summary>
    public class IgbTrendLineLayer : IgbAnnotationLayer
    {

        private string? _targetSeriesRef = null;
        private IgbSeries? _targetSeries = null;
        private string? _targetSeriesScript = null;
        private string? _targetSeriesName = null;
        private string? _actualTargetSeriesRef = null;
        private IgbSeries? _actualTargetSeries = null;
        private string? _actualTargetSeriesScript = null;
        private TrendLineType _trendLineType = default(TrendLineType);
        private int _trendLinePeriod = default(int);

        public override string Type { get { return "TrendLineLayer"; } }

        protected override void EnsureModulesLoaded()
        {
            if (!IgbTrendLineLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbDataChartAnnotationModule.Register(IgBlazor);
            }
        }

        public IgbTrendLineLayer() : base()
        {
        }

        [Parameter]
        public IgbSeries? TargetSeries
        {
            get { return _targetSeries; }
            set
            {
                var oldValue = _targetSeries;
                // The first assignment passes even when the value equals the current one, so a
                // default is still sent once. Later equal assignments are ignored.
                if (oldValue != value || !IsPropDirty(nameof(TargetSeries)))
                {
                    MarkPropDirty(nameof(TargetSeries));
                    _targetSeries = value;
                    // The series reaches the renderer as a reference name, not as an object. The
                    // callback stores that name and marks "TargetSeriesRef" so SerializeCore sends
                    // it.
                    OnRefChanged(nameof(TargetSeries), oldValue, value, false, true, (refName, old, newValue) =>
                    {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        [Parameter]
        public string? TargetSeriesScript
        {
            get { return _targetSeriesScript; }
            set
            {
                var oldValue = _targetSeriesScript;
                // This uses the same dirty key and reference slot as TargetSeries, so whichever of
                // the two is set last decides the reference sent.
                if (oldValue != value || !IsPropDirty(nameof(TargetSeries)))
                {
                    MarkPropDirty(nameof(TargetSeries));
                    OnRefChanged(nameof(TargetSeries), oldValue, value, true, true, (refName, old, newValue) =>
                    {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        /// <summary>
        /// Plain value that is never marked dirty or serialized. BindSeries uses it to pick the
        /// target by name.
        /// </summary>
        [Parameter]
        public string? TargetSeriesName
        {
            get { return _targetSeriesName; }
            set { _targetSeriesName = value; }
        }
        [Parameter]
        public IgbSeries? ActualTargetSeries
        {
            get { return _actualTargetSeries; }
            set
            {
                var oldValue = _actualTargetSeries;
                // Same pattern as TargetSeries. The resulting reference goes out under
                // "actualTargetSeriesRef".
                if (oldValue != value || !IsPropDirty(nameof(ActualTargetSeries)))
                {
                    MarkPropDirty(nameof(ActualTargetSeries));
                    _actualTargetSeries = value;
                    OnRefChanged(nameof(ActualTargetSeries), oldValue, value, false, true, (refName, old, newValue) =>
                    {
                        _actualTargetSeriesRef = refName;
                        MarkPropDirty("ActualTargetSeriesRef");
                    });
                }
            }
        }

        [Parameter]
        public string? ActualTargetSeriesScript
        {
            get { return _actualTargetSeriesScript; }
            set
            {
                var oldValue = _actualTargetSeriesScript;
                if (oldValue != value || !IsPropDirty(nameof(ActualTargetSeries)))
                {
                    MarkPropDirty(nameof(ActualTargetSeries));
                    _actualTargetSeriesScript = value;
                    OnRefChanged(nameof(ActualTargetSeries), oldValue, value, true, true, (refName, old, newValue) =>
                    {
                        _actualTargetSeriesRef = refName;
                        MarkPropDirty("ActualTargetSeriesRef");
                    });
                }
            }
        }

        [Parameter]
        public TrendLineType TrendLineType
        {
            get { return _trendLineType; }
            set
            {
                // The field is written on every assignment, even when no new dirty mark is needed.
                if (_trendLineType != value || !IsPropDirty(nameof(TrendLineType)))
                {
                    MarkPropDirty(nameof(TrendLineType));
                }
                _trendLineType = value;
            }
        }

        [Parameter]
        public int TrendLinePeriod
        {
            get { return _trendLinePeriod; }
            set
            {
                if (_trendLinePeriod != value || !IsPropDirty(nameof(TrendLinePeriod)))
                {
                    MarkPropDirty(nameof(TrendLinePeriod));
                }
                _trendLinePeriod = value;
            }
        }

        /// <summary>
        /// The base binds first. A null or empty TargetSeriesName leaves TargetSeries untouched. If
        /// several series share the name, the last match wins.
        /// </summary>
        protected internal override void BindSeries(IgbSeries[] Series)
        {
            base.BindSeries(Series);
            for (int i = 0; i < Series.Length; i++)
            {
                if (this.TargetSeriesName != null && this.TargetSeriesName.Length > 0)
                {
                    if (Series[i].Name == this.TargetSeriesName)
                    {
                        this.TargetSeries = Series[i];
                    }
                }
            }
        }

        public override object? FindByName(string name)
        {
            var foundCore = base.FindByName(name);
            if (foundCore != null)
            {
                return foundCore;
            }

            return null;
        }
        #region methods
        /// <summary>
        /// The async and sync variants call the same renderer method and convert its result with
        /// ReturnToString.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetManagerIdentifierAsync()
        {
            var ret = await InvokeMethod("getManagerIdentifier", new object[] {}, new string[] {});
            return ReturnToString(ret);
        }
        public string GetManagerIdentifier()
        {
            var ret = InvokeMethodSync("getManagerIdentifier", new object[] {}, new string[] {});
            return ReturnToString(ret);
        }

        #endregion

        #region serialization
        /// <summary>
        /// Base properties are written first. Each own property is written only when dirty, and
        /// series go out as reference names.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TargetSeriesRef"))
            {
                ser.AddStringProp("targetSeriesRef", _targetSeriesRef);
            }
            if (IsPropDirty("ActualTargetSeriesRef"))
            {
                ser.AddStringProp("actualTargetSeriesRef", _actualTargetSeriesRef);
            }
            if (IsPropDirty(nameof(TrendLineType)))
            {
                ser.AddEnumProp("trendLineType", _trendLineType);
            }
            if (IsPropDirty(nameof(TrendLinePeriod)))
            {
                ser.AddNumberProp("trendLinePeriod", _trendLinePeriod);
            }
        }
        #endregion
    }
}
