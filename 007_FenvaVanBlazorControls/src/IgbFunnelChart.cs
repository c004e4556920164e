using System;
using System.Text.Json;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    // <summary>
    // Represents a Funnel Chart.
    // </summary>
    public partial class IgbFunnelChart : BaseRendererControl
    {
        public override string Type
        {
            // Identifies the browser-side control this component drives, so it must match the name
            // the renderer registers.
            get { return "FunnelChart"; }
        }
        
        protected override void EnsureModulesLoaded()
        {
            // The check registers the funnel module only once per IgBlazor instance, however many
            // charts ensure it.
            if (!IgbFunnelChartModule.IsLoadRequested(IgBlazor))
            {
                IgbFunnelChartModule.Register(IgBlazor);
            }
        }
        
        protected override ControlEventBehavior DefaultEventBehavior
        {
            // Events from this control are queued by default rather than dispatched with another
            // behaviour.
            get { return ControlEventBehavior.Queued; }
        }

        public IgbFunnelChart()
            : base()
        {
            // Assigning a non-empty no-op callback runs the SelectedItemsChanged setter's
            // registration path. That installs the handler which copies CurrentItems into
            // SelectedItems even when the consumer never subscribes, so the local selection can
            // follow the renderer from the start.
            SelectedItemsChanged = new EventCallback<IgbFunnelChartSelectedItemsChangedEventArgs>(null, new Action<IgbFunnelChartSelectedItemsChangedEventArgs>((e) => { }));
            // Clearing the backing field after registration makes the getter report
            // EventCallback.Empty. A later consumer callback is then compared against null rather
            // than against the no-op one.
            _selectedItemsChanged = null;
        }
        // <summary>
        // Gets or sets a source for items. You can assign a string of comma-separated values for automatic conversion into an array.
        // </summary>
        private string _dataSourceRef;
        private object _dataSource;
        ///<inheritdoc/>
        [Parameter]
        public object DataSource
        {
            get { return this._dataSource; }
            set
            {
                var oldValue = this._dataSource;
                
                // The object is compared by reference, so a new list with the same items still
                // counts as a change. The "|| !IsPropDirty" part re-marks the property when it is
                // not already pending, so re-assigning the same instance after a flush queues it
                // again.
                if ((oldValue != value || !IsPropDirty("DataSource"))) {
                    this.MarkPropDirty("DataSource");
                    this._dataSource = value;
                    // Only a ref name crosses to the renderer for the data source. The callback
                    // records that name and marks "DataSourceRef" dirty, and SerializeCore sends
                    // dataSourceRef rather than the object itself.
                    OnRefChanged("DataSource", oldValue, value, false, false, (refName, old, newValue) => {
                        this._dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                        
                    });
                }
            }
        }
        
        private string _dataSourceScript;
        /// <summary>
        /// Gets or sets a source for items. You can assign a string of comma-separated values for automatic conversion into an array.
        /// </summary>
        [Parameter]
        public string DataSourceScript{
            get { return this._dataSourceScript; }
            set
            {
                var oldValue = this._dataSourceScript;;
                
                // Uses the same dirty key and the same _dataSourceRef as DataSource. Either way of
                // supplying the source ends in the single dataSourceRef that SerializeCore sends.
                // The fourth argument is true here and false for the object setter.
                if ((oldValue != value || !IsPropDirty("DataSource"))) {
                    this.MarkPropDirty("DataSource");
                    // Passing true marks this value as a script reference rather than an object
                    // for OnRefChanged to resolve.
                    OnRefChanged("DataSource", oldValue, value, true, false, (refName, old, newValue) => {
                        this._dataSourceRef = refName;
                        MarkPropDirty("DataSourceRef");
                        
                    });
                }
            }
        }
        // <summary>
        // <para>
        // Gets or sets the property name that provides the values as function&apos;s input if one is provided.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _valueMemberPath;
        [Parameter]
        public string ValueMemberPath
        {
            get { return this._valueMemberPath; }
            set
            {
                // The check only decides whether to mark the property dirty, and the field is
                // written either way. An equal value still marks it if nothing is pending, so it
                // is re-sent on the next serialize.
                if ((this._valueMemberPath != value || !IsPropDirty("ValueMemberPath"))) {
                    this.MarkPropDirty("ValueMemberPath");
                }
                this._valueMemberPath = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the property name that provides the value of the highlight following the Y axis position.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _highlightedValueMemberPath;
        [Parameter]
        public string HighlightedValueMemberPath
        {
            get { return this._highlightedValueMemberPath; }
            set
            {
                if ((this._highlightedValueMemberPath != value || !IsPropDirty("HighlightedValueMemberPath"))) {
                    this.MarkPropDirty("HighlightedValueMemberPath");
                }
                this._highlightedValueMemberPath = value;
            }
        }
        // <summary>
        // Gets or sets the opacity of the actual highlight element following the Y axis position.
        // </summary>
        private double _actualHighlightValueOpacity;
        [Parameter]
        public double ActualHighlightValueOpacity
        {
            get { return this._actualHighlightValueOpacity; }
            set
            {
                // Doubles compare with !=, so NaN never equals itself. Assigning NaN twice marks
                // the property dirty both times, and 0.5 to 0.5 marks it only when it is not
                // already pending.
                if ((this._actualHighlightValueOpacity != value || !IsPropDirty("ActualHighlightValueOpacity"))) {
                    this.MarkPropDirty("ActualHighlightValueOpacity");
                }
                this._actualHighlightValueOpacity = value;
            }
        }
        // <summary>
        // Gets or sets the opacity of the highlight element following the Y axis position.
        // </summary>
        private double _highlightValueOpacity;
        [Parameter]
        public double HighlightValueOpacity
        {
            get { return this._highlightValueOpacity; }
            set
            {
                if ((this._highlightValueOpacity != value || !IsPropDirty("HighlightValueOpacity"))) {
                    this.MarkPropDirty("HighlightValueOpacity");
                }
                this._highlightValueOpacity = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets how the actual highlight element of the funnel following the Y axis position is displayed.
        // </para>
        // <para>
        // Default value is <see cref="HighlightedValueDisplayMode.Rectangle"/>
        // </para>
        // </summary>
        private HighlightedValueDisplayMode _actualHighlightValueDisplayMode;
        [Parameter]
        public HighlightedValueDisplayMode ActualHighlightValueDisplayMode
        {
            get { return this._actualHighlightValueDisplayMode; }
            set
            {
                if ((this._actualHighlightValueDisplayMode != value || !IsPropDirty("ActualHighlightValueDisplayMode"))) {
                    this.MarkPropDirty("ActualHighlightValueDisplayMode");
                }
                this._actualHighlightValueDisplayMode = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets how the highlight element of the funnel following the Y axis position is displayed.
        // </para>
        // <para>
        // Default value is <see cref="HighlightedValueDisplayMode.RectangleOutline"/>
        // </para>
        // </summary>
        private HighlightedValueDisplayMode _highlightValueDisplayMode;
        [Parameter]
        public HighlightedValueDisplayMode HighlightValueDisplayMode
        {
            get { return this._highlightValueDisplayMode; }
            set
            {
                if ((this._highlightValueDisplayMode != value || !IsPropDirty("HighlightValueDisplayMode"))) {
                    this.MarkPropDirty("HighlightValueDisplayMode");
                }
                this._highlightValueDisplayMode = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the brushes that will be used to fill the inner area of each funnel funnel-based area.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _brushes;
        [Parameter]
        public string Brushes
        {
            get { return this._brushes; }
            set
            {
                // Brushes is kept as one string here and handed to AddStringArrayProp when
                // serialized. The split into separate brushes happens in the serializer, not in
                // this class.
                if ((this._brushes != value || !IsPropDirty("Brushes"))) {
                    this.MarkPropDirty("Brushes");
                }
                this._brushes = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the brushes that will be used to fill the outline of each funnel funnel-based area.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _outlines;
        [Parameter]
        public string Outlines
        {
            get { return this._outlines; }
            set
            {
                // Same single-string storage as Brushes. The serializer turns it into the outlines
                // array.
                if ((this._outlines != value || !IsPropDirty("Outlines"))) {
                    this.MarkPropDirty("Outlines");
                }
                this._outlines = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the relative width of the bottom edge of the funnel.
        // </para>
        // <para>
        // Default value is <c> 0.0 </c> .
        // </para>
        // </summary>
        private double _bottomEdgeWidth;
        [Parameter]
        public double BottomEdgeWidth
        {
            get { return this._bottomEdgeWidth; }
            set
            {
                // As with the other numeric options, this class does no range check. Whatever
                // double is set, including negatives, is sent unchanged as bottomEdgeWidth.
                if ((this._bottomEdgeWidth != value || !IsPropDirty("BottomEdgeWidth"))) {
                    this.MarkPropDirty("BottomEdgeWidth");
                }
                this._bottomEdgeWidth = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the inner property name that uses the values for the labels drawn inside each slice or area.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _innerLabelMemberPath;
        [Parameter]
        public string InnerLabelMemberPath
        {
            get { return this._innerLabelMemberPath; }
            set
            {
                if ((this._innerLabelMemberPath != value || !IsPropDirty("InnerLabelMemberPath"))) {
                    this.MarkPropDirty("InnerLabelMemberPath");
                }
                this._innerLabelMemberPath = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the outer property name that uses the values for the labels drawn outside of each slice or area.
        // </para>
        // <para>
        // Default value is <c> null </c> .
        // </para>
        // </summary>
        private string _outerLabelMemberPath;
        [Parameter]
        public string OuterLabelMemberPath
        {
            get { return this._outerLabelMemberPath; }
            set
            {
                if ((this._outerLabelMemberPath != value || !IsPropDirty("OuterLabelMemberPath"))) {
                    this.MarkPropDirty("OuterLabelMemberPath");
                }
                this._outerLabelMemberPath = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the visibility of the inner labels drawn inside each slice or area.
        // </para>
        // <para>
        // Default value is <see cref="Visibility.Visible"/> .
        // </para>
        // </summary>
        private Visibility _innerLabelVisibility;
        [Parameter]
        public Visibility InnerLabelVisibility
        {
            get { return this._innerLabelVisibility; }
            set
            {
                if ((this._innerLabelVisibility != value || !IsPropDirty("InnerLabelVisibility"))) {
                    this.MarkPropDirty("InnerLabelVisibility");
                }
                this._innerLabelVisibility = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the visibility of the outer labels drawn outside of each slice or area.
        // </para>
        // <para>
        // Default value is <see cref="Visibility.Visible"/> .
        // </para>
        // </summary>
        private Visibility _outerLabelVisibility;
        [Parameter]
        public Visibility OuterLabelVisibility
        {
            get { return this._outerLabelVisibility; }
            set
            {
                if ((this._outerLabelVisibility != value || !IsPropDirty("OuterLabelVisibility"))) {
                    this.MarkPropDirty("OuterLabelVisibility");
                }
                this._outerLabelVisibility = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets how each outer label alignment to the relative funnel slice or area.
        // </para>
        // <para>
        // Default value is <see cref="OuterLabelAlignment.Auto"/> .
        // </para>
        // </summary>
        private OuterLabelAlignment _outerLabelAlignment;
        [Parameter]
        public OuterLabelAlignment OuterLabelAlignment
        {
            get { return this._outerLabelAlignment; }
            set
            {
                if ((this._outerLabelAlignment != value || !IsPropDirty("OuterLabelAlignment"))) {
                    this.MarkPropDirty("OuterLabelAlignment");
                }
                this._outerLabelAlignment = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets how the funnel slices are displayed.
        // </para>
        // <para>
        // Default value is <see cref="FunnelSliceDisplay.Auto"/> .
        // </para>
        // </summary>
        private FunnelSliceDisplay _funnelSliceDisplay;
        [Parameter]
        public FunnelSliceDisplay FunnelSliceDisplay
        {
            get { return this._funnelSliceDisplay; }
            set
            {
                if ((this._funnelSliceDisplay != value || !IsPropDirty("FunnelSliceDisplay"))) {
                    this.MarkPropDirty("FunnelSliceDisplay");
                }
                this._funnelSliceDisplay = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets a function to apply to the inner labels and format them.
        // </para>
        // <para>
        // This function needs to be callable and is expected to return the format string.
        // </para>
        // </summary>
        private string _formatInnerLabelRef;
        private string _formatInnerLabel;
        ///<inheritdoc/>
        [Parameter]
        public string FormatInnerLabel
        {
            get { return this._formatInnerLabel; }
            set
            {
                var oldValue = this._formatInnerLabel;
                
                if ((oldValue != value || !IsPropDirty("FormatInnerLabel"))) {
                    this.MarkPropDirty("FormatInnerLabel");
                    this._formatInnerLabel = value;
                    // Like DataSource, the formatter reaches the renderer only as a ref name
                    // stored in _formatInnerLabelRef and sent as formatInnerLabelRef.
                    OnRefChanged("FormatInnerLabel", oldValue, value, false, false, (refName, old, newValue) => {
                        this._formatInnerLabelRef = refName;
                        MarkPropDirty("FormatInnerLabelRef");
                        
                    });
                }
            }
        }
        
        private string _formatInnerLabelScript;
        ///<inheritdoc/>
        [Parameter]
        public string FormatInnerLabelScript{
            get { return this._formatInnerLabelScript; }
            set
            {
                var oldValue = this._formatInnerLabelScript;;
                
                // Shares the "FormatInnerLabel" dirty key and _formatInnerLabelRef with
                // FormatInnerLabel, so the script form and the direct form feed the same ref.
                if ((oldValue != value || !IsPropDirty("FormatInnerLabel"))) {
                    this.MarkPropDirty("FormatInnerLabel");
                    this._formatInnerLabelScript = value;
                    OnRefChanged("FormatInnerLabel", oldValue, value, true, false, (refName, old, newValue) => {
                        this._formatInnerLabelRef = refName;
                        MarkPropDirty("FormatInnerLabelRef");
                        
                    });
                }
            }
        }
        // <summary>
        // <para>
        // Gets or sets a function to apply to the outer labels and format them.
        // </para>
        // <para>
        // This function needs to be callable and is expected to return the format string.
        // </para>
        // </summary>
        private string _formatOuterLabelRef;
        private string _formatOuterLabel;
        ///<inheritdoc/>
        [Parameter]
        public string FormatOuterLabel
        {
            get { return this._formatOuterLabel; }
            set
            {
                var oldValue = this._formatOuterLabel;
                
                if ((oldValue != value || !IsPropDirty("FormatOuterLabel"))) {
                    this.MarkPropDirty("FormatOuterLabel");
                    this._formatOuterLabel = value;
                    // The outer-label formatter also travels only as the ref name in
                    // _formatOuterLabelRef.
                    OnRefChanged("FormatOuterLabel", oldValue, value, false, false, (refName, old, newValue) => {
                        this._formatOuterLabelRef = refName;
                        MarkPropDirty("FormatOuterLabelRef");
                        
                    });
                }
            }
        }
        
        private string _formatOuterLabelScript;
        ///<inheritdoc/>
        [Parameter]
        public string FormatOuterLabelScript{
            get { return this._formatOuterLabelScript; }
            set
            {
                var oldValue = this._formatOuterLabelScript;;
                
                // Shares the "FormatOuterLabel" dirty key and _formatOuterLabelRef with
                // FormatOuterLabel.
                if ((oldValue != value || !IsPropDirty("FormatOuterLabel"))) {
                    this.MarkPropDirty("FormatOuterLabel");
                    this._formatOuterLabelScript = value;
                    OnRefChanged("FormatOuterLabel", oldValue, value, true, false, (refName, old, newValue) => {
                        this._formatOuterLabelRef = refName;
                        MarkPropDirty("FormatOuterLabelRef");
                        
                    });
                }
            }
        }
        // <summary>
        // <para>
        // Transition duration when showing chart from value 0 (zero) is completed.
        // </para>
        // <para>
        // Default value is <c> 500 </c> .
        // </para>
        // </summary>
        private int _transitionDuration;
        [Parameter]
        public int TransitionDuration
        {
            get { return this._transitionDuration; }
            set
            {
                if ((this._transitionDuration != value || !IsPropDirty("TransitionDuration"))) {
                    this.MarkPropDirty("TransitionDuration");
                }
                this._transitionDuration = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets whether the funnel area renders its elements in inversion mode (narrow end first).
        // </para>
        // <para>
        // Default value is <c> false </c> .
        // </para>
        // </summary>
        private bool _isInverted;
        [Parameter]
        public bool IsInverted
        {
            get { return this._isInverted; }
            set
            {
                if ((this._isInverted != value || !IsPropDirty("IsInverted"))) {
                    this.MarkPropDirty("IsInverted");
                }
                this._isInverted = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets whether the funnel area should use a Bezier curve to draw each slice or area instead.
        // </para>
        // <para>
        // Default value is <c> false </c> .
        // </para>
        // </summary>
        private bool _useBezierCurve;
        [Parameter]
        public bool UseBezierCurve
        {
            get { return this._useBezierCurve; }
            set
            {
                if ((this._useBezierCurve != value || !IsPropDirty("UseBezierCurve"))) {
                    this.MarkPropDirty("UseBezierCurve");
                }
                this._useBezierCurve = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets whether selecting items can be done in the funnel.
        // </para>
        // <para>
        // Default value is <c> false </c> .
        // </para>
        // </summary>
        private bool _allowSliceSelection;
        [Parameter]
        public bool AllowSliceSelection
        {
            get { return this._allowSliceSelection; }
            set
            {
                if ((this._allowSliceSelection != value || !IsPropDirty("AllowSliceSelection"))) {
                    this.MarkPropDirty("AllowSliceSelection");
                }
                this._allowSliceSelection = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets whether the unselected style will be used for unselected slice or area.
        // </para>
        // <para>
        // Default value is <c> false </c> .
        // </para>
        // </summary>
        private bool _useUnselectedStyle;
        [Parameter]
        public bool UseUnselectedStyle
        {
            get { return this._useUnselectedStyle; }
            set
            {
                if ((this._useUnselectedStyle != value || !IsPropDirty("UseUnselectedStyle"))) {
                    this.MarkPropDirty("UseUnselectedStyle");
                }
                this._useUnselectedStyle = value;
            }
        }
        // <summary>
        // Gets or sets the fill brush to apply to the selected item elements.
        // </summary>
        private string _selectedSliceFill;
        [Parameter]
        public string SelectedSliceFill
        {
            get { return this._selectedSliceFill; }
            set
            {
                if ((this._selectedSliceFill != value || !IsPropDirty("SelectedSliceFill"))) {
                    this.MarkPropDirty("SelectedSliceFill");
                }
                this._selectedSliceFill = value;
            }
        }
        // <summary>
        // Gets or sets the stroke brush to apply to the selected item elements.
        // </summary>
        private string _selectedSliceStroke;
        [Parameter]
        public string SelectedSliceStroke
        {
            get { return this._selectedSliceStroke; }
            set
            {
                if ((this._selectedSliceStroke != value || !IsPropDirty("SelectedSliceStroke"))) {
                    this.MarkPropDirty("SelectedSliceStroke");
                }
                this._selectedSliceStroke = value;
            }
        }
        // <summary>
        // Gets or sets the thickness of stroke to apply to the selected item elements.
        // </summary>
        private double _selectedSliceStrokeThickness;
        [Parameter]
        public double SelectedSliceStrokeThickness
        {
            get { return this._selectedSliceStrokeThickness; }
            set
            {
                if ((this._selectedSliceStrokeThickness != value || !IsPropDirty("SelectedSliceStrokeThickness"))) {
                    this.MarkPropDirty("SelectedSliceStrokeThickness");
                }
                this._selectedSliceStrokeThickness = value;
            }
        }
        // <summary>
        // Gets or sets the opacity of the selected item elements.
        // </summary>
        private double _selectedSliceOpacity;
        [Parameter]
        public double SelectedSliceOpacity
        {
            get { return this._selectedSliceOpacity; }
            set
            {
                if ((this._selectedSliceOpacity != value || !IsPropDirty("SelectedSliceOpacity"))) {
                    this.MarkPropDirty("SelectedSliceOpacity");
                }
                this._selectedSliceOpacity = value;
            }
        }
        // <summary>
        // Gets or sets the fill brush to apply to the unselected item elements.
        // </summary>
        private string _unselectedSliceFill;
        [Parameter]
        public string UnselectedSliceFill
        {
            get { return this._unselectedSliceFill; }
            set
            {
                if ((this._unselectedSliceFill != value || !IsPropDirty("UnselectedSliceFill"))) {
                    this.MarkPropDirty("UnselectedSliceFill");
                }
                this._unselectedSliceFill = value;
            }
        }
        // <summary>
        // Gets or sets the stroke brush to apply to the unselected item elements.
        // </summary>
        private string _unselectedSliceStroke;
        [Parameter]
        public string UnselectedSliceStroke
        {
            get { return this._unselectedSliceStroke; }
            set
            {
                if ((this._unselectedSliceStroke != value || !IsPropDirty("UnselectedSliceStroke"))) {
                    this.MarkPropDirty("UnselectedSliceStroke");
                }
                this._unselectedSliceStroke = value;
            }
        }
        // <summary>
        // Gets or sets the thickness of stroke to apply to the unselected item elements.
        // </summary>
        private double _unselectedSliceStrokeThickness;
        [Parameter]
        public double UnselectedSliceStrokeThickness
        {
            get { return this._unselectedSliceStrokeThickness; }
            set
            {
                if ((this._unselectedSliceStrokeThickness != value || !IsPropDirty("UnselectedSliceStrokeThickness"))) {
                    this.MarkPropDirty("UnselectedSliceStrokeThickness");
                }
                this._unselectedSliceStrokeThickness = value;
            }
        }
        // <summary>
        // Gets or sets the opacity of the unselected item elements.
        // </summary>
        private double _unselectedSliceOpacity;
        [Parameter]
        public double UnselectedSliceOpacity
        {
            get { return this._unselectedSliceOpacity; }
            set
            {
                if ((this._unselectedSliceOpacity != value || !IsPropDirty("UnselectedSliceOpacity"))) {
                    this.MarkPropDirty("UnselectedSliceOpacity");
                }
                this._unselectedSliceOpacity = value;
            }
        }
        // <summary>
        // <para>
        // Gets the currently selected slices or areas of the funnel.
        // </para>
        // <para>
        // Returns a <see cref="IgbFunnelChartSelectedItemsCollection"/> with the items/indices as members.
        // </para>
        // </summary>
        private IgbFunnelChartSelectedItemsCollection _selectedItems;
        public IgbFunnelChartSelectedItemsCollection SelectedItems
        {
            get
            {
                // The getter never returns null. If the selection handler stored null, the next
                // read creates a fresh collection owned by this chart under the name
                // "SelectedItems".
                if (_selectedItems == null)
                {
                    _selectedItems = new IgbFunnelChartSelectedItemsCollection(this, "SelectedItems");
                }
                
                return _selectedItems;
            }
            // The setter is protected so outside code can change the selection only through the
            // collection or ToggleSelection. Assignments made here mark the collection for
            // sending.
            protected set
            {
                if ((this._selectedItems != value || !IsPropDirty("SelectedItems"))) {
                    this.MarkPropDirty("SelectedItems");
                }
                this._selectedItems = value;
            }
        }

        /// <summary>
        /// Asks the renderer for its current selection instead of returning the local
        /// SelectedItems, which changes only when SelectedItemsChanged fires. Returns null when the
        /// renderer returns nothing.
        /// </summary>
        public async System.Threading.Tasks.Task<IgbFunnelChartSelectedItemsCollection> GetCurrentSelectedItemsAsync()
        {
            var newValue = await InvokeMethod("p:SelectedItems", new object[] {});

            if (newValue == null)
            {
                return null;
            }

            var newListArr = ReturnToObjectArray(newValue);
            // Built with no owner and no property name, unlike the collection the selection
            // handler attaches. The result is a snapshot of the renderer's selection, not the
            // chart's SelectedItems.
            var newColl = new  IgbFunnelChartSelectedItemsCollection(null, null).Fill(newListArr);

            if (newColl == null)
            {
                return null;
            }

            return (IgbFunnelChartSelectedItemsCollection)newColl;
        }
        /// <summary>
        /// Blocking counterpart of GetCurrentSelectedItemsAsync with the same null rules and the
        /// same detached snapshot.
        /// </summary>
        public IgbFunnelChartSelectedItemsCollection GetCurrentSelectedItems()
        {
            var newValue = InvokeMethodSync("p:SelectedItems", new object[] {});

            if (newValue == null)
            {
                return null;
            }

            var newListArr = ReturnToObjectArray(newValue);
            var newColl = new  IgbFunnelChartSelectedItemsCollection(null, null).Fill(newListArr);

            if (newColl == null)
            {
                return null;
            }

            return (IgbFunnelChartSelectedItemsCollection)newColl;
        }
        // <summary>
        // Gets or sets a function (callback) to return templates for legend item badges.
        // </summary>
        private string _legendItemBadgeTemplateRef;
        private object _legendItemBadgeTemplate;
        ///<inheritdoc/>
        [Parameter]
        public object LegendItemBadgeTemplate
        {
            get { return this._legendItemBadgeTemplate; }
            set
            {
                var oldValue = this._legendItemBadgeTemplate;
                
                if ((oldValue != value || !IsPropDirty("LegendItemBadgeTemplate"))) {
                    this.MarkPropDirty("LegendItemBadgeTemplate");
                    this._legendItemBadgeTemplate = value;
                    // The template object itself is not serialized. Only the ref name recorded
                    // here is sent as legendItemBadgeTemplateRef.
                    OnRefChanged("LegendItemBadgeTemplate", oldValue, value, false, false, (refName, old, newValue) => {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                        
                    });
                }
            }
        }
        
        private string _legendItemBadgeTemplateScript;
        ///<inheritdoc/>
        [Parameter]
        public string LegendItemBadgeTemplateScript{
            get { return this._legendItemBadgeTemplateScript; }
            set
            {
                var oldValue = this._legendItemBadgeTemplateScript;;
                
                // Shares the dirty key and _legendItemBadgeTemplateRef with
                // LegendItemBadgeTemplate.
                if ((oldValue != value || !IsPropDirty("LegendItemBadgeTemplate"))) {
                    this.MarkPropDirty("LegendItemBadgeTemplate");
                    OnRefChanged("LegendItemBadgeTemplate", oldValue, value, true, false, (refName, old, newValue) => {
                        this._legendItemBadgeTemplateRef = refName;
                        MarkPropDirty("LegendItemBadgeTemplateRef");
                        
                    });
                }
            }
        }
        // <summary>
        // <para>
        // Gets or sets whether the outer labels property should be used for legend text for all slices.
        // </para>
        // <para>
        // Default value is <c> false </c> .
        // </para>
        // </summary>
        private bool _useOuterLabelsForLegend;
        [Parameter]
        public bool UseOuterLabelsForLegend
        {
            get { return this._useOuterLabelsForLegend; }
            set
            {
                if ((this._useOuterLabelsForLegend != value || !IsPropDirty("UseOuterLabelsForLegend"))) {
                    this.MarkPropDirty("UseOuterLabelsForLegend");
                }
                this._useOuterLabelsForLegend = value;
            }
        }
        // <summary>
        // Gets or sets the style applied to each text element in this chart in font css format.
        // </summary>
        private string _textStyle;
        [Parameter]
        public string TextStyle
        {
            get { return this._textStyle; }
            set
            {
                if ((this._textStyle != value || !IsPropDirty("TextStyle"))) {
                    this.MarkPropDirty("TextStyle");
                }
                this._textStyle = value;
            }
        }
        // <summary>
        // Gets or sets the style applied to each text element of the outer labels in this chart in font css format.
        // </summary>
        private string _outerLabelTextStyle;
        [Parameter]
        public string OuterLabelTextStyle
        {
            get { return this._outerLabelTextStyle; }
            set
            {
                if ((this._outerLabelTextStyle != value || !IsPropDirty("OuterLabelTextStyle"))) {
                    this.MarkPropDirty("OuterLabelTextStyle");
                }
                this._outerLabelTextStyle = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the outline thickness of the funnel areas.
        // </para>
        // <para>
        // Default value is <c> 0.0 </c> .
        // </para>
        // </summary>
        private double _outlineThickness;
        [Parameter]
        public double OutlineThickness
        {
            get { return this._outlineThickness; }
            set
            {
                if ((this._outlineThickness != value || !IsPropDirty("OutlineThickness"))) {
                    this.MarkPropDirty("OutlineThickness");
                }
                this._outlineThickness = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the ratio used to increase fidelity of rendering in bordline cases like tick mark for minimum value and other devices.
        // </para>
        // <para>
        // Default value is <c> 1.0 </c> .
        // </para>
        // </summary>
        private double _pixelScalingRatio;
        [Parameter]
        public double PixelScalingRatio
        {
            get { return this._pixelScalingRatio; }
            set
            {
                if ((this._pixelScalingRatio != value || !IsPropDirty("PixelScalingRatio"))) {
                    this.MarkPropDirty("PixelScalingRatio");
                }
                this._pixelScalingRatio = value;
            }
        }
        // <summary>
        // <para>
        // Gets or sets the CSS color that the outer label text should be rendered with.
        // </para>
        // <para>
        // Default value is <c> #4c4c4c </c> .
        // </para>
        // </summary>
        private string _outerLabelTextColor;
        [Parameter]
        public string OuterLabelTextColor
        {
            get { return this._outerLabelTextColor; }
            set
            {
                if ((this._outerLabelTextColor != value || !IsPropDirty("OuterLabelTextColor"))) {
                    this.MarkPropDirty("OuterLabelTextColor");
                }
                this._outerLabelTextColor = value;
            }
        }
        // <summary>
        // Gets or sets the CSS color that the text should be rendered with. The default color depends on the theme and the current stylesheets.
        // </summary>
        private string _textColor;
        [Parameter]
        public string TextColor
        {
            get { return this._textColor; }
            set
            {
                if ((this._textColor != value || !IsPropDirty("TextColor"))) {
                    this.MarkPropDirty("TextColor");
                }
                this._textColor = value;
            }
        }
        /// <inheritdoc />
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null) return result;
            object item;
            item = null;
            if (item != null) return item;
            return null;
        }

        /// <summary>
        /// <para>
        /// Synchronously redraws the chart.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., set another value to a given index.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task FlushAsync()
        {
            // Redraws using the data the renderer already holds. Item-level changes still need the
            // Notify methods so the renderer knows which items moved.
            await InvokeMethod("flush", new object[] {});
        }
        /// <summary>
        /// <para>
        /// Synchronously redraws the chart.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., set another value to a given index.
        /// </para>
        /// </summary>
        public void Flush()
        {
            InvokeMethodSync("flush", new object[] {});
        }

        /// <summary>
        /// Provides the current container with a new data set to use while the consumer keep turning the pages.
        /// </summary>
        public async System.Threading.Tasks.Task ProvideContainerAsync(object container)
        {
            // The type-hint array pairs with the argument array by position, so both must keep the
            // same length and order. Here one argument is sent as Json.
            await InvokeMethod("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }
        /// <summary>
        /// Provides the current container with a new data set to use while the consumer keep turning the pages.
        /// </summary>
        public void ProvideContainer(object container)
        {
            InvokeMethodSync("provideContainer", new object[] { ObjectToParam(container) }, new string[] { "Json" });
        }

        /// <summary>
        /// <para>
        /// Prepare the chart after a resize event has occured.
        /// </para>
        /// <para>
        /// This will force the chart to reset its size and recalculate its bounds.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task NotifyResizedAsync()
        {
            await InvokeMethod("notifyResized", new object[] {});
        }
        /// <summary>
        /// <para>
        /// Prepare the chart after a resize event has occured.
        /// </para>
        /// <para>
        /// This will force the chart to reset its size and recalculate its bounds.
        /// </para>
        /// </summary>
        public void NotifyResized()
        {
            InvokeMethodSync("notifyResized", new object[] {});
        }

        /// <summary>
        /// <para>
        /// Called when an item is set to an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., set another value to a given index.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task NotifySetItemAsync(object source_, int index, object oldItem, object newItem)
        {
            // Hints line up one-to-one with the arguments: source "Json", index "Number", old item
            // "Json", new item "Json". Reordering the arguments without the hints would send the
            // index as Json.
            await InvokeMethod("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" });
        }
        /// <summary>
        /// <para>
        /// Called when an item is set to an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., set another value to a given index.
        /// </para>
        /// </summary>
        public void NotifySetItem(object source_, int index, object oldItem, object newItem)
        {
            // Same argument and hint pairing as NotifySetItemAsync.
            InvokeMethodSync("notifySetItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json", "Json" });
        }

        /// <summary>
        /// <para>
        /// Called when all items are cleared in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., Clear.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task NotifyClearItemsAsync(object source_)
        {
            // Only the source is sent, as Json. No index is needed because every item is treated
            // as removed.
            await InvokeMethod("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" });
        }
        /// <summary>
        /// <para>
        /// Called when all items are cleared in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., Clear.
        /// </para>
        /// </summary>
        public void NotifyClearItems(object source_)
        {
            InvokeMethodSync("notifyClearItems", new object[] { ObjectToParam(source_) }, new string[] { "Json" });
        }

        /// <summary>
        /// <para>
        /// Called when an item is inserted to an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., insert a new item at a given index.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task NotifyInsertItemAsync(object source_, int index, object newItem)
        {
            // Three arguments, three hints: source Json, index Number, new item Json.
            await InvokeMethod("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" });
        }
        /// <summary>
        /// <para>
        /// Called when an item is inserted to an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., insert a new item at a given index.
        /// </para>
        /// </summary>
        public void NotifyInsertItem(object source_, int index, object newItem)
        {
            // Same pairing as NotifyInsertItemAsync.
            InvokeMethodSync("notifyInsertItem", new object[] { ObjectToParam(source_), index, ObjectToParam(newItem) }, new string[] { "Json", "Number", "Json" });
        }

        /// <summary>
        /// <para>
        /// Called when an item is removed from an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., remove an item at a given index.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task NotifyRemoveItemAsync(object source_, int index, object oldItem)
        {
            // Three arguments, three hints: source Json, index Number, removed item Json.
            await InvokeMethod("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" });
        }
        /// <summary>
        /// <para>
        /// Called when an item is removed from an index in the provided data source.
        /// </para>
        /// <para>
        /// This is needed after modifying some data in the collection by e.g., remove an item at a given index.
        /// </para>
        /// </summary>
        public void NotifyRemoveItem(object source_, int index, object oldItem)
        {
            // Same pairing as NotifyRemoveItemAsync.
            InvokeMethodSync("notifyRemoveItem", new object[] { ObjectToParam(source_), index, ObjectToParam(oldItem) }, new string[] { "Json", "Number", "Json" });
        }

        /// <summary>
        /// Toggles the selection for the chart slices.
        /// </summary>
        public async System.Threading.Tasks.Task ToggleSelectionAsync(int index)
        {
            // The index goes to the renderer as a Number. The local SelectedItems changes only
            // when the renderer answers with SelectedItemsChanged.
            await InvokeMethod("toggleSelection", new object[] { index }, new string[] { "Number" });
        }
        /// <summary>
        /// Toggles the selection for the chart slices.
        /// </summary>
        public void ToggleSelection(int index)
        {
            InvokeMethodSync("toggleSelection", new object[] { index }, new string[] { "Number" });
        }

        /// <summary>
        /// <para>
        /// Generates the XML data used for visual data with embedded JSON of the current control and the supported options.
        /// </para>
        /// <para>
        /// This is useful in scenarios when a XML consumer (such as Fenvavan for .NET) is used to re-create a control based on the exported data.
        /// </para>
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            var newValue = await InvokeMethod("exportSerializedVisualData", new object[] {});

            // The renderer's return value is converted by ReturnToString, so the caller always
            // gets a string or whatever that helper yields for no result.
            return ReturnToString(newValue);
        }
        /// <summary>
        /// <para>
        /// Generates the XML data used for visual data with embedded JSON of the current control and the supported options.
        /// </para>
        /// <para>
        /// This is useful in scenarios when a XML consumer (such as Fenvavan for .NET) is used to re-create a control based on the exported data.
        /// </para>
        /// </summary>
        public string ExportSerializedVisualData()
        {
            // Blocking counterpart of ExportSerializedVisualDataAsync.
            var newValue = InvokeMethodSync("exportSerializedVisualData", new object[] {});

            return ReturnToString(newValue);
        }
        // <summary>
        // Occurs when the selected items has changed.
        // </summary>
        private string _selectedItemsChangedRef;
        private string _selectedItemsChangedScript;
        ///<inheritdoc/>
        [Parameter]
        public string SelectedItemsChangedScript
        {
            get { return this._selectedItemsChangedScript; }
            set
            {
                // Unlike the value setters, this calls OnRefChanged on every assignment with null
                // as the old value. Setting the same script twice runs the change path twice, and
                // the getter returns the field, which this setter never writes.
                OnRefChanged("SelectedItemsChanged", null, value, true, false, (refName, oldValue, newValue) => {
                    this._selectedItemsChangedRef = refName;
                    MarkPropDirty("SelectedItemsChangedRef");
                    
                });
            }
        }
        
        EventCallback<IgbFunnelChartSelectedItemsChangedEventArgs>? _selectedItemsChanged;
        /// <summary>
        /// <para>
        /// Occurs when the selected items has changed.
        /// </para>
        /// <para>
        /// Note: you can attach a normal event handler via the normal notation only in scripts without this wrapper.
        /// </para>
        /// </summary>
        [Parameter]
        public EventCallback<IgbFunnelChartSelectedItemsChangedEventArgs> SelectedItemsChanged {
            get {
                // A Nullable wrapper lets "never set" (null) be told apart from a stored callback.
                // Callers always get a usable EventCallback, never null.
                return _selectedItemsChanged == null ? Microsoft.AspNetCore.Components.EventCallback<IgbFunnelChartSelectedItemsChangedEventArgs>.Empty : _selectedItemsChanged.Value;
            }
            set
            {
                // An empty callback means unsubscribe. The else branch removes the handler and
                // sends a null ref so the renderer stops raising the event.
                if (!value.Equals(EventCallback<IgbFunnelChartSelectedItemsChangedEventArgs>.Empty)) {
                    // Registration is skipped when CompareEventCallbacks reports the new value
                    // matches the stored one. Blazor re-assigns parameters on every parent render,
                    // and this keeps each render from re-registering the handler and re-marking
                    // the ref dirty.
                    if (!CompareEventCallbacks(value, _selectedItemsChanged, ref eventCallbacksCache)) {
                        _selectedItemsChanged = value;
                        
                        // The inline action keeps the component's own copy of the selection in
                        // step with the renderer. The consumer's callback is the value passed
                        // alongside it.
                        this.SetHandler(Name, "SelectedItemsChanged", value, (IgbFunnelChartSelectedItemsChangedEventArgs args) => {
                            IgbFunnelChartSelectedItemsCollection currentItems_1 = null;
                            currentItems_1 = args.CurrentItems;
                            if (currentItems_1 != null) {
                                // The incoming collection is attached to this chart and renamed
                                // "SelectedItems" so it becomes the collection the SelectedItems
                                // property and serialization refer to.
                                this.AttachChild(currentItems_1);
                                currentItems_1.PropertyName = "SelectedItems";
                            }
                            // Going through the SelectedItems setter marks the property dirty, so
                            // the next SerializeCore writes the collection back to the renderer.
                            // Writing the field directly updates only the local copy and marks
                            // nothing.
                            if (UseDirectRender) {
                                SelectedItems = currentItems_1;
                            }
                            else {
                                this._selectedItems = currentItems_1;
                            }
                            
                            // Runs on both paths, so listeners learn that SelectedItems changed
                            // whether or not it was marked dirty.
                            OnPropertyPropagatedOut(Name, "SelectedItems");
                        });
                        
                        // The ref sent for a .NET-side handler is a marker built from the event
                        // name, not a script name. This is what distinguishes it from
                        // SelectedItemsChangedScript, which passes the consumer's own string.
                        OnRefChanged("SelectedItemsChanged", null, "event:::SelectedItemsChanged", true, false, (refName, oldValue, newValue) => {
                            this._selectedItemsChangedRef = refName;
                            MarkPropDirty("SelectedItemsChangedRef");
                        });
                    }
                }
                else {
                    _selectedItemsChanged = null;
                    this.SetHandler<IgbFunnelChartSelectedItemsChangedEventArgs>(Name, "SelectedItemsChanged", null, null);
                                        OnRefChanged("SelectedItemsChanged", null, null, true, false, (refName, oldValue, newValue) => {
                        this._selectedItemsChangedRef = null;
                        MarkPropDirty("SelectedItemsChangedRef");
                    });
                }
            }
        }
        // <summary>
        // Occurs when the slice or area is clicked.
        // </summary>
        private string _sliceClickedRef;
        private string _sliceClickedScript;
        ///<inheritdoc/>
        [Parameter]
        public string SliceClickedScript
        {
            get { return this._sliceClickedScript; }
            set
            {
                OnRefChanged("SliceClicked", null, value, true, false, (refName, oldValue, newValue) => {
                    this._sliceClickedRef = refName;
                    MarkPropDirty("SliceClickedRef");
                    
                });
            }
        }
        
        EventCallback<IgbFunnelSliceClickedEventArgs>? _sliceClicked;
        /// <summary>
        /// <para>
        /// Occurs when the slice or area is clicked.
        /// </para>
        /// <para>
        /// Note: you can attach a normal event handler via the normal notation only in scripts without this wrapper.
        /// </para>
        /// </summary>
        [Parameter]
        public EventCallback<IgbFunnelSliceClickedEventArgs> SliceClicked {
            get {
                return _sliceClicked == null ? Microsoft.AspNetCore.Components.EventCallback<IgbFunnelSliceClickedEventArgs>.Empty : _sliceClicked.Value;
            }
            set
            {
                // Same subscribe and unsubscribe rules as SelectedItemsChanged: Empty removes the
                // handler and nulls the ref, and any other value registers it once per distinct
                // callback.
                if (!value.Equals(EventCallback<IgbFunnelSliceClickedEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _sliceClicked, ref eventCallbacksCache)) {
                        _sliceClicked = value;
                        
                        // The inline action is empty because the component keeps no state from
                        // slice clicks. Only the consumer's callback receives the arguments.
                        this.SetHandler(Name, "SliceClicked", value, (IgbFunnelSliceClickedEventArgs args) => {
                        });
                        
                        OnRefChanged("SliceClicked", null, "event:::SliceClicked", true, false, (refName, oldValue, newValue) => {
                            this._sliceClickedRef = refName;
                            MarkPropDirty("SliceClickedRef");
                        });
                    }
                }
                else {
                    _sliceClicked = null;
                    this.SetHandler<IgbFunnelSliceClickedEventArgs>(Name, "SliceClicked", null, null);
                                        OnRefChanged("SliceClicked", null, null, true, false, (refName, oldValue, newValue) => {
                        this._sliceClickedRef = null;
                        MarkPropDirty("SliceClickedRef");
                    });
                }
            }
        }
        // <summary>
        // Occurs when the pointer enters a slice or area.
        // </summary>
        private string _sliceEnterRef;
        private string _sliceEnterScript;
        ///<inheritdoc/>
        [Parameter]
        public string SliceEnterScript
        {
            get { return this._sliceEnterScript; }
            set
            {
                OnRefChanged("SliceEnter", null, value, true, false, (refName, oldValue, newValue) => {
                    this._sliceEnterRef = refName;
                    MarkPropDirty("SliceEnterRef");
                    
                });
            }
        }
        
        EventCallback<IgbFunnelSliceEventArgs>? _sliceEnter;
        /// <summary>
        /// <para>
        /// Occurs when the pointer enters a slice or area.
        /// </para>
        /// <para>
        /// Note: you can attach a normal event handler via the normal notation only in scripts without this wrapper.
        /// </para>
        /// </summary>
        [Parameter]
        public EventCallback<IgbFunnelSliceEventArgs> SliceEnter {
            get {
                return _sliceEnter == null ? Microsoft.AspNetCore.Components.EventCallback<IgbFunnelSliceEventArgs>.Empty : _sliceEnter.Value;
            }
            set
            {
                // Same subscribe and unsubscribe rules as SelectedItemsChanged. The empty inline
                // action means no local state is kept from pointer-enter events.
                if (!value.Equals(EventCallback<IgbFunnelSliceEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _sliceEnter, ref eventCallbacksCache)) {
                        _sliceEnter = value;
                        
                        this.SetHandler(Name, "SliceEnter", value, (IgbFunnelSliceEventArgs args) => {
                        });
                        
                        OnRefChanged("SliceEnter", null, "event:::SliceEnter", true, false, (refName, oldValue, newValue) => {
                            this._sliceEnterRef = refName;
                            MarkPropDirty("SliceEnterRef");
                        });
                    }
                }
                else {
                    _sliceEnter = null;
                    this.SetHandler<IgbFunnelSliceEventArgs>(Name, "SliceEnter", null, null);
                                        OnRefChanged("SliceEnter", null, null, true, false, (refName, oldValue, newValue) => {
                        this._sliceEnterRef = null;
                        MarkPropDirty("SliceEnterRef");
                    });
                }
            }
        }
        // <summary>
        // Occurs when the pointer leaves a slice or area.
        // </summary>
        private string _sliceLeaveRef;
        private string _sliceLeaveScript;
        ///<inheritdoc/>
        [Parameter]
        public string SliceLeaveScript
        {
            get { return this._sliceLeaveScript; }
            set
            {
                OnRefChanged("SliceLeave", null, value, true, false, (refName, oldValue, newValue) => {
                    this._sliceLeaveRef = refName;
                    MarkPropDirty("SliceLeaveRef");
                    
                });
            }
        }
        
        EventCallback<IgbFunnelSliceEventArgs>? _sliceLeave;
        /// <summary>
        /// <para>
        /// Occurs when the pointer leaves a slice or area.
        /// </para>
        /// <para>
        /// Note: you can attach a normal event handler via the normal notation only in scripts without this wrapper.
        /// </para>
        /// </summary>
        [Parameter]
        public EventCallback<IgbFunnelSliceEventArgs> SliceLeave {
            get {
                return _sliceLeave == null ? Microsoft.AspNetCore.Components.EventCallback<IgbFunnelSliceEventArgs>.Empty : _sliceLeave.Value;
            }
            set
            {
                // Same subscribe and unsubscribe rules as SelectedItemsChanged. No local state is
                // kept from pointer-leave events.
                if (!value.Equals(EventCallback<IgbFunnelSliceEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _sliceLeave, ref eventCallbacksCache)) {
                        _sliceLeave = value;
                        
                        this.SetHandler(Name, "SliceLeave", value, (IgbFunnelSliceEventArgs args) => {
                        });
                        
                        OnRefChanged("SliceLeave", null, "event:::SliceLeave", true, false, (refName, oldValue, newValue) => {
                            this._sliceLeaveRef = refName;
                            MarkPropDirty("SliceLeaveRef");
                        });
                    }
                }
                else {
                    _sliceLeave = null;
                    this.SetHandler<IgbFunnelSliceEventArgs>(Name, "SliceLeave", null, null);
                                        OnRefChanged("SliceLeave", null, null, true, false, (refName, oldValue, newValue) => {
                        this._sliceLeaveRef = null;
                        MarkPropDirty("SliceLeaveRef");
                    });
                }
            }
        }
        // <summary>
        // Occurs when the pointer hovers above a slice or area.
        // </summary>
        private string _sliceHoverRef;
        private string _sliceHoverScript;
        ///<inheritdoc/>
        [Parameter]
        public string SliceHoverScript
        {
            get { return this._sliceHoverScript; }
            set
            {
                OnRefChanged("SliceHover", null, value, true, false, (refName, oldValue, newValue) => {
                    this._sliceHoverRef = refName;
                    MarkPropDirty("SliceHoverRef");
                    
                });
            }
        }
        
        EventCallback<IgbFunnelSliceEventArgs>? _sliceHover;
        /// <summary>
        /// <para>
        /// Occurs when the pointer hovers above a slice or area.
        /// </para>
        /// <para>
        /// Note: you can attach a normal event handler via the normal notation only in scripts without this wrapper.
        /// </para>
        /// </summary>
        [Parameter]
        public EventCallback<IgbFunnelSliceEventArgs> SliceHover {
            get {
                return _sliceHover == null ? Microsoft.AspNetCore.Components.EventCallback<IgbFunnelSliceEventArgs>.Empty : _sliceHover.Value;
            }
            set
            {
                // Same subscribe and unsubscribe rules as SelectedItemsChanged. No local state is
                // kept from hover events.
                if (!value.Equals(EventCallback<IgbFunnelSliceEventArgs>.Empty)) {
                    if (!CompareEventCallbacks(value, _sliceHover, ref eventCallbacksCache)) {
                        _sliceHover = value;
                        
                        this.SetHandler(Name, "SliceHover", value, (IgbFunnelSliceEventArgs args) => {
                        });
                        
                        OnRefChanged("SliceHover", null, "event:::SliceHover", true, false, (refName, oldValue, newValue) => {
                            this._sliceHoverRef = refName;
                            MarkPropDirty("SliceHoverRef");
                        });
                    }
                }
                else {
                    _sliceHover = null;
                    this.SetHandler<IgbFunnelSliceEventArgs>(Name, "SliceHover", null, null);
                                        OnRefChanged("SliceHover", null, null, true, false, (refName, oldValue, newValue) => {
                        this._sliceHoverRef = null;
                        MarkPropDirty("SliceHoverRef");
                    });
                }
            }
        }

        // <summary>
        // Applies pending changes to properties
        // </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // The base class writes its own pending properties first, then this class adds its
            // own. Each property is written only while its dirty key is set, so unchanged settings
            // are never re-sent.
            base.SerializeCore(ser);
            // Dirty keys use the C# property names, while the serialized keys are camel-case names
            // the renderer expects. Renaming either side alone would stop the value from arriving.
            if (this.IsPropDirty("DataSourceRef")) {
                ser.AddStringProp("dataSourceRef", this._dataSourceRef);
            }
            if (this.IsPropDirty("ValueMemberPath")) {
                ser.AddStringProp("valueMemberPath", this._valueMemberPath);
            }
            if (this.IsPropDirty("HighlightedValueMemberPath")) {
                ser.AddStringProp("highlightedValueMemberPath", this._highlightedValueMemberPath);
            }
            if (this.IsPropDirty("ActualHighlightValueOpacity")) {
                ser.AddNumberProp("actualHighlightValueOpacity", _actualHighlightValueOpacity);
            }
            if (this.IsPropDirty("HighlightValueOpacity")) {
                ser.AddNumberProp("highlightValueOpacity", _highlightValueOpacity);
            }
            if (this.IsPropDirty("ActualHighlightValueDisplayMode")) {
                ser.AddEnumProp("actualHighlightValueDisplayMode", _actualHighlightValueDisplayMode);
            }
            if (this.IsPropDirty("HighlightValueDisplayMode")) {
                ser.AddEnumProp("highlightValueDisplayMode", _highlightValueDisplayMode);
            }
            if (this.IsPropDirty("Brushes")) {
                // AddStringArrayProp receives the raw string.
                ser.AddStringArrayProp("brushes", this._brushes);
            }
            if (this.IsPropDirty("Outlines")) {
                ser.AddStringArrayProp("outlines", this._outlines);
            }
            if (this.IsPropDirty("BottomEdgeWidth")) {
                ser.AddNumberProp("bottomEdgeWidth", _bottomEdgeWidth);
            }
            if (this.IsPropDirty("InnerLabelMemberPath")) {
                ser.AddStringProp("innerLabelMemberPath", this._innerLabelMemberPath);
            }
            if (this.IsPropDirty("OuterLabelMemberPath")) {
                ser.AddStringProp("outerLabelMemberPath", this._outerLabelMemberPath);
            }
            if (this.IsPropDirty("InnerLabelVisibility")) {
                ser.AddEnumProp("innerLabelVisibility", _innerLabelVisibility);
            }
            if (this.IsPropDirty("OuterLabelVisibility")) {
                ser.AddEnumProp("outerLabelVisibility", _outerLabelVisibility);
            }
            if (this.IsPropDirty("OuterLabelAlignment")) {
                ser.AddEnumProp("outerLabelAlignment", _outerLabelAlignment);
            }
            if (this.IsPropDirty("FunnelSliceDisplay")) {
                ser.AddEnumProp("funnelSliceDisplay", _funnelSliceDisplay);
            }
            if (this.IsPropDirty("FormatInnerLabelRef")) {
                ser.AddStringProp("formatInnerLabelRef", this._formatInnerLabelRef);
            }
            if (this.IsPropDirty("FormatOuterLabelRef")) {
                ser.AddStringProp("formatOuterLabelRef", this._formatOuterLabelRef);
            }
            if (this.IsPropDirty("TransitionDuration")) {
                ser.AddNumberProp("transitionDuration", _transitionDuration);
            }
            if (this.IsPropDirty("IsInverted")) {
                ser.AddBooleanProp("isInverted", this._isInverted);
            }
            if (this.IsPropDirty("UseBezierCurve")) {
                ser.AddBooleanProp("useBezierCurve", this._useBezierCurve);
            }
            if (this.IsPropDirty("AllowSliceSelection")) {
                ser.AddBooleanProp("allowSliceSelection", this._allowSliceSelection);
            }
            if (this.IsPropDirty("UseUnselectedStyle")) {
                ser.AddBooleanProp("useUnselectedStyle", this._useUnselectedStyle);
            }
            if (this.IsPropDirty("SelectedSliceFill")) {
                ser.AddStringProp("selectedSliceFill", this._selectedSliceFill);
            }
            if (this.IsPropDirty("SelectedSliceStroke")) {
                ser.AddStringProp("selectedSliceStroke", this._selectedSliceStroke);
            }
            if (this.IsPropDirty("SelectedSliceStrokeThickness")) {
                ser.AddNumberProp("selectedSliceStrokeThickness", _selectedSliceStrokeThickness);
            }
            if (this.IsPropDirty("SelectedSliceOpacity")) {
                ser.AddNumberProp("selectedSliceOpacity", _selectedSliceOpacity);
            }
            if (this.IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", this._selectedItemsChangedRef);
            }
            if (this.IsPropDirty("SliceClickedRef")) {
                ser.AddStringProp("sliceClickedRef", this._sliceClickedRef);
            }
            if (this.IsPropDirty("SliceEnterRef")) {
                ser.AddStringProp("sliceEnterRef", this._sliceEnterRef);
            }
            if (this.IsPropDirty("SliceLeaveRef")) {
                ser.AddStringProp("sliceLeaveRef", this._sliceLeaveRef);
            }
            if (this.IsPropDirty("SliceHoverRef")) {
                ser.AddStringProp("sliceHoverRef", this._sliceHoverRef);
            }
            if (this.IsPropDirty("UnselectedSliceFill")) {
                ser.AddStringProp("unselectedSliceFill", this._unselectedSliceFill);
            }
            if (this.IsPropDirty("UnselectedSliceStroke")) {
                ser.AddStringProp("unselectedSliceStroke", this._unselectedSliceStroke);
            }
            if (this.IsPropDirty("UnselectedSliceStrokeThickness")) {
                ser.AddNumberProp("unselectedSliceStrokeThickness", _unselectedSliceStrokeThickness);
            }
            if (this.IsPropDirty("UnselectedSliceOpacity")) {
                ser.AddNumberProp("unselectedSliceOpacity", _unselectedSliceOpacity);
            }
            if (this.IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", this._selectedItemsChangedRef);
            }
            if (this.IsPropDirty("SliceClickedRef")) {
                ser.AddStringProp("sliceClickedRef", this._sliceClickedRef);
            }
            if (this.IsPropDirty("SliceEnterRef")) {
                ser.AddStringProp("sliceEnterRef", this._sliceEnterRef);
            }
            if (this.IsPropDirty("SliceLeaveRef")) {
                ser.AddStringProp("sliceLeaveRef", this._sliceLeaveRef);
            }
            if (this.IsPropDirty("SliceHoverRef")) {
                ser.AddStringProp("sliceHoverRef", this._sliceHoverRef);
            }
            if (this.IsPropDirty("SelectedItems")) {
                // The field is read directly, not through the getter, so a null selection is
                // passed on as null instead of being replaced by a new empty collection.
                var val = this._selectedItems;

                ser.AddCollectionProp("selectedItems", val);
            }
            if (this.IsPropDirty("LegendItemBadgeTemplateRef")) {
                ser.AddStringProp("legendItemBadgeTemplateRef", this._legendItemBadgeTemplateRef);
            }
            if (this.IsPropDirty("UseOuterLabelsForLegend")) {
                ser.AddBooleanProp("useOuterLabelsForLegend", this._useOuterLabelsForLegend);
            }
            if (this.IsPropDirty("TextStyle")) {
                ser.AddStringProp("textStyle", this._textStyle);
            }
            if (this.IsPropDirty("OuterLabelTextStyle")) {
                ser.AddStringProp("outerLabelTextStyle", this._outerLabelTextStyle);
            }
            if (this.IsPropDirty("OutlineThickness")) {
                ser.AddNumberProp("outlineThickness", _outlineThickness);
            }
            if (this.IsPropDirty("PixelScalingRatio")) {
                ser.AddNumberProp("pixelScalingRatio", _pixelScalingRatio);
            }
            if (this.IsPropDirty("OuterLabelTextColor")) {
                ser.AddStringProp("outerLabelTextColor", this._outerLabelTextColor);
            }
            if (this.IsPropDirty("TextColor")) {
                ser.AddStringProp("textColor", this._textColor);
            }
            if (this.IsPropDirty("SelectedItemsChangedRef")) {
                ser.AddStringProp("selectedItemsChangedRef", this._selectedItemsChangedRef);
            }
            if (this.IsPropDirty("SliceClickedRef")) {
                ser.AddStringProp("sliceClickedRef", this._sliceClickedRef);
            }
            if (this.IsPropDirty("SliceEnterRef")) {
                ser.AddStringProp("sliceEnterRef", this._sliceEnterRef);
            }
            if (this.IsPropDirty("SliceLeaveRef")) {
                ser.AddStringProp("sliceLeaveRef", this._sliceLeaveRef);
            }
            if (this.IsPropDirty("SliceHoverRef")) {
                ser.AddStringProp("sliceHoverRef", this._sliceHoverRef);
            }
        }
    }
}
