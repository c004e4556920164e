using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The PolarBase series is used as an abstract base class for polar series, which represent charts where each \u2018item\u2019 is plotted relative to an AngleAxis based on polar coordinates.
    /// </summary>
    public class IgbPolarBase : IgbMarkerSeries
    {
        /// <summary>
        /// Names the series kind on the renderer side. Each subclass overrides it with its own
        /// name.
        /// </summary>
        public override string Type
        {
            get
            {
                return "PolarBase";
            }
        }

        public IgbPolarBase() : base() {}

        private string _angleMemberPath;
        /// <summary>
        /// Gets or sets the path part of the angle member that will map to the angle axis.
        /// </summary>
        [Parameter]
        public string AngleMemberPath
        {
            set
            {
                // After any assignment the property is dirty. The check only skips a repeat mark
                // when the property is already dirty and the value is equal. Assigning null or an
                // equal value to a clean property still marks it, and SerializeCore then sends it.
                // The other plain setters in this class follow the same rule.
                if (_angleMemberPath != value || !IsPropDirty("AngleMemberPath"))
                {
                    MarkPropDirty("AngleMemberPath");
                }
                _angleMemberPath = value;
            }
            get
            {
                return _angleMemberPath;
            }
        }
        private string _radiusMemberPath;
        /// <summary>
        /// Gets or sets the path part of the radius member that will map to the radius axis.
        /// </summary>
        [Parameter]
        public string RadiusMemberPath
        {
            set
            {
                if (_radiusMemberPath != value || !IsPropDirty("RadiusMemberPath"))
                {
                    MarkPropDirty("RadiusMemberPath");
                }
                _radiusMemberPath = value;
            }
            get
            {
                return _radiusMemberPath;
            }
        }
        private string _highlightedRadiusMemberPath;
        [Parameter]
        public string HighlightedRadiusMemberPath
        {
            set
            {
                if (_highlightedRadiusMemberPath != value || !IsPropDirty("HighlightedRadiusMemberPath"))
                {
                    MarkPropDirty("HighlightedRadiusMemberPath");
                }
                _highlightedRadiusMemberPath = value;
            }
            get
            {
                return _highlightedRadiusMemberPath;
            }
        }
        private string _highlightedAngleMemberPath;
        [Parameter]
        public string HighlightedAngleMemberPath
        {
            set
            {
                if (_highlightedAngleMemberPath != value || !IsPropDirty("HighlightedAngleMemberPath"))
                {
                    MarkPropDirty("HighlightedAngleMemberPath");
                }
                _highlightedAngleMemberPath = value;
            }
            get
            {
                return _highlightedAngleMemberPath;
            }
        }
        private string _angleAxisRef;
        private IgbNumericAngleAxis _angleAxis;
        private string _angleAxisScript;
        /// <summary>
        /// Gets or sets the AngleAxis that will be used for scaling within the chart.
        /// </summary>
        [Parameter]
        public IgbNumericAngleAxis AngleAxis
        {
            set
            {
                var oldRef = _angleAxis;
                // Unlike the plain setters, the field only changes inside this branch. Reassigning
                // the same axis while it is already dirty does nothing at all.
                if (oldRef != value || !IsPropDirty("AngleAxis"))
                {
                    MarkPropDirty("AngleAxis");
                    _angleAxis = value;
                    // The renderer gets the axis by reference name, not as an object. The callback
                    // stores the name in _angleAxisRef and marks AngleAxisRef, which SerializeCore
                    // sends as angleAxisRef.
                    OnRefChanged("AngleAxis", oldRef, value, false, true, (refName, old, newValue) =>
                    {
                        _angleAxisRef = refName;
                        MarkPropDirty("AngleAxisRef");
                    });
                }
            }
            get
            {
                return _angleAxis;
            }
        }
        [Parameter]
        public string AngleAxisScript
        {
            set
            {
                var oldRef = _angleAxisScript;
                // This setter uses the same "AngleAxis" dirty key as AngleAxis and writes the same
                // _angleAxisRef. The two therefore compete for the single angleAxisRef sent to the
                // renderer.
                if (oldRef != value || !IsPropDirty("AngleAxis"))
                {
                    MarkPropDirty("AngleAxis");
                    OnRefChanged("AngleAxis", oldRef, value, true, true, (refName, old, newValue) =>
                    {
                        _angleAxisRef = refName;
                        MarkPropDirty("AngleAxisRef");
                    });
                }
            }
            get
            {
                return _angleAxisScript;
            }
        }
        private string _angleAxisName;
        [Parameter]
        public string AngleAxisName
        {
            // Only BindAxes reads this name, to find the matching axis. Setting it marks nothing
            // dirty, and it is never serialized itself.
            get { return _angleAxisName; }
            set { _angleAxisName = value; }
        }
        private string _radiusAxisRef;
        private IgbNumericRadiusAxis _radiusAxis;
        private string _radiusAxisScript;
        /// <summary>
        /// Gets or sets the RadiusAxis that will be used for scaling within the chart.
        /// </summary>
        [Parameter]
        public IgbNumericRadiusAxis RadiusAxis
        {
            set
            {
                var oldRef = _radiusAxis;
                // As with AngleAxis, the field and reference change only inside this branch.
                if (oldRef != value || !IsPropDirty("RadiusAxis"))
                {
                    MarkPropDirty("RadiusAxis");
                    _radiusAxis = value;
                    // The radius axis also reaches the renderer as a reference name stored in
                    // _radiusAxisRef, not as the axis object.
                    OnRefChanged("RadiusAxis", oldRef, value, false, true, (refName, old, newValue) =>
                    {
                        _radiusAxisRef = refName;
                        MarkPropDirty("RadiusAxisRef");
                    });
                }
            }
            get
            {
                return _radiusAxis;
            }
        }
        [Parameter]
        public string RadiusAxisScript
        {
            set
            {
                var oldRef = _radiusAxisScript;
                // This setter shares the "RadiusAxis" key and _radiusAxisRef with RadiusAxis, so
                // both feed the one radiusAxisRef.
                if (oldRef != value || !IsPropDirty("RadiusAxis"))
                {
                    MarkPropDirty("RadiusAxis");
                    OnRefChanged("RadiusAxis", oldRef, value, true, true, (refName, old, newValue) =>
                    {
                        _radiusAxisRef = refName;
                        MarkPropDirty("RadiusAxisRef");
                    });
                }
            }
            get
            {
                return _radiusAxisScript;
            }
        }
        private string _radiusAxisName;
        [Parameter]
        public string RadiusAxisName
        {
            // Read only by BindAxes. It is not marked dirty and not serialized.
            get { return _radiusAxisName; }
            set { _radiusAxisName = value; }
        }

        private bool _useCartesianInterpolation;
        /// <summary>
        /// Gets and sets if linear interpolation or cartesian interpolation should be used.
        /// </summary>
        [Parameter]
        public bool UseCartesianInterpolation
        {
            set
            {
                if (_useCartesianInterpolation != value || !IsPropDirty("UseCartesianInterpolation"))
                {
                    MarkPropDirty("UseCartesianInterpolation");
                }
                _useCartesianInterpolation = value;
            }
            get
            {
                return _useCartesianInterpolation;
            }
        }
        private int _maximumMarkers;
        /// <summary>
        /// Gets or sets the maximum number of markers to display on the series before we automatically stop showing markers.
        /// </summary>
        [Parameter]
        public int MaximumMarkers
        {
            set
            {
                if (_maximumMarkers != value || !IsPropDirty("MaximumMarkers"))
                {
                    MarkPropDirty("MaximumMarkers");
                }
                _maximumMarkers = value;
            }
            get
            {
                return _maximumMarkers;
            }
        }
        private TrendLineType _trendLineType;
        /// <summary>
        /// Gets or sets what kind of TrendLine should be used to analize the series.
        /// </summary>
        [Parameter]
        public TrendLineType TrendLineType
        {
            set
            {
                if (_trendLineType != value || !IsPropDirty("TrendLineType"))
                {
                    MarkPropDirty("TrendLineType");
                }
                _trendLineType = value;
            }
            get
            {
                return _trendLineType;
            }
        }
        private string _trendLineBrush;
        /// <summary>
        /// Gets or sets the Brush to use for rendering the series TrendLine.
        /// </summary>
        [Parameter]
        public string TrendLineBrush
        {
            set
            {
                if (_trendLineBrush != value || !IsPropDirty("TrendLineBrush"))
                {
                    MarkPropDirty("TrendLineBrush");
                }
                _trendLineBrush = value;
            }
            get
            {
                return _trendLineBrush;
            }
        }
        private string _actualTrendLineBrush;
        [Parameter]
        public string ActualTrendLineBrush
        {
            set
            {
                if (_actualTrendLineBrush != value || !IsPropDirty("ActualTrendLineBrush"))
                {
                    MarkPropDirty("ActualTrendLineBrush");
                }
                _actualTrendLineBrush = value;
            }
            get
            {
                return _actualTrendLineBrush;
            }
        }
        private double _trendLineThickness;
        /// <summary>
        /// Gets or sets the Series TrendLine Thickness in pixels.
        /// </summary>
        [Parameter]
        public double TrendLineThickness
        {
            set
            {
                if (_trendLineThickness != value || !IsPropDirty("TrendLineThickness"))
                {
                    MarkPropDirty("TrendLineThickness");
                }
                _trendLineThickness = value;
            }
            get
            {
                return _trendLineThickness;
            }
        }
        private double[] _trendLineDashArray;
        /// <summary>
        /// Gets or sets the DashArray to apply to the TrendLine Stroke.
        /// </summary>
        [Parameter]
        public double[] TrendLineDashArray
        {
            set
            {
                // The comparison is by reference. Editing the array's elements in place marks
                // nothing, so assign the array again to get the new contents sent.
                if (_trendLineDashArray != value || !IsPropDirty("TrendLineDashArray"))
                {
                    MarkPropDirty("TrendLineDashArray");
                }
                _trendLineDashArray = value;
            }
            get
            {
                return _trendLineDashArray;
            }
        }
        private int _trendLinePeriod;
        /// <summary>
        /// Gets or sets number of points needed to calculate each subsequent point in the TrendLine.
        /// </summary>
        [Parameter]
        public int TrendLinePeriod
        {
            set
            {
                if (_trendLinePeriod != value || !IsPropDirty("TrendLinePeriod"))
                {
                    MarkPropDirty("TrendLinePeriod");
                }
                _trendLinePeriod = value;
            }
            get
            {
                return _trendLinePeriod;
            }
        }
        private int _trendLineZIndex;
        /// <summary>
        /// Gets or sets the index of the Z-order of the series TrendLine.
        /// </summary>
        [Parameter]
        public int TrendLineZIndex
        {
            set
            {
                if (_trendLineZIndex != value || !IsPropDirty("TrendLineZIndex"))
                {
                    MarkPropDirty("TrendLineZIndex");
                }
                _trendLineZIndex = value;
            }
            get
            {
                return _trendLineZIndex;
            }
        }
        private bool _clipSeriesToBounds;
        /// <summary>
        /// Gets or sets a value indicating whether to clip the series so that they do not render outside of chart bounds.
        /// </summary>
        [Parameter]
        public bool ClipSeriesToBounds
        {
            set
            {
                if (_clipSeriesToBounds != value || !IsPropDirty("ClipSeriesToBounds"))
                {
                    MarkPropDirty("ClipSeriesToBounds");
                }
                _clipSeriesToBounds = value;
            }
            get
            {
                return _clipSeriesToBounds;
            }
        }
        private ScatterItemSearchMode _actualItemSearchMode;
        [Parameter]
        public ScatterItemSearchMode ActualItemSearchMode
        {
            set
            {
                if (_actualItemSearchMode != value || !IsPropDirty("ActualItemSearchMode"))
                {
                    MarkPropDirty("ActualItemSearchMode");
                }
                _actualItemSearchMode = value;
            }
            get
            {
                return _actualItemSearchMode;
            }
        }
        private ScatterItemSearchMode _itemSearchMode;
        /// <summary>
        /// Gets or sets the ItemSearchMode property to configure how the series is supposed to performs its scatter item searching.
        /// </summary>
        [Parameter]
        public ScatterItemSearchMode ItemSearchMode
        {
            set
            {
                if (_itemSearchMode != value || !IsPropDirty("ItemSearchMode"))
                {
                    MarkPropDirty("ItemSearchMode");
                }
                _itemSearchMode = value;
            }
            get
            {
                return _itemSearchMode;
            }
        }
        private int _itemSearchThreshold;
        /// <summary>
        /// Gets or sets the Threshold (in pixels) to use for searching the items in the series when the SearchApproximate ItemSearchMode is used.
        /// </summary>
        [Parameter]
        public int ItemSearchThreshold
        {
            set
            {
                if (_itemSearchThreshold != value || !IsPropDirty("ItemSearchThreshold"))
                {
                    MarkPropDirty("ItemSearchThreshold");
                }
                _itemSearchThreshold = value;
            }
            get
            {
                return _itemSearchThreshold;
            }
        }
        private bool _isCustomPolarStyleAllowed;
        /// <summary>
        /// Gets or sets a value indicating whether the use of custom style is allowed.
        /// </summary>
        [Parameter]
        public bool IsCustomPolarStyleAllowed
        {
            set
            {
                if (_isCustomPolarStyleAllowed != value || !IsPropDirty("IsCustomPolarStyleAllowed"))
                {
                    MarkPropDirty("IsCustomPolarStyleAllowed");
                }
                _isCustomPolarStyleAllowed = value;
            }
            get
            {
                return _isCustomPolarStyleAllowed;
            }
        }
        private bool _isCustomPolarMarkerStyleAllowed;
        /// <summary>
        /// Gets or sets a value indicating whether the use of custom marker style is allowed.
        /// </summary>
        [Parameter]
        public bool IsCustomPolarMarkerStyleAllowed
        {
            set
            {
                if (_isCustomPolarMarkerStyleAllowed != value || !IsPropDirty("IsCustomPolarMarkerStyleAllowed"))
                {
                    MarkPropDirty("IsCustomPolarMarkerStyleAllowed");
                }
                _isCustomPolarMarkerStyleAllowed = value;
            }
            get
            {
                return _isCustomPolarMarkerStyleAllowed;
            }
        }
        private string _radiusMemberAsLegendLabel;
        /// <summary>
        /// Gets or sets the RadiusMemberAsLegendLabel.
        /// </summary>
        [Parameter]
        public string RadiusMemberAsLegendLabel
        {
            set
            {
                if (_radiusMemberAsLegendLabel != value || !IsPropDirty("RadiusMemberAsLegendLabel"))
                {
                    MarkPropDirty("RadiusMemberAsLegendLabel");
                }
                _radiusMemberAsLegendLabel = value;
            }
            get
            {
                return _radiusMemberAsLegendLabel;
            }
        }
        private string _angleMemberAsLegendLabel;
        /// <summary>
        /// Gets or sets the AngleMemberAsLegendLabel.
        /// </summary>
        [Parameter]
        public string AngleMemberAsLegendLabel
        {
            set
            {
                if (_angleMemberAsLegendLabel != value || !IsPropDirty("AngleMemberAsLegendLabel"))
                {
                    MarkPropDirty("AngleMemberAsLegendLabel");
                }
                _angleMemberAsLegendLabel = value;
            }
            get
            {
                return _angleMemberAsLegendLabel;
            }
        }
        private string _radiusMemberAsLegendUnit;
        /// <summary>
        /// Gets or sets the RadiusMemberAsLegendUnit.
        /// </summary>
        [Parameter]
        public string RadiusMemberAsLegendUnit
        {
            set
            {
                if (_radiusMemberAsLegendUnit != value || !IsPropDirty("RadiusMemberAsLegendUnit"))
                {
                    MarkPropDirty("RadiusMemberAsLegendUnit");
                }
                _radiusMemberAsLegendUnit = value;
            }
            get
            {
                return _radiusMemberAsLegendUnit;
            }
        }
        private string _angleMemberAsLegendUnit;
        /// <summary>
        /// Gets or sets the AngleMemberAsLegendUnit.
        /// </summary>
        [Parameter]
        public string AngleMemberAsLegendUnit
        {
            set
            {
                if (_angleMemberAsLegendUnit != value || !IsPropDirty("AngleMemberAsLegendUnit"))
                {
                    MarkPropDirty("AngleMemberAsLegendUnit");
                }
                _angleMemberAsLegendUnit = value;
            }
            get
            {
                return _angleMemberAsLegendUnit;
            }
        }

        /// <summary>
        /// Binds this series to its angle and radius axes by name after the base binding has run.
        /// An axis is resolved only when the matching name property is non-empty.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);
            for (int i = 0; i < Axes.Length; i++)
            {
                // A null or empty AngleAxisName skips every axis. If several axes share the name,
                // the loop keeps going, so the last match wins.
                if (AngleAxisName != null && AngleAxisName.Length > 0 && Axes[i].Name == AngleAxisName)
                {
                    // The cast throws InvalidCastException if the named axis is not an
                    // IgbNumericAngleAxis. Assigning through the property runs its setter, so the
                    // reference is resolved again and marked dirty.
                    AngleAxis = (IgbNumericAngleAxis)(object)Axes[i];
                }
            }
            for (int i = 0; i < Axes.Length; i++)
            {
                // Same lookup rule for the radius axis: an empty name means no binding, and the
                // last match wins.
                if (RadiusAxisName != null && RadiusAxisName.Length > 0 && Axes[i].Name == RadiusAxisName)
                {
                    // The named axis must be an IgbNumericRadiusAxis, or the cast throws.
                    RadiusAxis = (IgbNumericRadiusAxis)(object)Axes[i];
                }
            }
        }

        /// <summary>
        /// This level has no named children of its own, so only the base lookup can find anything.
        /// Otherwise the result is null.
        /// </summary>
        public override object FindByName(string name)
        {
            var fnd = base.FindByName(name);
            if (fnd != null)
            {
                return fnd;
            }

            return null;
        }

        #region IgbSeries

        /// <summary>
        /// Each member here forwards to a renderer method. The string array gives one type tag per
        /// argument, in the same order. Items go as "Json" and points as "String" from PointToJson.
        /// The sync variants make the same call through InvokeMethodSync.
        /// </summary>
        public override async Task<bool> ScrollIntoViewAsync(object item)
        {
            return ReturnToBoolean(await InvokeMethod("scrollIntoView", new object[] { ObjectToParam(item) }, new[] { "Json" }));
		}
		public override bool ScrollIntoView(object item)
        {
            return ReturnToBoolean(InvokeMethodSync("scrollIntoView", new object[] { ObjectToParam(item) }, new[] { "Json" }));
		}
		public override async Task<object> GetItemAsync(Point world)
        {
            var res = await InvokeMethod("getItem", new object[] { PointToJson(world) }, new[] { "String" });
            // A null reply is returned as null without conversion.
            return (res == null) ? null : (this.ReturnToObject<object>(res) ?? null);
		}
		public override object GetItem(Point world)
        {
            var res = InvokeMethodSync("getItem", new object[] { PointToJson(world) }, new[] { "String" });
            return (res == null) ? null : (this.ReturnToObject<object>(res) ?? null);
		}
		public override async Task<int> GetItemIndexAsync(Point world)
        {
            return ReturnToInt(await InvokeMethod("getItemIndex", new object[] { PointToJson(world) }, new[] { "String" }));
		}
		public override int GetItemIndex(Point world)
        {
            return ReturnToInt(InvokeMethodSync("getItemIndex", new object[] { PointToJson(world) }, new[] { "String" }));
		}
		public override async Task<double> GetExactItemIndexAsync(Point world)
        {
            return ReturnToDouble(await InvokeMethod("getExactItemIndex", new object[] { PointToJson(world) }, new[] { "String" }));
		}
		public override double GetExactItemIndex(Point world)
        {
            return ReturnToDouble(InvokeMethodSync("getExactItemIndex", new object[] { PointToJson(world) }, new[] { "String" }));
		}
		public override async Task<Point> GetSeriesValuePositionAsync(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // Both flags are converted by BooleanToString but tagged "bool". The three tags must
            // stay in argument order.
            return JsonToPoint(await InvokeMethod("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new[] { "String", "bool", "bool" }));
		}
		public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return JsonToPoint(InvokeMethodSync("getSeriesValuePosition", new object[] { PointToJson(world), BooleanToString(useInterpolation), BooleanToString(skipUnknowns) }, new[] { "String", "bool", "bool" }));
		}
		public override async Task<object> GetItemValueAsync(object item, string memberPathName)
        {
            // The item goes as "Json" and the member path as "String", matching the order of the
            // arguments.
            var res = await InvokeMethod("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new[] { "Json", "String" });
            return (res == null) ? null : (this.ReturnToObject<object>(res) ?? null);
		}
		public override object GetItemValue(object item, string memberPathName)
        {
            var res = InvokeMethodSync("getItemValue", new object[] { ObjectToParam(item), StringToString(memberPathName) }, new[] { "Json", "String" });
            return (res == null) ? null : (this.ReturnToObject<object>(res) ?? null);
		}
		public override async Task<string> GetMemberPathValueAsync(string memberPathName)
        {
            return ReturnToString(await InvokeMethod("getMemberPathValue", new object[] { StringToString(memberPathName) }, new[] { "String" }));
		}
		public override string GetMemberPathValue(string memberPathName)
        {
            return ReturnToString(InvokeMethodSync("getMemberPathValue", new object[] { StringToString(memberPathName) }, new[] { "String" }));
		}
		#endregion

		/// <summary>
		/// Only asks the renderer whether the axis could serve as a radius axis. It does not assign
		/// RadiusAxis.
		/// </summary>
		public async Task<bool> CanUseAsRadiusAxisAsync(object axis)
        {
            return ReturnToBoolean(await InvokeMethod("canUseAsRadiusAxis", new object[] { ObjectToParam(axis) }, new[] { "Json" }));
		}

		public bool CanUseAsRadiusAxis(object axis)
        {
            return ReturnToBoolean(InvokeMethodSync("canUseAsRadiusAxis", new object[] { ObjectToParam(axis) }, new[] { "Json" }));
		}

		/// <summary>
		/// Only a query. AngleAxis is left unchanged.
		/// </summary>
		public async Task<bool> CanUseAsAngleAxisAsync(object axis)
        {
            return ReturnToBoolean(await InvokeMethod("canUseAsAngleAxis", new object[] { ObjectToParam(axis) }, new[] { "Json" }));
		}

		public bool CanUseAsAngleAxis(object axis)
        {
            return ReturnToBoolean(InvokeMethodSync("canUseAsAngleAxis", new object[] { ObjectToParam(axis) }, new[] { "Json" }));
		}
		private string _assigningPolarStyleRef;
        private string _assigningPolarStyleScript;
        /// <summary>
        /// Fires during chart's viewport update, re-calculating custom polar style for polar series.
        /// </summary>
        [Parameter]
        public string AssigningPolarStyleScript
        {
            set
            {
                // There is no equality check here, so every assignment calls OnRefChanged, with
                // null passed as the old value. This setter and AssigningPolarStyle both write
                // _assigningPolarStyleRef, so they compete for the one assigningPolarStyleRef.
                OnRefChanged("AssigningPolarStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningPolarStyleRef = refName;
                    MarkPropDirty("AssigningPolarStyleRef");
                });
            }
            get
            {
                return _assigningPolarStyleScript;
            }
        }
        private Action<IgbAssigningPolarStyleEventArgs> _assigningPolarStyle;
        [Parameter]
        public Action<IgbAssigningPolarStyleEventArgs> AssigningPolarStyle
        {
            set
            {
                if (value != null)
                {
                    // Delegate equality compares method and target. Handing in an equal delegate
                    // again, as happens when a parent re-renders with the same method group, does
                    // not register it again. A lambda that builds a new closure each time compares
                    // unequal and does register again.
                    if ((Delegate)value != (Delegate) _assigningPolarStyle)
                    {
                        _assigningPolarStyle = value;
                        // The handler is registered first. The ref is then pointed at it with the
                        // "event:::" prefix instead of a script name.
                        SetActionHandler(Name, "AssigningPolarStyle", value, (args) =>
                        {
                        });
                        OnRefChanged("AssigningPolarStyle", null, "event:::AssigningPolarStyle", true, false, (refName, oldValue, newValue) =>
                        {
                            _assigningPolarStyleRef = refName;
                            MarkPropDirty("AssigningPolarStyleRef");
                        });
                    }
                }
                else
                {
                    // This branch runs on every null assignment, even when no handler was set. It
                    // clears the handler and marks AssigningPolarStyleRef dirty with a null ref,
                    // so SerializeCore sends null.
                    _assigningPolarStyle = null;
                    SetActionHandler<IgbAssigningPolarStyleEventArgs>(Name, "AssigningPolarStyle",null, null);
                    OnRefChanged("AssigningPolarStyle", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _assigningPolarStyleRef = null;
                        MarkPropDirty("AssigningPolarStyleRef");
                    });
                }
            }
            get
            {
                return _assigningPolarStyle;
            }
        }
        private string _assigningPolarMarkerStyleRef;
        private string _assigningPolarMarkerStyleScript;
        /// <summary>
        /// Fires during chart's viewport update, re-calculating custom polar marker style for polar series.
        /// </summary>
        [Parameter]
        public string AssigningPolarMarkerStyleScript
        {
            set
            {
                // Like AssigningPolarStyleScript, this setter calls OnRefChanged on every
                // assignment. It shares _assigningPolarMarkerStyleRef with
                // AssigningPolarMarkerStyle.
                OnRefChanged("AssigningPolarMarkerStyle", null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _assigningPolarMarkerStyleRef = refName;
                    MarkPropDirty("AssigningPolarMarkerStyleRef");
                });
            }
            get
            {
                return _assigningPolarMarkerStyleScript;
            }
        }
        private Action<IgbAssigningPolarMarkerStyleEventArgs> _assigningPolarMarkerStyle;
        [Parameter]
        public Action<IgbAssigningPolarMarkerStyleEventArgs> AssigningPolarMarkerStyle
        {
            set
            {
                if (value != null)
                {
                    // An equal delegate, meaning the same method and target, is ignored. A new
                    // closure registers again.
                    if ((Delegate)value != (Delegate) _assigningPolarMarkerStyle)
                    {
                        _assigningPolarMarkerStyle = value;
                        SetActionHandler(Name, "AssigningPolarMarkerStyle", value, (args) =>
                        {
                        });
                        // The "event:::" ref points the renderer at the .NET handler registered
                        // just above.
                        OnRefChanged("AssigningPolarMarkerStyle", null, "event:::AssigningPolarMarkerStyle", true, false, (refName, oldValue, newValue) =>
                        {
                            _assigningPolarMarkerStyleRef = refName;
                            MarkPropDirty("AssigningPolarMarkerStyleRef");
                        });
                    }
                }
                else
                {
                    // Assigning null always clears the handler and sends a null
                    // assigningPolarMarkerStyleRef.
                    _assigningPolarMarkerStyle = null;
                    SetActionHandler<IgbAssigningPolarMarkerStyleEventArgs>(Name, "AssigningPolarMarkerStyle",null, null);
                    OnRefChanged("AssigningPolarMarkerStyle", null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _assigningPolarMarkerStyleRef = null;
                        MarkPropDirty("AssigningPolarMarkerStyleRef");
                    });
                }
            }
            get
            {
                return _assigningPolarMarkerStyle;
            }
        }

        /// <summary>
        /// The base properties are written first. After that, only properties marked dirty are
        /// added. Each key checked here must match its MarkPropDirty key exactly, or the value is
        /// never sent. An unassigned property keeps its C# default, such as 0, false or null, and
        /// is left out.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("AngleMemberPath"))
            {
                ser.AddStringProp("angleMemberPath", _angleMemberPath);
            }
            if (IsPropDirty("RadiusMemberPath"))
            {
                ser.AddStringProp("radiusMemberPath", _radiusMemberPath);
            }
            if (IsPropDirty("HighlightedRadiusMemberPath"))
            {
                ser.AddStringProp("highlightedRadiusMemberPath", _highlightedRadiusMemberPath);
            }
            if (IsPropDirty("HighlightedAngleMemberPath"))
            {
                ser.AddStringProp("highlightedAngleMemberPath", _highlightedAngleMemberPath);
            }
            // The axes go as reference names set through OnRefChanged. The axis objects and the
            // AngleAxisName and RadiusAxisName values are never serialized.
            if (IsPropDirty("AngleAxisRef"))
            {
                ser.AddStringProp("angleAxisRef", _angleAxisRef);
            }
            if (IsPropDirty("RadiusAxisRef"))
            {
                ser.AddStringProp("radiusAxisRef", _radiusAxisRef);
            }
            if (IsPropDirty("UseCartesianInterpolation"))
            {
                ser.AddBooleanProp("useCartesianInterpolation", _useCartesianInterpolation);
            }
            if (IsPropDirty("MaximumMarkers"))
            {
                ser.AddNumberProp("maximumMarkers", _maximumMarkers);
            }
            if (IsPropDirty("TrendLineType"))
            {
                ser.AddEnumProp("trendLineType", _trendLineType);
            }
            if (IsPropDirty("TrendLineBrush"))
            {
                ser.AddStringProp("trendLineBrush", _trendLineBrush);
            }
            if (IsPropDirty("ActualTrendLineBrush"))
            {
                ser.AddStringProp("actualTrendLineBrush", _actualTrendLineBrush);
            }
            if (IsPropDirty("TrendLineThickness"))
            {
                ser.AddNumberProp("trendLineThickness", _trendLineThickness);
            }
            if (IsPropDirty("TrendLineDashArray"))
            {
                // The array contents are read at serialization time, so any edits made after the
                // last assignment are included.
                ser.AddDoubleArrayProp("trendLineDashArray", _trendLineDashArray);
            }
            if (IsPropDirty("TrendLinePeriod"))
            {
                ser.AddNumberProp("trendLinePeriod", _trendLinePeriod);
            }
            if (IsPropDirty("TrendLineZIndex"))
            {
                ser.AddNumberProp("trendLineZIndex", _trendLineZIndex);
            }
            if (IsPropDirty("ClipSeriesToBounds"))
            {
                ser.AddBooleanProp("clipSeriesToBounds", _clipSeriesToBounds);
            }
            if (IsPropDirty("ActualItemSearchMode"))
            {
                ser.AddEnumProp("actualItemSearchMode", _actualItemSearchMode);
            }
            if (IsPropDirty("ItemSearchMode"))
            {
                ser.AddEnumProp("itemSearchMode", _itemSearchMode);
            }
            if (IsPropDirty("ItemSearchThreshold"))
            {
                ser.AddNumberProp("itemSearchThreshold", _itemSearchThreshold);
            }
            if (IsPropDirty("IsCustomPolarStyleAllowed"))
            {
                ser.AddBooleanProp("isCustomPolarStyleAllowed", _isCustomPolarStyleAllowed);
            }
            if (IsPropDirty("IsCustomPolarMarkerStyleAllowed"))
            {
                ser.AddBooleanProp("isCustomPolarMarkerStyleAllowed", _isCustomPolarMarkerStyleAllowed);
            }
            if (IsPropDirty("RadiusMemberAsLegendLabel"))
            {
                ser.AddStringProp("radiusMemberAsLegendLabel", _radiusMemberAsLegendLabel);
            }
            if (IsPropDirty("AngleMemberAsLegendLabel"))
            {
                ser.AddStringProp("angleMemberAsLegendLabel", _angleMemberAsLegendLabel);
            }
            if (IsPropDirty("RadiusMemberAsLegendUnit"))
            {
                ser.AddStringProp("radiusMemberAsLegendUnit", _radiusMemberAsLegendUnit);
            }
            if (IsPropDirty("AngleMemberAsLegendUnit"))
            {
                ser.AddStringProp("angleMemberAsLegendUnit", _angleMemberAsLegendUnit);
            }
            // These refs hold either a script name or an "event:::" name for a .NET handler. A
            // handler that was cleared is sent as null.
            if (IsPropDirty("AssigningPolarStyleRef"))
            {
                ser.AddStringProp("assigningPolarStyleRef", _assigningPolarStyleRef);
            }
            if (IsPropDirty("AssigningPolarMarkerStyleRef"))
            {
                ser.AddStringProp("assigningPolarMarkerStyleRef", _assigningPolarMarkerStyleRef);
            }
        }
    }
}
