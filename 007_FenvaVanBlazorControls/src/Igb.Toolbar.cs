using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Microsoft.JSInterop;
using System.Text.Encodings.Web;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A single toolbar action element. Every settable property records a dirty flag, and
    /// SerializeCore sends only flagged properties to the client-side renderer. On initialization
    /// the action adds itself to the enclosing action or toolbar, and Dispose removes it again.
    /// Child actions are tracked through four collections that a CollectionAdapter ties together.
    /// </summary>
    public  class IgbToolAction: BaseRendererElement, IDisposable
    {
        /// <summary>
        /// The adapter's selector s =&gt; s passes actions through unchanged. Its sourceChanged and
        /// destinationChanged callbacks are empty, so no per-item conversion or notification
        /// happens in this class.
        /// </summary>
        CollectionAdapter<IgbToolAction, IgbToolAction> _actionsAdapter = null;
        IgbToolActionCollection _allActions;
        IgbToolActionCollection _contentActions;
        IgbToolActionCollection _actualActions;
        /// <summary>
        /// The constructor reads this getter, so the field is already set before any outside code
        /// can reach it.
        /// </summary>
        public IgbToolActionCollection ContentActions
        {
            get
            {
                if (_contentActions == null)
                {
                    _contentActions = new IgbToolActionCollection(this, "Actions");
                }

                return _contentActions;
            }
        }

        /// <summary>
        /// Also first read in the constructor. FindByName searches this collection, and
        /// SerializeCore sends it.
        /// </summary>
        public IgbToolActionCollection ActualActions
        {
            get
            {
                if (_actualActions == null)
                {
                    _actualActions = new IgbToolActionCollection(this, "Actions");
                }

                return _actualActions;
            }
        }

        /// <summary>
        /// Both cascading parameters are declared with base types. Registration and disposal cast
        /// them to IgbToolbar and IgbToolAction, so any other type cascaded under these names fails
        /// at those casts.
        /// </summary>
        [CascadingParameter(Name ="ToolbarParent")]
        protected BaseRendererControl ToolbarParent { get; set; }

        [CascadingParameter(Name ="ToolActionParent")]
        protected BaseRendererElement ToolActionParent { get; set; }
        /// <summary>
        /// Removes this action from every cascaded parent that is present. OnInitializedAsync adds
        /// it to only one of them, and the action parent wins. The casts require ToolbarParent to
        /// be an IgbToolbar and ToolActionParent to be an IgbToolAction. Any other
        /// BaseRendererControl or BaseRendererElement throws InvalidCastException here.
        /// </summary>
        public void Dispose()
        {
            if(ToolbarParent != null)
            {
                ((IgbToolbar)ToolbarParent).Actions.Remove(this);
            }
            if(ToolActionParent != null)
            {
                ((IgbToolAction)ToolActionParent).Actions.Remove(this);
            }
        }
        /// <summary>
        /// A nested action registers with the enclosing action's Actions and never with the
        /// toolbar, even when both parents cascade down. With neither parent present the action
        /// stays unattached. The method contains no await, so it completes synchronously.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (ToolActionParent != null)
            {
                ((IgbToolAction)ToolActionParent).Actions.Add(this);
            }
            else if (ToolbarParent != null)
            {
                ((IgbToolbar)ToolbarParent).Actions.Add(this);
            }
        }
        #region Properties
        public override string Type
        {
            get { return "ToolAction"; }
        }

        /// <summary>
        /// Keep this equal to the Name on the ToolActionParent cascading parameter. The two strings
        /// currently match.
        /// </summary>
        protected override string ParentTypeName
        {
            get
            {
                return "ToolActionParent";
            }
        }
        /// <summary>
        /// Order matters here. _allActions must exist before the adapter is built, because it is
        /// passed as the adapter's third collection. The ContentActions and ActualActions getters
        /// run for the first time in this call, so both fields are set from construction on.
        /// Actions is also created by its getter before SubcribeToManual receives it. Every
        /// collection is created with this element as owner and the name "Actions".
        /// </summary>
        public IgbToolAction()
        {
            _allActions = new IgbToolActionCollection(this, "Actions");
            _actionsAdapter = new CollectionAdapter<IgbToolAction, IgbToolAction>(
                this.ContentActions, this.ActualActions, this._allActions, s => s, sourceChanged:s => { }, destinationChanged:s=> { });
            _actionsAdapter.SubcribeToManual(this.Actions);
        }
        private  IgbToolContextBindingCollection _contextBindings;
        public IgbToolContextBindingCollection ContextBindings
        {
            get
            {
                if (_contextBindings == null)
                {
                    _contextBindings = new IgbToolContextBindingCollection(this, "ContextBindings");
                }

                return this._contextBindings;
            }
            // SerializeCore reads the _contextBindings field directly, not this getter. A null
            // assigned here is what reaches AddCollectionProp. The getter, by contrast, replaces
            // null with a new empty collection on its next read.
            set
            {
                if(this._contextBindings != value || !IsPropDirty("ContextBindings"))
                {
                    MarkPropDirty("ContextBindings");
                }
                this._contextBindings = value;
            }
        }

        /// <summary>
        /// Replaces the value with ActualActions, the collection handed to the adapter as its
        /// second argument. The ref signature is kept because SerializeCore passes its own local
        /// and then serializes whatever this leaves in it.
        /// </summary>
        private void GetSerializableActions(ref IgbToolActionCollection value)
        {
            value = ActualActions;
        }

        private IgbToolActionCollection _actions;
        public IgbToolActionCollection Actions
        {
            get
            {
                if (_actions == null)
                {
                    _actions = new IgbToolActionCollection(this, "Actions");
                }

                return this._actions;
            }
            // The setter is protected, so outside code edits the collection's items instead, as
            // OnInitializedAsync and Dispose do.
            protected set
            {
                if(this._actions != value || !IsPropDirty("Actions"))
                {
                    MarkPropDirty("Actions");
                }
                this._actions = value;
            }
        }

        private double _width =0.0;
        [Parameter]
        public double Width
        {
            get
            {
                return _width;
            }
            // The condition is true unless the property is already dirty, so every assignment
            // leaves "Width" dirty. On a fresh element, Width = 0 equals the default, yet the next
            // SerializeCore still writes "width": 0. Every setter below with this same guard
            // behaves the same way.
            set
            {
                if(this._width != value || !IsPropDirty("Width"))
                {
                    MarkPropDirty("Width");
                }
                this._width = value;
            }
        }

        private double _height =0.0;
        [Parameter]
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                if(this._height != value || !IsPropDirty("Height"))
                {
                    MarkPropDirty("Height");
                }
                this._height = value;
            }
        }

        private int _subPanelRowHeight =0;
        [Parameter]
        public int SubPanelRowHeight
        {
            get
            {
                return _subPanelRowHeight;
            }
            set
            {
                if(this._subPanelRowHeight != value || !IsPropDirty("SubPanelRowHeight"))
                {
                    MarkPropDirty("SubPanelRowHeight");
                }
                this._subPanelRowHeight = value;
            }
        }

        private string _parentId =null;
        [Parameter]
        public string ParentId
        {
            get
            {
                return _parentId;
            }
            set
            {
                if(this._parentId != value || !IsPropDirty("ParentId"))
                {
                    MarkPropDirty("ParentId");
                }
                this._parentId = value;
            }
        }

        private string _beforeId =null;
        [Parameter]
        public string BeforeId
        {
            get
            {
                return _beforeId;
            }
            set
            {
                if(this._beforeId != value || !IsPropDirty("BeforeId"))
                {
                    MarkPropDirty("BeforeId");
                }
                this._beforeId = value;
            }
        }

        private string _afterId =null;
        [Parameter]
        public string AfterId
        {
            get
            {
                return _afterId;
            }
            set
            {
                if(this._afterId != value || !IsPropDirty("AfterId"))
                {
                    MarkPropDirty("AfterId");
                }
                this._afterId = value;
            }
        }

        private string _overlayId =null;
        [Parameter]
        public string OverlayId
        {
            get
            {
                return _overlayId;
            }
            set
            {
                if(this._overlayId != value || !IsPropDirty("OverlayId"))
                {
                    MarkPropDirty("OverlayId");
                }
                this._overlayId = value;
            }
        }

        private string _commandId =null;
        [Parameter]
        public string CommandId
        {
            get
            {
                return _commandId;
            }
            set
            {
                if(this._commandId != value || !IsPropDirty("CommandId"))
                {
                    MarkPropDirty("CommandId");
                }
                this._commandId = value;
            }
        }

        private string _commandArgument =null;
        [Parameter]
        public string CommandArgument
        {
            get
            {
                return _commandArgument;
            }
            set
            {
                if(this._commandArgument != value || !IsPropDirty("CommandArgument"))
                {
                    MarkPropDirty("CommandArgument");
                }
                this._commandArgument = value;
            }
        }

        private object _commandArgumentValue =null;
        [Parameter]
        public object CommandArgumentValue
        {
            get
            {
                return _commandArgumentValue;
            }
            // object's != compares references, so two boxed equal values count as different. The
            // result is the same either way, because any assignment leaves the property dirty. The
            // value is sent with AddPrimitiveProp.
            set
            {
                if(this._commandArgumentValue != value || !IsPropDirty("CommandArgumentValue"))
                {
                    MarkPropDirty("CommandArgumentValue");
                }
                this._commandArgumentValue = value;
            }
        }

        private double _paddingLeft =0.0;
        [Parameter]
        public double PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            set
            {
                if(this._paddingLeft != value || !IsPropDirty("PaddingLeft"))
                {
                    MarkPropDirty("PaddingLeft");
                }
                this._paddingLeft = value;
            }
        }

        private double _actualPaddingLeft =0.0;
        [Parameter]
        public double ActualPaddingLeft
        {
            get
            {
                return _actualPaddingLeft;
            }
            set
            {
                if(this._actualPaddingLeft != value || !IsPropDirty("ActualPaddingLeft"))
                {
                    MarkPropDirty("ActualPaddingLeft");
                }
                this._actualPaddingLeft = value;
            }
        }

        private double _paddingRight =0.0;
        [Parameter]
        public double PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                if(this._paddingRight != value || !IsPropDirty("PaddingRight"))
                {
                    MarkPropDirty("PaddingRight");
                }
                this._paddingRight = value;
            }
        }

        private double _actualPaddingRight =0.0;
        [Parameter]
        public double ActualPaddingRight
        {
            get
            {
                return _actualPaddingRight;
            }
            set
            {
                if(this._actualPaddingRight != value || !IsPropDirty("ActualPaddingRight"))
                {
                    MarkPropDirty("ActualPaddingRight");
                }
                this._actualPaddingRight = value;
            }
        }

        private double _paddingBottom =0.0;
        [Parameter]
        public double PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                if(this._paddingBottom != value || !IsPropDirty("PaddingBottom"))
                {
                    MarkPropDirty("PaddingBottom");
                }
                this._paddingBottom = value;
            }
        }

        private double _actualPaddingBottom =0.0;
        [Parameter]
        public double ActualPaddingBottom
        {
            get
            {
                return _actualPaddingBottom;
            }
            set
            {
                if(this._actualPaddingBottom != value || !IsPropDirty("ActualPaddingBottom"))
                {
                    MarkPropDirty("ActualPaddingBottom");
                }
                this._actualPaddingBottom = value;
            }
        }

        private double _paddingTop =0.0;
        [Parameter]
        public double PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                if(this._paddingTop != value || !IsPropDirty("PaddingTop"))
                {
                    MarkPropDirty("PaddingTop");
                }
                this._paddingTop = value;
            }
        }

        private double _actualPaddingTop =0.0;
        [Parameter]
        public double ActualPaddingTop
        {
            get
            {
                return _actualPaddingTop;
            }
            set
            {
                if(this._actualPaddingTop != value || !IsPropDirty("ActualPaddingTop"))
                {
                    MarkPropDirty("ActualPaddingTop");
                }
                this._actualPaddingTop = value;
            }
        }

        private string _actualHoverBackground =null;
        [Parameter]
        public string ActualHoverBackground
        {
            get
            {
                return _actualHoverBackground;
            }
            set
            {
                if(this._actualHoverBackground != value || !IsPropDirty("ActualHoverBackground"))
                {
                    MarkPropDirty("ActualHoverBackground");
                }
                this._actualHoverBackground = value;
            }
        }

        private string _hoverBackground =null;
        [Parameter]
        public string HoverBackground
        {
            get
            {
                return _hoverBackground;
            }
            set
            {
                if(this._hoverBackground != value || !IsPropDirty("HoverBackground"))
                {
                    MarkPropDirty("HoverBackground");
                }
                this._hoverBackground = value;
            }
        }

        private string _actualBackground =null;
        [Parameter]
        public string ActualBackground
        {
            get
            {
                return _actualBackground;
            }
            set
            {
                if(this._actualBackground != value || !IsPropDirty("ActualBackground"))
                {
                    MarkPropDirty("ActualBackground");
                }
                this._actualBackground = value;
            }
        }

        private string _background =null;
        [Parameter]
        public string Background
        {
            get
            {
                return _background;
            }
            set
            {
                if(this._background != value || !IsPropDirty("Background"))
                {
                    MarkPropDirty("Background");
                }
                this._background = value;
            }
        }

        private string _actualTextColor =null;
        [Parameter]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                if(this._actualTextColor != value || !IsPropDirty("ActualTextColor"))
                {
                    MarkPropDirty("ActualTextColor");
                }
                this._actualTextColor = value;
            }
        }

        private string _textColor =null;
        [Parameter]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if(this._textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                this._textColor = value;
            }
        }

        private string _actualSubtitleTextColor =null;
        [Parameter]
        public string ActualSubtitleTextColor
        {
            get
            {
                return _actualSubtitleTextColor;
            }
            set
            {
                if(this._actualSubtitleTextColor != value || !IsPropDirty("ActualSubtitleTextColor"))
                {
                    MarkPropDirty("ActualSubtitleTextColor");
                }
                this._actualSubtitleTextColor = value;
            }
        }

        private string _subtitleTextColor =null;
        [Parameter]
        public string SubtitleTextColor
        {
            get
            {
                return _subtitleTextColor;
            }
            set
            {
                if(this._subtitleTextColor != value || !IsPropDirty("SubtitleTextColor"))
                {
                    MarkPropDirty("SubtitleTextColor");
                }
                this._subtitleTextColor = value;
            }
        }

        private string _actualDisabledTextColor =null;
        [Parameter]
        public string ActualDisabledTextColor
        {
            get
            {
                return _actualDisabledTextColor;
            }
            set
            {
                if(this._actualDisabledTextColor != value || !IsPropDirty("ActualDisabledTextColor"))
                {
                    MarkPropDirty("ActualDisabledTextColor");
                }
                this._actualDisabledTextColor = value;
            }
        }

        private string _disabledTextColor =null;
        [Parameter]
        public string DisabledTextColor
        {
            get
            {
                return _disabledTextColor;
            }
            set
            {
                if(this._disabledTextColor != value || !IsPropDirty("DisabledTextColor"))
                {
                    MarkPropDirty("DisabledTextColor");
                }
                this._disabledTextColor = value;
            }
        }

        private string _fontFamily =null;
        [Parameter]
        public string FontFamily
        {
            get
            {
                return _fontFamily;
            }
            set
            {

                // The font setters mark dirty without a guard. The result is the same as for the
                // guarded setters, which also end dirty after any assignment.
                this._fontFamily = value;
                    MarkPropDirty("FontFamily");
                
            }
        }

        /// <summary>
        /// FontSize starts at 14, while the other numeric fields start at 0. Neither default
        /// reaches the renderer on its own, because SerializeCore writes only dirty properties. An
        /// unset FontSize therefore sends nothing.
        /// </summary>
        double _fontSize = 14.0;
        [Parameter]
        public double FontSize
        {
            get
            {
                return _fontSize;
            }
            set
            {

                this._fontSize = value;
                    MarkPropDirty("FontSize");
                
            }
        }

        private string _fontStyle =null;
        [Parameter]
        public string FontStyle
        {
            get
            {
                return _fontStyle;
            }
            set
            {

                this._fontStyle = value;
                    MarkPropDirty("FontStyle");
                
            }
        }

        private string _fontWeight =null;
        [Parameter]
        public string FontWeight
        {
            get
            {
                return _fontWeight;
            }
            set
            {

                this._fontWeight = value;
                    MarkPropDirty("FontWeight");
                
            }
        }

        private string _subtitleFontFamily =null;
        [Parameter]
        public string SubtitleFontFamily
        {
            get
            {
                return _subtitleFontFamily;
            }
            set
            {

                this._subtitleFontFamily = value;
                    MarkPropDirty("SubtitleFontFamily");
                
            }
        }

        /// <summary>
        /// Same rule as FontSize: the 14 default is local only and is not sent until
        /// SubtitleFontSize is assigned.
        /// </summary>
        double _subtitleFontSize = 14.0;
        [Parameter]
        public double SubtitleFontSize
        {
            get
            {
                return _subtitleFontSize;
            }
            set
            {

                this._subtitleFontSize = value;
                    MarkPropDirty("SubtitleFontSize");
                
            }
        }

        private string _subtitleFontStyle =null;
        [Parameter]
        public string SubtitleFontStyle
        {
            get
            {
                return _subtitleFontStyle;
            }
            set
            {

                this._subtitleFontStyle = value;
                    MarkPropDirty("SubtitleFontStyle");
                
            }
        }

        private string _subtitleFontWeight =null;
        [Parameter]
        public string SubtitleFontWeight
        {
            get
            {
                return _subtitleFontWeight;
            }
            set
            {

                this._subtitleFontWeight = value;
                    MarkPropDirty("SubtitleFontWeight");
                
            }
        }

        private bool _isDisabled =false;
        [Parameter]
        public bool IsDisabled
        {
            get
            {
                return _isDisabled;
            }
            set
            {
                if(this._isDisabled != value || !IsPropDirty("IsDisabled"))
                {
                    MarkPropDirty("IsDisabled");
                }
                this._isDisabled = value;
            }
        }

        private bool _isHighlighted =false;
        [Parameter]
        public bool IsHighlighted
        {
            get
            {
                return _isHighlighted;
            }
            set
            {
                if(this._isHighlighted != value || !IsPropDirty("IsHighlighted"))
                {
                    MarkPropDirty("IsHighlighted");
                }
                this._isHighlighted = value;
            }
        }

        /// <summary>
        /// default(ControlDisplayDensity) is the enum's zero member. It is sent only once Density
        /// has been assigned.
        /// </summary>
        private ControlDisplayDensity _density = default(ControlDisplayDensity);
        [Parameter]
        public ControlDisplayDensity Density
        {
            get
            {
                return _density;
            }
            set
            {
                if(this._density != value || !IsPropDirty("Density"))
                {
                    MarkPropDirty("Density");
                }
                this._density = value;
            }
        }

        private ControlDisplayDensity _actualDensity = default(ControlDisplayDensity);
        [Parameter]
        public ControlDisplayDensity ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                if(this._actualDensity != value || !IsPropDirty("ActualDensity"))
                {
                    MarkPropDirty("ActualDensity");
                }
                this._actualDensity = value;
            }
        }

        private string _title =null;
        [Parameter]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if(this._title != value || !IsPropDirty("Title"))
                {
                    MarkPropDirty("Title");
                }
                this._title = value;
            }
        }

        private string _subtitle =null;
        [Parameter]
        public string Subtitle
        {
            get
            {
                return _subtitle;
            }
            set
            {
                if(this._subtitle != value || !IsPropDirty("Subtitle"))
                {
                    MarkPropDirty("Subtitle");
                }
                this._subtitle = value;
            }
        }

        private HorizontalAlignment _titleHorizontalAlignment = default(HorizontalAlignment);
        [Parameter]
        public HorizontalAlignment TitleHorizontalAlignment
        {
            get
            {
                return _titleHorizontalAlignment;
            }
            set
            {
                if(this._titleHorizontalAlignment != value || !IsPropDirty("TitleHorizontalAlignment"))
                {
                    MarkPropDirty("TitleHorizontalAlignment");
                }
                this._titleHorizontalAlignment = value;
            }
        }

        private string _iconName =null;
        [Parameter]
        public string IconName
        {
            get
            {
                return _iconName;
            }
            set
            {
                if(this._iconName != value || !IsPropDirty("IconName"))
                {
                    MarkPropDirty("IconName");
                }
                this._iconName = value;
            }
        }

        private string _iconCollectionName =null;
        [Parameter]
        public string IconCollectionName
        {
            get
            {
                return _iconCollectionName;
            }
            set
            {
                if(this._iconCollectionName != value || !IsPropDirty("IconCollectionName"))
                {
                    MarkPropDirty("IconCollectionName");
                }
                this._iconCollectionName = value;
            }
        }

        private double _iconViewBoxLeft =0.0;
        [Parameter]
        public double IconViewBoxLeft
        {
            get
            {
                return _iconViewBoxLeft;
            }
            set
            {
                if(this._iconViewBoxLeft != value || !IsPropDirty("IconViewBoxLeft"))
                {
                    MarkPropDirty("IconViewBoxLeft");
                }
                this._iconViewBoxLeft = value;
            }
        }

        private double _iconViewBoxTop =0.0;
        [Parameter]
        public double IconViewBoxTop
        {
            get
            {
                return _iconViewBoxTop;
            }
            set
            {
                if(this._iconViewBoxTop != value || !IsPropDirty("IconViewBoxTop"))
                {
                    MarkPropDirty("IconViewBoxTop");
                }
                this._iconViewBoxTop = value;
            }
        }

        private double _iconViewBoxWidth =0.0;
        [Parameter]
        public double IconViewBoxWidth
        {
            get
            {
                return _iconViewBoxWidth;
            }
            set
            {
                if(this._iconViewBoxWidth != value || !IsPropDirty("IconViewBoxWidth"))
                {
                    MarkPropDirty("IconViewBoxWidth");
                }
                this._iconViewBoxWidth = value;
            }
        }

        private double _iconViewBoxHeight =0.0;
        [Parameter]
        public double IconViewBoxHeight
        {
            get
            {
                return _iconViewBoxHeight;
            }
            set
            {
                if(this._iconViewBoxHeight != value || !IsPropDirty("IconViewBoxHeight"))
                {
                    MarkPropDirty("IconViewBoxHeight");
                }
                this._iconViewBoxHeight = value;
            }
        }

        private string _iconFill =null;
        [Parameter]
        public string IconFill
        {
            get
            {
                return _iconFill;
            }
            set
            {
                if(this._iconFill != value || !IsPropDirty("IconFill"))
                {
                    MarkPropDirty("IconFill");
                }
                this._iconFill = value;
            }
        }

        private string _actualIconFill =null;
        [Parameter]
        public string ActualIconFill
        {
            get
            {
                return _actualIconFill;
            }
            set
            {
                if(this._actualIconFill != value || !IsPropDirty("ActualIconFill"))
                {
                    MarkPropDirty("ActualIconFill");
                }
                this._actualIconFill = value;
            }
        }

        private string _iconFillColors =null;
        [Parameter]
        public string IconFillColors
        {
            get
            {
                return _iconFillColors;
            }
            set
            {
                if(this._iconFillColors != value || !IsPropDirty("IconFillColors"))
                {
                    MarkPropDirty("IconFillColors");
                }
                this._iconFillColors = value;
            }
        }

        private string _iconStroke =null;
        [Parameter]
        public string IconStroke
        {
            get
            {
                return _iconStroke;
            }
            set
            {
                if(this._iconStroke != value || !IsPropDirty("IconStroke"))
                {
                    MarkPropDirty("IconStroke");
                }
                this._iconStroke = value;
            }
        }

        private string _actualIconStroke =null;
        [Parameter]
        public string ActualIconStroke
        {
            get
            {
                return _actualIconStroke;
            }
            set
            {
                if(this._actualIconStroke != value || !IsPropDirty("ActualIconStroke"))
                {
                    MarkPropDirty("ActualIconStroke");
                }
                this._actualIconStroke = value;
            }
        }

        private string _iconStrokeColors =null;
        [Parameter]
        public string IconStrokeColors
        {
            get
            {
                return _iconStrokeColors;
            }
            set
            {
                if(this._iconStrokeColors != value || !IsPropDirty("IconStrokeColors"))
                {
                    MarkPropDirty("IconStrokeColors");
                }
                this._iconStrokeColors = value;
            }
        }

        private double _iconStrokeWidth =0.0;
        [Parameter]
        public double IconStrokeWidth
        {
            get
            {
                return _iconStrokeWidth;
            }
            set
            {
                if(this._iconStrokeWidth != value || !IsPropDirty("IconStrokeWidth"))
                {
                    MarkPropDirty("IconStrokeWidth");
                }
                this._iconStrokeWidth = value;
            }
        }

        private double _iconWidth =0.0;
        [Parameter]
        public double IconWidth
        {
            get
            {
                return _iconWidth;
            }
            set
            {
                if(this._iconWidth != value || !IsPropDirty("IconWidth"))
                {
                    MarkPropDirty("IconWidth");
                }
                this._iconWidth = value;
            }
        }

        private double _actualIconWidth =0.0;
        [Parameter]
        public double ActualIconWidth
        {
            get
            {
                return _actualIconWidth;
            }
            set
            {
                if(this._actualIconWidth != value || !IsPropDirty("ActualIconWidth"))
                {
                    MarkPropDirty("ActualIconWidth");
                }
                this._actualIconWidth = value;
            }
        }

        private double _iconHeight =0.0;
        [Parameter]
        public double IconHeight
        {
            get
            {
                return _iconHeight;
            }
            set
            {
                if(this._iconHeight != value || !IsPropDirty("IconHeight"))
                {
                    MarkPropDirty("IconHeight");
                }
                this._iconHeight = value;
            }
        }

        private double _actualIconHeight =0.0;
        [Parameter]
        public double ActualIconHeight
        {
            get
            {
                return _actualIconHeight;
            }
            set
            {
                if(this._actualIconHeight != value || !IsPropDirty("ActualIconHeight"))
                {
                    MarkPropDirty("ActualIconHeight");
                }
                this._actualIconHeight = value;
            }
        }

        /// <summary>
        /// Like Density, the zero member is only a local default until the property is assigned and
        /// marked dirty.
        /// </summary>
        private Visibility _visibility = default(Visibility);
        [Parameter]
        public Visibility Visibility
        {
            get
            {
                return _visibility;
            }
            set
            {
                if(this._visibility != value || !IsPropDirty("Visibility"))
                {
                    MarkPropDirty("Visibility");
                }
                this._visibility = value;
            }
        }

        private bool _closeOnExecute =false;
        [Parameter]
        public bool CloseOnExecute
        {
            get
            {
                return _closeOnExecute;
            }
            set
            {
                if(this._closeOnExecute != value || !IsPropDirty("CloseOnExecute"))
                {
                    MarkPropDirty("CloseOnExecute");
                }
                this._closeOnExecute = value;
            }
        }

        private double _highlightWidth =0.0;
        [Parameter]
        public double HighlightWidth
        {
            get
            {
                return _highlightWidth;
            }
            set
            {
                if(this._highlightWidth != value || !IsPropDirty("HighlightWidth"))
                {
                    MarkPropDirty("HighlightWidth");
                }
                this._highlightWidth = value;
            }
        }

        private double _actualHighlightWidth =0.0;
        [Parameter]
        public double ActualHighlightWidth
        {
            get
            {
                return _actualHighlightWidth;
            }
            set
            {
                if(this._actualHighlightWidth != value || !IsPropDirty("ActualHighlightWidth"))
                {
                    MarkPropDirty("ActualHighlightWidth");
                }
                this._actualHighlightWidth = value;
            }
        }

        private double _highlightRadius =0.0;
        [Parameter]
        public double HighlightRadius
        {
            get
            {
                return _highlightRadius;
            }
            set
            {
                if(this._highlightRadius != value || !IsPropDirty("HighlightRadius"))
                {
                    MarkPropDirty("HighlightRadius");
                }
                this._highlightRadius = value;
            }
        }

        private double _actualHighlightRadius =0.0;
        [Parameter]
        public double ActualHighlightRadius
        {
            get
            {
                return _actualHighlightRadius;
            }
            set
            {
                if(this._actualHighlightRadius != value || !IsPropDirty("ActualHighlightRadius"))
                {
                    MarkPropDirty("ActualHighlightRadius");
                }
                this._actualHighlightRadius = value;
            }
        }

        private string _highlightColor =null;
        [Parameter]
        public string HighlightColor
        {
            get
            {
                return _highlightColor;
            }
            set
            {
                if(this._highlightColor != value || !IsPropDirty("HighlightColor"))
                {
                    MarkPropDirty("HighlightColor");
                }
                this._highlightColor = value;
            }
        }

        private string _actualHighlightColor =null;
        [Parameter]
        public string ActualHighlightColor
        {
            get
            {
                return _actualHighlightColor;
            }
            set
            {
                if(this._actualHighlightColor != value || !IsPropDirty("ActualHighlightColor"))
                {
                    MarkPropDirty("ActualHighlightColor");
                }
                this._actualHighlightColor = value;
            }
        }
        #endregion

        /// <summary>
        /// Looks first in the base element, then in context bindings, then in ActualActions. The
        /// raw Actions and ContentActions collections are not searched. Returns null when nothing
        /// matches.
        /// </summary>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);

            if (obj != null)
            {
                return obj;
            }
            else
            {
                object clsObj = null;
                if (clsObj != null)
                {
                    return clsObj;
                }
                // The fields are tested instead of the properties, because reading ContextBindings
                // would create an empty collection as a side effect.
                if (this._contextBindings != null && this._contextBindings.HasName(name))
                {
                    return this._contextBindings.FindByName(name);
                }

                if (this._actualActions != null && this._actualActions.HasName(name))
                {
                    return this._actualActions.FindByName(name);
                }


            }
            return null;
        }
        #region Methods

        /// <summary>
        /// Each submenu operation comes in an async form using InvokeMethod and a sync form using
        /// InvokeMethodSync. Both call the same client method with an empty argument array.
        /// </summary>
        public virtual async Task OpenSubMenuAsync()
        {
            await InvokeMethod("openSubMenu", new object[] { });
        }

        public virtual void OpenSubMenu()
        {
            InvokeMethodSync("openSubMenu", new object[] { });
        }

        /// <summary>
        /// Sends "closeSubmenu", whose casing differs from "openSubMenu". The name goes to the
        /// client as written, so the string must stay exactly as is.
        /// </summary>
        public virtual async Task CloseSubmenuAsync()
        {
            await InvokeMethod("closeSubmenu", new object[] { });
        }

        public virtual void CloseSubmenu()
        {
            InvokeMethodSync("closeSubmenu", new object[] { });
        }

        /// <summary>
        /// Returns null when the call yields no result. Otherwise the result is converted with
        /// ReturnToObject&lt;object&gt;, and a null from that conversion is also returned as null.
        /// </summary>
        public virtual async Task<object> ExportVisualDataAsync()
        {
            var result = await InvokeMethod("exportVisualData", new object[] { });
            if(result == null)
            {
                return null;
            }
            var returnResult = this.ReturnToObject<object>(result);
            if(returnResult == null)
            {
                return null;
            }
            return returnResult;
        }

        /// <summary>
        /// Sync counterpart of ExportVisualDataAsync, with the same null handling.
        /// </summary>
        public virtual object ExportVisualData()
        {
            var result = InvokeMethodSync("exportVisualData", new object[] { });
            if(result == null)
            {
                return null;
            }
            var returnResult = this.ReturnToObject<object>(result);
            if(returnResult == null)
            {
                return null;
            }
            return returnResult;
        }

        /// <summary>
        /// Returns the client's result as converted by ReturnToString. The sync form below calls
        /// the same client method.
        /// </summary>
        public async Task<string> ExportSerializedVisualDataAsync()
        {
            var result = await InvokeMethod("exportSerializedVisualData", new object[] { });

            return ReturnToString(result);
        }

        public string ExportSerializedVisualData()
        {
            var result = InvokeMethodSync("exportSerializedVisualData", new object[] { });

            return ReturnToString(result);
        }
        #endregion

        #region Events

        private string _onCommandRef;
        private string _onCommandScript;
        [Parameter]
        public string OnCommandScript
        {
            get
            {
                return this._onCommandScript;
            }
            set
            {
                // The script text goes to OnRefChanged as the new value. Its callback stores the
                // resulting ref name and marks "OnCommandRef" dirty, and that ref is what
                // SerializeCore writes under "onCommandRef".
                this.OnRefChanged("OnCommand", null, value, true, false, (refName, oldValue, newValue) => { this._onCommandRef = refName; this.MarkPropDirty("OnCommandRef"); });
            }
            }
            /// <summary>
            /// Null means no callback has been set. The getter maps that case to Empty.
            /// </summary>
            private EventCallback<IgbToolCommandEventArgs>? _onCommand = null;

        [Parameter]
        public EventCallback<IgbToolCommandEventArgs> OnCommand
        {
            get
            {
                // When no callback is stored, returns EventCallback.Empty so the getter always
                // yields a usable struct.
                if (this._onCommand.HasValue)
                {
                    return this._onCommand.Value;
                }

                return EventCallback<IgbToolCommandEventArgs>.Empty;
            }
            set
            {

                // Assigning Empty clears the stored callback and passes a null handler to
                // SetHandler. The ref callback then sets _onCommandRef to null and marks
                // "OnCommandRef" dirty, so the cleared state is sent as well.
                if (!value.Equals(EventCallback<IgbToolCommandEventArgs>.Empty))
                {
                    // Blazor assigns parameters again on each parent render. Comparing against the
                    // stored callback, with the shared cache, skips re-registering the handler and
                    // re-marking "OnCommandRef" when the same callback arrives again.
                    if (!BaseRendererElement.CompareEventCallbacks(value, this._onCommand, ref this.eventCallbacksCache))
                    {
                        this._onCommand = value;
                        this.SetHandler<IgbToolCommandEventArgs>(Name, "OnCommand", value, (args) => { });
                        OnRefChanged("OnCommand", null, "event:::OnCommand", true, false, (refName, oldValue, newValue) => { this._onCommandRef = refName; this.MarkPropDirty("OnCommandRef"); });
                    }
                }
                else
                {
                    this._onCommand = null;
                    this.SetHandler<IgbToolCommandEventArgs>(Name, "OnCommand", null, null);
                    OnRefChanged("OnCommand", null, null, true, false, (refName, oldValue, newValue) => { this._onCommandRef = null; this.MarkPropDirty("OnCommandRef"); });
                }
            }
        }

        private string _performedRef;
        private string _performedScript;
        [Parameter]
        public string PerformedScript
        {
            get
            {
                return this._performedScript;
            }
            set
            {
                // Same flow as OnCommandScript, but the ref lands in _performedRef and the dirty
                // name is "PerformedRef".
                this.OnRefChanged("Performed", null, value, true, false, (refName, oldValue, newValue) => { this._performedRef = refName; this.MarkPropDirty("PerformedRef"); });
            }
            }
            private EventCallback<IgbToolActionPerformedEventArgs>? _performed = null;

        [Parameter]
        public EventCallback<IgbToolActionPerformedEventArgs> Performed
        {
            get
            {
                if (this._performed.HasValue)
                {
                    return this._performed.Value;
                }

                return EventCallback<IgbToolActionPerformedEventArgs>.Empty;
            }
            set
            {

                // Assigning Empty clears the stored callback and handler and nulls _performedRef,
                // marking "PerformedRef" dirty.
                if (!value.Equals(EventCallback<IgbToolActionPerformedEventArgs>.Empty))
                {
                    // Same equality guard as OnCommand: an unchanged callback passed again on
                    // re-render does not re-register the handler.
                    if (!BaseRendererElement.CompareEventCallbacks(value, this._performed, ref this.eventCallbacksCache))
                    {
                        this._performed = value;
                        this.SetHandler<IgbToolActionPerformedEventArgs>(Name, "Performed", value, (args) => { });
                        OnRefChanged("Performed", null, "event:::Performed", true, false, (refName, oldValue, newValue) => { this._performedRef = refName; this.MarkPropDirty("PerformedRef"); });
                    }
                }
                else
                {
                    this._performed = null;
                    this.SetHandler<IgbToolActionPerformedEventArgs>(Name, "Performed", null, null);
                    OnRefChanged("Performed", null, null, true, false, (refName, oldValue, newValue) => { this._performedRef = null; this.MarkPropDirty("PerformedRef"); });
                }
            }
        }

        #endregion
        /// <summary>
        /// Writes the base element's properties first, then only those properties of this class
        /// whose dirty flag is set. Each name given to IsPropDirty must match the string its setter
        /// passes to MarkPropDirty character for character; otherwise the change is never sent. The
        /// camel-case keys are what the renderer receives, so renaming a C# property must leave
        /// them alone.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Reads the field rather than the property. See the ContextBindings setter for what
            // happens after a null assignment.
            if (IsPropDirty("ContextBindings")) { var value = _contextBindings; ser.AddCollectionProp("contextBindings", value); }
            // What goes out under "actions" is ActualActions, not the _actions field.
            // GetSerializableActions overwrites the local before AddCollectionProp sees it. The
            // dirty check still keys on "Actions", the name the Actions setter marks.
            if (IsPropDirty("Actions")) { var value = _actions; GetSerializableActions(ref value); ser.AddCollectionProp("actions", value); }
            if (IsPropDirty("Width")) { ser.AddNumberProp("width", _width); }
            if (IsPropDirty("Height")) { ser.AddNumberProp("height", _height); }
            if (IsPropDirty("SubPanelRowHeight")) { ser.AddNumberProp("subPanelRowHeight", _subPanelRowHeight); }
            if (IsPropDirty("ParentId")) { ser.AddStringProp("parentId", _parentId); }
            if (IsPropDirty("BeforeId")) { ser.AddStringProp("beforeId", _beforeId); }
            if (IsPropDirty("AfterId")) { ser.AddStringProp("afterId", _afterId); }
            if (IsPropDirty("OverlayId")) { ser.AddStringProp("overlayId", _overlayId); }
            if (IsPropDirty("CommandId")) { ser.AddStringProp("commandId", _commandId); }
            if (IsPropDirty("CommandArgument")) { ser.AddStringProp("commandArgument", _commandArgument); }
            if (IsPropDirty("CommandArgumentValue")) { ser.AddPrimitiveProp("commandArgumentValue", _commandArgumentValue); }
            if (IsPropDirty("PaddingLeft")) { ser.AddNumberProp("paddingLeft", _paddingLeft); }
            if (IsPropDirty("ActualPaddingLeft")) { ser.AddNumberProp("actualPaddingLeft", _actualPaddingLeft); }
            if (IsPropDirty("PaddingRight")) { ser.AddNumberProp("paddingRight", _paddingRight); }
            if (IsPropDirty("ActualPaddingRight")) { ser.AddNumberProp("actualPaddingRight", _actualPaddingRight); }
            if (IsPropDirty("PaddingBottom")) { ser.AddNumberProp("paddingBottom", _paddingBottom); }
            if (IsPropDirty("ActualPaddingBottom")) { ser.AddNumberProp("actualPaddingBottom", _actualPaddingBottom); }
            if (IsPropDirty("PaddingTop")) { ser.AddNumberProp("paddingTop", _paddingTop); }
            if (IsPropDirty("ActualPaddingTop")) { ser.AddNumberProp("actualPaddingTop", _actualPaddingTop); }
            if (IsPropDirty("ActualHoverBackground")) { ser.AddStringProp("actualHoverBackground", _actualHoverBackground); }
            if (IsPropDirty("HoverBackground")) { ser.AddStringProp("hoverBackground", _hoverBackground); }
            if (IsPropDirty("ActualBackground")) { ser.AddStringProp("actualBackground", _actualBackground); }
            if (IsPropDirty("Background")) { ser.AddStringProp("background", _background); }
            if (IsPropDirty("ActualTextColor")) { ser.AddStringProp("actualTextColor", _actualTextColor); }
            if (IsPropDirty("TextColor")) { ser.AddStringProp("textColor", _textColor); }
            if (IsPropDirty("ActualSubtitleTextColor")) { ser.AddStringProp("actualSubtitleTextColor", _actualSubtitleTextColor); }
            if (IsPropDirty("SubtitleTextColor")) { ser.AddStringProp("subtitleTextColor", _subtitleTextColor); }
            if (IsPropDirty("ActualDisabledTextColor")) { ser.AddStringProp("actualDisabledTextColor", _actualDisabledTextColor); }
            if (IsPropDirty("DisabledTextColor")) { ser.AddStringProp("disabledTextColor", _disabledTextColor); }
            if (IsPropDirty("FontFamily")) { ser.AddStringProp("fontFamily", _fontFamily); }
            if (IsPropDirty("FontSize")) { ser.AddNumberProp("fontSize", _fontSize); }
            if (IsPropDirty("FontStyle")) { ser.AddStringProp("fontStyle", _fontStyle); }
            if (IsPropDirty("FontWeight")) { ser.AddStringProp("fontWeight", _fontWeight); }
            if (IsPropDirty("SubtitleFontFamily")) { ser.AddStringProp("subtitleFontFamily", _subtitleFontFamily); }
            if (IsPropDirty("SubtitleFontSize")) { ser.AddNumberProp("subtitleFontSize", _subtitleFontSize); }
            if (IsPropDirty("SubtitleFontStyle")) { ser.AddStringProp("subtitleFontStyle", _subtitleFontStyle); }
            if (IsPropDirty("SubtitleFontWeight")) { ser.AddStringProp("subtitleFontWeight", _subtitleFontWeight); }
            if (IsPropDirty("IsDisabled")) { ser.AddBooleanProp("isDisabled", _isDisabled); }
            if (IsPropDirty("IsHighlighted")) { ser.AddBooleanProp("isHighlighted", _isHighlighted); }
            if (IsPropDirty("Density")) { ser.AddEnumProp("density", _density); }
            if (IsPropDirty("ActualDensity")) { ser.AddEnumProp("actualDensity", _actualDensity); }
            if (IsPropDirty("Title")) { ser.AddStringProp("title", _title); }
            if (IsPropDirty("Subtitle")) { ser.AddStringProp("subtitle", _subtitle); }
            if (IsPropDirty("TitleHorizontalAlignment")) { ser.AddEnumProp("titleHorizontalAlignment", _titleHorizontalAlignment); }
            if (IsPropDirty("IconName")) { ser.AddStringProp("iconName", _iconName); }
            if (IsPropDirty("IconCollectionName")) { ser.AddStringProp("iconCollectionName", _iconCollectionName); }
            if (IsPropDirty("IconViewBoxLeft")) { ser.AddNumberProp("iconViewBoxLeft", _iconViewBoxLeft); }
            if (IsPropDirty("IconViewBoxTop")) { ser.AddNumberProp("iconViewBoxTop", _iconViewBoxTop); }
            if (IsPropDirty("IconViewBoxWidth")) { ser.AddNumberProp("iconViewBoxWidth", _iconViewBoxWidth); }
            if (IsPropDirty("IconViewBoxHeight")) { ser.AddNumberProp("iconViewBoxHeight", _iconViewBoxHeight); }
            if (IsPropDirty("IconFill")) { ser.AddStringProp("iconFill", _iconFill); }
            if (IsPropDirty("ActualIconFill")) { ser.AddStringProp("actualIconFill", _actualIconFill); }
            if (IsPropDirty("IconFillColors")) { ser.AddStringArrayProp("iconFillColors", _iconFillColors); }
            if (IsPropDirty("IconStroke")) { ser.AddStringProp("iconStroke", _iconStroke); }
            if (IsPropDirty("ActualIconStroke")) { ser.AddStringProp("actualIconStroke", _actualIconStroke); }
            if (IsPropDirty("IconStrokeColors")) { ser.AddStringArrayProp("iconStrokeColors", _iconStrokeColors); }
            if (IsPropDirty("IconStrokeWidth")) { ser.AddNumberProp("iconStrokeWidth", _iconStrokeWidth); }
            if (IsPropDirty("IconWidth")) { ser.AddNumberProp("iconWidth", _iconWidth); }
            if (IsPropDirty("ActualIconWidth")) { ser.AddNumberProp("actualIconWidth", _actualIconWidth); }
            if (IsPropDirty("IconHeight")) { ser.AddNumberProp("iconHeight", _iconHeight); }
            if (IsPropDirty("ActualIconHeight")) { ser.AddNumberProp("actualIconHeight", _actualIconHeight); }
            if (IsPropDirty("Visibility")) { ser.AddEnumProp("visibility", _visibility); }
            if (IsPropDirty("CloseOnExecute")) { ser.AddBooleanProp("closeOnExecute", _closeOnExecute); }
            if (IsPropDirty("HighlightWidth")) { ser.AddNumberProp("highlightWidth", _highlightWidth); }
            if (IsPropDirty("ActualHighlightWidth")) { ser.AddNumberProp("actualHighlightWidth", _actualHighlightWidth); }
            if (IsPropDirty("HighlightRadius")) { ser.AddNumberProp("highlightRadius", _highlightRadius); }
            if (IsPropDirty("ActualHighlightRadius")) { ser.AddNumberProp("actualHighlightRadius", _actualHighlightRadius); }
            if (IsPropDirty("HighlightColor")) { ser.AddStringProp("highlightColor", _highlightColor); }
            if (IsPropDirty("ActualHighlightColor")) { ser.AddStringProp("actualHighlightColor", _actualHighlightColor); }
            // The two event refs are marked dirty by the OnRefChanged callbacks in the event and
            // script setters, not by a value setter of their own.
            if (IsPropDirty("OnCommandRef")) { ser.AddStringProp("onCommandRef", _onCommandRef); }
            if (IsPropDirty("PerformedRef")) { ser.AddStringProp("performedRef", _performedRef); }
        }

    }
}
