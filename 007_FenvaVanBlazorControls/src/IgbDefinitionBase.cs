using System;
using System.Text.Json;

using Microsoft.AspNetCore.Components;

using Microsoft.JSInterop;
using System.Threading.Tasks;

#nullable enable
#pragma warning disable CS1998
namespace FenvaVan.Blazor.Controls
{
    using System;
using FenvaVan.Blazor;
using System.Threading.Tasks;
using System.Text.Json;
using System.Dynamic;

    /// <summary>
    /// Describes how grid cells look and sends those settings to the browser-side grid. Each
    /// settable property keeps a dirty flag, and SerializeCore writes only the flagged ones, so
    /// each pass sends what was assigned rather than the full state. The methods forward to
    /// browser-side calls by name.
    /// </summary>
    public class IgbDefinitionBase: BaseRendererElement
    {
        [Parameter]
        public string? Background
        {
            get => _background;
            set {
                // Any assignment leaves the property dirty. A changed value marks it, and an
                // unchanged value marks it if it was not dirty yet. So assigning a value equal to
                // the field default, such as 0 or null, is still sent on the next serialization.
                // The other setters built this way follow the same rule.
                if (_background != value || !IsPropDirty(nameof(Background))) MarkPropDirty(nameof(Background));
                _background = value;
            }
        }

        [Parameter]
        public string? Border
        {
            get => _border;
            set {
                if (_border != value || !IsPropDirty(nameof(Border))) MarkPropDirty(nameof(Border));
                _border = value;
            }
        }

        [Parameter]
        public string? ActivationBorder
        {
            get => _activationBorder;
            set {
                if (_activationBorder != value || !IsPropDirty(nameof(ActivationBorder))) MarkPropDirty(nameof(ActivationBorder));
                _activationBorder = value;
            }
        }

        [Parameter]
        public string? ErrorBorder
        {
            get => _errorBorder;
            set {
                if (_errorBorder != value || !IsPropDirty(nameof(ErrorBorder))) MarkPropDirty(nameof(ErrorBorder));
                _errorBorder = value;
            }
        }

        [Parameter]
        public string? ActualBorder
        {
            get => _actualBorder;
            set {
                if (_actualBorder != value || !IsPropDirty(nameof(ActualBorder))) MarkPropDirty(nameof(ActualBorder));
                _actualBorder = value;
            }
        }

        [Parameter]
        public int BorderLeftWidth
        {
            get => _borderLeftWidth;
            set {
                if (_borderLeftWidth != value || !IsPropDirty(nameof(BorderLeftWidth))) MarkPropDirty(nameof(BorderLeftWidth));
                _borderLeftWidth = value;
            }
        }

        [Parameter]
        public int BorderTopWidth
        {
            get => _borderTopWidth;
            set {
                if (_borderTopWidth != value || !IsPropDirty(nameof(BorderTopWidth))) MarkPropDirty(nameof(BorderTopWidth));
                _borderTopWidth = value;
            }
        }

        [Parameter]
        public int BorderRightWidth
        {
            get => _borderRightWidth;
            set {
                if (_borderRightWidth != value || !IsPropDirty(nameof(BorderRightWidth))) MarkPropDirty(nameof(BorderRightWidth));
                _borderRightWidth = value;
            }
        }

        [Parameter]
        public int BorderBottomWidth
        {
            get => _borderBottomWidth;
            set {
                if (_borderBottomWidth != value || !IsPropDirty(nameof(BorderBottomWidth))) MarkPropDirty(nameof(BorderBottomWidth));
                _borderBottomWidth = value;
            }
        }

        [Parameter]
        public int ActivationBorderLeftWidth
        {
            get => _activationBorderLeftWidth;
            set {
                if (_activationBorderLeftWidth != value || !IsPropDirty(nameof(ActivationBorderLeftWidth))) MarkPropDirty(nameof(ActivationBorderLeftWidth));
                _activationBorderLeftWidth = value;
            }
        }

        [Parameter]
        public int ActivationBorderTopWidth
        {
            get => _activationBorderTopWidth;
            set {
                if (_activationBorderTopWidth != value || !IsPropDirty(nameof(ActivationBorderTopWidth))) MarkPropDirty(nameof(ActivationBorderTopWidth));
                _activationBorderTopWidth = value;
            }
        }

        [Parameter]
        public int ActivationBorderRightWidth
        {
            get => _activationBorderRightWidth;
            set {
                if (_activationBorderRightWidth != value || !IsPropDirty(nameof(ActivationBorderRightWidth))) MarkPropDirty(nameof(ActivationBorderRightWidth));
                _activationBorderRightWidth = value;
            }
        }

        [Parameter]
        public int ActivationBorderBottomWidth
        {
            get => _activationBorderBottomWidth;
            set {
                if (_activationBorderBottomWidth != value || !IsPropDirty(nameof(ActivationBorderBottomWidth))) MarkPropDirty(nameof(ActivationBorderBottomWidth));
                _activationBorderBottomWidth = value;
            }
        }

