using System;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A type that represents a CategoryToolTipLayer.
    /// </summary>
    public class IgbCategoryToolTipLayer : IgbAnnotationLayer
    {

        /// <summary>
        /// Type name sent to the browser-side engine for this layer.
        /// </summary>
        public override string Type { get { return "CategoryToolTipLayer"; } }

        /// <summary>
        /// Registers the tooltip layer module only if no load was requested yet for this runtime,
        /// so further instances do not register it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryToolTipLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryToolTipLayerModule.Register(IgBlazor);
            }
        }
#region Parameters

        private string _targetAxisRef;
        private IgbAxis _targetAxis;
        private string _targetAxisScript;
        /// <summary>
        /// Gets or sets the data axis this category tooltip layer will lock onto.
        /// </summary>
        [Parameter]
        public IgbAxis TargetAxis
        {
            get
            {
                return _targetAxis;
            }
            set
            {
                // Unlike the scalar setters, the field is assigned only inside the check.
                // Assigning the same axis while it is already dirty changes nothing.
                var oldValue = _targetAxis;
                if (oldValue != value || !IsPropDirty("TargetAxis"))
                {
                    MarkPropDirty("TargetAxis");
                    _targetAxis = value;
                    // Both the old and new axis go to OnRefChanged. Only the resulting ref name
                    // (TargetAxisRef) is serialized, never the axis object itself.
                    OnRefChanged("TargetAxis", oldValue, value, false, true, (refName, old, newValue) => {
                        _targetAxisRef = refName;
                        MarkPropDirty("TargetAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the complete script used for the event so it can be invoked from JavaScript.
        /// </summary>
        [Parameter]
        public string TargetAxisScript
        {
            get
            {
                return _targetAxisScript;
            }
            set
            {
                var oldValue = _targetAxisScript;
                // Shares the "TargetAxis" dirty key with the axis property. What reaches the
                // engine is the ref stored in the callback.
                if (oldValue != value || !IsPropDirty("TargetAxis"))
                {
                    MarkPropDirty("TargetAxis");
                    _targetAxisScript = value;
                    OnRefChanged("TargetAxis", oldValue, value, true, true, (refName, old, newValue) => {
                        _targetAxisRef = refName;
                        MarkPropDirty("TargetAxisRef");
                    });
                }
            }
        }

        /// <summary>
        /// Not dirty-tracked and not serialized. It takes effect only when BindAxes matches it
        /// against axis names.
        /// </summary>
        private string _targetAxisName;
        [Parameter]
        public string TargetAxisName
        {
            get
            {
                return _targetAxisName;
            }
            set
            {
                _targetAxisName = value;
            }
        }

        private bool _useInterpolation;
        /// <summary>
        /// Gets or sets a value indicating whether a category location between two categories should be decided by interpolation or by the location of the major axis position.
        /// </summary>
        [Parameter]
        public bool UseInterpolation
        {
            get
            {
                return _useInterpolation;
            }
            set
            {
                if (_useInterpolation != value || !IsPropDirty("UseInterpolation"))
                {
                    MarkPropDirty("UseInterpolation");
                }

                _useInterpolation = value;
            }
        }

        private string _toolTipBackground;
        /// <summary>
        /// Gets or sets the brush used to fill the tooltip background.
        /// </summary>
        [Parameter]
        public string ToolTipBackground
        {
            get
            {
                return _toolTipBackground;
            }
            set
            {
                if (_toolTipBackground != value || !IsPropDirty("ToolTipBackground"))
                {
                    MarkPropDirty("ToolTipBackground");
                }

                _toolTipBackground = value;
            }
        }

        private string _toolTipBorderBrush;
        /// <summary>
        /// Gets or sets the brush used to draw the tooltip border.
        /// </summary>
        [Parameter]
        public string ToolTipBorderBrush
        {
            get
            {
                return _toolTipBorderBrush;
            }
            set
            {
                if (_toolTipBorderBrush != value || !IsPropDirty("ToolTipBorderBrush"))
                {
                    MarkPropDirty("ToolTipBorderBrush");
                }

                _toolTipBorderBrush = value;
            }
        }

        private double _toolTipBorderThickness;
        /// <summary>
        /// Gets or sets the thickness of the tooltip border.
        /// </summary>
        [Parameter]
        public double ToolTipBorderThickness
        {
            get
            {
                return _toolTipBorderThickness;
            }
            set
            {
                if (_toolTipBorderThickness != value || !IsPropDirty("ToolTipBorderThickness"))
                {
                    MarkPropDirty("ToolTipBorderThickness");
                }

                _toolTipBorderThickness = value;
            }
        }

        #endregion

        #region Methods

        protected override internal void BindAxes(IgbAxis[] Axes)
        {
            // Base binding runs first, then the by-name selection below.
            base.BindAxes(Axes);
            for (int i = 0; i < Axes.Length; i++)
            {
                // A null or empty name selects nothing and leaves TargetAxis as it was. The loop
                // does not stop at a match, so if several axes share the name the last one wins.
                // Assigning through the property keeps TargetAxisRef in step.
                if ((TargetAxisName != null && TargetAxisName.Length > 0) && (Axes[i].Name == TargetAxisName))
                {
                    TargetAxis = Axes[i];
                }
            }
        }

        /// <summary>
        /// Hides the tool tips.  
        /// </summary>
        public override async Task HideToolTipsAsync()
        {
            await InvokeMethod("hideToolTips", new object[] {} ,new string[] { });
        }

        /// <summary>
        /// Hides the tool tips.  
        /// </summary>
        public override void HideToolTips()
        {
            InvokeMethodSync("hideToolTips", new object[] {} ,new string[] { });
        }
        #endregion

        /// <summary>
        /// No named children here either. The result is the base lookup or null.
        /// </summary>
        public override object FindByName(string name)
        {
            var chartType = base.FindByName(name);
            if (chartType != null) { return chartType; }

            object obj = null;
            if (obj != null) {
                return obj;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        // The target axis travels to the engine only as its reference name.
        if (IsPropDirty("TargetAxisRef"))
        {
            ser.AddStringProp("targetAxisRef", _targetAxisRef);
        }
        if (IsPropDirty("UseInterpolation"))
        {
            ser.AddBooleanProp("useInterpolation", _useInterpolation);
        }
        if (IsPropDirty("ToolTipBackground"))
        {
            ser.AddStringProp("toolTipBackground", _toolTipBackground);
        }
        if (IsPropDirty("ToolTipBorderBrush"))
        {
            ser.AddStringProp("toolTipBorderBrush", _toolTipBorderBrush);
        }
        if (IsPropDirty("ToolTipBorderThickness"))
        {
            ser.AddNumberProp("toolTipBorderThickness", _toolTipBorderThickness);
        }
        }
    }
}
