using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Blazor wrapper for a column header's sort icon. Values are sent by dirty flag, as in the
    /// pager, but RenderCompleted is a plain Action rather than an EventCallback.
    /// </summary>
    public class IgbDataGridSortIndicator : BaseRendererControl
    {
        // keys: SortDirection
        private ColumnSortDirection _sortDirection;
        // keys: IconColor
        private string _iconColor;
        // keys: IsAnimationEnabled
        private bool _isAnimationEnabled;
        // keys: PixelScalingRatio
        private double _pixelScalingRatio;
        // keys: ActualPixelScalingRatio
        private double _actualPixelScalingRatio;
        // keys: SortIndicatorStyle
        private SortIndicatorStyle _sortIndicatorStyle;
        // keys: IsHitTestVisible
        private bool _isHitTestVisible;
        private string _renderCompletedRef;
        private string _renderCompletedScript;
        private Action<IgbSortIndicatorRenderCompletedEventArgs> _renderCompleted;

        public IgbDataGridSortIndicator() : base()
        {
        }

        /// <summary>
        /// Gets or sets the sort direction the sort indicator should be set to.
        /// </summary>
        [Parameter]
        public ColumnSortDirection SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                // Enums compare by value, so reassigning the same direction after the first set
                // leaves the flag as it is.
                if (_sortDirection != value ||
                    !IsPropDirty(nameof(SortDirection)))
                {
                    MarkPropDirty(nameof(SortDirection));
                }
                _sortDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets the color of the rendered icon.
        /// </summary>
        [Parameter]
        public string IconColor
        {
            get
            {
                return _iconColor;
            }
            set
            {
                if (_iconColor != value ||
                    !IsPropDirty(nameof(IconColor)))
                {
                    MarkPropDirty(nameof(IconColor));
                }
                _iconColor = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the icon color's opacity should be animated when rendered.
        /// </summary>
        [Parameter]
        public bool IsAnimationEnabled
        {
            get
            {
                return _isAnimationEnabled;
            }
            set
            {
                if (_isAnimationEnabled != value ||
                    !IsPropDirty(nameof(IsAnimationEnabled)))
                {
                    MarkPropDirty(nameof(IsAnimationEnabled));
                }
                _isAnimationEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the initial scaling ratio of the underlying HTML canvas element. Should not be set while the underlying canvas element is visible.
        /// </summary>
        [Parameter]
        public double PixelScalingRatio
        {
            get
            {
                return _pixelScalingRatio;
            }
            set
            {
                // The first assignment is always flagged, so an explicit 0, which equals the field
                // default, is still sent.
                if (_pixelScalingRatio != value ||
                    !IsPropDirty(nameof(PixelScalingRatio)))
                {
                    MarkPropDirty(nameof(PixelScalingRatio));
                }
                _pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the current scaling ratio of the underlying HTML canvas element.
        /// </summary>
        [Parameter]
        public double ActualPixelScalingRatio
        {
            get
            {
                return _actualPixelScalingRatio;
            }
            set
            {
                // The two ratios are flagged and sent independently. Setting one never changes or
                // flags the other.
                if (_actualPixelScalingRatio != value ||
                    !IsPropDirty(nameof(ActualPixelScalingRatio)))
                {
                    MarkPropDirty(nameof(ActualPixelScalingRatio));
                }
                _actualPixelScalingRatio = value;
            }
        }

        /// <summary>
        /// Gets or sets the style of the sort indicator icon.
        /// </summary>
        [Parameter]
        public SortIndicatorStyle SortIndicatorStyle
        {
            get
            {
                return _sortIndicatorStyle;
            }
            set
            {
                if (_sortIndicatorStyle != value ||
                    !IsPropDirty(nameof(SortIndicatorStyle)))
                {
                    MarkPropDirty(nameof(SortIndicatorStyle));
                }
                _sortIndicatorStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets whether or not the underlying canvas element is visible to hit-testing.
        /// </summary>
        [Parameter]
        public bool IsHitTestVisible
        {
            get
            {
                return _isHitTestVisible;
            }
            set
            {
                if (_isHitTestVisible != value ||
                    !IsPropDirty(nameof(IsHitTestVisible)))
                {
                    MarkPropDirty(nameof(IsHitTestVisible));
                }
                _isHitTestVisible = value;
            }
        }

        public override string Type => "DataGridSortIndicator";

        public override object FindByName(string name)
        {
            var bcElement = base.FindByName(name);
            if (bcElement != null)
            {
                return bcElement;
            }
            IgbBaseDataSource dataSourceItem = null;
            if (dataSourceItem != null)
            {
                return dataSourceItem;
            }

            return null;
        }
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
            {
                IgbDataGridModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Gets the scaling value the icon canvas should be scaled to in order to avoid blurriness.
        /// </summary>
        public async Task<double> GetDesiredScaleAsync()
        {
            var ret = await this.InvokeMethod("getDesiredScale", new object[] { }, new string[] { }, null);
            return this.ReturnToDouble(ret);
        }

        /// <summary>
        /// Gets the scaling value the icon canvas should be scaled to in order to avoid blurriness.
        /// </summary>
        public double GetDesiredScale()
        {
            var ret = this.InvokeMethodSync("getDesiredScale", new object[] { }, new string[] { }, null);
            return this.ReturnToDouble(ret);
        }

        /// <summary>
        /// Notifies the sort indicator of a root visual's size change and animates the icon if necessary.
        /// </summary>
        public async Task NotifySizeChangedAsync(double width, double height)
        {
            // Width and height go as two Number-tagged arguments, in that order.
            await this.InvokeMethod("notifySizeChanged", new object[] { width, height }, new string[] { "Number", "Number" }, null);
        }

        /// <summary>
        /// Notifies the sort indicator of a root visual's size change and animates the icon if necessary.
        /// </summary>
        public void NotifySizeChanged(double width, double height)
        {
            InvokeMethodSync("notifySizeChanged", new object[] { width, height }, new string[] { "Number", "Number" }, null);
        }

        /// <summary>
        /// Notifies the sort indicator of a cell's size change and sizes the icon appropriately.
        /// </summary>
        public async Task NotifyCellSizeChangedAsync()
        {
            await this.InvokeMethod("notifyCellSizeChanged", new object[] { }, new string[] { }, null);
        }

        /// <summary>
        /// Notifies the sort indicator of a cell's size change and sizes the icon appropriately.
        /// </summary>
        public void NotifyCellSizeChanged()
        {
            InvokeMethodSync("notifyCellSizeChanged", new object[] { }, new string[] { }, null);
        }

        [Parameter]
        public string RenderCompletedScript
        {
            get
            {
                return _renderCompletedScript;
            }
            set
            {
                // This setter and RenderCompleted write the same ref field and flag, so the one
                // assigned last decides the renderCompletedRef that is sent.
                OnRefChanged(nameof(RenderCompleted), null, value, true, false, (refName, oldValue, newValue) =>
                {
                    _renderCompletedRef = refName;
                    MarkPropDirty("RenderCompletedRef");
                });
            }
        }

        [Parameter]
        public Action<IgbSortIndicatorRenderCompletedEventArgs> RenderCompleted
        {
            get
            {
                // Returns null when unset, unlike the pager's callback getter, which returns
                // Empty.
                return _renderCompleted;
            }
            set
            {
                if (value != null)
                {
                    // Delegate inequality compares target and method, so passing the same method
                    // again on a re-render skips registration. A lambda that captures a fresh
                    // closure object counts as a change.
                    if (value != _renderCompleted)
                    {
                        _renderCompleted = value;
                        SetActionHandler<IgbSortIndicatorRenderCompletedEventArgs>(Name, nameof(RenderCompleted), value, args => { });
                        // Sends the marker "event:::RenderCompleted" through the same ref path
                        // that the script setter uses.
                        OnRefChanged(nameof(RenderCompleted), null, "event:::RenderCompleted", true, false, (refName, oldValue, newValue) =>
                        {
                            _renderCompletedRef = refName;
                            MarkPropDirty("RenderCompletedRef");
                        });
                    }
                }
                else
                {
                    // Null clears the handler and sends a null renderCompletedRef.
                    _renderCompleted = null;
                    SetActionHandler<IgbSortIndicatorRenderCompletedEventArgs>(Name, nameof(RenderCompleted), null, null);
                    OnRefChanged(nameof(RenderCompleted), null, null, true, false, (refName, oldValue, newValue) =>
                    {
                        _renderCompletedRef = null;
                        MarkPropDirty("RenderCompletedRef");
                    });
                }
            }
        }

        protected override ControlEventBehavior DefaultEventBehavior
        {
            get
            {
                return ControlEventBehavior.Queued;
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base values are written first. After that, each property is written only while its
            // flag is set.
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(SortDirection)))
            {
                ser.AddEnumProp("sortDirection", _sortDirection);
            }
            if (IsPropDirty(nameof(IconColor)))
            {
                ser.AddStringProp("iconColor", _iconColor);
            }
            if (IsPropDirty(nameof(IsAnimationEnabled)))
            {
                ser.AddBooleanProp("isAnimationEnabled", _isAnimationEnabled);
            }
            if (IsPropDirty(nameof(PixelScalingRatio)))
            {
                ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
            }
            if (IsPropDirty(nameof(ActualPixelScalingRatio)))
            {
                ser.AddNumberProp("actualPixelScalingRatio", _actualPixelScalingRatio);
            }
            if (IsPropDirty(nameof(SortIndicatorStyle)))
            {
                ser.AddEnumProp("sortIndicatorStyle", _sortIndicatorStyle);
            }
            if (IsPropDirty(nameof(IsHitTestVisible)))
            {
                ser.AddBooleanProp("isHitTestVisible", _isHitTestVisible);
            }
            if (IsPropDirty("RenderCompletedRef"))
            {
                ser.AddStringProp("renderCompletedRef", _renderCompletedRef);
            }
        }
    }
}