        [Parameter]
        public int ErrorBorderLeftWidth
        {
            get => _errorBorderLeftWidth;
            set {
                if (_errorBorderLeftWidth != value || !IsPropDirty(nameof(ErrorBorderLeftWidth))) MarkPropDirty(nameof(ErrorBorderLeftWidth));
                _errorBorderLeftWidth = value;
            }
        }

        [Parameter]
        public int ErrorBorderTopWidth
        {
            get => _errorBorderTopWidth;
            set {
                if (_errorBorderTopWidth != value || !IsPropDirty(nameof(ErrorBorderTopWidth))) MarkPropDirty(nameof(ErrorBorderTopWidth));
                _errorBorderTopWidth = value;
            }
        }

        [Parameter]
        public int ErrorBorderRightWidth
        {
            get => _errorBorderRightWidth;
            set {
                if (_errorBorderRightWidth != value || !IsPropDirty(nameof(ErrorBorderRightWidth))) MarkPropDirty(nameof(ErrorBorderRightWidth));
                _errorBorderRightWidth = value;
            }
        }

        [Parameter]
        public int ErrorBorderBottomWidth
        {
            get => _errorBorderBottomWidth;
            set {
                if (_errorBorderBottomWidth != value || !IsPropDirty(nameof(ErrorBorderBottomWidth))) MarkPropDirty(nameof(ErrorBorderBottomWidth));
                _errorBorderBottomWidth = value;
            }
        }

        [Parameter]
        public string? ActualBackground
        {
            get => _actualBackground;
            set {
                if (_actualBackground != value || !IsPropDirty(nameof(ActualBackground))) MarkPropDirty(nameof(ActualBackground));
                _actualBackground = value;
            }
        }

        [Parameter]
        public string? ActualActivationBorder
        {
            get => _actualActivationBorder;
            set {
                if (_actualActivationBorder != value || !IsPropDirty(nameof(ActualActivationBorder))) MarkPropDirty(nameof(ActualActivationBorder));
                _actualActivationBorder = value;
            }
        }

        [Parameter]
        public string? ActualErrorBorder
        {
            get => _actualErrorBorder;
            set {
                if (_actualErrorBorder != value || !IsPropDirty(nameof(ActualErrorBorder))) MarkPropDirty(nameof(ActualErrorBorder));
                _actualErrorBorder = value;
            }
        }

        [Parameter]
        public string? StickyRowBackground
        {
            get => _stickyRowBackground;
            set {
                if (_stickyRowBackground != value || !IsPropDirty(nameof(StickyRowBackground))) MarkPropDirty(nameof(StickyRowBackground));
                _stickyRowBackground = value;
            }
        }

        [Parameter]
        public string? ActualStickyRowBackground
        {
            get => _actualStickyRowBackground;
            set {
                if (_actualStickyRowBackground != value || !IsPropDirty(nameof(ActualStickyRowBackground))) MarkPropDirty(nameof(ActualStickyRowBackground));
                _actualStickyRowBackground = value;
            }
        }

        [Parameter]
        public string? PinnedRowBackground
        {
            get => _pinnedRowBackground;
            set {
                if (_pinnedRowBackground != value || !IsPropDirty(nameof(PinnedRowBackground))) MarkPropDirty(nameof(PinnedRowBackground));
                _pinnedRowBackground = value;
            }
        }

        [Parameter]
        public string? ActualPinnedRowBackground
        {
            get => _actualPinnedRowBackground;
            set {
                if (_actualPinnedRowBackground != value || !IsPropDirty(nameof(ActualPinnedRowBackground))) MarkPropDirty(nameof(ActualPinnedRowBackground));
                _actualPinnedRowBackground = value;
            }
        }

        [Parameter]
        public string? LastStickyRowBackground
        {
            get => _lastStickyRowBackground;
            set {
                if (_lastStickyRowBackground != value || !IsPropDirty(nameof(LastStickyRowBackground))) MarkPropDirty(nameof(LastStickyRowBackground));
                _lastStickyRowBackground = value;
            }
        }

        [Parameter]
        public string? ActualLastStickyRowBackground
        {
            get => _actualLastStickyRowBackground;
            set {
                if (_actualLastStickyRowBackground != value || !IsPropDirty(nameof(ActualLastStickyRowBackground))) MarkPropDirty(nameof(ActualLastStickyRowBackground));
                _actualLastStickyRowBackground = value;
            }
        }

        /// <summary>
        /// ContentOpacity starts at 0 here, but it is written only once assigned. An unassigned
        /// value is never sent as 0.
        /// </summary>
        [Parameter]
        public double ContentOpacity
        {
            get => _contentOpacity;
            set {
                if (_contentOpacity != value || !IsPropDirty(nameof(ContentOpacity))) MarkPropDirty(nameof(ContentOpacity));
                _contentOpacity = value;
            }
        }

