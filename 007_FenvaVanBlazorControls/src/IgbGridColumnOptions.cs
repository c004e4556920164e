namespace FenvaVan.Blazor.Controls
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::Microsoft.AspNetCore.Components;
    using global::System.ComponentModel;

    /// <summary>
    /// Represents the column options given a column in the class IgbGrid.
    /// </summary>
    public class IgbGridColumnOptions : IgbGridColumnOptionsBase
    {
        /// <summary>
        /// The font setters mark the property dirty on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        private string _columnNameFontFamily;
        /// <summary>
        /// Defaults to 14, but SerializeCore sends this only once the property has been assigned,
        /// so an untouched 14 never reaches the renderer.
        /// </summary>
        private double _columnNameFontSize = 14d;
        private string _columnNameFontStyle;
        private string _columnNameFontWeight;
        /// <summary>
        /// The padding, visibility, caption, density and colour setters mark dirty when the value
        /// changes or when the property is not yet dirty. A first assignment of 0 therefore still
        /// marks PaddingLeft dirty, and an explicit 0 gets serialized.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        private bool _headerVisible;
        private bool _sortOptionsVisible;
        private bool _moveOptionsVisible;
        private bool _pinOptionsVisible;
        private bool _hideOptionsVisible;
        private bool _groupOptionsVisible;
        private bool _filterOptionsVisible;
        private bool _summaryOptionsVisible;
        private string _sortHeaderCaption;
        private string _sortAscendingCaption;
        private string _sortDescendingCaption;
        private string _moveHeaderCaption;
        private string _moveLeftCaption;
        private string _moveRightCaption;
        private string _pinHeaderCaption;
        private string _pinLeftCaption;
        private string _pinRightCaption;
        private string _applyFiltersButtonCaption;
        private string _cancelFiltersButtonCaption;
        private string _clearColumnFiltersCaption;
        private ControlDisplayDensity _summaryListDensity;
        /// <summary>
        /// The Actual densities are plain settable parameters and are serialized the same way as
        /// the requested densities.
        /// </summary>
        private ControlDisplayDensity _actualSummaryListDensity;
        private ControlDisplayDensity _filterListDensity;
        private ControlDisplayDensity _actualFilterListDensity;
        private string _filterListPlaceholderText;
        private string _summaryListTextColor;
        private string _summaryListBackground;
        /// <summary>
        /// Both ApplyButtonClickScript and ApplyButtonClick write this field through the
        /// OnRefChanged callback, so whichever is assigned last decides the applyButtonClickRef
        /// that is sent.
        /// </summary>
        private string _applyButtonClickRef;
        private string _applyButtonClickScript;
        /// <summary>
        /// Nullable so that "no handler" can be stored as null; the getter maps null back to
        /// EventCallback.Empty.
        /// </summary>
        private EventCallback<IgbApplyButtonClickEventArgs>? _applyButtonClick;
        private string _cancelButtonClickRef;
        private string _cancelButtonClickScript;
        private EventCallback<IgbCancelButtonClickEventArgs>? _cancelButtonClick;

        /// <summary>
        /// Gets the type argument.
        /// </summary>
        public override string Type { get { return "GridColumnOptions"; } }

        /// <internalapi/>
        protected override void EnsureModulesLoaded()
        {
            // Register runs only when no load has been requested yet for this IgBlazor instance,
            // so calling this on every setup registers the module at most once.
            if (!IgbGridColumnOptionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridColumnOptionsModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Default constructor for the IgbGridColumnOptions component.
        /// </summary>
        public IgbGridColumnOptions()
            : base()
        {
        }


        /// <summary>
        /// Gets or sets the `columnNameFontFamily` argument.
        /// </summary>
        [Parameter]
        public string ColumnNameFontFamily { get { return _columnNameFontFamily; } set { _columnNameFontFamily = value; MarkPropDirty("ColumnNameFontFamily"); } }

        /// <summary>
        /// Gets or sets the `columnNameFontSize` argument.
        /// </summary>
		[Parameter] 
        public double ColumnNameFontSize { get { return _columnNameFontSize; } set { _columnNameFontSize = value; MarkPropDirty("ColumnNameFontSize"); } }

        /// <summary>
        /// Gets or sets the `columnNameFontStyle` argument.
        /// </summary>
        [Parameter]
        public string ColumnNameFontStyle { get { return _columnNameFontStyle; } set { _columnNameFontStyle = value; MarkPropDirty("ColumnNameFontStyle"); } }

        /// <summary>
        /// Gets or sets the `columnNameFontWeight` argument.
        /// </summary>
        [Parameter]
        public string ColumnNameFontWeight { get { return _columnNameFontWeight; } set { _columnNameFontWeight = value; MarkPropDirty("ColumnNameFontWeight"); } }

        /// <summary>
        /// Gets or sets the `paddingLeft` argument.
        /// </summary>
		[Parameter] 
        public int PaddingLeft { get { return _paddingLeft; } set { if (_paddingLeft != value || !IsPropDirty("PaddingLeft")) { MarkPropDirty("PaddingLeft"); } _paddingLeft = value; } }

        /// <summary>
        /// Gets or sets the `paddingTop` argument.
        /// </summary>
		[Parameter] 
        public int PaddingTop { get { return _paddingTop; } set { if (_paddingTop != value || !IsPropDirty("PaddingTop")) { MarkPropDirty("PaddingTop"); } _paddingTop = value; } }

        /// <summary>
        /// Gets or sets the `paddingRight` argument.
        /// </summary>
		[Parameter] 
        public int PaddingRight { get { return _paddingRight; } set { if (_paddingRight != value || !IsPropDirty("PaddingRight")) { MarkPropDirty("PaddingRight"); } _paddingRight = value; } }

        /// <summary>
        /// Gets or sets the `paddingBottom` argument.
        /// </summary>
		[Parameter] 
        public int PaddingBottom { get { return _paddingBottom; } set { if (_paddingBottom != value || !IsPropDirty("PaddingBottom")) { MarkPropDirty("PaddingBottom"); } _paddingBottom = value; } }

        /// <summary>
        /// Gets or sets the `headerVisible` argument.
        /// </summary>
		[Parameter] 
        public bool HeaderVisible { get { return _headerVisible; } set { if (_headerVisible != value || !IsPropDirty("HeaderVisible")) { MarkPropDirty("HeaderVisible"); } _headerVisible = value; } }

        /// <summary>
        /// Gets or sets the `sortOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool SortOptionsVisible { get { return _sortOptionsVisible; } set { if (_sortOptionsVisible != value || !IsPropDirty("SortOptionsVisible")) { MarkPropDirty("SortOptionsVisible"); } _sortOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `moveOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool MoveOptionsVisible { get { return _moveOptionsVisible; } set { if (_moveOptionsVisible != value || !IsPropDirty("MoveOptionsVisible")) { MarkPropDirty("MoveOptionsVisible"); } _moveOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `pinOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool PinOptionsVisible { get { return _pinOptionsVisible; } set { if (_pinOptionsVisible != value || !IsPropDirty("PinOptionsVisible")) { MarkPropDirty("PinOptionsVisible"); } _pinOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `hideOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool HideOptionsVisible { get { return _hideOptionsVisible; } set { if (_hideOptionsVisible != value || !IsPropDirty("HideOptionsVisible")) { MarkPropDirty("HideOptionsVisible"); } _hideOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `groupOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool GroupOptionsVisible { get { return _groupOptionsVisible; } set { if (_groupOptionsVisible != value || !IsPropDirty("GroupOptionsVisible")) { MarkPropDirty("GroupOptionsVisible"); } _groupOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `filterOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool FilterOptionsVisible { get { return _filterOptionsVisible; } set { if (_filterOptionsVisible != value || !IsPropDirty("FilterOptionsVisible")) { MarkPropDirty("FilterOptionsVisible"); } _filterOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `summaryOptionsVisible` argument.
        /// </summary>
		[Parameter] 
        public bool SummaryOptionsVisible { get { return _summaryOptionsVisible; } set { if (_summaryOptionsVisible != value || !IsPropDirty("SummaryOptionsVisible")) { MarkPropDirty("SummaryOptionsVisible"); } _summaryOptionsVisible = value; } }

        /// <summary>
        /// Gets or sets the `sortHeaderCaption` argument.
        /// </summary>
        [Parameter]
        public string SortHeaderCaption { get { return _sortHeaderCaption; } set { if (_sortHeaderCaption != value || !IsPropDirty("SortHeaderCaption")) { MarkPropDirty("SortHeaderCaption"); } _sortHeaderCaption = value; } }

        /// <summary>
        /// Gets or sets the `sortAscendingCaption` argument.
        /// </summary>
        [Parameter]
        public string SortAscendingCaption { get { return _sortAscendingCaption; } set { if (_sortAscendingCaption != value || !IsPropDirty("SortAscendingCaption")) { MarkPropDirty("SortAscendingCaption"); } _sortAscendingCaption = value; } }

        /// <summary>
        /// Gets or sets the `sortDescendingCaption` argument.
        /// </summary>
        [Parameter]
        public string SortDescendingCaption { get { return _sortDescendingCaption; } set { if (_sortDescendingCaption != value || !IsPropDirty("SortDescendingCaption")) { MarkPropDirty("SortDescendingCaption"); } _sortDescendingCaption = value; } }

        /// <summary>
        /// Gets or sets the `moveHeaderCaption` argument.
        /// </summary>
        [Parameter]
        public string MoveHeaderCaption { get { return _moveHeaderCaption; } set { if (_moveHeaderCaption != value || !IsPropDirty("MoveHeaderCaption")) { MarkPropDirty("MoveHeaderCaption"); } _moveHeaderCaption = value; } }

        /// <summary>
        /// Gets or sets the `moveLeftCaption` argument.
        /// </summary>
        [Parameter]
        public string MoveLeftCaption { get { return _moveLeftCaption; } set { if (_moveLeftCaption != value || !IsPropDirty("MoveLeftCaption")) { MarkPropDirty("MoveLeftCaption"); } _moveLeftCaption = value; } }

        /// <summary>
        /// Gets or sets the `moveRightCaption` argument.
        /// </summary>
        [Parameter]
        public string MoveRightCaption { get { return _moveRightCaption; } set { if (_moveRightCaption != value || !IsPropDirty("MoveRightCaption")) { MarkPropDirty("MoveRightCaption"); } _moveRightCaption = value; } }

        /// <summary>
        /// Gets or sets the `pinHeaderCaption` argument.
        /// </summary>
        [Parameter]
        public string PinHeaderCaption { get { return _pinHeaderCaption; } set { if (_pinHeaderCaption != value || !IsPropDirty("PinHeaderCaption")) { MarkPropDirty("PinHeaderCaption"); } _pinHeaderCaption = value; } }

        /// <summary>
        /// Gets or sets the `pinLeftCaption` argument.
        /// </summary>
        [Parameter]
        public string PinLeftCaption { get { return _pinLeftCaption; } set { if (_pinLeftCaption != value || !IsPropDirty("PinLeftCaption")) { MarkPropDirty("PinLeftCaption"); } _pinLeftCaption = value; } }

        /// <summary>
        /// Gets or sets the `pinRightCaption` argument.
        /// </summary>
        [Parameter]
        public string PinRightCaption { get { return _pinRightCaption; } set { if (_pinRightCaption != value || !IsPropDirty("PinRightCaption")) { MarkPropDirty("PinRightCaption"); } _pinRightCaption = value; } }

        /// <summary>
        /// Gets or sets the `applyFiltersButtonCaption` argument.
        /// </summary>
        [Parameter]
        public string ApplyFiltersButtonCaption { get { return _applyFiltersButtonCaption; } set { if (_applyFiltersButtonCaption != value || !IsPropDirty("ApplyFiltersButtonCaption")) { MarkPropDirty("ApplyFiltersButtonCaption"); } _applyFiltersButtonCaption = value; } }

        /// <summary>
        /// Gets or sets the `cancelFiltersButtonCaption` argument.
        /// </summary>
        [Parameter]
        public string CancelFiltersButtonCaption { get { return _cancelFiltersButtonCaption; } set { if (_cancelFiltersButtonCaption != value || !IsPropDirty("CancelFiltersButtonCaption")) { MarkPropDirty("CancelFiltersButtonCaption"); } _cancelFiltersButtonCaption = value; } }

        /// <summary>
        /// Gets or sets the `clearColumnFiltersCaption` argument.
        /// </summary>
        [Parameter]
        public string ClearColumnFiltersCaption { get { return _clearColumnFiltersCaption; } set { if (_clearColumnFiltersCaption != value || !IsPropDirty("ClearColumnFiltersCaption")) { MarkPropDirty("ClearColumnFiltersCaption"); } _clearColumnFiltersCaption = value; } }

        /// <summary>
        /// Gets or sets the `summaryListDensity` argument.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity SummaryListDensity { get { return _summaryListDensity; } set { if (_summaryListDensity != value || !IsPropDirty("SummaryListDensity")) { MarkPropDirty("SummaryListDensity"); } _summaryListDensity = value; } }

        /// <summary>
        /// Gets or sets the `actualSummaryListDensity` argument.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualSummaryListDensity { get { return _actualSummaryListDensity; } set { if (_actualSummaryListDensity != value || !IsPropDirty("ActualSummaryListDensity")) { MarkPropDirty("ActualSummaryListDensity"); } _actualSummaryListDensity = value; } }

        /// <summary>
        /// Gets or sets the `filterListDensity` argument.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity FilterListDensity { get { return _filterListDensity; } set { if (_filterListDensity != value || !IsPropDirty("FilterListDensity")) { MarkPropDirty("FilterListDensity"); } _filterListDensity = value; } }

        /// <summary>
        /// Gets or sets the `actualFilterListDensity` argument.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualFilterListDensity { get { return _actualFilterListDensity; } set { if (_actualFilterListDensity != value || !IsPropDirty("ActualFilterListDensity")) { MarkPropDirty("ActualFilterListDensity"); } _actualFilterListDensity = value; } }

        /// <summary>
        /// Gets or sets the filter list placeholder text argument.
        /// </summary>
        [Parameter]
        public string FilterListPlaceholderText { get { return _filterListPlaceholderText; } set { if (_filterListPlaceholderText != value || !IsPropDirty("FilterListPlaceholderText")) { MarkPropDirty("FilterListPlaceholderText"); } _filterListPlaceholderText = value; } }

        /// <summary>
        /// Gets or sets the `summaryListTextColor` argument.
        /// </summary>
        [Parameter]
        public string SummaryListTextColor { get { return _summaryListTextColor; } set { if (_summaryListTextColor != value || !IsPropDirty("SummaryListTextColor")) { MarkPropDirty("SummaryListTextColor"); } _summaryListTextColor = value; } }

        /// <summary>
        /// Gets or sets the `summaryListBackground` argument.
        /// </summary>
        [Parameter]
        public string SummaryListBackground { get { return _summaryListBackground; } set { if (_summaryListBackground != value || !IsPropDirty("SummaryListBackground")) { MarkPropDirty("SummaryListBackground"); } _summaryListBackground = value; } }

        /// <internalapi/>
        public override object FindByName(string name)
        {
            // Names known to the base class win; this class only answers when the base returns
            // null.
            var baseTarget = base.FindByName(name);
            if (baseTarget != null)
            { return baseTarget; }

            object target = null;


            if (target != null) { return target; }
            // Null means no child of this component carries the given name.
            return null;
        }

        /// <summary>
        /// Gets or sets the apply button click script for the IgbGridColumnOptions component.
        /// </summary>
        [Parameter]
        public string ApplyButtonClickScript { get { return _applyButtonClickScript; } set { OnRefChanged("ApplyButtonClick", default(string), value, true, false, (refName, oldValue, newValue) => { _applyButtonClickRef = refName; MarkPropDirty("ApplyButtonClickRef"); }); } }

        /// <summary>
        /// Gets or sets the apply button click handler for the IgbGridColumnOptions component.
        /// This event is fired when the user clicks on the apply button.
        /// </summary>
        [Parameter]
        public EventCallback<IgbApplyButtonClickEventArgs> ApplyButtonClick 
        {
            get
            {
                // Callers never see the nullable; an unset or cleared handler reads as Empty.
                if (_applyButtonClick == null) return EventCallback<IgbApplyButtonClickEventArgs>.Empty;
                return _applyButtonClick.Value;
            }
            set
            {
                // Assigning Empty (or default) clears the handler instead of registering one.
                if (!value.Equals(EventCallback<IgbApplyButtonClickEventArgs>.Empty))
                {
                    // When CompareEventCallbacks, using eventCallbacksCache, reports a match with
                    // the stored callback, the handler is not registered again and the ref is not
                    // re-marked dirty.
                    if (CompareEventCallbacks<EventCallback<IgbApplyButtonClickEventArgs>?>(value, _applyButtonClick, ref this.eventCallbacksCache))
                    {
                        return;
                    }

                    // The field is stored before SetHandler so the getter already returns the new
                    // callback while the handler is registered.
                    this._applyButtonClick = value;
                    SetHandler(Name, "ApplyButtonClick", value, (IgbApplyButtonClickEventArgs args) => { });
                    // The ref passed here is the fixed marker "event:::ApplyButtonClick" rather
                    // than script text. The callback keeps whatever refName comes back and marks
                    // ApplyButtonClickRef dirty so it is sent on the next serialization.
                    OnRefChanged("ApplyButtonClick", default(string), "event:::ApplyButtonClick", true, false, (refName, oldValue, newValue) => { _applyButtonClickRef = refName; MarkPropDirty("ApplyButtonClickRef"); });

                }
                else
                {
                    // Setting null makes the getter return Empty again.
                    this._applyButtonClick = null;
                    SetHandler<IgbApplyButtonClickEventArgs>(Name, "ApplyButtonClick", null, null);
                    // The ref is cleared and marked dirty, so the next SerializeCore sends a null
                    // applyButtonClickRef.
                    OnRefChanged("ApplyButtonClick", default(string), null, true, false, (refName, oldValue, newValue) => { _applyButtonClickRef = null; MarkPropDirty("ApplyButtonClickRef"); });

                }           
            }
        }

        /// <summary>
        /// Gets or sets the cancel button click script for the IgbGridColumnOptions component.
        /// </summary>
        [Parameter]
        public string CancelButtonClickScript { get { return _cancelButtonClickScript; } set { OnRefChanged("CancelButtonClick", default(string), value, true, false, (refName, oldValue, newValue) => { _cancelButtonClickRef = refName; MarkPropDirty("CancelButtonClickRef"); }); } }

        /// <summary>
        /// Gets or sets the cancel button click handler for the IgbGridColumnOptions component.
        /// This event is fired when the user clicks on the cancel button.
        /// </summary>
        [Parameter]
        public EventCallback<IgbCancelButtonClickEventArgs> CancelButtonClick 
        {
            get
            {
                if (_cancelButtonClick == null) return EventCallback<IgbCancelButtonClickEventArgs>.Empty;
                return _cancelButtonClick.Value;
            }
            set
            {
                // Same flow as ApplyButtonClick: Empty clears, a matching callback is skipped,
                // anything else registers the handler and the "event:::CancelButtonClick" ref.
                if (!value.Equals(EventCallback<IgbCancelButtonClickEventArgs>.Empty))
                {
                    // A match with the stored callback leaves both the handler and the ref
                    // untouched.
                    if (CompareEventCallbacks<EventCallback<IgbCancelButtonClickEventArgs>?>(value, _cancelButtonClick, ref this.eventCallbacksCache))
                    {
                        return;
                    }

                    this._cancelButtonClick = value;
                    SetHandler(Name, "CancelButtonClick", value, (IgbCancelButtonClickEventArgs args) => { });
                    OnRefChanged("CancelButtonClick", default(string), "event:::CancelButtonClick", true, false, (refName, oldValue, newValue) => { _cancelButtonClickRef = refName; MarkPropDirty("CancelButtonClickRef"); });

                }
                else
                {
                    // Clearing nulls the stored callback, removes the handler and marks a null
                    // cancelButtonClickRef for sending.
                    this._cancelButtonClick = null;
                    SetHandler<IgbCancelButtonClickEventArgs>(Name, "CancelButtonClick", null, null);
                    OnRefChanged("CancelButtonClick", default(string), null, true, false, (refName, oldValue, newValue) => { _cancelButtonClickRef = null; MarkPropDirty("CancelButtonClickRef"); });

                }           
            }
        }

        /// <summary>
        /// Writes only properties marked dirty. Properties never assigned are left out, so the
        /// renderer keeps its own values for them.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written before this class's properties.
            base.SerializeCore(ser);

            // Each serialized key is the camelCase form of the property name. Renaming a key
            // changes what the renderer receives.
            if (IsPropDirty("ColumnNameFontFamily")) { ser.AddStringProp("columnNameFontFamily", _columnNameFontFamily); }

            // Written as a number. A value assigned as 14 is sent as 14 only because the setter
            // marked it dirty, not because it is the default.
            if (IsPropDirty("ColumnNameFontSize")) { ser.AddNumberProp("columnNameFontSize", _columnNameFontSize); }

            if (IsPropDirty("ColumnNameFontStyle")) { ser.AddStringProp("columnNameFontStyle", _columnNameFontStyle); }

            if (IsPropDirty("ColumnNameFontWeight")) { ser.AddStringProp("columnNameFontWeight", _columnNameFontWeight); }

            // The int paddings go through AddNumberProp, the same call used for the double font
            // size.
            if (IsPropDirty("PaddingLeft")) { ser.AddNumberProp("paddingLeft", _paddingLeft); }

            if (IsPropDirty("PaddingTop")) { ser.AddNumberProp("paddingTop", _paddingTop); }

            if (IsPropDirty("PaddingRight")) { ser.AddNumberProp("paddingRight", _paddingRight); }

            if (IsPropDirty("PaddingBottom")) { ser.AddNumberProp("paddingBottom", _paddingBottom); }

            // Booleans are sent only when dirty. A false that was explicitly assigned is still
            // sent, because the setter marks the first assignment dirty.
            if (IsPropDirty("HeaderVisible")) { ser.AddBooleanProp("headerVisible", _headerVisible); }

            if (IsPropDirty("SortOptionsVisible")) { ser.AddBooleanProp("sortOptionsVisible", _sortOptionsVisible); }

            if (IsPropDirty("MoveOptionsVisible")) { ser.AddBooleanProp("moveOptionsVisible", _moveOptionsVisible); }

            if (IsPropDirty("PinOptionsVisible")) { ser.AddBooleanProp("pinOptionsVisible", _pinOptionsVisible); }

            if (IsPropDirty("HideOptionsVisible")) { ser.AddBooleanProp("hideOptionsVisible", _hideOptionsVisible); }

            if (IsPropDirty("GroupOptionsVisible")) { ser.AddBooleanProp("groupOptionsVisible", _groupOptionsVisible); }

            if (IsPropDirty("FilterOptionsVisible")) { ser.AddBooleanProp("filterOptionsVisible", _filterOptionsVisible); }

            if (IsPropDirty("SummaryOptionsVisible")) { ser.AddBooleanProp("summaryOptionsVisible", _summaryOptionsVisible); }

            if (IsPropDirty("SortHeaderCaption")) { ser.AddStringProp("sortHeaderCaption", _sortHeaderCaption); }

            if (IsPropDirty("SortAscendingCaption")) { ser.AddStringProp("sortAscendingCaption", _sortAscendingCaption); }

            if (IsPropDirty("SortDescendingCaption")) { ser.AddStringProp("sortDescendingCaption", _sortDescendingCaption); }

            if (IsPropDirty("MoveHeaderCaption")) { ser.AddStringProp("moveHeaderCaption", _moveHeaderCaption); }

            if (IsPropDirty("MoveLeftCaption")) { ser.AddStringProp("moveLeftCaption", _moveLeftCaption); }

            if (IsPropDirty("MoveRightCaption")) { ser.AddStringProp("moveRightCaption", _moveRightCaption); }

            if (IsPropDirty("PinHeaderCaption")) { ser.AddStringProp("pinHeaderCaption", _pinHeaderCaption); }

            if (IsPropDirty("PinLeftCaption")) { ser.AddStringProp("pinLeftCaption", _pinLeftCaption); }

            if (IsPropDirty("PinRightCaption")) { ser.AddStringProp("pinRightCaption", _pinRightCaption); }

            if (IsPropDirty("ApplyFiltersButtonCaption")) { ser.AddStringProp("applyFiltersButtonCaption", _applyFiltersButtonCaption); }

            if (IsPropDirty("CancelFiltersButtonCaption")) { ser.AddStringProp("cancelFiltersButtonCaption", _cancelFiltersButtonCaption); }

            if (IsPropDirty("ClearColumnFiltersCaption")) { ser.AddStringProp("clearColumnFiltersCaption", _clearColumnFiltersCaption); }

            // Densities go through AddEnumProp. The requested and the Actual values are written as
            // separate keys.
            if (IsPropDirty("SummaryListDensity")) { ser.AddEnumProp("summaryListDensity", _summaryListDensity); }

            if (IsPropDirty("ActualSummaryListDensity")) { ser.AddEnumProp("actualSummaryListDensity", _actualSummaryListDensity); }

            if (IsPropDirty("FilterListDensity")) { ser.AddEnumProp("filterListDensity", _filterListDensity); }
            
            if (IsPropDirty("ActualFilterListDensity")) { ser.AddEnumProp("actualFilterListDensity", _actualFilterListDensity); }

            if (IsPropDirty("FilterListPlaceholderText")) { ser.AddStringProp("filterListPlaceholderText", _filterListPlaceholderText); }

            if (IsPropDirty("SummaryListTextColor")) { ser.AddStringProp("summaryListTextColor", _summaryListTextColor); }

            if (IsPropDirty("SummaryListBackground")) { ser.AddStringProp("summaryListBackground", _summaryListBackground); }

            // The handler refs come last and carry either the name handed back by OnRefChanged or
            // null after a handler was cleared.
            if (IsPropDirty("ApplyButtonClickRef")) { ser.AddStringProp("applyButtonClickRef", _applyButtonClickRef); }

            if (IsPropDirty("CancelButtonClickRef")) { ser.AddStringProp("cancelButtonClickRef", _cancelButtonClickRef); }

        }

	}
}
