using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.RenderTree;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Component that keeps the axis settings on the .NET side and sends only the changed ones to
    /// the renderer. Each setting needs three parts whose names match exactly: a backing field, a
    /// setter that marks a dirty key, and a block in SerializeCore that checks the same key. A
    /// mismatched key string makes the setting quietly never leave this side.
    /// </summary>
    public class IgbXYChart : IgbDomainChart
    {
        private IgbFormatSpecifierCollection _allXAxisLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _allYAxisLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _contentXAxisLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _actualXAxisLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _contentYAxisLabelFormatSpecifiers;
        private IgbFormatSpecifierCollection _actualYAxisLabelFormatSpecifiers;

        private CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _XAxisLabelFormatSpecifiersAdapter;
        private CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier> _YAxisLabelFormatSpecifiersAdapter;
  

        private string _xAxisFormatLabelRef;
        private string _xAxisFormatLabel;
        private string _xAxisFormatLabelScript;
        private string _yAxisFormatLabelRef;
        private string _yAxisFormatLabel;
        private string _yAxisFormatLabelScript;
        private Double  _xAxisLabelLeftMargin;
        private Double  _xAxisLabelTopMargin;
        private Double  _xAxisLabelRightMargin;
        private Double  _xAxisLabelBottomMargin;
        private Double  _yAxisLabelLeftMargin;
        private Double  _yAxisLabelTopMargin;
        private Double  _yAxisLabelRightMargin;
        private Double  _yAxisLabelBottomMargin;
        private string _xAxisLabelTextColor;
        private string _yAxisLabelTextColor;
        private string _actualXAxisLabelTextColor;
        private string _actualYAxisLabelTextColor;
        private Double  _xAxisTitleMargin;
        private Double  _yAxisTitleMargin;
        private Double  _xAxisTitleLeftMargin;
        private Double  _yAxisTitleLeftMargin;
        private Double  _xAxisTitleTopMargin;
        private Double  _yAxisTitleTopMargin;
        private Double  _xAxisTitleRightMargin;
        private Double  _yAxisTitleRightMargin;
        private Double  _xAxisTitleBottomMargin;
        private Double  _yAxisTitleBottomMargin;
        private string _xAxisTitleTextColor;
        private string _yAxisTitleTextColor;
        private string _xAxisLabelTextStyle;
        private string _yAxisLabelTextStyle;
        private string _xAxisTitleTextStyle;
        private string _yAxisTitleTextStyle;
        private string _xAxisLabelRef;
        private object _xAxisLabel;
        private string _xAxisLabelScript;
        private string _yAxisLabelRef;
        private object _yAxisLabel;
        private string _yAxisLabelScript;
        private string _xAxisMajorStroke;
        private string _yAxisMajorStroke;
        private Double  _xAxisMajorStrokeThickness;
        private Double  _yAxisMajorStrokeThickness;
        private Double  _xAxisMinorStrokeThickness;
        private Double  _yAxisMinorStrokeThickness;
        private string _xAxisStrip;
        private string _yAxisStrip;
        private string _xAxisStroke;
        private string _yAxisStroke;
        private Double  _xAxisStrokeThickness;
        private Double  _yAxisStrokeThickness;
        private Double  _xAxisTickLength;
        private Double  _yAxisTickLength;
        private string _xAxisTickStroke;
        private string _yAxisTickStroke;
        private Double  _xAxisTickStrokeThickness;
        private Double  _yAxisTickStrokeThickness;
        private string _xAxisTitle;
        private string _yAxisTitle;
        private string _xAxisMinorStroke;
        private string _yAxisMinorStroke;
        private Double  _xAxisLabelAngle;
        private Double  _yAxisLabelAngle;
        private Double  _xAxisExtent;
        private Double  _yAxisExtent;
        private Double  _xAxisMaximumExtent;
        private Double  _yAxisMaximumExtent;
        private Double  _xAxisMaximumExtentPercentage;
        private Double  _yAxisMaximumExtentPercentage;
        private Double  _xAxisTitleAngle;
        private Double  _yAxisTitleAngle;
        private Boolean  _xAxisInverted;
        private Boolean  _yAxisInverted;
        private HorizontalAlignment _xAxisTitleAlignment;
        private VerticalAlignment _yAxisTitleAlignment;
        private HorizontalAlignment _xAxisLabelHorizontalAlignment;
        private HorizontalAlignment _yAxisLabelHorizontalAlignment;
        private VerticalAlignment _xAxisLabelVerticalAlignment;
        private VerticalAlignment _yAxisLabelVerticalAlignment;
        private Visibility _xAxisLabelVisibility;
        private Visibility _yAxisLabelVisibility;
        private YAxisLabelLocation _yAxisLabelLocation;
        private XAxisLabelLocation _xAxisLabelLocation;
        private string _xAxisLabelFormat;
        private IgbFormatSpecifierCollection _xAxisLabelFormatSpecifiers;
        private string _yAxisLabelFormat;
        private IgbFormatSpecifierCollection _yAxisLabelFormatSpecifiers;

        protected override string ParentTypeName {
            get
            {
                return $"XYChartParent";
            }
        }

        public IgbFormatSpecifierCollection ContentXAxisLabelFormatSpecifiers { 
            get
            {
                if (_contentXAxisLabelFormatSpecifiers == null)
                {
                    // All four x-axis collections (manual, content, actual, all) are created with
                    // the same property name, "XAxisLabelFormatSpecifiers".
                    _contentXAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "XAxisLabelFormatSpecifiers");
                }

                return _contentXAxisLabelFormatSpecifiers;
            }
        }

        public IgbFormatSpecifierCollection ActualXAxisLabelFormatSpecifiers { 
            get
            {
                if (_actualXAxisLabelFormatSpecifiers == null)
                {
                    _actualXAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "XAxisLabelFormatSpecifiers");
                }

                return _actualXAxisLabelFormatSpecifiers;
            }
        }

        public IgbFormatSpecifierCollection ContentYAxisLabelFormatSpecifiers { 
            get
            {
                if (_contentYAxisLabelFormatSpecifiers == null)
                {
                    // The y-axis collections likewise all share the name
                    // "YAxisLabelFormatSpecifiers".
                    _contentYAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "YAxisLabelFormatSpecifiers");
                }

                return _contentYAxisLabelFormatSpecifiers;
            }
        }

        public IgbFormatSpecifierCollection ActualYAxisLabelFormatSpecifiers { 
            get
            {
                if (_actualYAxisLabelFormatSpecifiers == null)
                {
                    _actualYAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "YAxisLabelFormatSpecifiers");
                }

                return _actualYAxisLabelFormatSpecifiers;
            }
        }

        public override string Type
        {
            get
            {
                return "XYChart";
            }
        }