        [Parameter]
        public CellContentHorizontalAlignment HorizontalAlignment
        {
            get => _horizontalAlignment;
            set {
                if (_horizontalAlignment != value || !IsPropDirty(nameof(HorizontalAlignment))) MarkPropDirty(nameof(HorizontalAlignment));
                _horizontalAlignment = value;
            }
        }

        [Parameter]
        public CellContentVerticalAlignment VerticalAlignment
        {
            get => _verticalAlignment;
            set {
                if (_verticalAlignment != value || !IsPropDirty(nameof(VerticalAlignment))) MarkPropDirty(nameof(VerticalAlignment));
                _verticalAlignment = value;
            }
        }

        [Parameter]
        public TextCellLineBreakMode LineBreakMode
        {
            get => _lineBreakMode;
            set {
                if (_lineBreakMode != value || !IsPropDirty(nameof(LineBreakMode))) MarkPropDirty(nameof(LineBreakMode));
                _lineBreakMode = value;
            }
        }

        [Parameter]
        public TextCellLineBreakMode ActualLineBreakMode
        {
            get => _actualLineBreakMode;
            set {
                if (_actualLineBreakMode != value || !IsPropDirty(nameof(ActualLineBreakMode))) MarkPropDirty(nameof(ActualLineBreakMode));
                _actualLineBreakMode = value;
            }
        }

        [Parameter]
        public string? TextColor
        {
            get => _textColor;
            set {
                if (_textColor != value || !IsPropDirty(nameof(TextColor))) MarkPropDirty(nameof(TextColor));
                _textColor = value;
            }
        }

        [Parameter]
        public string? ActualTextColor
        {
            get => _actualTextColor;
            set {
                if (_actualTextColor != value || !IsPropDirty(nameof(ActualTextColor))) MarkPropDirty(nameof(ActualTextColor));
                _actualTextColor = value;
            }
        }

        [Parameter]
        public bool IsBarSupported
        {
            get => _isBarSupported;
            set {
                if (_isBarSupported != value || !IsPropDirty(nameof(IsBarSupported))) MarkPropDirty(nameof(IsBarSupported));
                _isBarSupported = value;
            }
        }

        [Parameter]
        public string? BarBackground
        {
            get => _barBackground;
            set {
                if (_barBackground != value || !IsPropDirty(nameof(BarBackground))) MarkPropDirty(nameof(BarBackground));
                _barBackground = value;
            }
        }

        [Parameter]
        public string? ActualBarBackground
        {
            get => _actualBarBackground;
            set {
                if (_actualBarBackground != value || !IsPropDirty(nameof(ActualBarBackground))) MarkPropDirty(nameof(ActualBarBackground));
                _actualBarBackground = value;
            }
        }

        [Parameter]
        public string? BarOutline
        {
            get => _barOutline;
            set {
                if (_barOutline != value || !IsPropDirty(nameof(BarOutline))) MarkPropDirty(nameof(BarOutline));
                _barOutline = value;
            }
        }

        [Parameter]
        public string? ActualBarOutline
        {
            get => _actualBarOutline;
            set {
                if (_actualBarOutline != value || !IsPropDirty(nameof(ActualBarOutline))) MarkPropDirty(nameof(ActualBarOutline));
                _actualBarOutline = value;
            }
        }

        [Parameter]
        public int BarStrokeThickness
        {
            get => _barStrokeThickness;
            set {
                if (_barStrokeThickness != value || !IsPropDirty(nameof(BarStrokeThickness))) MarkPropDirty(nameof(BarStrokeThickness));
                _barStrokeThickness = value;
            }
        }

        [Parameter]
        public int ActualBarStrokeThickness
        {
            get => _actualBarStrokeThickness;
            set {
                if (_actualBarStrokeThickness != value || !IsPropDirty(nameof(ActualBarStrokeThickness))) MarkPropDirty(nameof(ActualBarStrokeThickness));
                _actualBarStrokeThickness = value;
            }
        }

        [Parameter]
        public int BarCornerRadius
        {
            get => _barCornerRadius;
            set {
                if (_barCornerRadius != value || !IsPropDirty(nameof(BarCornerRadius))) MarkPropDirty(nameof(BarCornerRadius));
                _barCornerRadius = value;
            }
        }

        [Parameter]
        public int ActualBarCornerRadius
        {
            get => _actualBarCornerRadius;
            set {
                if (_actualBarCornerRadius != value || !IsPropDirty(nameof(ActualBarCornerRadius))) MarkPropDirty(nameof(ActualBarCornerRadius));
                _actualBarCornerRadius = value;
            }
        }

        [Parameter]
        public double PinnedRowOpacity
        {
            get => _pinnedRowOpacity;
            set {
                if (_pinnedRowOpacity != value || !IsPropDirty(nameof(PinnedRowOpacity))) MarkPropDirty(nameof(PinnedRowOpacity));
                _pinnedRowOpacity = value;
            }
        }

