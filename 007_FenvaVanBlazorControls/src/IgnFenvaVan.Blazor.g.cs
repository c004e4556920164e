using System;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
    public class IgbCategoryItemHighlightLayer : IgbAnnotationLayer
    {
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryItemHighlightLayerModule.IsLoadRequested(this.IgBlazor))
        {
            IgbCategoryItemHighlightLayerModule.Register(this.IgBlazor);
        }
        }
        string _targetSeriesRef;
        IgbSeries _targetSeries;
        string _targetSeriesScript;

        [Parameter]
        public IgbSeries TargetSeries
        {
            get { return _targetSeries; }
            set {
                var old = _targetSeries;
                if ((object)old != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    _targetSeries = value;
                    OnRefChanged("TargetSeries", old, value, false, true, (refName, old, newValue) =>
                    {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }

        [Parameter]
        public string TargetSeriesScript
        {
            get { return _targetSeriesScript; }
            set {
                var old = _targetSeriesScript;
                if (old != value || !IsPropDirty("TargetSeries"))
                {
                    MarkPropDirty("TargetSeries");
                    OnRefChanged("TargetSeries", old, value, true, true, (refName, old, newValue) =>
                    {
                        _targetSeriesRef = refName;
                        MarkPropDirty("TargetSeriesRef");
                    });
                }
            }
        }
        string _targetSeriesName;

        [Parameter]
        public string TargetSeriesName
        {
            get { return _targetSeriesName; }
            set {
                if (_targetSeriesName != value || !IsPropDirty("TargetSeriesName"))
                {
                    MarkPropDirty("TargetSeriesName");
                }
                _targetSeriesName = value;
            }
        }
        bool _useInterpolation;

        [Parameter]
        public bool UseInterpolation
        {
            get { return _useInterpolation; }
            set {
                if (_useInterpolation != value || !IsPropDirty("UseInterpolation"))
                {
                    MarkPropDirty("UseInterpolation");
                }
                _useInterpolation = value;
            }
        }
        CategoryItemHighlightType _highlightType;

        [Parameter]
        public CategoryItemHighlightType HighlightType
        {
            get { return _highlightType; }
            set {
                if (_highlightType != value || !IsPropDirty("HighlightType"))
                {
                    MarkPropDirty("HighlightType");
                }
                _highlightType = value;
            }
        }
        MarkerType _markerType;

        [Parameter]
        public MarkerType MarkerType
        {
            get { return _markerType; }
            set {
                if (_markerType != value || !IsPropDirty("MarkerType"))
                {
                    MarkPropDirty("MarkerType");
                }
                _markerType = value;
            }
        }
        string _markerBrush;

        [Parameter]
        public string MarkerBrush
        {
            get { return _markerBrush; }
            set {
                if (_markerBrush != value || !IsPropDirty("MarkerBrush"))
                {
                    MarkPropDirty("MarkerBrush");
                }
                _markerBrush = value;
            }
        }
        string _markerOutline;

        [Parameter]
        public string MarkerOutline
        {
            get { return _markerOutline; }
            set {
                if (_markerOutline != value || !IsPropDirty("MarkerOutline"))
                {
                    MarkPropDirty("MarkerOutline");
                }
                _markerOutline = value;
            }
        }
        string _markerTemplateRef;
        object _markerTemplate;
        string _markerTemplateScript;

        [Parameter]
        public object MarkerTemplate
        {
            get { return _markerTemplate; }
            set {
                var old = _markerTemplate;
                if (old != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    _markerTemplate = value;
                    OnRefChanged("MarkerTemplate", old, value, false, false, (refName, old, newValue) =>
                    {
                        _markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }

        [Parameter]
        public string MarkerTemplateScript
        {
            get { return _markerTemplateScript; }
            set {
                var old = _markerTemplateScript;
                if (old != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    OnRefChanged("MarkerTemplate", old, value, true, false, (refName, old, newValue) =>
                    {
                        _markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }
        double _bandHighlightWidth;

        [Parameter]
        public double BandHighlightWidth
        {
            get { return _bandHighlightWidth; }
            set {
                if (_bandHighlightWidth != value || !IsPropDirty("BandHighlightWidth"))
                {
                    MarkPropDirty("BandHighlightWidth");
                }
                _bandHighlightWidth = value;
            }
        }
        bool _skipUnknownValues;

        [Parameter]
        public bool SkipUnknownValues
        {
            get { return _skipUnknownValues; }
            set {
                if (_skipUnknownValues != value || !IsPropDirty("SkipUnknownValues"))
                {
                    MarkPropDirty("SkipUnknownValues");
                }
                _skipUnknownValues = value;
            }
        }
        public IgbCategoryItemHighlightLayer() : base()
        {
        }

        public override string Type { get { return "CategoryItemHighlightLayer"; } }

        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }
            object r;
                        r = null;
            if (r != null)
            {
                return r;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("TargetSeriesRef"))
            {
                ser.AddStringProp("targetSeriesRef", this._targetSeriesRef);
            }
            if (IsPropDirty("TargetSeriesName"))
            {
                ser.AddStringProp("targetSeriesName", this._targetSeriesName);
            }
            if (IsPropDirty("UseInterpolation"))
            {
                ser.AddBooleanProp("useInterpolation", this._useInterpolation);
            }
            if (IsPropDirty("HighlightType"))
            {
                ser.AddEnumProp("highlightType", this._highlightType);
            }
            if (IsPropDirty("MarkerType"))
            {
                ser.AddEnumProp("markerType", this._markerType);
            }
            if (IsPropDirty("MarkerBrush"))
            {
                ser.AddStringProp("markerBrush", this._markerBrush);
            }
            if (IsPropDirty("MarkerOutline"))
            {
                ser.AddStringProp("markerOutline", this._markerOutline);
            }
            if (IsPropDirty("MarkerTemplateRef"))
            {
                ser.AddStringProp("markerTemplateRef", this._markerTemplateRef);
            }
            if (IsPropDirty("BandHighlightWidth"))
            {
                ser.AddNumberProp("bandHighlightWidth", this._bandHighlightWidth);
            }
            if (IsPropDirty("SkipUnknownValues"))
            {
                ser.AddBooleanProp("skipUnknownValues", this._skipUnknownValues);
            }
        }
    }

    public class IgbCategoryItemHighlightLayerModule
    {
        public static void Register(IFenvaVanBlazor runtime)
        {
            ModuleLoader.Load(runtime, "CategoryItemHighlightLayerModule");
        }

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime)
        {
            ModuleLoader.MarkIsLoadRequested(runtime, "CategoryItemHighlightLayerModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime)
        {
            return ModuleLoader.IsLoadRequested(runtime, "CategoryItemHighlightLayerModule");
        }
    }
}