/// <summary>
///  Creates an instance of IgbXYChart
/// </summary>
public IgbXYChart()
{
  // Wiring happens in OnCreatedIgbXYChart, so anything that creates this component gets the
  // adapters before any setting is applied.
  OnCreatedIgbXYChart();
}

        /// <summary>
        /// Called from the constructor, so both adapters are wired before Blazor assigns any
        /// parameter and before an object initializer runs. Each axis's all-collection must be
        /// created before its adapter, because it is passed in as an argument.
        /// </summary>
        private void OnCreatedIgbXYChart()
        {
            _allXAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "XAxisLabelFormatSpecifiers");
            // The adapter joins the content, actual and all collections for the x axis. The
            // projection s => s passes items through unchanged, and the two further callbacks do
            // nothing. The Content and Actual getters create their collections on first use, so
            // reading them here is enough to create them.
            _XAxisLabelFormatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(this.ContentXAxisLabelFormatSpecifiers, this.ActualXAxisLabelFormatSpecifiers, this._allXAxisLabelFormatSpecifiers,
                s => s, s => {}, s => {});
            // Reading XAxisLabelFormatSpecifiers goes through its getter, which creates the
            // collection if the field is still null. The adapter is subscribed to the instance
            // that exists at this moment.
            this._XAxisLabelFormatSpecifiersAdapter.SubcribeToManual(this.XAxisLabelFormatSpecifiers);
            _allYAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "YAxisLabelFormatSpecifiers");
            _YAxisLabelFormatSpecifiersAdapter = new CollectionAdapter<IgbFormatSpecifier, IgbFormatSpecifier>(this.ContentYAxisLabelFormatSpecifiers, this.ActualYAxisLabelFormatSpecifiers, this._allYAxisLabelFormatSpecifiers,
                s => s, s => {}, s => {});
            // This mirrors the x-axis wiring above, using the y-axis collections. The y-axis
            // all-collection is created on the line before.
            this._YAxisLabelFormatSpecifiersAdapter.SubcribeToManual(this.YAxisLabelFormatSpecifiers);
        }

        [Parameter]
        public string XAxisFormatLabel 
        {
            get => _xAxisFormatLabel;
            set
            {
                var oldValue = _xAxisFormatLabel;
                // The not-yet-dirty clause lets the very first assignment through even when it
                // equals the current null. After that, an equal string is ignored. The dirty mark
                // is set before the field and the ref are updated.
                if (oldValue != value || !IsPropDirty("XAxisFormatLabel"))
                {
                    MarkPropDirty("XAxisFormatLabel");
                    _xAxisFormatLabel = value;
                    // OnRefChanged gets the property name together with the old and new values.
                    // The callback it is given is the only place in this class that records the
                    // ref name and marks "XAxisFormatLabelRef" dirty.
                    OnRefChanged("XAxisFormatLabel", oldValue, value, false, false,
                        (refName, old, newValue) => {
                            // The ref gets its own dirty key because SerializeCore checks
                            // "XAxisFormatLabelRef", not "XAxisFormatLabel". Marking only the
                            // label key would send nothing for this setting here.
                            _xAxisFormatLabelRef = refName;
                            MarkPropDirty("XAxisFormatLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public string XAxisFormatLabelScript 
        {
            get => _xAxisFormatLabelScript;
            set
            {
                var oldValue = _xAxisFormatLabelScript;
                // This setter checks and marks the "XAxisFormatLabel" key, not a key of its own.
                // After either this setter or XAxisFormatLabel has run, the not-yet-dirty clause
                // is false for both. From then on each one reacts only to a change in its own old
                // value.
                if (oldValue != value || !IsPropDirty("XAxisFormatLabel"))
                {
                    MarkPropDirty("XAxisFormatLabel");
                    _xAxisFormatLabelScript = value;
                    // This is the same call as in XAxisFormatLabel, on the same property name, but
                    // with true as the fourth argument. Both feed the one ref field through the
                    // callback.
                    OnRefChanged("XAxisFormatLabel", oldValue, value, true, false,
                        (refName, old, newValue) => {
                            _xAxisFormatLabelRef = refName;
                            MarkPropDirty("XAxisFormatLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public string YAxisFormatLabel 
        {
            get => _yAxisFormatLabel;
            set
            {
                var oldValue = _yAxisFormatLabel;
                if (oldValue != value || !IsPropDirty("YAxisFormatLabel"))
                {
                    MarkPropDirty("YAxisFormatLabel");
                    _yAxisFormatLabel = value;
                    OnRefChanged("YAxisFormatLabel", oldValue, value, false, false,
                        (refName, old, newValue) => {
                            _yAxisFormatLabelRef = refName;
                            MarkPropDirty("YAxisFormatLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public string YAxisFormatLabelScript 
        {
            get => _yAxisFormatLabelScript;
            set
            {
                var oldValue = _yAxisFormatLabelScript;
                if (oldValue != value || !IsPropDirty("YAxisFormatLabel"))
                {
                    MarkPropDirty("YAxisFormatLabel");
                    _yAxisFormatLabelScript = value;
                    OnRefChanged("YAxisFormatLabel", oldValue, value, true, false,
                        (refName, old, newValue) => {
                            _yAxisFormatLabelRef = refName;
                            MarkPropDirty("YAxisFormatLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public Double  XAxisLabelLeftMargin 
        {
            get => _xAxisLabelLeftMargin;
            set
            {
                // A double compared with != treats NaN as unequal to itself. Assigning NaN
                // therefore marks the property dirty every time. Because of the not-yet-dirty
                // clause, a first assignment of 0 is still recorded.
                if (_xAxisLabelLeftMargin != value || !IsPropDirty("XAxisLabelLeftMargin"))
                { MarkPropDirty("XAxisLabelLeftMargin"); }
                // The field is assigned outside the if. When the check fails, the value stored is
                // equal to the one already held, so nothing changes.
                _xAxisLabelLeftMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisLabelTopMargin 
        {
            get => _xAxisLabelTopMargin;
            set
            {
                if (_xAxisLabelTopMargin != value || !IsPropDirty("XAxisLabelTopMargin"))
                { MarkPropDirty("XAxisLabelTopMargin"); }
                _xAxisLabelTopMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisLabelRightMargin 
        {
            get => _xAxisLabelRightMargin;
            set
            {
                if (_xAxisLabelRightMargin != value || !IsPropDirty("XAxisLabelRightMargin"))
                { MarkPropDirty("XAxisLabelRightMargin"); }
                _xAxisLabelRightMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisLabelBottomMargin 
        {
            get => _xAxisLabelBottomMargin;
            set
            {
                if (_xAxisLabelBottomMargin != value || !IsPropDirty("XAxisLabelBottomMargin"))
                { MarkPropDirty("XAxisLabelBottomMargin"); }
                _xAxisLabelBottomMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisLabelLeftMargin 
        {
            get => _yAxisLabelLeftMargin;
            set
            {
                if (_yAxisLabelLeftMargin != value || !IsPropDirty("YAxisLabelLeftMargin"))
                { MarkPropDirty("YAxisLabelLeftMargin"); }
                _yAxisLabelLeftMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisLabelTopMargin 
        {
            get => _yAxisLabelTopMargin;
            set
            {
                if (_yAxisLabelTopMargin != value || !IsPropDirty("YAxisLabelTopMargin"))
                { MarkPropDirty("YAxisLabelTopMargin"); }
                _yAxisLabelTopMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisLabelRightMargin 
        {
            get => _yAxisLabelRightMargin;
            set
            {
                if (_yAxisLabelRightMargin != value || !IsPropDirty("YAxisLabelRightMargin"))
                { MarkPropDirty("YAxisLabelRightMargin"); }
                _yAxisLabelRightMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisLabelBottomMargin 
        {
            get => _yAxisLabelBottomMargin;
            set
            {
                if (_yAxisLabelBottomMargin != value || !IsPropDirty("YAxisLabelBottomMargin"))
                { MarkPropDirty("YAxisLabelBottomMargin"); }
                _yAxisLabelBottomMargin = value;
            }
        }

        [Parameter]
        public string XAxisLabelTextColor 
        {
            get => _xAxisLabelTextColor;
            set
            {
                // Strings compare by value here, so setting the same colour text again is ignored
                // once the property is dirty. A null assigned first is still recorded.
                if (_xAxisLabelTextColor != value || !IsPropDirty("XAxisLabelTextColor"))
                { MarkPropDirty("XAxisLabelTextColor"); }
                _xAxisLabelTextColor = value;
            }
        }

        [Parameter]
        public string YAxisLabelTextColor 
        {
            get => _yAxisLabelTextColor;
            set
            {
                if (_yAxisLabelTextColor != value || !IsPropDirty("YAxisLabelTextColor"))
                { MarkPropDirty("YAxisLabelTextColor"); }
                _yAxisLabelTextColor = value;
            }
        }

        [Parameter]
        public string ActualXAxisLabelTextColor 
        {
            get => _actualXAxisLabelTextColor;
            set
            {
                // This actual colour is a settable parameter like the others. It is sent under its
                // own name whenever it is set.
                if (_actualXAxisLabelTextColor != value || !IsPropDirty("ActualXAxisLabelTextColor"))
                { MarkPropDirty("ActualXAxisLabelTextColor"); }
                _actualXAxisLabelTextColor = value;
            }
        }

        [Parameter]
        public string ActualYAxisLabelTextColor 
        {
            get => _actualYAxisLabelTextColor;
            set
            {
                if (_actualYAxisLabelTextColor != value || !IsPropDirty("ActualYAxisLabelTextColor"))
                { MarkPropDirty("ActualYAxisLabelTextColor"); }
                _actualYAxisLabelTextColor = value;
            }
        }

        [Parameter]
        public Double  XAxisTitleMargin 
        {
            get => _xAxisTitleMargin;
            set
            {
                if (_xAxisTitleMargin != value || !IsPropDirty("XAxisTitleMargin"))
                { MarkPropDirty("XAxisTitleMargin"); }
                _xAxisTitleMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisTitleMargin 
        {
            get => _yAxisTitleMargin;
            set
            {
                if (_yAxisTitleMargin != value || !IsPropDirty("YAxisTitleMargin"))
                { MarkPropDirty("YAxisTitleMargin"); }
                _yAxisTitleMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisTitleLeftMargin 
        {
            get => _xAxisTitleLeftMargin;
            set
            {
                if (_xAxisTitleLeftMargin != value || !IsPropDirty("XAxisTitleLeftMargin"))
                { MarkPropDirty("XAxisTitleLeftMargin"); }
                _xAxisTitleLeftMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisTitleLeftMargin 
        {
            get => _yAxisTitleLeftMargin;
            set
            {
                if (_yAxisTitleLeftMargin != value || !IsPropDirty("YAxisTitleLeftMargin"))
                { MarkPropDirty("YAxisTitleLeftMargin"); }
                _yAxisTitleLeftMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisTitleTopMargin 
        {
            get => _xAxisTitleTopMargin;
            set
            {
                if (_xAxisTitleTopMargin != value || !IsPropDirty("XAxisTitleTopMargin"))
                { MarkPropDirty("XAxisTitleTopMargin"); }
                _xAxisTitleTopMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisTitleTopMargin 
        {
            get => _yAxisTitleTopMargin;
            set
            {
                if (_yAxisTitleTopMargin != value || !IsPropDirty("YAxisTitleTopMargin"))
                { MarkPropDirty("YAxisTitleTopMargin"); }
                _yAxisTitleTopMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisTitleRightMargin 
        {
            get => _xAxisTitleRightMargin;
            set
            {
                if (_xAxisTitleRightMargin != value || !IsPropDirty("XAxisTitleRightMargin"))
                { MarkPropDirty("XAxisTitleRightMargin"); }
                _xAxisTitleRightMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisTitleRightMargin 
        {
            get => _yAxisTitleRightMargin;
            set
            {
                if (_yAxisTitleRightMargin != value || !IsPropDirty("YAxisTitleRightMargin"))
                { MarkPropDirty("YAxisTitleRightMargin"); }
                _yAxisTitleRightMargin = value;
            }
        }

        [Parameter]
        public Double  XAxisTitleBottomMargin 
        {
            get => _xAxisTitleBottomMargin;
            set
            {
                if (_xAxisTitleBottomMargin != value || !IsPropDirty("XAxisTitleBottomMargin"))
                { MarkPropDirty("XAxisTitleBottomMargin"); }
                _xAxisTitleBottomMargin = value;
            }
        }

        [Parameter]
        public Double  YAxisTitleBottomMargin 
        {
            get => _yAxisTitleBottomMargin;
            set
            {
                if (_yAxisTitleBottomMargin != value || !IsPropDirty("YAxisTitleBottomMargin"))
                { MarkPropDirty("YAxisTitleBottomMargin"); }
                _yAxisTitleBottomMargin = value;
            }
        }

        [Parameter]
        public string XAxisTitleTextColor 
        {
            get => _xAxisTitleTextColor;
            set
            {
                if (_xAxisTitleTextColor != value || !IsPropDirty("XAxisTitleTextColor"))
                { MarkPropDirty("XAxisTitleTextColor"); }
                _xAxisTitleTextColor = value;
            }
        }

        [Parameter]
        public string YAxisTitleTextColor 
        {
            get => _yAxisTitleTextColor;
            set
            {
                if (_yAxisTitleTextColor != value || !IsPropDirty("YAxisTitleTextColor"))
                { MarkPropDirty("YAxisTitleTextColor"); }
                _yAxisTitleTextColor = value;
            }
        }

        [Parameter]
        public string XAxisLabelTextStyle 
        {
            get => _xAxisLabelTextStyle;
            set
            {
                if (_xAxisLabelTextStyle != value || !IsPropDirty("XAxisLabelTextStyle"))
                { MarkPropDirty("XAxisLabelTextStyle"); }
                _xAxisLabelTextStyle = value;
            }
        }

        [Parameter]
        public string YAxisLabelTextStyle 
        {
            get => _yAxisLabelTextStyle;
            set
            {
                if (_yAxisLabelTextStyle != value || !IsPropDirty("YAxisLabelTextStyle"))
                { MarkPropDirty("YAxisLabelTextStyle"); }
                _yAxisLabelTextStyle = value;
            }
        }

        [Parameter]
        public string XAxisTitleTextStyle 
        {
            get => _xAxisTitleTextStyle;
            set
            {
                if (_xAxisTitleTextStyle != value || !IsPropDirty("XAxisTitleTextStyle"))
                { MarkPropDirty("XAxisTitleTextStyle"); }
                _xAxisTitleTextStyle = value;
            }
        }

        [Parameter]
        public string YAxisTitleTextStyle 
        {
            get => _yAxisTitleTextStyle;
            set
            {
                if (_yAxisTitleTextStyle != value || !IsPropDirty("YAxisTitleTextStyle"))
                { MarkPropDirty("YAxisTitleTextStyle"); }
                _yAxisTitleTextStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the label for the x-axis.
        /// </summary>
        [Parameter]
        public object XAxisLabel 
        {
            get => _xAxisLabel;
            set
            {
                var oldValue = _xAxisLabel;
                // Comparing two object values with != compares references. A newly boxed number or
                // a new instance equal in value therefore still counts as a change and goes
                // through OnRefChanged again.
                if (oldValue != value || !IsPropDirty("XAxisLabel"))
                {
                    MarkPropDirty("XAxisLabel");
                    _xAxisLabel = value;
                    OnRefChanged("XAxisLabel", oldValue, value, false, false,
                        (refName, old, newValue) => {
                            _xAxisLabelRef = refName;
                            MarkPropDirty("XAxisLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public string XAxisLabelScript 
        {
            get => _xAxisLabelScript;
            set
            {
                var oldValue = _xAxisLabelScript;
                // This setter shares the "XAxisLabel" dirty key with XAxisLabel, and the ref it
                // produces lands in the same _xAxisLabelRef field. The last of the two setters to
                // run decides the ref.
                if (oldValue != value || !IsPropDirty("XAxisLabel"))
                {
                    MarkPropDirty("XAxisLabel");
                    _xAxisLabelScript = value;
                    OnRefChanged("XAxisLabel", oldValue, value, true, false,
                        (refName, old, newValue) => {
                            _xAxisLabelRef = refName;
                            MarkPropDirty("XAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets or sets the label for the y-axis.
        /// </summary>
        [Parameter]
        public object YAxisLabel 
        {
            get => _yAxisLabel;
            set
            {
                var oldValue = _yAxisLabel;
                if (oldValue != value || !IsPropDirty("YAxisLabel"))
                {
                    MarkPropDirty("YAxisLabel");
                    _yAxisLabel = value;
                    OnRefChanged("YAxisLabel", oldValue, value, false, false,
                        (refName, old, newValue) => {
                            _yAxisLabelRef = refName;
                            MarkPropDirty("YAxisLabelRef");
                        });
                }
            }
        }

        [Parameter]
        public string YAxisLabelScript 
        {
            get => _yAxisLabelScript;
            set
            {
                var oldValue = _yAxisLabelScript;
                // This setter shares the "YAxisLabel" key and the _yAxisLabelRef field with
                // YAxisLabel, in the same way as the x-axis pair.
                if (oldValue != value || !IsPropDirty("YAxisLabel"))
                {
                    MarkPropDirty("YAxisLabel");
                    _yAxisLabelScript = value;
                    OnRefChanged("YAxisLabel", oldValue, value, true, false,
                        (refName, old, newValue) => {
                            _yAxisLabelRef = refName;
                            MarkPropDirty("YAxisLabelRef");
                        });
                }
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the major (interval) stroke of the x-axis.
        /// </summary>
        [Parameter]
        public string XAxisMajorStroke 
        {
            get => _xAxisMajorStroke;
            set
            {
                if (_xAxisMajorStroke != value || !IsPropDirty("XAxisMajorStroke"))
                { MarkPropDirty("XAxisMajorStroke"); }
                _xAxisMajorStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the major (interval) stroke of the y-axis.
        /// </summary>
        [Parameter]
        public string YAxisMajorStroke 
        {
            get => _yAxisMajorStroke;
            set
            {
                if (_yAxisMajorStroke != value || !IsPropDirty("YAxisMajorStroke"))
                { MarkPropDirty("YAxisMajorStroke"); }
                _yAxisMajorStroke = value;
            }
        }

        [Parameter]
        public Double  XAxisMajorStrokeThickness 
        {
            get => _xAxisMajorStrokeThickness;
            set
            {
                if (_xAxisMajorStrokeThickness != value || !IsPropDirty("XAxisMajorStrokeThickness"))
                { MarkPropDirty("XAxisMajorStrokeThickness"); }
                _xAxisMajorStrokeThickness = value;
            }
        }

        [Parameter]
        public Double  YAxisMajorStrokeThickness 
        {
            get => _yAxisMajorStrokeThickness;
            set
            {
                if (_yAxisMajorStrokeThickness != value || !IsPropDirty("YAxisMajorStrokeThickness"))
                { MarkPropDirty("YAxisMajorStrokeThickness"); }
                _yAxisMajorStrokeThickness = value;
            }
        }

        [Parameter]
        public Double  XAxisMinorStrokeThickness 
        {
            get => _xAxisMinorStrokeThickness;
            set
            {
                if (_xAxisMinorStrokeThickness != value || !IsPropDirty("XAxisMinorStrokeThickness"))
                { MarkPropDirty("XAxisMinorStrokeThickness"); }
                _xAxisMinorStrokeThickness = value;
            }
        }

        [Parameter]
        public Double  YAxisMinorStrokeThickness 
        {
            get => _yAxisMinorStrokeThickness;
            set
            {
                if (_yAxisMinorStrokeThickness != value || !IsPropDirty("YAxisMinorStrokeThickness"))
                { MarkPropDirty("YAxisMinorStrokeThickness"); }
                _yAxisMinorStrokeThickness = value;
            }
        }

        [Parameter]
        public string XAxisStrip 
        {
            get => _xAxisStrip;
            set
            {
                if (_xAxisStrip != value || !IsPropDirty("XAxisStrip"))
                { MarkPropDirty("XAxisStrip"); }
                _xAxisStrip = value;
            }
        }

        [Parameter]
        public string YAxisStrip 
        {
            get => _yAxisStrip;
            set
            {
                if (_yAxisStrip != value || !IsPropDirty("YAxisStrip"))
                { MarkPropDirty("YAxisStrip"); }
                _yAxisStrip = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the line for the x-axis.
        /// </summary>
        [Parameter]
        public string XAxisStroke 
        {
            get => _xAxisStroke;
            set
            {
                if (_xAxisStroke != value || !IsPropDirty("XAxisStroke"))
                { MarkPropDirty("XAxisStroke"); }
                _xAxisStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the line for the y-axis.
        /// </summary>
        [Parameter]
        public string YAxisStroke 
        {
            get => _yAxisStroke;
            set
            {
                if (_yAxisStroke != value || !IsPropDirty("YAxisStroke"))
                { MarkPropDirty("YAxisStroke"); }
                _yAxisStroke = value;
            }
        }

        [Parameter]
        public Double  XAxisStrokeThickness 
        {
            get => _xAxisStrokeThickness;
            set
            {
                if (_xAxisStrokeThickness != value || !IsPropDirty("XAxisStrokeThickness"))
                { MarkPropDirty("XAxisStrokeThickness"); }
                _xAxisStrokeThickness = value;
            }
        }

        [Parameter]
        public Double  YAxisStrokeThickness 
        {
            get => _yAxisStrokeThickness;
            set
            {
                if (_yAxisStrokeThickness != value || !IsPropDirty("YAxisStrokeThickness"))
                { MarkPropDirty("YAxisStrokeThickness"); }
                _yAxisStrokeThickness = value;
            }
        }

        [Parameter]
        public Double  XAxisTickLength 
        {
            get => _xAxisTickLength;
            set
            {
                if (_xAxisTickLength != value || !IsPropDirty("XAxisTickLength"))
                { MarkPropDirty("XAxisTickLength"); }
                _xAxisTickLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis tick length.
        /// </summary>
        [Parameter]
        public Double  YAxisTickLength 
        {
            get => _yAxisTickLength;
            set
            {
                if (_yAxisTickLength != value || !IsPropDirty("YAxisTickLength"))
                { MarkPropDirty("YAxisTickLength"); }
                _yAxisTickLength = value;
            }
        }

        [Parameter]
        public string XAxisTickStroke 
        {
            get => _xAxisTickStroke;
            set
            {
                if (_xAxisTickStroke != value || !IsPropDirty("XAxisTickStroke"))
                { MarkPropDirty("XAxisTickStroke"); }
                _xAxisTickStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis tick stroke.
        /// </summary>
        [Parameter]
        public string YAxisTickStroke 
        {
            get => _yAxisTickStroke;
            set
            {
                if (_yAxisTickStroke != value || !IsPropDirty("YAxisTickStroke"))
                { MarkPropDirty("YAxisTickStroke"); }
                _yAxisTickStroke = value;
            }
        }

        [Parameter]
        public Double  XAxisTickStrokeThickness 
        {
            get => _xAxisTickStrokeThickness;
            set
            {
                if (_xAxisTickStrokeThickness != value || !IsPropDirty("XAxisTickStrokeThickness"))
                { MarkPropDirty("XAxisTickStrokeThickness"); }
                _xAxisTickStrokeThickness = value;
            }
        }

        /// <summary>
        /// Gets or sets the yAxis tick stroke thickness.
        /// </summary>
        [Parameter]
        public Double  YAxisTickStrokeThickness 
        {
            get => _yAxisTickStrokeThickness;
            set
            {
                if (_yAxisTickStrokeThickness != value || !IsPropDirty("YAxisTickStrokeThickness"))
                { MarkPropDirty("YAxisTickStrokeThickness"); }
                _yAxisTickStrokeThickness = value;
            }
        }

        /// <summary>
        /// Gets or sets a title text to be rendered for the x-axis.
        /// </summary>
        [Parameter]
        public string XAxisTitle 
        {
            get => _xAxisTitle;
            set
            {
                if (_xAxisTitle != value || !IsPropDirty("XAxisTitle"))
                { MarkPropDirty("XAxisTitle"); }
                _xAxisTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets a title text to be rendered for the y-axis.
        /// </summary>
        [Parameter]
        public string YAxisTitle 
        {
            get => _yAxisTitle;
            set
            {
                if (_yAxisTitle != value || !IsPropDirty("YAxisTitle"))
                { MarkPropDirty("YAxisTitle"); }
                _yAxisTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the minor (tick) stroke of the x-axis.
        /// </summary>
        [Parameter]
        public string XAxisMinorStroke 
        {
            get => _xAxisMinorStroke;
            set
            {
                if (_xAxisMinorStroke != value || !IsPropDirty("XAxisMinorStroke"))
                { MarkPropDirty("XAxisMinorStroke"); }
                _xAxisMinorStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets the string used to make the minor (tick) stroke of the y-axis.
        /// </summary>
        [Parameter]
        public string YAxisMinorStroke 
        {
            get => _yAxisMinorStroke;
            set
            {
                if (_yAxisMinorStroke != value || !IsPropDirty("YAxisMinorStroke"))
                { MarkPropDirty("YAxisMinorStroke"); }
                _yAxisMinorStroke = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis label angle.
        /// </summary>
        [Parameter]
        public Double  XAxisLabelAngle 
        {
            get => _xAxisLabelAngle;
            set
            {
                // The angle is not normalised, so 450 is sent as 450 rather than 90.
                if (_xAxisLabelAngle != value || !IsPropDirty("XAxisLabelAngle"))
                { MarkPropDirty("XAxisLabelAngle"); }
                _xAxisLabelAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis label angle.
        /// </summary>
        [Parameter]
        public Double  YAxisLabelAngle 
        {
            get => _yAxisLabelAngle;
            set
            {
                if (_yAxisLabelAngle != value || !IsPropDirty("YAxisLabelAngle"))
                { MarkPropDirty("YAxisLabelAngle"); }
                _yAxisLabelAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis extent.
        /// </summary>
        [Parameter]
        public Double  XAxisExtent 
        {
            get => _xAxisExtent;
            set
            {
                // No range check is made. Any double, including a negative one, is stored and sent
                // unchanged.
                if (_xAxisExtent != value || !IsPropDirty("XAxisExtent"))
                { MarkPropDirty("XAxisExtent"); }
                _xAxisExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis extent.
        /// </summary>
        [Parameter]
        public Double  YAxisExtent 
        {
            get => _yAxisExtent;
            set
            {
                if (_yAxisExtent != value || !IsPropDirty("YAxisExtent"))
                { MarkPropDirty("YAxisExtent"); }
                _yAxisExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis maximum extent.
        /// </summary>
        [Parameter]
        public Double  XAxisMaximumExtent 
        {
            get => _xAxisMaximumExtent;
            set
            {
                if (_xAxisMaximumExtent != value || !IsPropDirty("XAxisMaximumExtent"))
                { MarkPropDirty("XAxisMaximumExtent"); }
                _xAxisMaximumExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis maximum extent.
        /// </summary>
        [Parameter]
        public Double  YAxisMaximumExtent 
        {
            get => _yAxisMaximumExtent;
            set
            {
                if (_yAxisMaximumExtent != value || !IsPropDirty("YAxisMaximumExtent"))
                { MarkPropDirty("YAxisMaximumExtent"); }
                _yAxisMaximumExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis maximum extent percentage.
        /// </summary>
        [Parameter]
        public Double  XAxisMaximumExtentPercentage 
        {
            get => _xAxisMaximumExtentPercentage;
            set
            {
                // The percentage is forwarded as given and not rescaled. For example, 50 and 0.5
                // reach the renderer as 50 and 0.5.
                if (_xAxisMaximumExtentPercentage != value || !IsPropDirty("XAxisMaximumExtentPercentage"))
                { MarkPropDirty("XAxisMaximumExtentPercentage"); }
                _xAxisMaximumExtentPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis maximum extent percentage.
        /// </summary>
        [Parameter]
        public Double  YAxisMaximumExtentPercentage 
        {
            get => _yAxisMaximumExtentPercentage;
            set
            {
                if (_yAxisMaximumExtentPercentage != value || !IsPropDirty("YAxisMaximumExtentPercentage"))
                { MarkPropDirty("YAxisMaximumExtentPercentage"); }
                _yAxisMaximumExtentPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis title angle.
        /// </summary>
        [Parameter]
        public Double  XAxisTitleAngle 
        {
            get => _xAxisTitleAngle;
            set
            {
                if (_xAxisTitleAngle != value || !IsPropDirty("XAxisTitleAngle"))
                { MarkPropDirty("XAxisTitleAngle"); }
                _xAxisTitleAngle = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis title angle.
        /// </summary>
        [Parameter]
        public Double  YAxisTitleAngle 
        {
            get => _yAxisTitleAngle;
            set
            {
                if (_yAxisTitleAngle != value || !IsPropDirty("YAxisTitleAngle"))
                { MarkPropDirty("YAxisTitleAngle"); }
                _yAxisTitleAngle = value;
            }
        }

        [Parameter]
        public Boolean  XAxisInverted 
        {
            get => _xAxisInverted;
            set
            {
                // A bool field starts false, and the first explicit false is still marked dirty,
                // so it is sent. A later false after false is ignored.
                if (_xAxisInverted != value || !IsPropDirty("XAxisInverted"))
                { MarkPropDirty("XAxisInverted"); }
                _xAxisInverted = value;
            }
        }

        [Parameter]
        public Boolean  YAxisInverted 
        {
            get => _yAxisInverted;
            set
            {
                if (_yAxisInverted != value || !IsPropDirty("YAxisInverted"))
                { MarkPropDirty("YAxisInverted"); }
                _yAxisInverted = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis title horizontal alignment.
        /// </summary>
        [Parameter]
        public HorizontalAlignment XAxisTitleAlignment 
        {
            get => _xAxisTitleAlignment;
            set
            {
                // An enum field starts at its zero member. Explicitly assigning that member the
                // first time still marks it dirty, so it is sent.
                if (_xAxisTitleAlignment != value || !IsPropDirty("XAxisTitleAlignment"))
                { MarkPropDirty("XAxisTitleAlignment"); }
                _xAxisTitleAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis title vertical alignment.
        /// </summary>
        [Parameter]
        public VerticalAlignment YAxisTitleAlignment 
        {
            get => _yAxisTitleAlignment;
            set
            {
                if (_yAxisTitleAlignment != value || !IsPropDirty("YAxisTitleAlignment"))
                { MarkPropDirty("YAxisTitleAlignment"); }
                _yAxisTitleAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis label horizontal alignment.
        /// </summary>
        [Parameter]
        public HorizontalAlignment XAxisLabelHorizontalAlignment 
        {
            get => _xAxisLabelHorizontalAlignment;
            set
            {
                if (_xAxisLabelHorizontalAlignment != value || !IsPropDirty("XAxisLabelHorizontalAlignment"))
                { MarkPropDirty("XAxisLabelHorizontalAlignment"); }
                _xAxisLabelHorizontalAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis label horizontal alignment.
        /// </summary>
        [Parameter]
        public virtual HorizontalAlignment YAxisLabelHorizontalAlignment 
        {
            get => _yAxisLabelHorizontalAlignment;
            set
            {
                // This property is virtual. An override that does not reach this setter leaves the
                // dirty key unset, and the value is not serialized.
                if (_yAxisLabelHorizontalAlignment != value || !IsPropDirty("YAxisLabelHorizontalAlignment"))
                { MarkPropDirty("YAxisLabelHorizontalAlignment"); }
                _yAxisLabelHorizontalAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the x axis label vertical alignment.
        /// </summary>
        [Parameter]
        public VerticalAlignment XAxisLabelVerticalAlignment 
        {
            get => _xAxisLabelVerticalAlignment;
            set
            {
                if (_xAxisLabelVerticalAlignment != value || !IsPropDirty("XAxisLabelVerticalAlignment"))
                { MarkPropDirty("XAxisLabelVerticalAlignment"); }
                _xAxisLabelVerticalAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the y axis vertical alignment.
        /// </summary>
        [Parameter]
        public VerticalAlignment YAxisLabelVerticalAlignment 
        {
            get => _yAxisLabelVerticalAlignment;
            set
            {
                if (_yAxisLabelVerticalAlignment != value || !IsPropDirty("YAxisLabelVerticalAlignment"))
                { MarkPropDirty("YAxisLabelVerticalAlignment"); }
                _yAxisLabelVerticalAlignment = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the x axis label.
        /// </summary>
        [Parameter]
        public Visibility XAxisLabelVisibility 
        {
            get => _xAxisLabelVisibility;
            set
            {
                if (_xAxisLabelVisibility != value || !IsPropDirty("XAxisLabelVisibility"))
                { MarkPropDirty("XAxisLabelVisibility"); }
                _xAxisLabelVisibility = value;
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the y axis label.
        /// </summary>
        [Parameter]
        public Visibility YAxisLabelVisibility 
        {
            get => _yAxisLabelVisibility;
            set
            {
                if (_yAxisLabelVisibility != value || !IsPropDirty("YAxisLabelVisibility"))
                { MarkPropDirty("YAxisLabelVisibility"); }
                _yAxisLabelVisibility = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the y axis labels.
        /// </summary>
        [Parameter]
        public virtual YAxisLabelLocation YAxisLabelLocation 
        {
            get => _yAxisLabelLocation;
            set
            {
                // This property is virtual as well. An override must still mark
                // "YAxisLabelLocation" dirty, or SerializeCore skips it.
                if (_yAxisLabelLocation != value || !IsPropDirty("YAxisLabelLocation"))
                { MarkPropDirty("YAxisLabelLocation"); }
                _yAxisLabelLocation = value;
            }
        }

        /// <summary>
        /// Gets or sets the location of the x axis labels.
        /// </summary>
        [Parameter]
        public virtual XAxisLabelLocation XAxisLabelLocation 
        {
            get => _xAxisLabelLocation;
            set
            {
                // This property is virtual too. The value is sent only if the "XAxisLabelLocation"
                // key is marked.
                if (_xAxisLabelLocation != value || !IsPropDirty("XAxisLabelLocation"))
                { MarkPropDirty("XAxisLabelLocation"); }
                _xAxisLabelLocation = value;
            }
        }

        [Parameter]
        public string XAxisLabelFormat 
        {
            get => _xAxisLabelFormat;
            set
            {
                // The format string is not checked here. It is stored and sent as text exactly as
                // given.
                if (_xAxisLabelFormat != value || !IsPropDirty("XAxisLabelFormat"))
                { MarkPropDirty("XAxisLabelFormat"); }
                _xAxisLabelFormat = value;
            }
        }

        /// <summary>
        /// Swaps in ActualXAxisLabelFormatSpecifiers, so what is serialized is the adapter's actual
        /// collection rather than the field the caller passed in.
        /// </summary>
        private void GetSerializableXAxisLabelFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            value = ActualXAxisLabelFormatSpecifiers;
        }

    public IgbFormatSpecifierCollection XAxisLabelFormatSpecifiers{
    get 
    {
        if (this._xAxisLabelFormatSpecifiers == null)
        {
            this._xAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "XAxisLabelFormatSpecifiers");
        }

        return this._xAxisLabelFormatSpecifiers;
    }
    set
    {
            // Comparison is by reference, so assigning another collection instance with the same
            // items still marks the property dirty. The property has no [Parameter] attribute, so
            // Blazor does not set it from markup.
            if (this._xAxisLabelFormatSpecifiers != value || !IsPropDirty("XAxisLabelFormatSpecifiers"))
            { MarkPropDirty("XAxisLabelFormatSpecifiers"); }
            this._XAxisLabelFormatSpecifiersAdapter.UnsubcribeToManual(this._xAxisLabelFormatSpecifiers);
            this._xAxisLabelFormatSpecifiers = value;
            this._XAxisLabelFormatSpecifiersAdapter.SubcribeToManual(value);
        }
    }

        [Parameter]
        public string YAxisLabelFormat 
        {
            get => _yAxisLabelFormat;
            set
            {
                if (_yAxisLabelFormat != value || !IsPropDirty("YAxisLabelFormat"))
                { MarkPropDirty("YAxisLabelFormat"); }
                _yAxisLabelFormat = value;
            }
        }

        private void GetSerializableYAxisLabelFormatSpecifiers(ref IgbFormatSpecifierCollection value)
        {
            value = ActualYAxisLabelFormatSpecifiers;
        }

    public IgbFormatSpecifierCollection YAxisLabelFormatSpecifiers{
    get 
    {
        if (this._yAxisLabelFormatSpecifiers == null)
        {
            this._yAxisLabelFormatSpecifiers = new IgbFormatSpecifierCollection(this, "YAxisLabelFormatSpecifiers");
        }

        return this._yAxisLabelFormatSpecifiers;
    }
    set
    {
            // Same rules as the x-axis setter: reference comparison, the first assignment is
            // always marked dirty, and Blazor does not bind it as a parameter.
            if (this._yAxisLabelFormatSpecifiers != value || !IsPropDirty("YAxisLabelFormatSpecifiers"))
            { MarkPropDirty("YAxisLabelFormatSpecifiers"); }
            this._YAxisLabelFormatSpecifiersAdapter.UnsubcribeToManual(this._yAxisLabelFormatSpecifiers);
            this._yAxisLabelFormatSpecifiers = value;
            this._YAxisLabelFormatSpecifiersAdapter.SubcribeToManual(value);
        }
    }

    /// <summary>
    /// The base lookup runs first, so its result wins over a format specifier here with the same
    /// name. X-axis specifiers are searched before y-axis ones. The method returns null when
    /// nothing matches.
    /// </summary>
    public override object FindByName(string name)
    {
        var result = base.FindByName(name);
        if (result != null)
        {
            return result;
        }

        // The null check skips a collection field that has not been created. HasName is tested
        // before FindByName, so only a collection that holds the name is asked for it.
        if (this._xAxisLabelFormatSpecifiers != null && this._xAxisLabelFormatSpecifiers.HasName(name))
            {
                return this._xAxisLabelFormatSpecifiers.FindByName(name);
            }
        if (this._yAxisLabelFormatSpecifiers != null && this._yAxisLabelFormatSpecifiers.HasName(name))
            {
                return this._yAxisLabelFormatSpecifiers.FindByName(name);
            }
        return null;

}



        public override async Task ProvideContainerAsync(object container)
        {
            // The container passes through ObjectToParam and is tagged "Json" for the renderer
            // call. The task completes once the renderer call returns.
            await this.InvokeMethod("provideContainer",
                new object[] { ObjectToParam(container) }
                ,new string[] { "Json" }
                , null);
        }

        public override void ProvideContainer(object container)
        {
            // Synchronous counterpart that goes through InvokeMethodSync with the same arguments
            // and type tag.
            this.InvokeMethodSync("provideContainer",
                new object[] { ObjectToParam(container) }
                ,new string[] { "Json" }
                , null);
        }

        /// <summary>
        /// No scaling arithmetic happens on this side. The unscaled value is sent tagged "Number"
        /// to getScaledValueX, and the reply is converted with ReturnToDouble. The result therefore
        /// depends only on the renderer.
        /// </summary>
        public async Task<double> GetScaledValueXAsync(double unscaledValue)
        {
            var result  = await this.InvokeMethod("getScaledValueX",
                new object[] { unscaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetScaledValueXAsync with the same method name and tag.
        /// </summary>
        public double GetScaledValueX(double unscaledValue)
        {
            var result  = this.InvokeMethodSync("getScaledValueX",
                new object[] { unscaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// The inverse direction: a scaled x value goes in and the renderer's unscaled value comes
        /// back.
        /// </summary>
        public async Task<double> GetUnscaledValueXAsync(double scaledValue)
        {
            var result  = await this.InvokeMethod("getUnscaledValueX",
                new object[] { scaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetUnscaledValueXAsync.
        /// </summary>
        public double GetUnscaledValueX(double scaledValue)
        {
            var result  = this.InvokeMethodSync("getUnscaledValueX",
                new object[] { scaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Same round trip as GetScaledValueXAsync, but on the renderer's y-axis method.
        /// </summary>
        public async Task<double> GetScaledValueYAsync(double unscaledValue)
        {
            var result  = await this.InvokeMethod("getScaledValueY",
                new object[] { unscaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetScaledValueYAsync.
        /// </summary>
        public double GetScaledValueY(double unscaledValue)
        {
            var result  = this.InvokeMethodSync("getScaledValueY",
                new object[] { unscaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Converts a scaled y value back to unscaled through the renderer.
        /// </summary>
        public async Task<double> GetUnscaledValueYAsync(double scaledValue)
        {
            var result  = await this.InvokeMethod("getUnscaledValueY",
                new object[] { scaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        /// <summary>
        /// Synchronous form of GetUnscaledValueYAsync.
        /// </summary>
        public double GetUnscaledValueY(double scaledValue)
        {
            var result  = this.InvokeMethodSync("getUnscaledValueY",
                new object[] { scaledValue }
                ,new string[] { "Number" }
                , null);
            return this.ReturnToDouble(result);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. Each block below writes only when its dirty key
            // is set, so a setting that was never assigned is not sent from here.
            base.SerializeCore(ser);

            // Only the ref name is written for the x format label. The XAxisFormatLabel string has
            // no block of its own in this method.
            if (IsPropDirty("XAxisFormatLabelRef"))
            {
                ser.AddStringProp("xAxisFormatLabelRef", _xAxisFormatLabelRef);
            }

            if (IsPropDirty("YAxisFormatLabelRef"))
            {
                ser.AddStringProp("yAxisFormatLabelRef", _yAxisFormatLabelRef);
            }

            if (IsPropDirty("XAxisLabelRef"))
            {
                ser.AddStringProp("xAxisLabelRef", _xAxisLabelRef);
            }

            if (IsPropDirty("YAxisLabelRef"))
            {
                ser.AddStringProp("yAxisLabelRef", _yAxisLabelRef);
            }

            if (IsPropDirty("XAxisLabelLeftMargin"))
            {
                // Wire names are the property names in camel case. Renaming a property without
                // changing both its dirty key and this string breaks the link to the renderer.
                ser.AddNumberProp("xAxisLabelLeftMargin", _xAxisLabelLeftMargin);
            }

            if (IsPropDirty("XAxisLabelTopMargin"))
            {
                ser.AddNumberProp("xAxisLabelTopMargin", _xAxisLabelTopMargin);
            }

            if (IsPropDirty("XAxisLabelRightMargin"))
            {
                ser.AddNumberProp("xAxisLabelRightMargin", _xAxisLabelRightMargin);
            }

            if (IsPropDirty("XAxisLabelBottomMargin"))
            {
                ser.AddNumberProp("xAxisLabelBottomMargin", _xAxisLabelBottomMargin);
            }

            if (IsPropDirty("YAxisLabelLeftMargin"))
            {
                ser.AddNumberProp("yAxisLabelLeftMargin", _yAxisLabelLeftMargin);
            }

            if (IsPropDirty("YAxisLabelTopMargin"))
            {
                ser.AddNumberProp("yAxisLabelTopMargin", _yAxisLabelTopMargin);
            }

            if (IsPropDirty("YAxisLabelRightMargin"))
            {
                ser.AddNumberProp("yAxisLabelRightMargin", _yAxisLabelRightMargin);
            }

            if (IsPropDirty("YAxisLabelBottomMargin"))
            {
                ser.AddNumberProp("yAxisLabelBottomMargin", _yAxisLabelBottomMargin);
            }

            if (IsPropDirty("XAxisLabelTextColor"))
            {
                ser.AddStringProp("xAxisLabelTextColor", _xAxisLabelTextColor);
            }

            if (IsPropDirty("YAxisLabelTextColor"))
            {
                ser.AddStringProp("yAxisLabelTextColor", _yAxisLabelTextColor);
            }

            if (IsPropDirty("ActualXAxisLabelTextColor"))
            {
                ser.AddStringProp("actualXAxisLabelTextColor", _actualXAxisLabelTextColor);
            }

            if (IsPropDirty("ActualYAxisLabelTextColor"))
            {
                ser.AddStringProp("actualYAxisLabelTextColor", _actualYAxisLabelTextColor);
            }

            if (IsPropDirty("XAxisTitleMargin"))
            {
                ser.AddNumberProp("xAxisTitleMargin", _xAxisTitleMargin);
            }

            if (IsPropDirty("YAxisTitleMargin"))
            {
                ser.AddNumberProp("yAxisTitleMargin", _yAxisTitleMargin);
            }

            if (IsPropDirty("XAxisTitleLeftMargin"))
            {
                ser.AddNumberProp("xAxisTitleLeftMargin", _xAxisTitleLeftMargin);
            }

            if (IsPropDirty("YAxisTitleLeftMargin"))
            {
                ser.AddNumberProp("yAxisTitleLeftMargin", _yAxisTitleLeftMargin);
            }

            if (IsPropDirty("XAxisTitleTopMargin"))
            {
                ser.AddNumberProp("xAxisTitleTopMargin", _xAxisTitleTopMargin);
            }

            if (IsPropDirty("YAxisTitleTopMargin"))
            {
                ser.AddNumberProp("yAxisTitleTopMargin", _yAxisTitleTopMargin);
            }

            if (IsPropDirty("XAxisTitleRightMargin"))
            {
                ser.AddNumberProp("xAxisTitleRightMargin", _xAxisTitleRightMargin);
            }

            if (IsPropDirty("YAxisTitleRightMargin"))
            {
                ser.AddNumberProp("yAxisTitleRightMargin", _yAxisTitleRightMargin);
            }

            if (IsPropDirty("XAxisTitleBottomMargin"))
            {
                ser.AddNumberProp("xAxisTitleBottomMargin", _xAxisTitleBottomMargin);
            }

            if (IsPropDirty("YAxisTitleBottomMargin"))
            {
                ser.AddNumberProp("yAxisTitleBottomMargin", _yAxisTitleBottomMargin);
            }

            if (IsPropDirty("XAxisTitleTextColor"))
            {
                ser.AddStringProp("xAxisTitleTextColor", _xAxisTitleTextColor);
            }

            if (IsPropDirty("YAxisTitleTextColor"))
            {
                ser.AddStringProp("yAxisTitleTextColor", _yAxisTitleTextColor);
            }

            if (IsPropDirty("XAxisLabelTextStyle"))
            {
                ser.AddStringProp("xAxisLabelTextStyle", _xAxisLabelTextStyle);
            }

            if (IsPropDirty("YAxisLabelTextStyle"))
            {
                ser.AddStringProp("yAxisLabelTextStyle", _yAxisLabelTextStyle);
            }

            if (IsPropDirty("XAxisTitleTextStyle"))
            {
                ser.AddStringProp("xAxisTitleTextStyle", _xAxisTitleTextStyle);
            }

            if (IsPropDirty("YAxisTitleTextStyle"))
            {
                ser.AddStringProp("yAxisTitleTextStyle", _yAxisTitleTextStyle);
            }

            if (IsPropDirty("XAxisMajorStroke"))
            {
                ser.AddStringProp("xAxisMajorStroke", _xAxisMajorStroke);
            }

            if (IsPropDirty("YAxisMajorStroke"))
            {
                ser.AddStringProp("yAxisMajorStroke", _yAxisMajorStroke);
            }

            if (IsPropDirty("XAxisMajorStrokeThickness"))
            {
                ser.AddNumberProp("xAxisMajorStrokeThickness", _xAxisMajorStrokeThickness);
            }

            if (IsPropDirty("YAxisMajorStrokeThickness"))
            {
                ser.AddNumberProp("yAxisMajorStrokeThickness", _yAxisMajorStrokeThickness);
            }

            if (IsPropDirty("XAxisMinorStrokeThickness"))
            {
                ser.AddNumberProp("xAxisMinorStrokeThickness", _xAxisMinorStrokeThickness);
            }

            if (IsPropDirty("YAxisMinorStrokeThickness"))
            {
                ser.AddNumberProp("yAxisMinorStrokeThickness", _yAxisMinorStrokeThickness);
            }

            if (IsPropDirty("XAxisStrip"))
            {
                ser.AddStringProp("xAxisStrip", _xAxisStrip);
            }

            if (IsPropDirty("YAxisStrip"))
            {
                ser.AddStringProp("yAxisStrip", _yAxisStrip);
            }

            if (IsPropDirty("XAxisStroke"))
            {
                ser.AddStringProp("xAxisStroke", _xAxisStroke);
            }

            if (IsPropDirty("YAxisStroke"))
            {
                ser.AddStringProp("yAxisStroke", _yAxisStroke);
            }

            if (IsPropDirty("XAxisStrokeThickness"))
            {
                ser.AddNumberProp("xAxisStrokeThickness", _xAxisStrokeThickness);
            }

            if (IsPropDirty("YAxisStrokeThickness"))
            {
                ser.AddNumberProp("yAxisStrokeThickness", _yAxisStrokeThickness);
            }

            if (IsPropDirty("XAxisTickLength"))
            {
                ser.AddNumberProp("xAxisTickLength", _xAxisTickLength);
            }

            if (IsPropDirty("YAxisTickLength"))
            {
                ser.AddNumberProp("yAxisTickLength", _yAxisTickLength);
            }

            if (IsPropDirty("XAxisTickStroke"))
            {
                ser.AddStringProp("xAxisTickStroke", _xAxisTickStroke);
            }

            if (IsPropDirty("YAxisTickStroke"))
            {
                ser.AddStringProp("yAxisTickStroke", _yAxisTickStroke);
            }

            if (IsPropDirty("XAxisTickStrokeThickness"))
            {
                ser.AddNumberProp("xAxisTickStrokeThickness", _xAxisTickStrokeThickness);
            }

            if (IsPropDirty("YAxisTickStrokeThickness"))
            {
                ser.AddNumberProp("yAxisTickStrokeThickness", _yAxisTickStrokeThickness);
            }

            if (IsPropDirty("XAxisTitle"))
            {
                ser.AddStringProp("xAxisTitle", _xAxisTitle);
            }

            if (IsPropDirty("YAxisTitle"))
            {
                ser.AddStringProp("yAxisTitle", _yAxisTitle);
            }

            if (IsPropDirty("XAxisMinorStroke"))
            {
                ser.AddStringProp("xAxisMinorStroke", _xAxisMinorStroke);
            }

            if (IsPropDirty("YAxisMinorStroke"))
            {
                ser.AddStringProp("yAxisMinorStroke", _yAxisMinorStroke);
            }

            if (IsPropDirty("XAxisLabelAngle"))
            {
                ser.AddNumberProp("xAxisLabelAngle", _xAxisLabelAngle);
            }

            if (IsPropDirty("YAxisLabelAngle"))
            {
                ser.AddNumberProp("yAxisLabelAngle", _yAxisLabelAngle);
            }

            if (IsPropDirty("XAxisExtent"))
            {
                ser.AddNumberProp("xAxisExtent", _xAxisExtent);
            }

            if (IsPropDirty("YAxisExtent"))
            {
                ser.AddNumberProp("yAxisExtent", _yAxisExtent);
            }

            if (IsPropDirty("XAxisMaximumExtent"))
            {
                ser.AddNumberProp("xAxisMaximumExtent", _xAxisMaximumExtent);
            }

            if (IsPropDirty("YAxisMaximumExtent"))
            {
                ser.AddNumberProp("yAxisMaximumExtent", _yAxisMaximumExtent);
            }

            if (IsPropDirty("XAxisMaximumExtentPercentage"))
            {
                ser.AddNumberProp("xAxisMaximumExtentPercentage", _xAxisMaximumExtentPercentage);
            }

            if (IsPropDirty("YAxisMaximumExtentPercentage"))
            {
                ser.AddNumberProp("yAxisMaximumExtentPercentage", _yAxisMaximumExtentPercentage);
            }

            if (IsPropDirty("XAxisTitleAngle"))
            {
                ser.AddNumberProp("xAxisTitleAngle", _xAxisTitleAngle);
            }

            if (IsPropDirty("YAxisTitleAngle"))
            {
                ser.AddNumberProp("yAxisTitleAngle", _yAxisTitleAngle);
            }

            if (IsPropDirty("XAxisInverted"))
            {
                // Booleans are written with AddBooleanProp, so an explicit false that was marked
                // dirty is still sent.
                ser.AddBooleanProp("xAxisInverted", _xAxisInverted);
            }

            if (IsPropDirty("YAxisInverted"))
            {
                ser.AddBooleanProp("yAxisInverted", _yAxisInverted);
            }

            if (IsPropDirty("XAxisTitleAlignment"))
            {
                // Enum values go through AddEnumProp rather than being written as numbers or
                // strings directly.
                ser.AddEnumProp("xAxisTitleAlignment", _xAxisTitleAlignment);
            }

            if (IsPropDirty("YAxisTitleAlignment"))
            {
                ser.AddEnumProp("yAxisTitleAlignment", _yAxisTitleAlignment);
            }

            if (IsPropDirty("XAxisLabelHorizontalAlignment"))
            {
                ser.AddEnumProp("xAxisLabelHorizontalAlignment", _xAxisLabelHorizontalAlignment);
            }

            if (IsPropDirty("YAxisLabelHorizontalAlignment"))
            {
                ser.AddEnumProp("yAxisLabelHorizontalAlignment", _yAxisLabelHorizontalAlignment);
            }

            if (IsPropDirty("XAxisLabelVerticalAlignment"))
            {
                ser.AddEnumProp("xAxisLabelVerticalAlignment", _xAxisLabelVerticalAlignment);
            }

            if (IsPropDirty("YAxisLabelVerticalAlignment"))
            {
                ser.AddEnumProp("yAxisLabelVerticalAlignment", _yAxisLabelVerticalAlignment);
            }

            if (IsPropDirty("XAxisLabelVisibility"))
            {
                ser.AddEnumProp("xAxisLabelVisibility", _xAxisLabelVisibility);
            }

            if (IsPropDirty("YAxisLabelVisibility"))
            {
                ser.AddEnumProp("yAxisLabelVisibility", _yAxisLabelVisibility);
            }

            // The y location is written before the x location here. Every value has its own name,
            // so the order carries no meaning between them.
            if (IsPropDirty("YAxisLabelLocation"))
            {
                ser.AddEnumProp("yAxisLabelLocation", _yAxisLabelLocation);
            }

            if (IsPropDirty("XAxisLabelLocation"))
            {
                ser.AddEnumProp("xAxisLabelLocation", _xAxisLabelLocation);
            }

            if (IsPropDirty("XAxisLabelFormat"))
            {
                ser.AddStringProp("xAxisLabelFormat", _xAxisLabelFormat);
            }

            if (IsPropDirty("XAxisLabelFormatSpecifiers"))
            {
                // This first value is always overwritten by the ref call. The read exists only
                // because a ref argument must be definitely assigned.
                var value = _xAxisLabelFormatSpecifiers;
                GetSerializableXAxisLabelFormatSpecifiers(ref value);

                // The collection goes out as one property named "xAxisLabelFormatSpecifiers". It
                // is checked only against the "XAxisLabelFormatSpecifiers" dirty key, which the
                // setter marks.
                ser.AddCollectionProp<IgbFormatSpecifier>("xAxisLabelFormatSpecifiers", value);
            }

            if (IsPropDirty("YAxisLabelFormat"))
            {
                ser.AddStringProp("yAxisLabelFormat", _yAxisLabelFormat);
            }

            if (IsPropDirty("YAxisLabelFormatSpecifiers"))
            {
                // As for the x axis, this value is replaced by ActualYAxisLabelFormatSpecifiers
                // before it is serialized.
                var value = _yAxisLabelFormatSpecifiers;
                GetSerializableYAxisLabelFormatSpecifiers(ref value);

                // The y-axis collection is sent under "yAxisLabelFormatSpecifiers" once its dirty
                // key is set.
                ser.AddCollectionProp<IgbFormatSpecifier>("yAxisLabelFormatSpecifiers", value);
            }
        }
    }
} // namespace