        [Parameter]
        public double ActualPinnedRowOpacity
        {
            get => _actualPinnedRowOpacity;
            set {
                if (_actualPinnedRowOpacity != value || !IsPropDirty(nameof(ActualPinnedRowOpacity))) MarkPropDirty(nameof(ActualPinnedRowOpacity));
                _actualPinnedRowOpacity = value;
            }
        }

        [Parameter]
        public string? FontFamily
        {
            get => _fontFamily;
            // These font setters mark the property dirty on every assignment. Since the
            // compare-and-mark setters also leave the flag set after any assignment, the outcome
            // is the same.
            set { _fontFamily = value;  MarkPropDirty(nameof(FontFamily)); }
        }

        [Parameter]
        public double FontSize
        {
            get => _fontSize;
            set { _fontSize = value;  MarkPropDirty(nameof(FontSize)); }
        }

        [Parameter]
        public string? FontStyle
        {
            get => _fontStyle;
            set { _fontStyle = value;  MarkPropDirty(nameof(FontStyle)); }
        }

        [Parameter]
        public string? FontWeight
        {
            get => _fontWeight;
            set { _fontWeight = value;  MarkPropDirty(nameof(FontWeight)); }
        }

        [Parameter]
        public string? DataBindingScript
        {
            get => _dataBindingScript;
            // The script name goes through the same ref path, keyed by nameof(DataBinding), as the
            // DataBinding handler. Both callbacks write _dataBindingRef and mark "DataBindingRef",
            // so whichever callback runs last decides the ref that is serialized.
            set => OnRefChanged(nameof(DataBinding), null, value, true, false ,(refName, oldValue, newValue) => { _dataBindingRef = refName; MarkPropDirty("DataBindingRef"); });
        }
        [Parameter]
        public Action<IgbDataBindingEventArgs>? DataBinding {
            get => _dataBinding;
            set {
                if (value is not null)
                {
                    // An equal delegate is ignored, so reassigning the same handler on every
                    // parameter pass neither registers it again nor re-marks the ref. Delegate
                    // equality compares target and method, so a lambda with a different target
                    // counts as a change.
                    if (value != _dataBinding)
                    {
                        _dataBinding = value;
                        this.SetActionHandler(Name, nameof(DataBinding), value, (args) => {  });
                        // The ref value handed over for a .NET handler is the literal
                        // "event:::DataBinding", not a script name.
                        OnRefChanged(nameof(DataBinding), null, "event:::" + nameof(DataBinding), true, false ,(refName, oldValue, newValue) => { _dataBindingRef = refName; MarkPropDirty("DataBindingRef"); });
                    }
                } else {
                    // Null clears the stored handler, unregisters it and sets _dataBindingRef to
                    // null with its flag marked. The cleared ref is then written on the next
                    // serialization.
                    _dataBinding = (Action<IgbDataBindingEventArgs>?) null;
                    this.SetActionHandler(Name, nameof(DataBinding), (Action<IgbDataBindingEventArgs>?) null, null);
                    OnRefChanged(nameof(DataBinding), null, null, true, false ,(refName, oldValue, newValue) => { _dataBindingRef = null; MarkPropDirty("DataBindingRef"); });
                }
            }
        }

        [Parameter]
        public string? DataBoundScript
        {
            get => _dataBoundScript;
            set => OnRefChanged(nameof(DataBound), null, value, true, false ,(refName, oldValue, newValue) => { _dataBoundRef = refName; MarkPropDirty("DataBoundRef"); });
        }
        [Parameter]
        public Action<IgbDataBindingEventArgs>? DataBound {
            get => _dataBound;
            set {
                if (value is not null)
                {
                    // Same rule as DataBinding: an equal delegate changes nothing.
                    if (value != _dataBound)
                    {
                        _dataBound = value;
                        this.SetActionHandler(Name, nameof(DataBound), value, (args) => {  });
                        // The ref value for a .NET handler is the literal "event:::DataBound".
                        OnRefChanged(nameof(DataBound), null, "event:::" + nameof(DataBound), true, false ,(refName, oldValue, newValue) => { _dataBoundRef = refName; MarkPropDirty("DataBoundRef"); });
                    }
                } else {
                    // Null clears the handler and the ref, and marks "DataBoundRef" so the null
                    // ref is written.
                    _dataBound = (Action<IgbDataBindingEventArgs>?) null;
                    this.SetActionHandler(Name, nameof(DataBound), (Action<IgbDataBindingEventArgs>?) null, null);
                    OnRefChanged(nameof(DataBound), null, null, true, false ,(refName, oldValue, newValue) => { _dataBoundRef = null; MarkPropDirty("DataBoundRef"); });
                }
            }
        }

