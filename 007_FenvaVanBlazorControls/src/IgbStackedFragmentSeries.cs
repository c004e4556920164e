using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Logging;

// auto generated code
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a stacked fragment series.
    /// </summary>
    public partial class IgbStackedFragmentSeries : BaseRendererElement, System.IDisposable
    {
        #region Members
        /// <summary>
        /// Each property that accepts an object or a script keeps three fields: a Ref name, the
        /// value and a Script field. Of the three, only the Ref name is written in SerializeCore.
        /// </summary>
        private string _dataSourceRef;
         private object _dataSource;
        private string _dataSourceScript;
        private string _highlightedDataSourceRef;
         private object _highlightedDataSource;
        private string _highlightedDataSourceScript;
        private string _brush;
        private string _actualBrush;
        private double[] _dashArray;
        private bool _isDropShadowEnabled;
        private bool _actualIsDropShadowEnabled;
        private double _shadowBlur;
        private double _actualShadowBlur;
        private string _shadowColor;
        private string _actualShadowColor;
        private bool _useSingleShadow;
        private bool _actualUseSingleShadow;
        private double _shadowOffsetX;
        private double _actualShadowOffsetX;
        private double _shadowOffsetY;
        private double _actualShadowOffsetY;
        private PenLineCap _lineCap;
        private PenLineCap _actualLineCap;
        private string _legendItemBadgeTemplateRef;
         private object _legendItemBadgeTemplate;
        private string _legendItemBadgeTemplateScript;
        private string _actualLegendItemBadgeTemplateRef;
         private object _actualLegendItemBadgeTemplate;
        private string _actualLegendItemBadgeTemplateScript;
        private string _legendItemTemplateRef;
         private object _legendItemTemplate;
        private string _legendItemTemplateScript;
        private string _actualLegendItemTemplateRef;
         private object _actualLegendItemTemplate;
        private string _actualLegendItemTemplateScript;
        private Visibility _legendItemVisibility;
        private Visibility _actualLegendItemVisibility;
        private LegendItemBadgeShape _legendItemBadgeShape;
        private LegendItemBadgeMode _legendItemBadgeMode;
        private LegendItemBadgeShape _actualLegendItemBadgeShape;
        private LegendItemBadgeMode _actualLegendItemBadgeMode;
        private string _markerBrush;
        private string _actualMarkerBrush;
        private string _markerOutline;
        private string _actualMarkerOutline;
        private string _markerTemplateRef;
         private object _markerTemplate;
        private string _markerTemplateScript;
        private string _actualMarkerTemplateRef;
         private object _actualMarkerTemplate;
        private string _actualMarkerTemplateScript;
        private MarkerType _markerType;
        private MarkerType _actualMarkerType;
        private MarkerFillMode _markerFillMode;
        private MarkerFillMode _actualMarkerFillMode;
        private MarkerOutlineMode _markerOutlineMode;
        private MarkerOutlineMode _actualMarkerOutlineMode;
        private double _opacity;
        private double _actualOpacity;
        private string _outline;
        private string _actualOutline;
        private double _areaFillOpacity;
        private double _actualAreaFillOpacity;
        private double _markerFillOpacity;
        private double _actualMarkerFillOpacity;
        private SeriesOutlineMode _outlineMode;
        private SeriesOutlineMode _actualOutlineMode;
        private double _highlightingFadeOpacity;
        private double _actualHighlightingFadeOpacity;
        private SeriesHighlightedValuesDisplayMode _actualHighlightedValuesDisplayMode;
        private double _radiusX;
        private double _actualRadiusX;
        private bool _actualIsSplineShapePartOfRange;
        private bool _isSplineShapePartOfRange;
        private double _radiusY;
        private double _actualRadiusY;
        private double _thickness;
        private double _actualThickness;
        private double _markerThickness;
        private double _actualMarkerThickness;
        private object _title;
        private string _transitionEasingFunctionRef;
        private string _transitionEasingFunction;
        private string _transitionEasingFunctionScript;
        private int _transitionDuration;
        private int _transitionInDuration;
        private string _transitionInEasingFunctionRef;
        private string _transitionInEasingFunction;
        private string _transitionInEasingFunctionScript;
        private CategoryTransitionInMode _transitionInMode;
        private bool _isTransitionInEnabled;
        private TransitionInSpeedType _transitionInSpeedType;
        private bool _actualIsTransitionInEnabled;
        private int _actualTransitionInDuration;
        private CategoryTransitionInMode _actualTransitionInMode;
        private TransitionInSpeedType _actualTransitionInSpeedType;
        private string _actualTransitionInEasingFunctionRef;
        private string _actualTransitionInEasingFunction;
        private string _actualTransitionInEasingFunctionScript;
        private string _actualTransitionEasingFunctionRef;
        private string _actualTransitionEasingFunction;
        private string _actualTransitionEasingFunctionScript;
        private int _actualTransitionDuration;
        private string _valueMemberPath;
        private string _valueMemberAsLegendLabel;
        private string _valueMemberAsLegendUnit;
        private string _actualValueMemberAsLegendLabel;
        private string _actualValueMemberAsLegendUnit;
        private string _dataLegendGroup;
        private string _highlightedValuesDataLegendGroup;
        private string _actualDataLegendGroup;
        private string _actualHighlightedValuesDataLegendGroup;
        private Visibility _visibility;
        private Visibility _actualVisibility;
        private string _parentOrLocalBrush;
        private string _propertyUpdatedRef;
        private string _propertyUpdatedScript;
                    /// <summary>
                    /// Nullable so that "never assigned" differs from an assigned callback. The
                    /// getter maps the unassigned state to EventCallback.Empty, so reading the
                    /// property cannot tell "never set" apart from "cleared".
                    /// </summary>
                    private System.Nullable<EventCallback<IgbPropertyUpdatedEventArgs>> _propertyUpdated;
        #endregion

        #region Parameters
                        /// <summary>
        /// Cascade from parent IgbStackedSeriesBase if present
        /// </summary>
        [CascadingParameter(Name = "StackedSeriesBaseParent")]
        protected BaseRendererElement StackedSeriesBaseParent { get; set; }
        /// <summary>
        /// Disposes of the component
        /// </summary>
        public void Dispose()
        {
            // Mirrors the registration in OnInitializedAsync. Without a cascaded stacked parent
            // nothing was added, so nothing is removed. The Add here and the Remove there must
            // stay paired, or the parent's list keeps a disposed fragment.
            if (StackedSeriesBaseParent != null)
            {
                //remove this content component from Delayed Arguments
                var __contentSeriesList = (StackedSeriesBaseParent as IgbStackedSeriesBase).ContentSeries;
                // The cascaded parent must be an IgbStackedSeriesBase. The `as` cast yields null
                // for any other BaseRendererElement, and reading ContentSeries from null throws
                // NullReferenceException.
                __contentSeriesList.Remove(this);
            }
        }
        /// <summary>
        /// Overriding OnInitialized event to inject parent component
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The cascaded value arrives only when this fragment sits inside a parent that
            // cascades under the name "StackedSeriesBaseParent". Placed anywhere else, it stays
            // out of every ContentSeries list.
            if (StackedSeriesBaseParent != null)
            {
                //add this content component to Delayed Arguments
                var __contentSeriesList = (StackedSeriesBaseParent as IgbStackedSeriesBase).ContentSeries;
                // Same cast precondition as in Dispose. Each initialization adds this instance
                // once, and Dispose removes the same instance.
                __contentSeriesList.Add(this);
            }
        }

        /// <summary>
        /// Returns the type of the component.
        /// </summary>
        public override string Type
        {
            get
            {
                // A constant, so every instance reports the same type name whatever parent it sits
                // under.
                return "StackedFragmentSeries";
            }
        }

        /// <summary>
        /// This method will be invoked by the web host to ensure any scripts are loaded before the component is first used.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            // Register is skipped once a load has been requested for this IgBlazor instance. The
            // check is per instance, not global.
            if (!IgbStackedFragmentSeriesModule.IsLoadRequested(this.IgBlazor))
            {
                IgbStackedFragmentSeriesModule.Register(this.IgBlazor);
            }
        }
                /// <summary>
        /// Gets or sets the DataSource.
        /// </summary>
        [Parameter]
                public object DataSource
        {
            get { return this._dataSource; }
            set
            {
                var __updated = this._dataSource;
                // The value is an object, so != compares references, not contents. The set also
                // proceeds while the key is not dirty. Example: assigning null over null is still
                // recorded the first time, because the values are equal but the key is clean. A
                // second null is skipped.
                if (__updated != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    this._dataSource = value;
                    // The object itself never leaves this class. SerializeCore sends only
                    // "DataSourceRef", and that key is marked only inside this callback. A data
                    // source change reaches the serializer only if OnRefChanged invokes the
                    // callback with a ref name. The false in the fourth argument marks this as the
                    // object path, as opposed to the script path.
                    OnRefChanged("DataSource", __updated, value, false, false, (refName, old, newValue) => {
                        this._dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for DataSource.
        /// </summary>
        [Parameter]
        public string DataSourceScript
        {
            get
            {
                return this._dataSourceScript;
            }
            set
            {
                var __updated = this._dataSourceScript;
                // The script setter shares the "DataSource" dirty key and the _dataSourceRef field
                // with the object setter, and passes true as the fourth argument. Both paths write
                // the same Ref field, so the name from the later callback is the one serialized.
                if (__updated != value || !IsPropDirty("DataSource"))
                {
                    MarkPropDirty("DataSource");
                    OnRefChanged("DataSource", __updated, value, true, false, (refName, old, newValue) => {
                        this._dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the HighlightedDataSource.
        /// </summary>
        [Parameter]
                public object HighlightedDataSource
        {
            get { return this._highlightedDataSource; }
            set
            {
                var __updated = this._highlightedDataSource;
                // Highlighted data is tracked apart from DataSource, with its own dirty key and
                // Ref. Changing one never marks the other.
                if (__updated != value || !IsPropDirty("HighlightedDataSource"))
                {
                    MarkPropDirty("HighlightedDataSource");
                    this._highlightedDataSource = value;
                    OnRefChanged("HighlightedDataSource", __updated, value, false, false, (refName, old, newValue) => {
                        this._highlightedDataSourceRef = refName;
                        MarkPropDirty("HighlightedDataSourceRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for HighlightedDataSource.
        /// </summary>
        [Parameter]
        public string HighlightedDataSourceScript
        {
            get
            {
                return this._highlightedDataSourceScript;
            }
            set
            {
                var __updated = this._highlightedDataSourceScript;
                // Uses the same key and Ref field as HighlightedDataSource. The object and script
                // paths overwrite each other's Ref.
                if (__updated != value || !IsPropDirty("HighlightedDataSource"))
                {
                    MarkPropDirty("HighlightedDataSource");
                    OnRefChanged("HighlightedDataSource", __updated, value, true, false, (refName, old, newValue) => {
                        this._highlightedDataSourceRef = refName;
                        MarkPropDirty("HighlightedDataSourceRef");
                    });
                }
            }
        }


        /// <summary>
        /// Gets or sets the Brush.
        /// </summary>
        [Parameter]
                public string Brush
        {
            get { return this._brush; }
            // Both sides are typed string, so != compares contents. Example: a "red" built at
            // runtime equals a literal "red" and is skipped once "Brush" is dirty. Switching
            // between null and any non-null string counts as a change.
            set { if (this._brush != value || !IsPropDirty("Brush")) { MarkPropDirty("Brush"); this._brush = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualBrush.
        /// </summary>
        [Parameter]
                public string ActualBrush
        {
            get { return this._actualBrush; }
            // Actual values are ordinary parameters here, with their own dirty key and serialized
            // key. Setting Brush never touches ActualBrush, and setting ActualBrush never touches
            // Brush.
            set { if (this._actualBrush != value || !IsPropDirty("ActualBrush")) { MarkPropDirty("ActualBrush"); this._actualBrush = value; }}
        }

        /// <summary>
        /// Gets or sets the DashArray.
        /// </summary>
        [Parameter]
                public double[] DashArray
        {
            get { return this._dashArray; }
            // Arrays are compared by reference, not contents. Example: a fresh array {5, 3}
            // replacing an existing {5, 3} counts as a change. The same instance reassigned counts
            // as unchanged once the key is dirty.
            set { if (this._dashArray != value || !IsPropDirty("DashArray")) { MarkPropDirty("DashArray"); this._dashArray = value; }}
        }


        /// <summary>
        /// Gets or sets the IsDropShadowEnabled.
        /// </summary>
        [Parameter]
                public bool IsDropShadowEnabled
        {
            get { return this._isDropShadowEnabled; }
            // A false assigned while the key is not dirty is still recorded, even though it equals
            // the field's default. After that, only a real flip marks the key again.
            set { if (this._isDropShadowEnabled != value || !IsPropDirty("IsDropShadowEnabled")) { MarkPropDirty("IsDropShadowEnabled"); this._isDropShadowEnabled = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualIsDropShadowEnabled.
        /// </summary>
        [Parameter]
                public bool ActualIsDropShadowEnabled
        {
            get { return this._actualIsDropShadowEnabled; }
            set { if (this._actualIsDropShadowEnabled != value || !IsPropDirty("ActualIsDropShadowEnabled")) { MarkPropDirty("ActualIsDropShadowEnabled"); this._actualIsDropShadowEnabled = value; }}
        }


        /// <summary>
        /// Gets or sets the ShadowBlur.
        /// </summary>
        [Parameter]
                public double ShadowBlur
        {
            get { return this._shadowBlur; }
            // Doubles use IEEE comparison, in which NaN != NaN is true. Example: setting
            // double.NaN twice marks "ShadowBlur" dirty both times.
            set { if (this._shadowBlur != value || !IsPropDirty("ShadowBlur")) { MarkPropDirty("ShadowBlur"); this._shadowBlur = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualShadowBlur.
        /// </summary>
        [Parameter]
                public double ActualShadowBlur
        {
            get { return this._actualShadowBlur; }
            set { if (this._actualShadowBlur != value || !IsPropDirty("ActualShadowBlur")) { MarkPropDirty("ActualShadowBlur"); this._actualShadowBlur = value; }}
        }

        /// <summary>
        /// Gets or sets the ShadowColor.
        /// </summary>
        [Parameter]
                public string ShadowColor
        {
            get { return this._shadowColor; }
            set { if (this._shadowColor != value || !IsPropDirty("ShadowColor")) { MarkPropDirty("ShadowColor"); this._shadowColor = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualShadowColor.
        /// </summary>
        [Parameter]
                public string ActualShadowColor
        {
            get { return this._actualShadowColor; }
            set { if (this._actualShadowColor != value || !IsPropDirty("ActualShadowColor")) { MarkPropDirty("ActualShadowColor"); this._actualShadowColor = value; }}
        }

        /// <summary>
        /// Gets or sets the UseSingleShadow.
        /// </summary>
        [Parameter]
                public bool UseSingleShadow
        {
            get { return this._useSingleShadow; }
            set { if (this._useSingleShadow != value || !IsPropDirty("UseSingleShadow")) { MarkPropDirty("UseSingleShadow"); this._useSingleShadow = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualUseSingleShadow.
        /// </summary>
        [Parameter]
                public bool ActualUseSingleShadow
        {
            get { return this._actualUseSingleShadow; }
            set { if (this._actualUseSingleShadow != value || !IsPropDirty("ActualUseSingleShadow")) { MarkPropDirty("ActualUseSingleShadow"); this._actualUseSingleShadow = value; }}
        }


        /// <summary>
        /// Gets or sets the ShadowOffsetX.
        /// </summary>
        [Parameter]
                public double ShadowOffsetX
        {
            get { return this._shadowOffsetX; }
            // Under IEEE comparison, 0.0 and -0.0 are equal. Example: switching from 0 to -0 is
            // not a change once the key is dirty, so the sign is not re-sent.
            set { if (this._shadowOffsetX != value || !IsPropDirty("ShadowOffsetX")) { MarkPropDirty("ShadowOffsetX"); this._shadowOffsetX = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualShadowOffsetX.
        /// </summary>
        [Parameter]
                public double ActualShadowOffsetX
        {
            get { return this._actualShadowOffsetX; }
            set { if (this._actualShadowOffsetX != value || !IsPropDirty("ActualShadowOffsetX")) { MarkPropDirty("ActualShadowOffsetX"); this._actualShadowOffsetX = value; }}
        }


        /// <summary>
        /// Gets or sets the ShadowOffsetY.
        /// </summary>
        [Parameter]
                public double ShadowOffsetY
        {
            get { return this._shadowOffsetY; }
            set { if (this._shadowOffsetY != value || !IsPropDirty("ShadowOffsetY")) { MarkPropDirty("ShadowOffsetY"); this._shadowOffsetY = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualShadowOffsetY.
        /// </summary>
        [Parameter]
                public double ActualShadowOffsetY
        {
            get { return this._actualShadowOffsetY; }
            set { if (this._actualShadowOffsetY != value || !IsPropDirty("ActualShadowOffsetY")) { MarkPropDirty("ActualShadowOffsetY"); this._actualShadowOffsetY = value; }}
        }

        /// <summary>
        /// Gets or sets the LineCap.
        /// </summary>
        [Parameter]
                public PenLineCap LineCap
        {
            get { return this._lineCap; }
            // Enums compare by underlying value. Any value cast to PenLineCap passes this check,
            // whether or not it names a defined member.
            set { if (this._lineCap != value || !IsPropDirty("LineCap")) { MarkPropDirty("LineCap"); this._lineCap = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualLineCap.
        /// </summary>
        [Parameter]
                public PenLineCap ActualLineCap
        {
            get { return this._actualLineCap; }
            set { if (this._actualLineCap != value || !IsPropDirty("ActualLineCap")) { MarkPropDirty("ActualLineCap"); this._actualLineCap = value; }}
        }

        /// <summary>
        /// Gets or sets the LegendItemBadgeTemplate.
        /// </summary>
        [Parameter]
                public object LegendItemBadgeTemplate
        {
            get { return this._legendItemBadgeTemplate; }
            set
            {
                var __updated = this._legendItemBadgeTemplate;
                // The template object stays on this side. Only LegendItemBadgeTemplateRef, set in
                // the callback below, is serialized.
                if (__updated != value || !IsPropDirty("LegendItemBadgeTemplate"))
                {
                    MarkPropDirty("LegendItemBadgeTemplate");
                    this._legendItemBadgeTemplate = value;
                    OnRefChanged("LegendItemBadgeTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for LegendItemBadgeTemplate.
        /// </summary>
        [Parameter]
        public string LegendItemBadgeTemplateScript
        {
            get
            {
                return this._legendItemBadgeTemplateScript;
            }
            set
            {
                var __updated = this._legendItemBadgeTemplateScript;
                // Shares the "LegendItemBadgeTemplate" key and the Ref field with the object
                // setter. It passes true as the fourth argument where the object path passes
                // false.
                if (__updated != value || !IsPropDirty("LegendItemBadgeTemplate"))
                {
                    MarkPropDirty("LegendItemBadgeTemplate");
                    OnRefChanged("LegendItemBadgeTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the ActualLegendItemBadgeTemplate.
        /// </summary>
        [Parameter]
                public object ActualLegendItemBadgeTemplate
        {
            get { return this._actualLegendItemBadgeTemplate; }
            set
            {
                var __updated = this._actualLegendItemBadgeTemplate;
                // This key is separate from LegendItemBadgeTemplate. Setting the plain template
                // does not change this one, and the reverse holds too.
                if (__updated != value || !IsPropDirty("ActualLegendItemBadgeTemplate"))
                {
                    MarkPropDirty("ActualLegendItemBadgeTemplate");
                    this._actualLegendItemBadgeTemplate = value;
                    OnRefChanged("ActualLegendItemBadgeTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._actualLegendItemBadgeTemplateRef = refName;
                        MarkPropDirty("ActualLegendItemBadgeTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for ActualLegendItemBadgeTemplate.
        /// </summary>
        [Parameter]
        public string ActualLegendItemBadgeTemplateScript
        {
            get
            {
                return this._actualLegendItemBadgeTemplateScript;
            }
            set
            {
                var __updated = this._actualLegendItemBadgeTemplateScript;
                if (__updated != value || !IsPropDirty("ActualLegendItemBadgeTemplate"))
                {
                    MarkPropDirty("ActualLegendItemBadgeTemplate");
                    OnRefChanged("ActualLegendItemBadgeTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._actualLegendItemBadgeTemplateRef = refName;
                        MarkPropDirty("ActualLegendItemBadgeTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the LegendItemTemplate.
        /// </summary>
        [Parameter]
                public object LegendItemTemplate
        {
            get { return this._legendItemTemplate; }
            set
            {
                var __updated = this._legendItemTemplate;
                // Same reference comparison as the other object-typed templates. A new template
                // instance counts as a change even when it behaves identically.
                if (__updated != value || !IsPropDirty("LegendItemTemplate"))
                {
                    MarkPropDirty("LegendItemTemplate");
                    this._legendItemTemplate = value;
                    OnRefChanged("LegendItemTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._legendItemTemplateRef = refName;
                        MarkPropDirty("LegendItemTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for LegendItemTemplate.
        /// </summary>
        [Parameter]
        public string LegendItemTemplateScript
        {
            get
            {
                return this._legendItemTemplateScript;
            }
            set
            {
                var __updated = this._legendItemTemplateScript;
                if (__updated != value || !IsPropDirty("LegendItemTemplate"))
                {
                    MarkPropDirty("LegendItemTemplate");
                    OnRefChanged("LegendItemTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._legendItemTemplateRef = refName;
                        MarkPropDirty("LegendItemTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the ActualLegendItemTemplate.
        /// </summary>
        [Parameter]
                public object ActualLegendItemTemplate
        {
            get { return this._actualLegendItemTemplate; }
            set
            {
                var __updated = this._actualLegendItemTemplate;
                if (__updated != value || !IsPropDirty("ActualLegendItemTemplate"))
                {
                    MarkPropDirty("ActualLegendItemTemplate");
                    this._actualLegendItemTemplate = value;
                    OnRefChanged("ActualLegendItemTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._actualLegendItemTemplateRef = refName;
                        MarkPropDirty("ActualLegendItemTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for ActualLegendItemTemplate.
        /// </summary>
        [Parameter]
        public string ActualLegendItemTemplateScript
        {
            get
            {
                return this._actualLegendItemTemplateScript;
            }
            set
            {
                var __updated = this._actualLegendItemTemplateScript;
                if (__updated != value || !IsPropDirty("ActualLegendItemTemplate"))
                {
                    MarkPropDirty("ActualLegendItemTemplate");
                    OnRefChanged("ActualLegendItemTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._actualLegendItemTemplateRef = refName;
                        MarkPropDirty("ActualLegendItemTemplateRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the LegendItemVisibility.
        /// </summary>
        [Parameter]
                public Visibility LegendItemVisibility
        {
            get { return this._legendItemVisibility; }
            set { if (this._legendItemVisibility != value || !IsPropDirty("LegendItemVisibility")) { MarkPropDirty("LegendItemVisibility"); this._legendItemVisibility = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualLegendItemVisibility.
        /// </summary>
        [Parameter]
                public Visibility ActualLegendItemVisibility
        {
            get { return this._actualLegendItemVisibility; }
            set { if (this._actualLegendItemVisibility != value || !IsPropDirty("ActualLegendItemVisibility")) { MarkPropDirty("ActualLegendItemVisibility"); this._actualLegendItemVisibility = value; }}
        }

        /// <summary>
        /// Gets or sets the LegendItemBadgeShape.
        /// </summary>
        [Parameter]
                public LegendItemBadgeShape LegendItemBadgeShape
        {
            get { return this._legendItemBadgeShape; }
            set { if (this._legendItemBadgeShape != value || !IsPropDirty("LegendItemBadgeShape")) { MarkPropDirty("LegendItemBadgeShape"); this._legendItemBadgeShape = value; }}
        }



        /// <summary>
        /// Gets or sets the LegendItemBadgeMode.
        /// </summary>
        [Parameter]
                public LegendItemBadgeMode LegendItemBadgeMode
        {
            get { return this._legendItemBadgeMode; }
            set { if (this._legendItemBadgeMode != value || !IsPropDirty("LegendItemBadgeMode")) { MarkPropDirty("LegendItemBadgeMode"); this._legendItemBadgeMode = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualLegendItemBadgeShape.
        /// </summary>
        [Parameter]
                public LegendItemBadgeShape ActualLegendItemBadgeShape
        {
            get { return this._actualLegendItemBadgeShape; }
            set { if (this._actualLegendItemBadgeShape != value || !IsPropDirty("ActualLegendItemBadgeShape")) { MarkPropDirty("ActualLegendItemBadgeShape"); this._actualLegendItemBadgeShape = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualLegendItemBadgeMode.
        /// </summary>
        [Parameter]
                public LegendItemBadgeMode ActualLegendItemBadgeMode
        {
            get { return this._actualLegendItemBadgeMode; }
            set { if (this._actualLegendItemBadgeMode != value || !IsPropDirty("ActualLegendItemBadgeMode")) { MarkPropDirty("ActualLegendItemBadgeMode"); this._actualLegendItemBadgeMode = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerBrush.
        /// </summary>
        [Parameter]
                public string MarkerBrush
        {
            get { return this._markerBrush; }
            set { if (this._markerBrush != value || !IsPropDirty("MarkerBrush")) { MarkPropDirty("MarkerBrush"); this._markerBrush = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerBrush.
        /// </summary>
        [Parameter]
                public string ActualMarkerBrush
        {
            get { return this._actualMarkerBrush; }
            set { if (this._actualMarkerBrush != value || !IsPropDirty("ActualMarkerBrush")) { MarkPropDirty("ActualMarkerBrush"); this._actualMarkerBrush = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerOutline.
        /// </summary>
        [Parameter]
                public string MarkerOutline
        {
            get { return this._markerOutline; }
            set { if (this._markerOutline != value || !IsPropDirty("MarkerOutline")) { MarkPropDirty("MarkerOutline"); this._markerOutline = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerOutline.
        /// </summary>
        [Parameter]
                public string ActualMarkerOutline
        {
            get { return this._actualMarkerOutline; }
            set { if (this._actualMarkerOutline != value || !IsPropDirty("ActualMarkerOutline")) { MarkPropDirty("ActualMarkerOutline"); this._actualMarkerOutline = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerTemplate.
        /// </summary>
        [Parameter]
                public object MarkerTemplate
        {
            get { return this._markerTemplate; }
            set
            {
                var __updated = this._markerTemplate;
                // The marker template follows the same ref path. SerializeCore writes only
                // markerTemplateRef, never the template object.
                if (__updated != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    this._markerTemplate = value;
                    OnRefChanged("MarkerTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for MarkerTemplate.
        /// </summary>
        [Parameter]
        public string MarkerTemplateScript
        {
            get
            {
                return this._markerTemplateScript;
            }
            set
            {
                var __updated = this._markerTemplateScript;
                // The script and object setters both write _markerTemplateRef, so the one whose
                // callback runs later wins.
                if (__updated != value || !IsPropDirty("MarkerTemplate"))
                {
                    MarkPropDirty("MarkerTemplate");
                    OnRefChanged("MarkerTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._markerTemplateRef = refName;
                        MarkPropDirty("MarkerTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the ActualMarkerTemplate.
        /// </summary>
        [Parameter]
                public object ActualMarkerTemplate
        {
            get { return this._actualMarkerTemplate; }
            set
            {
                var __updated = this._actualMarkerTemplate;
                if (__updated != value || !IsPropDirty("ActualMarkerTemplate"))
                {
                    MarkPropDirty("ActualMarkerTemplate");
                    this._actualMarkerTemplate = value;
                    OnRefChanged("ActualMarkerTemplate", __updated, value, false, false, (refName, old, newValue) => {
                        this._actualMarkerTemplateRef = refName;
                        MarkPropDirty("ActualMarkerTemplateRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for ActualMarkerTemplate.
        /// </summary>
        [Parameter]
        public string ActualMarkerTemplateScript
        {
            get
            {
                return this._actualMarkerTemplateScript;
            }
            set
            {
                var __updated = this._actualMarkerTemplateScript;
                if (__updated != value || !IsPropDirty("ActualMarkerTemplate"))
                {
                    MarkPropDirty("ActualMarkerTemplate");
                    OnRefChanged("ActualMarkerTemplate", __updated, value, true, false, (refName, old, newValue) => {
                        this._actualMarkerTemplateRef = refName;
                        MarkPropDirty("ActualMarkerTemplateRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the MarkerType.
        /// </summary>
        [Parameter]
                public MarkerType MarkerType
        {
            get { return this._markerType; }
            set { if (this._markerType != value || !IsPropDirty("MarkerType")) { MarkPropDirty("MarkerType"); this._markerType = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerType.
        /// </summary>
        [Parameter]
                public MarkerType ActualMarkerType
        {
            get { return this._actualMarkerType; }
            set { if (this._actualMarkerType != value || !IsPropDirty("ActualMarkerType")) { MarkPropDirty("ActualMarkerType"); this._actualMarkerType = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerFillMode.
        /// </summary>
        [Parameter]
                public MarkerFillMode MarkerFillMode
        {
            get { return this._markerFillMode; }
            set { if (this._markerFillMode != value || !IsPropDirty("MarkerFillMode")) { MarkPropDirty("MarkerFillMode"); this._markerFillMode = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerFillMode.
        /// </summary>
        [Parameter]
                public MarkerFillMode ActualMarkerFillMode
        {
            get { return this._actualMarkerFillMode; }
            set { if (this._actualMarkerFillMode != value || !IsPropDirty("ActualMarkerFillMode")) { MarkPropDirty("ActualMarkerFillMode"); this._actualMarkerFillMode = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerOutlineMode.
        /// </summary>
        [Parameter]
                public MarkerOutlineMode MarkerOutlineMode
        {
            get { return this._markerOutlineMode; }
            set { if (this._markerOutlineMode != value || !IsPropDirty("MarkerOutlineMode")) { MarkPropDirty("MarkerOutlineMode"); this._markerOutlineMode = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerOutlineMode.
        /// </summary>
        [Parameter]
                public MarkerOutlineMode ActualMarkerOutlineMode
        {
            get { return this._actualMarkerOutlineMode; }
            set { if (this._actualMarkerOutlineMode != value || !IsPropDirty("ActualMarkerOutlineMode")) { MarkPropDirty("ActualMarkerOutlineMode"); this._actualMarkerOutlineMode = value; }}
        }

        /// <summary>
        /// Gets or sets the Opacity.
        /// </summary>
        [Parameter]
                public double Opacity
        {
            get { return this._opacity; }
            set { if (this._opacity != value || !IsPropDirty("Opacity")) { MarkPropDirty("Opacity"); this._opacity = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualOpacity.
        /// </summary>
        [Parameter]
                public double ActualOpacity
        {
            get { return this._actualOpacity; }
            set { if (this._actualOpacity != value || !IsPropDirty("ActualOpacity")) { MarkPropDirty("ActualOpacity"); this._actualOpacity = value; }}
        }

        /// <summary>
        /// Gets or sets the Outline.
        /// </summary>
        [Parameter]
                public string Outline
        {
            get { return this._outline; }
            set { if (this._outline != value || !IsPropDirty("Outline")) { MarkPropDirty("Outline"); this._outline = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualOutline.
        /// </summary>
        [Parameter]
                public string ActualOutline
        {
            get { return this._actualOutline; }
            set { if (this._actualOutline != value || !IsPropDirty("ActualOutline")) { MarkPropDirty("ActualOutline"); this._actualOutline = value; }}
        }

        /// <summary>
        /// Gets or sets the AreaFillOpacity.
        /// </summary>
        [Parameter]
                public double AreaFillOpacity
        {
            get { return this._areaFillOpacity; }
            set { if (this._areaFillOpacity != value || !IsPropDirty("AreaFillOpacity")) { MarkPropDirty("AreaFillOpacity"); this._areaFillOpacity = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualAreaFillOpacity.
        /// </summary>
        [Parameter]
                public double ActualAreaFillOpacity
        {
            get { return this._actualAreaFillOpacity; }
            set { if (this._actualAreaFillOpacity != value || !IsPropDirty("ActualAreaFillOpacity")) { MarkPropDirty("ActualAreaFillOpacity"); this._actualAreaFillOpacity = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerFillOpacity.
        /// </summary>
        [Parameter]
                public double MarkerFillOpacity
        {
            get { return this._markerFillOpacity; }
            set { if (this._markerFillOpacity != value || !IsPropDirty("MarkerFillOpacity")) { MarkPropDirty("MarkerFillOpacity"); this._markerFillOpacity = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerFillOpacity.
        /// </summary>
        [Parameter]
                public double ActualMarkerFillOpacity
        {
            get { return this._actualMarkerFillOpacity; }
            set { if (this._actualMarkerFillOpacity != value || !IsPropDirty("ActualMarkerFillOpacity")) { MarkPropDirty("ActualMarkerFillOpacity"); this._actualMarkerFillOpacity = value; }}
        }

        /// <summary>
        /// Gets or sets the OutlineMode.
        /// </summary>
        [Parameter]
                public SeriesOutlineMode OutlineMode
        {
            get { return this._outlineMode; }
            set { if (this._outlineMode != value || !IsPropDirty("OutlineMode")) { MarkPropDirty("OutlineMode"); this._outlineMode = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualOutlineMode.
        /// </summary>
        [Parameter]
                public SeriesOutlineMode ActualOutlineMode
        {
            get { return this._actualOutlineMode; }
            set { if (this._actualOutlineMode != value || !IsPropDirty("ActualOutlineMode")) { MarkPropDirty("ActualOutlineMode"); this._actualOutlineMode = value; }}
        }

        /// <summary>
        /// Gets or sets the HighlightingFadeOpacity.
        /// </summary>
        [Parameter]
                public double HighlightingFadeOpacity
        {
            get { return this._highlightingFadeOpacity; }
            set { if (this._highlightingFadeOpacity != value || !IsPropDirty("HighlightingFadeOpacity")) { MarkPropDirty("HighlightingFadeOpacity"); this._highlightingFadeOpacity = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualHighlightingFadeOpacity.
        /// </summary>
        [Parameter]
                public double ActualHighlightingFadeOpacity
        {
            get { return this._actualHighlightingFadeOpacity; }
            set { if (this._actualHighlightingFadeOpacity != value || !IsPropDirty("ActualHighlightingFadeOpacity")) { MarkPropDirty("ActualHighlightingFadeOpacity"); this._actualHighlightingFadeOpacity = value; }}
        }
        /// <summary>
        /// Gets or sets the ActualHighlightedValuesDisplayMode.
        /// </summary>
        [Parameter]
                public SeriesHighlightedValuesDisplayMode ActualHighlightedValuesDisplayMode
        {
            get { return this._actualHighlightedValuesDisplayMode; }
            set { if (this._actualHighlightedValuesDisplayMode != value || !IsPropDirty("ActualHighlightedValuesDisplayMode")) { MarkPropDirty("ActualHighlightedValuesDisplayMode"); this._actualHighlightedValuesDisplayMode = value; }}
        }


        /// <summary>
        /// Gets or sets the RadiusX.
        /// </summary>
        [Parameter]
                public double RadiusX
        {
            get { return this._radiusX; }
            set { if (this._radiusX != value || !IsPropDirty("RadiusX")) { MarkPropDirty("RadiusX"); this._radiusX = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualRadiusX.
        /// </summary>
        [Parameter]
                public double ActualRadiusX
        {
            get { return this._actualRadiusX; }
            set { if (this._actualRadiusX != value || !IsPropDirty("ActualRadiusX")) { MarkPropDirty("ActualRadiusX"); this._actualRadiusX = value; }}
        }

        /// <summary>
        /// Gets or sets the ActualIsSplineShapePartOfRange.
        /// </summary>
        [Parameter]
                public bool ActualIsSplineShapePartOfRange
        {
            get { return this._actualIsSplineShapePartOfRange; }
            set { if (this._actualIsSplineShapePartOfRange != value || !IsPropDirty("ActualIsSplineShapePartOfRange")) { MarkPropDirty("ActualIsSplineShapePartOfRange"); this._actualIsSplineShapePartOfRange = value; }}
        }



        /// <summary>
        /// Gets or sets the IsSplineShapePartOfRange.
        /// </summary>
        [Parameter]
                public bool IsSplineShapePartOfRange
        {
            get { return this._isSplineShapePartOfRange; }
            set { if (this._isSplineShapePartOfRange != value || !IsPropDirty("IsSplineShapePartOfRange")) { MarkPropDirty("IsSplineShapePartOfRange"); this._isSplineShapePartOfRange = value; }}
        }


        /// <summary>
        /// Gets or sets the RadiusY.
        /// </summary>
        [Parameter]
                public double RadiusY
        {
            get { return this._radiusY; }
            set { if (this._radiusY != value || !IsPropDirty("RadiusY")) { MarkPropDirty("RadiusY"); this._radiusY = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualRadiusY.
        /// </summary>
        [Parameter]
                public double ActualRadiusY
        {
            get { return this._actualRadiusY; }
            set { if (this._actualRadiusY != value || !IsPropDirty("ActualRadiusY")) { MarkPropDirty("ActualRadiusY"); this._actualRadiusY = value; }}
        }

        /// <summary>
        /// Gets or sets the Thickness.
        /// </summary>
        [Parameter]
                public double Thickness
        {
            get { return this._thickness; }
            set { if (this._thickness != value || !IsPropDirty("Thickness")) { MarkPropDirty("Thickness"); this._thickness = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualThickness.
        /// </summary>
        [Parameter]
                public double ActualThickness
        {
            get { return this._actualThickness; }
            set { if (this._actualThickness != value || !IsPropDirty("ActualThickness")) { MarkPropDirty("ActualThickness"); this._actualThickness = value; }}
        }

        /// <summary>
        /// Gets or sets the MarkerThickness.
        /// </summary>
        [Parameter]
                public double MarkerThickness
        {
            get { return this._markerThickness; }
            set { if (this._markerThickness != value || !IsPropDirty("MarkerThickness")) { MarkPropDirty("MarkerThickness"); this._markerThickness = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualMarkerThickness.
        /// </summary>
        [Parameter]
                public double ActualMarkerThickness
        {
            get { return this._actualMarkerThickness; }
            set { if (this._actualMarkerThickness != value || !IsPropDirty("ActualMarkerThickness")) { MarkPropDirty("ActualMarkerThickness"); this._actualMarkerThickness = value; }}
        }


        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        [Parameter]
                public object Title
        {
            get { return this._title; }
            // Title is an object, so != compares references. Example: assigning the int 5 twice
            // boxes two separate objects, so the second assignment still counts as a change and
            // re-marks "Title".
            set { if (this._title != value || !IsPropDirty("Title")) { MarkPropDirty("Title"); this._title = value; }}
        }
        /// <summary>
        /// Gets or sets the TransitionEasingFunction.
        /// </summary>
        [Parameter]
                public string TransitionEasingFunction
        {
            get { return this._transitionEasingFunction; }
            set
            {
                var __updated = this._transitionEasingFunction;
                // This property is typed string but goes through the ref path like the object
                // properties. The string itself is never serialized, only
                // TransitionEasingFunctionRef. Here != compares string contents.
                if (__updated != value || !IsPropDirty("TransitionEasingFunction"))
                {
                    MarkPropDirty("TransitionEasingFunction");
                    this._transitionEasingFunction = value;
                    OnRefChanged("TransitionEasingFunction", __updated, value, false, false, (refName, old, newValue) => {
                        this._transitionEasingFunctionRef = refName;
                        MarkPropDirty("TransitionEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for TransitionEasingFunction.
        /// </summary>
        [Parameter]
        public string TransitionEasingFunctionScript
        {
            get
            {
                return this._transitionEasingFunctionScript;
            }
            set
            {
                var __updated = this._transitionEasingFunctionScript;
                // Shares the "TransitionEasingFunction" key and the Ref field with the setter
                // above. The later callback decides the Ref name.
                if (__updated != value || !IsPropDirty("TransitionEasingFunction"))
                {
                    MarkPropDirty("TransitionEasingFunction");
                    OnRefChanged("TransitionEasingFunction", __updated, value, true, false, (refName, old, newValue) => {
                        this._transitionEasingFunctionRef = refName;
                        MarkPropDirty("TransitionEasingFunctionRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the TransitionDuration.
        /// </summary>
        [Parameter]
                public int TransitionDuration
        {
            get { return this._transitionDuration; }
            // There is no range check here. Any int, including zero or a negative value, is stored
            // and marked as given.
            set { if (this._transitionDuration != value || !IsPropDirty("TransitionDuration")) { MarkPropDirty("TransitionDuration"); this._transitionDuration = value; }}
        }


        /// <summary>
        /// Gets or sets the TransitionInDuration.
        /// </summary>
        [Parameter]
                public int TransitionInDuration
        {
            get { return this._transitionInDuration; }
            set { if (this._transitionInDuration != value || !IsPropDirty("TransitionInDuration")) { MarkPropDirty("TransitionInDuration"); this._transitionInDuration = value; }}
        }
        /// <summary>
        /// Gets or sets the TransitionInEasingFunction.
        /// </summary>
        [Parameter]
                public string TransitionInEasingFunction
        {
            get { return this._transitionInEasingFunction; }
            set
            {
                var __updated = this._transitionInEasingFunction;
                // Tracked separately from TransitionEasingFunction, with its own key and Ref.
                // Setting one never re-sends the other.
                if (__updated != value || !IsPropDirty("TransitionInEasingFunction"))
                {
                    MarkPropDirty("TransitionInEasingFunction");
                    this._transitionInEasingFunction = value;
                    OnRefChanged("TransitionInEasingFunction", __updated, value, false, false, (refName, old, newValue) => {
                        this._transitionInEasingFunctionRef = refName;
                        MarkPropDirty("TransitionInEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for TransitionInEasingFunction.
        /// </summary>
        [Parameter]
        public string TransitionInEasingFunctionScript
        {
            get
            {
                return this._transitionInEasingFunctionScript;
            }
            set
            {
                var __updated = this._transitionInEasingFunctionScript;
                if (__updated != value || !IsPropDirty("TransitionInEasingFunction"))
                {
                    MarkPropDirty("TransitionInEasingFunction");
                    OnRefChanged("TransitionInEasingFunction", __updated, value, true, false, (refName, old, newValue) => {
                        this._transitionInEasingFunctionRef = refName;
                        MarkPropDirty("TransitionInEasingFunctionRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the TransitionInMode.
        /// </summary>
        [Parameter]
                public CategoryTransitionInMode TransitionInMode
        {
            get { return this._transitionInMode; }
            set { if (this._transitionInMode != value || !IsPropDirty("TransitionInMode")) { MarkPropDirty("TransitionInMode"); this._transitionInMode = value; }}
        }



        /// <summary>
        /// Gets or sets the IsTransitionInEnabled.
        /// </summary>
        [Parameter]
                public bool IsTransitionInEnabled
        {
            get { return this._isTransitionInEnabled; }
            set { if (this._isTransitionInEnabled != value || !IsPropDirty("IsTransitionInEnabled")) { MarkPropDirty("IsTransitionInEnabled"); this._isTransitionInEnabled = value; }}
        }



        /// <summary>
        /// Gets or sets the TransitionInSpeedType.
        /// </summary>
        [Parameter]
                public TransitionInSpeedType TransitionInSpeedType
        {
            get { return this._transitionInSpeedType; }
            set { if (this._transitionInSpeedType != value || !IsPropDirty("TransitionInSpeedType")) { MarkPropDirty("TransitionInSpeedType"); this._transitionInSpeedType = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualIsTransitionInEnabled.
        /// </summary>
        [Parameter]
                public bool ActualIsTransitionInEnabled
        {
            get { return this._actualIsTransitionInEnabled; }
            set { if (this._actualIsTransitionInEnabled != value || !IsPropDirty("ActualIsTransitionInEnabled")) { MarkPropDirty("ActualIsTransitionInEnabled"); this._actualIsTransitionInEnabled = value; }}
        }


        /// <summary>
        /// Gets or sets the ActualTransitionInDuration.
        /// </summary>
        [Parameter]
                public int ActualTransitionInDuration
        {
            get { return this._actualTransitionInDuration; }
            set { if (this._actualTransitionInDuration != value || !IsPropDirty("ActualTransitionInDuration")) { MarkPropDirty("ActualTransitionInDuration"); this._actualTransitionInDuration = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualTransitionInMode.
        /// </summary>
        [Parameter]
                public CategoryTransitionInMode ActualTransitionInMode
        {
            get { return this._actualTransitionInMode; }
            set { if (this._actualTransitionInMode != value || !IsPropDirty("ActualTransitionInMode")) { MarkPropDirty("ActualTransitionInMode"); this._actualTransitionInMode = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualTransitionInSpeedType.
        /// </summary>
        [Parameter]
                public TransitionInSpeedType ActualTransitionInSpeedType
        {
            get { return this._actualTransitionInSpeedType; }
            set { if (this._actualTransitionInSpeedType != value || !IsPropDirty("ActualTransitionInSpeedType")) { MarkPropDirty("ActualTransitionInSpeedType"); this._actualTransitionInSpeedType = value; }}
        }

        /// <summary>
        /// Gets or sets the ActualTransitionInEasingFunction.
        /// </summary>
        [Parameter]
                public string ActualTransitionInEasingFunction
        {
            get { return this._actualTransitionInEasingFunction; }
            set
            {
                var __updated = this._actualTransitionInEasingFunction;
                if (__updated != value || !IsPropDirty("ActualTransitionInEasingFunction"))
                {
                    MarkPropDirty("ActualTransitionInEasingFunction");
                    this._actualTransitionInEasingFunction = value;
                    OnRefChanged("ActualTransitionInEasingFunction", __updated, value, false, false, (refName, old, newValue) => {
                        this._actualTransitionInEasingFunctionRef = refName;
                        MarkPropDirty("ActualTransitionInEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for ActualTransitionInEasingFunction.
        /// </summary>
        [Parameter]
        public string ActualTransitionInEasingFunctionScript
        {
            get
            {
                return this._actualTransitionInEasingFunctionScript;
            }
            set
            {
                var __updated = this._actualTransitionInEasingFunctionScript;
                if (__updated != value || !IsPropDirty("ActualTransitionInEasingFunction"))
                {
                    MarkPropDirty("ActualTransitionInEasingFunction");
                    OnRefChanged("ActualTransitionInEasingFunction", __updated, value, true, false, (refName, old, newValue) => {
                        this._actualTransitionInEasingFunctionRef = refName;
                        MarkPropDirty("ActualTransitionInEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the ActualTransitionEasingFunction.
        /// </summary>
        [Parameter]
                public string ActualTransitionEasingFunction
        {
            get { return this._actualTransitionEasingFunction; }
            set
            {
                var __updated = this._actualTransitionEasingFunction;
                if (__updated != value || !IsPropDirty("ActualTransitionEasingFunction"))
                {
                    MarkPropDirty("ActualTransitionEasingFunction");
                    this._actualTransitionEasingFunction = value;
                    OnRefChanged("ActualTransitionEasingFunction", __updated, value, false, false, (refName, old, newValue) => {
                        this._actualTransitionEasingFunctionRef = refName;
                        MarkPropDirty("ActualTransitionEasingFunctionRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the script for ActualTransitionEasingFunction.
        /// </summary>
        [Parameter]
        public string ActualTransitionEasingFunctionScript
        {
            get
            {
                return this._actualTransitionEasingFunctionScript;
            }
            set
            {
                var __updated = this._actualTransitionEasingFunctionScript;
                if (__updated != value || !IsPropDirty("ActualTransitionEasingFunction"))
                {
                    MarkPropDirty("ActualTransitionEasingFunction");
                    OnRefChanged("ActualTransitionEasingFunction", __updated, value, true, false, (refName, old, newValue) => {
                        this._actualTransitionEasingFunctionRef = refName;
                        MarkPropDirty("ActualTransitionEasingFunctionRef");
                    });
                }
            }
        }

        /// <summary>
        /// Gets or sets the ActualTransitionDuration.
        /// </summary>
        [Parameter]
                public int ActualTransitionDuration
        {
            get { return this._actualTransitionDuration; }
            set { if (this._actualTransitionDuration != value || !IsPropDirty("ActualTransitionDuration")) { MarkPropDirty("ActualTransitionDuration"); this._actualTransitionDuration = value; }}
        }


        /// <summary>
        /// Gets or sets the ValueMemberPath.
        /// </summary>
        [Parameter]
                public string ValueMemberPath
        {
            get { return this._valueMemberPath; }
            // Passed through as a plain string. Nothing here checks that the member exists on the
            // items of DataSource.
            set { if (this._valueMemberPath != value || !IsPropDirty("ValueMemberPath")) { MarkPropDirty("ValueMemberPath"); this._valueMemberPath = value; }}
        }



        /// <summary>
        /// Gets or sets the ValueMemberAsLegendLabel.
        /// </summary>
        [Parameter]
                public string ValueMemberAsLegendLabel
        {
            get { return this._valueMemberAsLegendLabel; }
            set { if (this._valueMemberAsLegendLabel != value || !IsPropDirty("ValueMemberAsLegendLabel")) { MarkPropDirty("ValueMemberAsLegendLabel"); this._valueMemberAsLegendLabel = value; }}
        }



        /// <summary>
        /// Gets or sets the ValueMemberAsLegendUnit.
        /// </summary>
        [Parameter]
                public string ValueMemberAsLegendUnit
        {
            get { return this._valueMemberAsLegendUnit; }
            set { if (this._valueMemberAsLegendUnit != value || !IsPropDirty("ValueMemberAsLegendUnit")) { MarkPropDirty("ValueMemberAsLegendUnit"); this._valueMemberAsLegendUnit = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualValueMemberAsLegendLabel.
        /// </summary>
        [Parameter]
                public string ActualValueMemberAsLegendLabel
        {
            get { return this._actualValueMemberAsLegendLabel; }
            set { if (this._actualValueMemberAsLegendLabel != value || !IsPropDirty("ActualValueMemberAsLegendLabel")) { MarkPropDirty("ActualValueMemberAsLegendLabel"); this._actualValueMemberAsLegendLabel = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualValueMemberAsLegendUnit.
        /// </summary>
        [Parameter]
                public string ActualValueMemberAsLegendUnit
        {
            get { return this._actualValueMemberAsLegendUnit; }
            set { if (this._actualValueMemberAsLegendUnit != value || !IsPropDirty("ActualValueMemberAsLegendUnit")) { MarkPropDirty("ActualValueMemberAsLegendUnit"); this._actualValueMemberAsLegendUnit = value; }}
        }

        /// <summary>
        /// Gets or sets the DataLegendGroup.
        /// </summary>
        [Parameter]
                public string DataLegendGroup
        {
            get { return this._dataLegendGroup; }
            set { if (this._dataLegendGroup != value || !IsPropDirty("DataLegendGroup")) { MarkPropDirty("DataLegendGroup"); this._dataLegendGroup = value; }}
        }



        /// <summary>
        /// Gets or sets the HighlightedValuesDataLegendGroup.
        /// </summary>
        [Parameter]
                public string HighlightedValuesDataLegendGroup
        {
            get { return this._highlightedValuesDataLegendGroup; }
            set { if (this._highlightedValuesDataLegendGroup != value || !IsPropDirty("HighlightedValuesDataLegendGroup")) { MarkPropDirty("HighlightedValuesDataLegendGroup"); this._highlightedValuesDataLegendGroup = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualDataLegendGroup.
        /// </summary>
        [Parameter]
                public string ActualDataLegendGroup
        {
            get { return this._actualDataLegendGroup; }
            set { if (this._actualDataLegendGroup != value || !IsPropDirty("ActualDataLegendGroup")) { MarkPropDirty("ActualDataLegendGroup"); this._actualDataLegendGroup = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualHighlightedValuesDataLegendGroup.
        /// </summary>
        [Parameter]
                public string ActualHighlightedValuesDataLegendGroup
        {
            get { return this._actualHighlightedValuesDataLegendGroup; }
            set { if (this._actualHighlightedValuesDataLegendGroup != value || !IsPropDirty("ActualHighlightedValuesDataLegendGroup")) { MarkPropDirty("ActualHighlightedValuesDataLegendGroup"); this._actualHighlightedValuesDataLegendGroup = value; }}
        }

        /// <summary>
        /// Gets or sets the Visibility.
        /// </summary>
        [Parameter]
                public Visibility Visibility
        {
            get { return this._visibility; }
            set { if (this._visibility != value || !IsPropDirty("Visibility")) { MarkPropDirty("Visibility"); this._visibility = value; }}
        }



        /// <summary>
        /// Gets or sets the ActualVisibility.
        /// </summary>
        [Parameter]
                public Visibility ActualVisibility
        {
            get { return this._actualVisibility; }
            set { if (this._actualVisibility != value || !IsPropDirty("ActualVisibility")) { MarkPropDirty("ActualVisibility"); this._actualVisibility = value; }}
        }


        /// <summary>
        /// Gets or sets the ParentOrLocalBrush.
        /// </summary>
        [Parameter]
                public string ParentOrLocalBrush
        {
            get { return this._parentOrLocalBrush; }
            // Independent of Brush here: each has its own key, and neither setter touches the
            // other.
            set { if (this._parentOrLocalBrush != value || !IsPropDirty("ParentOrLocalBrush")) { MarkPropDirty("ParentOrLocalBrush"); this._parentOrLocalBrush = value; }}
        }

        #endregion

        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            // The base lookup runs first, and a hit there is returned as is.
            object item = base.FindByName(name); if (item != null) { return item; }
            // This element declares no nested content, so this local stays null. A name the base
            // does not find yields null.
            object contentNested = null;
            if (contentNested != null) { return contentNested; }
            return null;
        }
                /// <summary>
        /// Gets the index of the item at the specified **World** point.
        /// </summary>
        public virtual async Task<int> GetItemIndexAsync(Point world)
        {
            // Every call passes two parallel arrays: argument values and their type tags, matched
            // by position. The Point is sent as JSON text, hence the "String" tag. Adding or
            // reordering an argument means changing both arrays together.
            var result = await InvokeMethod("getItemIndex", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Gets the index of the item at the specified **World** point.
        /// </summary>
        public virtual int GetItemIndex(Point world)
        {
            // Synchronous twin of GetItemIndexAsync, with the same method name and argument
            // layout. The two must change together or the sync and async results diverge.
            var result = InvokeMethodSync("getItemIndex", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Gets a data point at the specified **World** position (this allows for x - value space or geographic space usage).
        /// </summary>
        public virtual async Task<object?> GetItemAsync(Point world)
        {
            // A null result stays null without calling ReturnToObject. Any other result is
            // converted to object.
            var result = await InvokeMethod("getItem", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
                        var r = result == null ? null : ReturnToObject<object>(result);
            return r == null ? null : r;
        }
                /// <summary>
        /// Gets a data point at the specified **World** position (this allows for x - value space or geographic space usage).
        /// </summary>
        public virtual object? GetItem(Point world)
        {
            var __result = InvokeMethodSync("getItem", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
                        var r = __result == null ? null : ReturnToObject<object>(__result);
                        return r == null ? null : r;
        }
                /// <summary>
        /// Gets the index of the item at the **World** point or entry before it.
        /// </summary>
        public virtual async Task<int> GetPreviousOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            // The flag is converted by BooleanToString yet tagged "bool". The point comes first
            // and the flag second, in both arrays.
            var result = await InvokeMethod("getPreviousOrExactIndex", new object[]{ PointToJson(world), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Gets the index of the item at the **World** point or entry before it.
        /// </summary>
        public virtual int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getPreviousOrExactIndex", new object[]{ PointToJson(world), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Gets the index of the item at or after the **World** point or entry after it.
        /// </summary>
        public virtual async Task<int> GetNextOrExactIndexAsync(Point world, bool skipUnknowns)
        {
            var result = await InvokeMethod("getNextOrExactIndex", new object[]{ PointToJson(world), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Gets the index of the item at or after the **World** point or entry after it.
        /// </summary>
        public virtual int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getNextOrExactIndex", new object[]{ PointToJson(world), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool" }, null);
            return ReturnToInt(result);
        }
                /// <summary>
        /// Returns the data value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual async Task<double> GetSeriesValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The argument order is point, useInterpolation, skipUnknowns. Both flags have the
            // same type, so swapping them compiles and silently swaps their meanings. The tag
            // array must keep "bool" in both trailing positions.
            var result = await InvokeMethod("getSeriesValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Returns the data value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the position of the current value in the data series.
        /// </summary>
        public virtual async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // The reply is parsed by JsonToPoint, not ReturnToDouble. Only the value lookups
            // return numbers; the position lookups return points.
            var result = await InvokeMethod("getSeriesValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the position of the current value in the data series.
        /// </summary>
        public virtual Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the bounding box dimensions of the current value in the data series.
        /// </summary>
        public virtual async Task<Rect> GetSeriesValueBoundingBoxAsync(Point world)
        {
            // The reply is parsed by JsonToRect, so this method and GetSeriesValueBoundingBox must
            // read the same rectangle format.
            var result = await InvokeMethod("getSeriesValueBoundingBox", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Gets the bounding box dimensions of the current value in the data series.
        /// </summary>
        public virtual Rect GetSeriesValueBoundingBox(Point world)
        {
            var result = InvokeMethodSync("getSeriesValueBoundingBox", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Gets the rectangular bounds of the element(s) for the series.
        /// </summary>
        public virtual async Task<Rect> GetSeriesValueMarkerBoundingBoxAsync(Point world)
        {
            var result = await InvokeMethod("getSeriesValueMarkerBoundingBox", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Gets the rectangular bounds of the element(s) for the series.
        /// </summary>
        public virtual Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            var result = InvokeMethodSync("getSeriesValueMarkerBoundingBox", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Returns the high value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual async Task<double> GetSeriesHighValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = await InvokeMethod("getSeriesHighValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Returns the high value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesHighValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the position of the current high value in the data series.
        /// </summary>
        public virtual async Task<Point> GetSeriesHighValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = await InvokeMethod("getSeriesHighValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the position of the current high value in the data series.
        /// </summary>
        public virtual Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesHighValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Returns the low value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual async Task<double> GetSeriesLowValueAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = await InvokeMethod("getSeriesLowValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Returns the low value for this series at the specified **World** point (including interpolation, if requested).
        /// </summary>
        public virtual double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesLowValue", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the position of the current low value in the data series.
        /// </summary>
        public virtual async Task<Point> GetSeriesLowValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = await InvokeMethod("getSeriesLowValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the position of the current low value in the data series.
        /// </summary>
        public virtual Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesLowValuePosition", new object[]{ PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the value position given the current mouse position within this series.
        /// </summary>
        public virtual async Task<Point> GetSeriesValuePositionFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            // The input is the mouse position in series pixels, not a world point as in the
            // lookups above. Both kinds are encoded the same way by PointToJson, so the type
            // system does not catch a mix-up.
            var result = await InvokeMethod("getSeriesValuePositionFromSeriesPixel", new object[]{ PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the value position given the current mouse position within this series.
        /// </summary>
        public virtual Point GetSeriesValuePositionFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesValuePositionFromSeriesPixel", new object[]{ PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Gets the value given the current mouse position within this series.
        /// </summary>
        public virtual async Task<double> GetSeriesValueFromSeriesPixelAsync(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            var result = await InvokeMethod("getSeriesValueFromSeriesPixel", new object[]{ PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the value given the current mouse position within this series.
        /// </summary>
        public virtual double GetSeriesValueFromSeriesPixel(Point mouse, bool useInterpolation, bool skipUnknowns)
        {
            var result = InvokeMethodSync("getSeriesValueFromSeriesPixel", new object[]{ PointToJson(mouse), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new string[]{ "String", "bool", "bool" }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the amount of **World-Space** covered (per item).
        /// This operation is dependent upon the current axis range
        /// and may not represent the same "span" that would otherwise be
        /// queried from the DataSource.
        /// If computing Viewports, it is recommended to use ValueAtWorld().
        /// </summary>
        public virtual async Task<double> GetItemSpanAsync()
        {
            // Takes no arguments, but both arrays are still passed, empty, to keep the call shape
            // uniform.
            var result = await InvokeMethod("getItemSpan", new object[]{  }, new string[]{  }, null);
            return ReturnToDouble(result);
        }
                /// <summary>
        /// Gets the amount of **World-Space** covered (per item).
        /// This operation is dependent upon the current axis range
        /// and may not represent the same "span" that would otherwise be
        /// queried from the DataSource.
        /// If computing Viewports, it is recommended to use ValueAtWorld().
        /// </summary>
        public virtual double GetItemSpan()
        {
            var result = InvokeMethodSync("getItemSpan", new object[]{  }, new string[]{  }, null);
            return ReturnToDouble(result);
        }
         /// <summary>
        /// Converts the provided point from the series coordinate system to the world coordinate system.
        /// </summary>
        public async Task<Point> ToWorldPositionAsync(Point seriesPoint)
         {
            // Not virtual, unlike the lookups above, so a subclass cannot override it.
            var result = await InvokeMethod("toWorldPosition", new object[]{ PointToJson(seriesPoint) }, new string[]{ "String" }, null);
            return JsonToPoint(result);
        }
         /// <summary>
        /// Converts the provided point from the series coordinate system to the world coordinate system.
        /// </summary>
        public Point ToWorldPosition(Point seriesPoint)
         {
            var result = InvokeMethodSync("toWorldPosition", new object[]{ PointToJson(seriesPoint) }, new string[]{ "String" }, null);
            return JsonToPoint(result);
        }
         /// <summary>
        /// Converts the provided point from the world coordinate system to the series coordinate system.
        /// </summary>
        public async Task<Point> FromWorldPositionAsync(Point world)
         {
            var result = await InvokeMethod("fromWorldPosition", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToPoint(result);
        }
         /// <summary>
        /// Converts the provided point from the world coordinate system to the series coordinate system.
        /// </summary>
        public Point FromWorldPosition(Point world)
         {
            var result = InvokeMethodSync("fromWorldPosition", new object[]{ PointToJson(world) }, new string[]{ "String" }, null);
            return JsonToPoint(result);
        }
                /// <summary>
        /// Scrolls the associated Viewport to ensure that the specified item is visible.
        /// </summary>
        public virtual async Task<bool> ScrollIntoViewAsync(object item)
        {
            // The item goes through ObjectToParam with the "Json" tag, unlike the Point arguments,
            // which travel as "String". Both the conversion and the tag must change together.
            var result = await InvokeMethod("scrollIntoView", new object[]{ ObjectToParam(item) }, new string[]{ "Json" }, null);
            return ReturnToBoolean(result);
        }
                /// <summary>
        /// Scrolls the associated Viewport to ensure that the specified item is visible.
        /// </summary>
        public virtual bool ScrollIntoView(object item)
        {
            var result = InvokeMethodSync("scrollIntoView", new object[]{ ObjectToParam(item) }, new string[]{ "Json" }, null);
            return ReturnToBoolean(result);
        }
                /// <summary>
        /// Gets the effective viewport of the series.
        /// </summary>
        public virtual async Task<Rect> GetEffectiveViewportAsync()
        {
            var result = await InvokeMethod("getEffectiveViewport", new object[]{  }, new string[]{  }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Gets the effective viewport of the series.
        /// </summary>
        public virtual Rect GetEffectiveViewport()
        {
            var result = InvokeMethodSync("getEffectiveViewport", new object[]{  }, new string[]{  }, null);
            return JsonToRect(result);
        }
                /// <summary>
        /// Notifies the chart that the properties are changed and indicates
        /// that the chart needs to be redrawn.
        /// </summary>
        public async Task NotifyVisualPropertiesChangedAsync()
        {
             // The result is discarded. The returned task completes when InvokeMethod's task does.
             await InvokeMethod("notifyVisualPropertiesChanged", new object[]{  }, new string[]{  }, null);
        }
                /// <summary>
        /// Notifies the chart that the properties are changed and indicates
        /// that the chart needs to be redrawn.
        /// </summary>
        public void NotifyVisualPropertiesChanged()
        {
             InvokeMethodSync("notifyVisualPropertiesChanged", new object[]{  }, new string[]{  }, null);
        }
                /// <summary>
        /// Simulates a scenario where the specified point is hovered.
        /// The given point should be relative to the chart.
        /// </summary>
        public virtual async Task SimulateHoverAsync(Point point)
        {
             await InvokeMethod("simulateHover", new object[]{ PointToJson(point) }, new string[]{ "String" }, null);
        }
                /// <summary>
        /// Simulates a scenario where the specified point is hovered.
        /// The given point should be relative to the chart.
        /// </summary>
        public virtual void SimulateHover(Point point)
        {
             InvokeMethodSync("simulateHover", new object[]{ PointToJson(point) }, new string[]{ "String" }, null);
        }
                /// <summary>
        /// Moves the cursor to the specified point.
        /// This method can be used outside of the chart bounds, when the point is outside of the chart, the cursor will be hidden.
        /// </summary>
        public async Task MoveCursorPointAsync(Point point)
        {
             await InvokeMethod("moveCursorPoint", new object[]{ PointToJson(point) }, new string[]{ "String" }, null);
        }
                /// <summary>
        /// Moves the cursor to the specified point.
        /// This method can be used outside of the chart bounds, when the point is outside of the chart, the cursor will be hidden.
        /// </summary>
        public void MoveCursorPoint(Point point)
        {
             InvokeMethodSync("moveCursorPoint", new object[]{ PointToJson(point) }, new string[]{ "String" }, null);
        }
                /// <summary>
        /// Invoke Transition-In animation.
        /// </summary>
        public async Task ReplayTransitionInAsync()
        {
             await InvokeMethod("replayTransitionIn", new object[]{  }, new string[]{  }, null);
        }
                /// <summary>
        /// Invoke Transition-In animation.
        /// </summary>
        public void ReplayTransitionIn()
        {
             InvokeMethodSync("replayTransitionIn", new object[]{  }, new string[]{  }, null);
        }
        #region Event Handlers and Callbacks

        /// <summary>
        /// Gets or sets the script for PropertyUpdated.
        /// </summary>
        [Parameter]
        public string PropertyUpdatedScript
        {
            get
            {
                return this._propertyUpdatedScript;
            }
            set
            {
                // This setter has no comparison with the previous value and always passes null as
                // the old value. Every assignment, even an identical one, goes through
                // OnRefChanged and marks PropertyUpdatedRef dirty again.
                OnRefChanged("PropertyUpdated", null, value, true, false, (refName, oldValue, newValue) => {
                    this._propertyUpdatedRef = refName;
                    MarkPropDirty("PropertyUpdatedRef");
                });
            }
        }
        /// <summary>
        /// Event triggered on PropertyUpdated
        /// </summary>
        [Parameter]
                public EventCallback<IgbPropertyUpdatedEventArgs> PropertyUpdated
        {
            get { return this._propertyUpdated.HasValue ? this._propertyUpdated.Value : EventCallback<IgbPropertyUpdatedEventArgs>.Empty; }
            set
            {
                                // Assigning Empty clears everything together: the stored callback,
                                // the registered handler and the Ref. PropertyUpdatedRef is marked
                                // dirty so that the null Ref is serialized, not just dropped.
                                if (value.Equals(EventCallback<IgbPropertyUpdatedEventArgs>.Empty))
                {
                    _propertyUpdated = null;
                    // The handler is removed before the Ref is cleared, so no handler remains
                    // registered for a Ref that is about to become null.
                    SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", null, null);
                    OnRefChanged("PropertyUpdated", null, null, true, false, (refName, oldValue, newValue) => {
                                        // The Ref is forced to null whatever name the callback
                                        // receives. A cleared event therefore always serializes as
                                        // a null propertyUpdatedRef.
                                        this._propertyUpdatedRef = null;
                                        MarkPropDirty("PropertyUpdatedRef");
                                    });
                }
                else
                if (!CompareEventCallbacks<Nullable<EventCallback<IgbPropertyUpdatedEventArgs>>>(new Nullable<EventCallback<IgbPropertyUpdatedEventArgs>>(value), _propertyUpdated, ref eventCallbacksCache))
                {
                    // Reached only when CompareEventCallbacks, using eventCallbacksCache, reports
                    // that the new callback differs from the stored one. Assigning an equal
                    // callback again does not re-register the handler or re-mark the Ref.
                    _propertyUpdated = value;
                    // Registers the stored callback together with an empty callback as the last
                    // argument.
                    SetHandler<IgbPropertyUpdatedEventArgs>(Name, "PropertyUpdated", value, args => {  });
                    // A fixed marker string is passed as the new value, not script text. The
                    // refName handed to the callback replaces _propertyUpdatedRef, and only that
                    // Ref is serialized.
                    OnRefChanged("PropertyUpdated", null, "event:::PropertyUpdated", true, false, (refName, oldValue, newValue) => {
                                        this._propertyUpdatedRef = refName;
                                        MarkPropDirty("PropertyUpdatedRef");
                                    });
                }
            }
        }
        #endregion

        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base properties are written first, then this type's. Each property is written
            // only when its key is dirty, so an untouched property is absent from the output
            // entirely.
            base.SerializeCore(ser);
            // Only the Ref key is checked here. The "DataSource" dirty key marked by the setters
            // is never read in this method, so the data itself is never written by this
            // serializer.
            if (IsPropDirty("DataSourceRef"))
            {
                ser.AddStringProp("dataSourceRef", _dataSourceRef);
            }
            if (IsPropDirty("HighlightedDataSourceRef"))
            {
                ser.AddStringProp("highlightedDataSourceRef", _highlightedDataSourceRef);
            }

            if (IsPropDirty("Brush"))
            {
                ser.AddStringProp("brush", _brush);
            }

            if (IsPropDirty("ActualBrush"))
            {
                ser.AddStringProp("actualBrush", _actualBrush);
            }

            if (IsPropDirty("DashArray"))
            {
                // A null array still goes through when the key is dirty, because there is no null
                // check here.
                ser.AddDoubleArrayProp("dashArray", _dashArray);
            }

            if (IsPropDirty("IsDropShadowEnabled"))
            {
                ser.AddBooleanProp("isDropShadowEnabled", _isDropShadowEnabled);
            }

            if (IsPropDirty("ActualIsDropShadowEnabled"))
            {
                ser.AddBooleanProp("actualIsDropShadowEnabled", _actualIsDropShadowEnabled);
            }

            if (IsPropDirty("ShadowBlur"))
            {
                ser.AddNumberProp("shadowBlur", _shadowBlur);
            }

            if (IsPropDirty("ActualShadowBlur"))
            {
                ser.AddNumberProp("actualShadowBlur", _actualShadowBlur);
            }

            if (IsPropDirty("ShadowColor"))
            {
                ser.AddStringProp("shadowColor", _shadowColor);
            }

            if (IsPropDirty("ActualShadowColor"))
            {
                ser.AddStringProp("actualShadowColor", _actualShadowColor);
            }

            if (IsPropDirty("UseSingleShadow"))
            {
                ser.AddBooleanProp("useSingleShadow", _useSingleShadow);
            }

            if (IsPropDirty("ActualUseSingleShadow"))
            {
                ser.AddBooleanProp("actualUseSingleShadow", _actualUseSingleShadow);
            }

            if (IsPropDirty("ShadowOffsetX"))
            {
                ser.AddNumberProp("shadowOffsetX", _shadowOffsetX);
            }

            if (IsPropDirty("ActualShadowOffsetX"))
            {
                ser.AddNumberProp("actualShadowOffsetX", _actualShadowOffsetX);
            }

            if (IsPropDirty("ShadowOffsetY"))
            {
                ser.AddNumberProp("shadowOffsetY", _shadowOffsetY);
            }

            if (IsPropDirty("ActualShadowOffsetY"))
            {
                ser.AddNumberProp("actualShadowOffsetY", _actualShadowOffsetY);
            }

            if (IsPropDirty("LineCap"))
            {
                ser.AddEnumProp("lineCap", _lineCap);
            }

            if (IsPropDirty("ActualLineCap"))
            {
                ser.AddEnumProp("actualLineCap", _actualLineCap);
            }
            // Templates are sent only by Ref name. The template objects themselves are never
            // written.
            if (IsPropDirty("LegendItemBadgeTemplateRef"))
            {
                ser.AddStringProp("legendItemBadgeTemplateRef", _legendItemBadgeTemplateRef);
            }
            if (IsPropDirty("ActualLegendItemBadgeTemplateRef"))
            {
                ser.AddStringProp("actualLegendItemBadgeTemplateRef", _actualLegendItemBadgeTemplateRef);
            }
            if (IsPropDirty("LegendItemTemplateRef"))
            {
                ser.AddStringProp("legendItemTemplateRef", _legendItemTemplateRef);
            }
            if (IsPropDirty("ActualLegendItemTemplateRef"))
            {
                ser.AddStringProp("actualLegendItemTemplateRef", _actualLegendItemTemplateRef);
            }

            if (IsPropDirty("LegendItemVisibility"))
            {
                ser.AddEnumProp("legendItemVisibility", _legendItemVisibility);
            }

            if (IsPropDirty("ActualLegendItemVisibility"))
            {
                ser.AddEnumProp("actualLegendItemVisibility", _actualLegendItemVisibility);
            }

            if (IsPropDirty("LegendItemBadgeShape"))
            {
                ser.AddEnumProp("legendItemBadgeShape", _legendItemBadgeShape);
            }

            if (IsPropDirty("LegendItemBadgeMode"))
            {
                ser.AddEnumProp("legendItemBadgeMode", _legendItemBadgeMode);
            }

            if (IsPropDirty("ActualLegendItemBadgeShape"))
            {
                ser.AddEnumProp("actualLegendItemBadgeShape", _actualLegendItemBadgeShape);
            }

            if (IsPropDirty("ActualLegendItemBadgeMode"))
            {
                ser.AddEnumProp("actualLegendItemBadgeMode", _actualLegendItemBadgeMode);
            }

            if (IsPropDirty("MarkerBrush"))
            {
                ser.AddStringProp("markerBrush", _markerBrush);
            }

            if (IsPropDirty("ActualMarkerBrush"))
            {
                ser.AddStringProp("actualMarkerBrush", _actualMarkerBrush);
            }

            if (IsPropDirty("MarkerOutline"))
            {
                ser.AddStringProp("markerOutline", _markerOutline);
            }

            if (IsPropDirty("ActualMarkerOutline"))
            {
                ser.AddStringProp("actualMarkerOutline", _actualMarkerOutline);
            }
            if (IsPropDirty("MarkerTemplateRef"))
            {
                ser.AddStringProp("markerTemplateRef", _markerTemplateRef);
            }
            if (IsPropDirty("ActualMarkerTemplateRef"))
            {
                ser.AddStringProp("actualMarkerTemplateRef", _actualMarkerTemplateRef);
            }

            if (IsPropDirty("MarkerType"))
            {
                ser.AddEnumProp("markerType", _markerType);
            }

            if (IsPropDirty("ActualMarkerType"))
            {
                ser.AddEnumProp("actualMarkerType", _actualMarkerType);
            }

            if (IsPropDirty("MarkerFillMode"))
            {
                ser.AddEnumProp("markerFillMode", _markerFillMode);
            }

            if (IsPropDirty("ActualMarkerFillMode"))
            {
                ser.AddEnumProp("actualMarkerFillMode", _actualMarkerFillMode);
            }

            if (IsPropDirty("MarkerOutlineMode"))
            {
                ser.AddEnumProp("markerOutlineMode", _markerOutlineMode);
            }

            if (IsPropDirty("ActualMarkerOutlineMode"))
            {
                ser.AddEnumProp("actualMarkerOutlineMode", _actualMarkerOutlineMode);
            }

            if (IsPropDirty("Opacity"))
            {
                ser.AddNumberProp("opacity", _opacity);
            }

            if (IsPropDirty("ActualOpacity"))
            {
                ser.AddNumberProp("actualOpacity", _actualOpacity);
            }

            if (IsPropDirty("Outline"))
            {
                ser.AddStringProp("outline", _outline);
            }

            if (IsPropDirty("ActualOutline"))
            {
                ser.AddStringProp("actualOutline", _actualOutline);
            }

            if (IsPropDirty("AreaFillOpacity"))
            {
                ser.AddNumberProp("areaFillOpacity", _areaFillOpacity);
            }

            if (IsPropDirty("ActualAreaFillOpacity"))
            {
                ser.AddNumberProp("actualAreaFillOpacity", _actualAreaFillOpacity);
            }

            if (IsPropDirty("MarkerFillOpacity"))
            {
                ser.AddNumberProp("markerFillOpacity", _markerFillOpacity);
            }

            if (IsPropDirty("ActualMarkerFillOpacity"))
            {
                ser.AddNumberProp("actualMarkerFillOpacity", _actualMarkerFillOpacity);
            }

            if (IsPropDirty("OutlineMode"))
            {
                ser.AddEnumProp("outlineMode", _outlineMode);
            }

            if (IsPropDirty("ActualOutlineMode"))
            {
                ser.AddEnumProp("actualOutlineMode", _actualOutlineMode);
            }

            if (IsPropDirty("HighlightingFadeOpacity"))
            {
                ser.AddNumberProp("highlightingFadeOpacity", _highlightingFadeOpacity);
            }

            if (IsPropDirty("ActualHighlightingFadeOpacity"))
            {
                ser.AddNumberProp("actualHighlightingFadeOpacity", _actualHighlightingFadeOpacity);
            }

            if (IsPropDirty("ActualHighlightedValuesDisplayMode"))
            {
                ser.AddEnumProp("actualHighlightedValuesDisplayMode", _actualHighlightedValuesDisplayMode);
            }

            if (IsPropDirty("RadiusX"))
            {
                ser.AddNumberProp("radiusX", _radiusX);
            }

            if (IsPropDirty("ActualRadiusX"))
            {
                ser.AddNumberProp("actualRadiusX", _actualRadiusX);
            }

            if (IsPropDirty("ActualIsSplineShapePartOfRange"))
            {
                ser.AddBooleanProp("actualIsSplineShapePartOfRange", _actualIsSplineShapePartOfRange);
            }

            if (IsPropDirty("IsSplineShapePartOfRange"))
            {
                ser.AddBooleanProp("isSplineShapePartOfRange", _isSplineShapePartOfRange);
            }

            if (IsPropDirty("RadiusY"))
            {
                ser.AddNumberProp("radiusY", _radiusY);
            }

            if (IsPropDirty("ActualRadiusY"))
            {
                ser.AddNumberProp("actualRadiusY", _actualRadiusY);
            }

            if (IsPropDirty("Thickness"))
            {
                ser.AddNumberProp("thickness", _thickness);
            }

            if (IsPropDirty("ActualThickness"))
            {
                ser.AddNumberProp("actualThickness", _actualThickness);
            }

            if (IsPropDirty("MarkerThickness"))
            {
                ser.AddNumberProp("markerThickness", _markerThickness);
            }

            if (IsPropDirty("ActualMarkerThickness"))
            {
                ser.AddNumberProp("actualMarkerThickness", _actualMarkerThickness);
            }

            if (IsPropDirty("Title"))
            {
                // Title is an object, so it goes through AddPrimitiveProp, not a typed method.
                ser.AddPrimitiveProp("title", _title);
            }
            // Easing functions, like templates, are written only as Refs.
            if (IsPropDirty("TransitionEasingFunctionRef"))
            {
                ser.AddStringProp("transitionEasingFunctionRef", _transitionEasingFunctionRef);
            }

            if (IsPropDirty("TransitionDuration"))
            {
                // The int durations are written through AddNumberProp, the same method used for
                // the double properties.
                ser.AddNumberProp("transitionDuration", _transitionDuration);
            }

            if (IsPropDirty("TransitionInDuration"))
            {
                ser.AddNumberProp("transitionInDuration", _transitionInDuration);
            }
            if (IsPropDirty("TransitionInEasingFunctionRef"))
            {
                ser.AddStringProp("transitionInEasingFunctionRef", _transitionInEasingFunctionRef);
            }

            if (IsPropDirty("TransitionInMode"))
            {
                ser.AddEnumProp("transitionInMode", _transitionInMode);
            }

            if (IsPropDirty("IsTransitionInEnabled"))
            {
                ser.AddBooleanProp("isTransitionInEnabled", _isTransitionInEnabled);
            }

            if (IsPropDirty("TransitionInSpeedType"))
            {
                ser.AddEnumProp("transitionInSpeedType", _transitionInSpeedType);
            }

            if (IsPropDirty("ActualIsTransitionInEnabled"))
            {
                ser.AddBooleanProp("actualIsTransitionInEnabled", _actualIsTransitionInEnabled);
            }

            if (IsPropDirty("ActualTransitionInDuration"))
            {
                ser.AddNumberProp("actualTransitionInDuration", _actualTransitionInDuration);
            }

            if (IsPropDirty("ActualTransitionInMode"))
            {
                ser.AddEnumProp("actualTransitionInMode", _actualTransitionInMode);
            }

            if (IsPropDirty("ActualTransitionInSpeedType"))
            {
                ser.AddEnumProp("actualTransitionInSpeedType", _actualTransitionInSpeedType);
            }
            if (IsPropDirty("ActualTransitionInEasingFunctionRef"))
            {
                ser.AddStringProp("actualTransitionInEasingFunctionRef", _actualTransitionInEasingFunctionRef);
            }
            if (IsPropDirty("ActualTransitionEasingFunctionRef"))
            {
                ser.AddStringProp("actualTransitionEasingFunctionRef", _actualTransitionEasingFunctionRef);
            }

            if (IsPropDirty("ActualTransitionDuration"))
            {
                ser.AddNumberProp("actualTransitionDuration", _actualTransitionDuration);
            }

            if (IsPropDirty("ValueMemberPath"))
            {
                ser.AddStringProp("valueMemberPath", _valueMemberPath);
            }

            if (IsPropDirty("ValueMemberAsLegendLabel"))
            {
                ser.AddStringProp("valueMemberAsLegendLabel", _valueMemberAsLegendLabel);
            }

            if (IsPropDirty("ValueMemberAsLegendUnit"))
            {
                ser.AddStringProp("valueMemberAsLegendUnit", _valueMemberAsLegendUnit);
            }

            if (IsPropDirty("ActualValueMemberAsLegendLabel"))
            {
                ser.AddStringProp("actualValueMemberAsLegendLabel", _actualValueMemberAsLegendLabel);
            }

            if (IsPropDirty("ActualValueMemberAsLegendUnit"))
            {
                ser.AddStringProp("actualValueMemberAsLegendUnit", _actualValueMemberAsLegendUnit);
            }

            if (IsPropDirty("DataLegendGroup"))
            {
                ser.AddStringProp("dataLegendGroup", _dataLegendGroup);
            }

            if (IsPropDirty("HighlightedValuesDataLegendGroup"))
            {
                ser.AddStringProp("highlightedValuesDataLegendGroup", _highlightedValuesDataLegendGroup);
            }

            if (IsPropDirty("ActualDataLegendGroup"))
            {
                ser.AddStringProp("actualDataLegendGroup", _actualDataLegendGroup);
            }

            if (IsPropDirty("ActualHighlightedValuesDataLegendGroup"))
            {
                ser.AddStringProp("actualHighlightedValuesDataLegendGroup", _actualHighlightedValuesDataLegendGroup);
            }

            if (IsPropDirty("Visibility"))
            {
                ser.AddEnumProp("visibility", _visibility);
            }

            if (IsPropDirty("ActualVisibility"))
            {
                ser.AddEnumProp("actualVisibility", _actualVisibility);
            }

            if (IsPropDirty("ParentOrLocalBrush"))
            {
                ser.AddStringProp("parentOrLocalBrush", _parentOrLocalBrush);
            }
            // Written last. After the event is cleared, the value written here is null.
            if (IsPropDirty("PropertyUpdatedRef"))
            {
                ser.AddStringProp("propertyUpdatedRef", _propertyUpdatedRef);
            }
        }
    }
}