        [Parameter]
        public string? CellStyleKeyRequestedScript
        {
            get => _cellStyleKeyRequestedScript;
            set => OnRefChanged(nameof(CellStyleKeyRequested), null, value, true, false ,(refName, oldValue, newValue) => { _cellStyleKeyRequestedRef = refName; MarkPropDirty("CellStyleKeyRequestedRef"); });
        }
        [Parameter]
        public Action<IgbCellStyleRequestedEventArgs>? CellStyleKeyRequested {
            get => _cellStyleKeyRequested;
            set {
                if (value is not null)
                {
                    // Same rule as DataBinding: an equal delegate changes nothing.
                    if (value != _cellStyleKeyRequested)
                    {
                        _cellStyleKeyRequested = value;
                        this.SetActionHandler(Name, nameof(CellStyleKeyRequested), value, (args) => {  });
                        // The ref value for a .NET handler is the literal
                        // "event:::CellStyleKeyRequested".
                        OnRefChanged(nameof(CellStyleKeyRequested), null, "event:::" + nameof(CellStyleKeyRequested), true, false ,(refName, oldValue, newValue) => { _cellStyleKeyRequestedRef = refName; MarkPropDirty("CellStyleKeyRequestedRef"); });
                    }
                } else {
                    // Null clears the handler and the ref, and marks "CellStyleKeyRequestedRef" so
                    // the null ref is written.
                    _cellStyleKeyRequested = (Action<IgbCellStyleRequestedEventArgs>?) null;
                    this.SetActionHandler(Name, nameof(CellStyleKeyRequested), (Action<IgbCellStyleRequestedEventArgs>?) null, null);
                    OnRefChanged(nameof(CellStyleKeyRequested), null, null, true, false ,(refName, oldValue, newValue) => { _cellStyleKeyRequestedRef = null; MarkPropDirty("CellStyleKeyRequestedRef"); });
                }
            }
        }

        private CollectionAdapter<IgbGridConditionalStyle, IgbGridConditionalStyle>? _conditionalStylesAdapter;

        IgbGridConditionalStyleCollection? _allConditionalStyles;
        private IgbGridConditionalStyleCollection? _contentConditionalStyles;

        /// <summary>
        /// Created on first read. The content, actual, combined and manual collections are all
        /// constructed with the name nameof(ConditionalStyles).
        /// </summary>
        public IgbGridConditionalStyleCollection ContentConditionalStyles => _contentConditionalStyles ?? (_contentConditionalStyles = new IgbGridConditionalStyleCollection(this, nameof(ConditionalStyles)));

        private IgbGridConditionalStyleCollection? _actualConditionalStyles;

        public IgbGridConditionalStyleCollection ActualConditionalStyles => _actualConditionalStyles ?? (_actualConditionalStyles = new IgbGridConditionalStyleCollection(this, nameof(ConditionalStyles)));


        /// <summary>
        /// _allConditionalStyles must exist before the adapter is built, because the adapter
        /// receives it. Reading ContentConditionalStyles and ActualConditionalStyles here creates
        /// both lazily, so neither backing field is null after construction.
        /// </summary>
        public IgbDefinitionBase() : base()
        {
            _allConditionalStyles = new IgbGridConditionalStyleCollection(this, nameof(ConditionalStyles));

            // Links the content, actual and combined collections. Items map to themselves, and
            // both item callbacks do nothing.
            _conditionalStylesAdapter = new CollectionAdapter<IgbGridConditionalStyle, IgbGridConditionalStyle>(
                ContentConditionalStyles,
                ActualConditionalStyles,
                _allConditionalStyles,
                (item) => item,
                (item) => { },
                (item) => { });

            // Reading ConditionalStyles here creates _conditionalStyles, and the adapter
            // subscribes to that instance.
            _conditionalStylesAdapter.SubcribeToManual(ConditionalStyles);
        }
         /// <summary>
         /// The incoming ref value is ignored and always replaced. As a result, "conditionalStyles"
         /// always carries ActualConditionalStyles.
         /// </summary>
         private void GetSerializableConditionalStyles(ref IgbGridConditionalStyleCollection? value)
         {
            value = ActualConditionalStyles;
         }

        public IgbGridConditionalStyleCollection ConditionalStyles
        {
            get => _conditionalStyles ?? (_conditionalStyles = new IgbGridConditionalStyleCollection(this, nameof(ConditionalStyles)));
            // Only derived classes can replace the collection. Assigning it follows the same dirty
            // rule as the other setters.
            protected set { if (_conditionalStyles != value || !IsPropDirty(nameof(ConditionalStyles))) MarkPropDirty(nameof(ConditionalStyles)); _conditionalStyles = value; }
        }

        public async Task TransitionStyleOutAsync(IgbGridConditionalStyle style)
        {
            // The sync and async forms call the same browser method with the same argument and
            // type lists, so keep each pair in step when editing one. The style is passed as Json.
            await this.InvokeMethod("transitionStyleOut", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });
        }

        public void TransitionStyleOut(IgbGridConditionalStyle style)
        {
            this.InvokeMethodSync("transitionStyleOut", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });
        }

        public async Task TransitionStyleInAsync(IgbGridConditionalStyle style)
        {
            await this.InvokeMethod("transitionStyleIn", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });
        }

        public void TransitionStyleIn(IgbGridConditionalStyle style)
        {
            this.InvokeMethodSync("transitionStyleIn", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });
        }

        public async Task<bool> IsStyleTransitioningOutAsync(IgbGridConditionalStyle style)
        {
            var ret = await this.InvokeMethod("isStyleTransitioningOut", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });

            // The raw interop result is converted with ReturnToBoolean.
            return ReturnToBoolean(ret);
        }

        public bool IsStyleTransitioningOut(IgbGridConditionalStyle style)
        {
            var ret = this.InvokeMethodSync("isStyleTransitioningOut", new object?[]{ this.ObjectToParam(style) }, new string[]{ "Json" });

            return ReturnToBoolean(ret);
        }

        public async Task SetNamedValueAsync(string valueName, CellPropertyAnimationType animationType, object? value)
        {
            // The type tags match the arguments by position: the name as String, then the
            // animation type and the value as Json. animationType is converted with its declared
            // type, CellPropertyAnimationType.
            await this.InvokeMethod("setNamedValue", new object?[]{ StringToString(valueName), this.ObjectToParam(animationType, typeof(CellPropertyAnimationType)), this.ObjectToParam(value) }, new string[]{ "String", "Json", "Json" });
        }

        public void SetNamedValue(string valueName, CellPropertyAnimationType animationType, object? value)
        {
            this.InvokeMethodSync("setNamedValue", new object?[]{ StringToString(valueName), this.ObjectToParam(animationType, typeof(CellPropertyAnimationType)), this.ObjectToParam(value) }, new string[]{ "String", "Json", "Json" });
        }

        public async Task<bool> HasNamedValuesAsync()
        {
            // The browser method takes no arguments, so both arrays are empty.
            var ret = await this.InvokeMethod("hasNamedValues", new object?[]{  }, new string[]{  });

            return ReturnToBoolean(ret);
        }

        public bool HasNamedValues()
        {
            var ret = this.InvokeMethodSync("hasNamedValues", new object?[]{  }, new string[]{  });

            return ReturnToBoolean(ret);
        }

        public async Task<bool> HasNamedValueAsync(string valueName)
        {
            var ret = await this.InvokeMethod("hasNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });

            return ReturnToBoolean(ret);
        }

        public bool HasNamedValue(string valueName)
        {
            var ret = this.InvokeMethodSync("hasNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });

            return ReturnToBoolean(ret);
        }

        public async Task RemoveNamedValueAsync(string valueName)
        {
            await this.InvokeMethod("removeNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });
        }

        public void RemoveNamedValue(string valueName)
        {
            this.InvokeMethodSync("removeNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });
        }

        public async Task<object?> GetNamedValueAsync(string valueName)
        {
            var ret = await this.InvokeMethod("getNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });

                    
                    // A null raw result and a null converted result both return null.
                    if (ret == null) { return null; }
                    var res0 = this.ReturnToObject<object?>(ret);
                    if (res0 == null) { return null; }
                    return res0;


        }

        public object? GetNamedValue(string valueName)
        {
            var ret = this.InvokeMethodSync("getNamedValue", new object?[]{ StringToString(valueName) }, new string[]{ "String" });

                    
                    if (ret == null) { return null; }
                    var res0 = this.ReturnToObject<object?>(ret);
                    if (res0 == null) { return null; }
                    return res0;


        }

        /// <summary>
        /// A match from the base lookup wins. The conditional styles are searched only when the
        /// base finds nothing.
        /// </summary>
        public override object? FindByName(string name)
        {
            var baseVal = base.FindByName(name);
            if (baseVal != null) {
                return baseVal;
            }

            object? val = null;
#pragma warning disable CS0183
            if (val != null) {
                return val;
            }

            // Only the actual conditional styles are searched, not _conditionalStyles or the
            // content collection. The null test always passes after construction, because the
            // constructor creates this collection.
            if (_actualConditionalStyles is not null && _actualConditionalStyles.HasName(name)) {
                return _actualConditionalStyles.FindByName(name);
            }

            return null;
        }

        public override string Type => "DefinitionBase";
        protected override string ParentTypeName => "DefinitionBaseParent";

        /// <summary>
        /// The field starts at 14, but FontSize is serialized only after its setter has marked it
        /// dirty. An unassigned FontSize therefore sends nothing.
        /// </summary>
        private double _fontSize = 14;
        private string? _background;
        private IgbGridConditionalStyleCollection? _conditionalStyles;
        private string? _border;
        private string? _activationBorder;
        private string? _errorBorder;
        private string? _actualBorder;
        private int _borderLeftWidth;
        private int _borderTopWidth;
        private int _borderRightWidth;
        private int _borderBottomWidth;
        private int _activationBorderLeftWidth;
        private int _activationBorderTopWidth;
        private int _activationBorderRightWidth;
        private int _activationBorderBottomWidth;
        private int _errorBorderLeftWidth;
        private int _errorBorderTopWidth;
        private int _errorBorderRightWidth;
        private int _errorBorderBottomWidth;
        private string? _actualBackground;
        private string? _actualActivationBorder;
        private string? _actualErrorBorder;
        private string? _stickyRowBackground;
        private string? _actualStickyRowBackground;
        private string? _pinnedRowBackground;
        private string? _actualPinnedRowBackground;
        private string? _lastStickyRowBackground;
        private string? _actualLastStickyRowBackground;
        private double _contentOpacity;
        private CellContentHorizontalAlignment _horizontalAlignment;
        private CellContentVerticalAlignment _verticalAlignment;
        private TextCellLineBreakMode _lineBreakMode;
        private TextCellLineBreakMode _actualLineBreakMode;
        private string? _textColor;
        private string? _actualTextColor;
        private bool _isBarSupported;
        private string? _barBackground;
        private string? _actualBarBackground;
        private string? _barOutline;
        private string? _actualBarOutline;
        private int _barStrokeThickness;
        private int _actualBarStrokeThickness;
        private int _barCornerRadius;
        private int _actualBarCornerRadius;
        private double _pinnedRowOpacity;
        private double _actualPinnedRowOpacity;
        private string? _fontFamily;
        private string? _fontStyle;
        private string? _fontWeight;
        private string? _dataBindingRef;
        private string? _dataBindingScript;
        Action<IgbDataBindingEventArgs>? _dataBinding;
        private string? _dataBoundRef;
        private string? _dataBoundScript;
        Action<IgbDataBindingEventArgs>? _dataBound;
        private string? _cellStyleKeyRequestedRef;
        private string? _cellStyleKeyRequestedScript;
        Action<IgbCellStyleRequestedEventArgs>? _cellStyleKeyRequested;

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. Each property below is written only when dirty,
            // under its camelCase browser-side name.
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Background))) ser.AddStringProp("background", _background);
            // The dirty flag is tracked on ConditionalStyles. GetSerializableConditionalStyles
            // then swaps the payload for ActualConditionalStyles, so the collection sent is the
            // one the adapter maintains, not _conditionalStyles.
            if (IsPropDirty(nameof(ConditionalStyles))) { var __val = _conditionalStyles; GetSerializableConditionalStyles(ref __val); ser.AddCollectionProp<IgbGridConditionalStyle>("conditionalStyles", __val); }
            if (IsPropDirty(nameof(Border))) ser.AddStringProp("border", _border);
            if (IsPropDirty(nameof(ActivationBorder))) ser.AddStringProp("activationBorder", _activationBorder);
            if (IsPropDirty(nameof(ErrorBorder))) ser.AddStringProp("errorBorder", _errorBorder);
            if (IsPropDirty(nameof(ActualBorder))) ser.AddStringProp("actualBorder", _actualBorder);
            if (IsPropDirty(nameof(BorderLeftWidth))) ser.AddNumberProp("borderLeftWidth", _borderLeftWidth);
            if (IsPropDirty(nameof(BorderTopWidth))) ser.AddNumberProp("borderTopWidth", _borderTopWidth);
            if (IsPropDirty(nameof(BorderRightWidth))) ser.AddNumberProp("borderRightWidth", _borderRightWidth);
            if (IsPropDirty(nameof(BorderBottomWidth))) ser.AddNumberProp("borderBottomWidth", _borderBottomWidth);
            if (IsPropDirty(nameof(ActivationBorderLeftWidth))) ser.AddNumberProp("activationBorderLeftWidth", _activationBorderLeftWidth);
            if (IsPropDirty(nameof(ActivationBorderTopWidth))) ser.AddNumberProp("activationBorderTopWidth", _activationBorderTopWidth);
            if (IsPropDirty(nameof(ActivationBorderRightWidth))) ser.AddNumberProp("activationBorderRightWidth", _activationBorderRightWidth);
            if (IsPropDirty(nameof(ActivationBorderBottomWidth))) ser.AddNumberProp("activationBorderBottomWidth", _activationBorderBottomWidth);
            if (IsPropDirty(nameof(ErrorBorderLeftWidth))) ser.AddNumberProp("errorBorderLeftWidth", _errorBorderLeftWidth);
            if (IsPropDirty(nameof(ErrorBorderTopWidth))) ser.AddNumberProp("errorBorderTopWidth", _errorBorderTopWidth);
            if (IsPropDirty(nameof(ErrorBorderRightWidth))) ser.AddNumberProp("errorBorderRightWidth", _errorBorderRightWidth);
            if (IsPropDirty(nameof(ErrorBorderBottomWidth))) ser.AddNumberProp("errorBorderBottomWidth", _errorBorderBottomWidth);
            if (IsPropDirty(nameof(ActualBackground))) ser.AddStringProp("actualBackground", _actualBackground);
            if (IsPropDirty(nameof(ActualActivationBorder))) ser.AddStringProp("actualActivationBorder", _actualActivationBorder);
            if (IsPropDirty(nameof(ActualErrorBorder))) ser.AddStringProp("actualErrorBorder", _actualErrorBorder);
            if (IsPropDirty(nameof(StickyRowBackground))) ser.AddStringProp("stickyRowBackground", _stickyRowBackground);
            if (IsPropDirty(nameof(ActualStickyRowBackground))) ser.AddStringProp("actualStickyRowBackground", _actualStickyRowBackground);
            if (IsPropDirty(nameof(PinnedRowBackground))) ser.AddStringProp("pinnedRowBackground", _pinnedRowBackground);
            if (IsPropDirty(nameof(ActualPinnedRowBackground))) ser.AddStringProp("actualPinnedRowBackground", _actualPinnedRowBackground);
            if (IsPropDirty(nameof(LastStickyRowBackground))) ser.AddStringProp("lastStickyRowBackground", _lastStickyRowBackground);
            if (IsPropDirty(nameof(ActualLastStickyRowBackground))) ser.AddStringProp("actualLastStickyRowBackground", _actualLastStickyRowBackground);
            if (IsPropDirty(nameof(ContentOpacity))) ser.AddNumberProp("contentOpacity", _contentOpacity);
            // The enum is boxed to Enum? to fit AddEnumProp.
            if (IsPropDirty(nameof(HorizontalAlignment))) ser.AddEnumProp("horizontalAlignment", (Enum?)_horizontalAlignment);
            if (IsPropDirty(nameof(VerticalAlignment))) ser.AddEnumProp("verticalAlignment", (Enum?)_verticalAlignment);
            if (IsPropDirty(nameof(LineBreakMode))) ser.AddEnumProp("lineBreakMode", (Enum?)_lineBreakMode);
            if (IsPropDirty(nameof(ActualLineBreakMode))) ser.AddEnumProp("actualLineBreakMode", (Enum?)_actualLineBreakMode);
            if (IsPropDirty(nameof(TextColor))) ser.AddStringProp("textColor", _textColor);
            if (IsPropDirty(nameof(ActualTextColor))) ser.AddStringProp("actualTextColor", _actualTextColor);
            if (IsPropDirty(nameof(IsBarSupported))) ser.AddBooleanProp("isBarSupported", _isBarSupported);
            if (IsPropDirty(nameof(BarBackground))) ser.AddStringProp("barBackground", _barBackground);
            if (IsPropDirty(nameof(ActualBarBackground))) ser.AddStringProp("actualBarBackground", _actualBarBackground);
            if (IsPropDirty(nameof(BarOutline))) ser.AddStringProp("barOutline", _barOutline);
            if (IsPropDirty(nameof(ActualBarOutline))) ser.AddStringProp("actualBarOutline", _actualBarOutline);
            if (IsPropDirty(nameof(BarStrokeThickness))) ser.AddNumberProp("barStrokeThickness", _barStrokeThickness);
            if (IsPropDirty(nameof(ActualBarStrokeThickness))) ser.AddNumberProp("actualBarStrokeThickness", _actualBarStrokeThickness);
            if (IsPropDirty(nameof(BarCornerRadius))) ser.AddNumberProp("barCornerRadius", _barCornerRadius);
            if (IsPropDirty(nameof(ActualBarCornerRadius))) ser.AddNumberProp("actualBarCornerRadius", _actualBarCornerRadius);
            if (IsPropDirty(nameof(PinnedRowOpacity))) ser.AddNumberProp("pinnedRowOpacity", _pinnedRowOpacity);
            if (IsPropDirty(nameof(ActualPinnedRowOpacity))) ser.AddNumberProp("actualPinnedRowOpacity", _actualPinnedRowOpacity);
            if (IsPropDirty(nameof(FontFamily))) ser.AddStringProp("fontFamily", _fontFamily);
            if (IsPropDirty(nameof(FontSize))) ser.AddNumberProp("fontSize", _fontSize);
            if (IsPropDirty(nameof(FontStyle))) ser.AddStringProp("fontStyle", _fontStyle);
            if (IsPropDirty(nameof(FontWeight))) ser.AddStringProp("fontWeight", _fontWeight);
            // These keys are string literals because no property carries these names. They must
            // match the literals passed to MarkPropDirty in the event setters, or a ref change is
            // never written.
            if (IsPropDirty("DataBindingRef")) ser.AddStringProp("dataBindingRef", _dataBindingRef);
            if (IsPropDirty("DataBoundRef")) ser.AddStringProp("dataBoundRef", _dataBoundRef);
            if (IsPropDirty("CellStyleKeyRequestedRef")) ser.AddStringProp("cellStyleKeyRequestedRef", _cellStyleKeyRequestedRef);
        }
    }
}
