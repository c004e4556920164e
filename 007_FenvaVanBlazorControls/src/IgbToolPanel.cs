using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using Microsoft.JSInterop;
using System.Text.Json;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToolPanel : BaseRendererControl
    {
        /// <summary>
        /// This stays null until the Actions getter or setter runs. FindByName and SerializeCore
        /// read it directly, so they can see null.
        /// </summary>
        private IgbToolActionCollection _actions;
        private bool _showOnHover = false;
        private bool _showTooltipOnHover = false;
        private int _dropdownClickBuffer = 0;
        private bool _stopPropagation = false;
        private string _cellFontFamily;
        /// <summary>
        /// The 14.0 default is not written by SerializeCore until CellFontSize is assigned, because
        /// only dirty names are serialized. The same applies to the subtitle and group header
        /// sizes.
        /// </summary>
        private double _cellFontSize = 14.0d;
        private string _cellFontStyle;
        private string _cellFontWeight;
        private string _subtitleFontFamily;
        private double _subtitleFontSize = 14.0d;
        private string _subtitleFontStyle;
        private string _subtitleFontWeight;
        private string _groupHeaderFontFamily;
        private double _groupHeaderFontSize = 14.0d;
        private string _groupHeaderFontStyle;
        private string _groupHeaderFontWeight;
        private BaseControlTheme _baseTheme;
        private ControlDisplayDensity _density;
        private ControlDisplayDensity _actualDensity;
        private string _backgroundColor;
        private string _actualBackgroundColor;
        private string _submenuBackgroundColor;
        private string _actualSubmenuBackgroundColor;
        private string _groupHeaderBackgroundColor;
        private string _actualGroupHeaderBackgroundColor;
        private string _separatorBackgroundColor;
        private string _actualSeparatorBackgroundColor;
        private string _groupHeaderSeparatorBackgroundColor;
        private string _actualGroupHeaderSeparatorBackgroundColor;
        private string _hoverBackgroundColor;
        private string _actualHoverBackgroundColor;
        private string _textColor;
        private string _actualTextColor;
        private string _actualSubtitleTextColor;
        private string _subtitleTextColor;
        private string _disabledTextColor;
        private string _actualDisabledTextColor;
        private string _groupHeaderTextColor;
        private string _actualGroupHeaderTextColor;
        private string _groupHeaderSubtitleTextColor;
        private string _actualGroupHeaderSubtitleTextColor;
        private string _toolTipTextColor;
        private string _actualToolTipTextColor;
        private string _toolTipBackgroundColor;
        private string _actualToolTipBackgroundColor;
        private double _toolTipCornerRadius;
        private double _actualToolTipCornerRadius;
        private double _toolTipElevation;
        private double _actualToolTipElevation;
        private string _iconFill;
        private string _actualIconFill;
        private string _iconStroke;
        private string _actualIconStroke;
        private double _separatorVerticalPaddingLeft;
        private double _actualSeparatorVerticalPaddingLeft;
        private double _separatorVerticalPaddingRight;
        private double _actualSeparatorVerticalPaddingRight;
        private double _separatorVerticalPaddingTop;
        private double _actualSeparatorVerticalPaddingTop;
        private double _separatorVerticalPaddingBottom;
        private double _actualSeparatorVerticalPaddingBottom;
        private double _separatorHorizontalPaddingLeft;
        private double _actualSeparatorHorizontalPaddingLeft;
        private double _separatorHorizontalPaddingRight;
        private double _actualSeparatorHorizontalPaddingRight;
        private double _separatorHorizontalPaddingTop;
        private double _actualSeparatorHorizontalPaddingTop;
        private double _separatorHorizontalPaddingBottom;
        private double _actualSeparatorHorizontalPaddingBottom;
        private ToolPanelOrientation _orientation;
        private int _rowHeight;
        private double _highlightWidth;
        private double _actualHighlightWidth;
        private double _highlightRadius;
        private double _actualHighlightRadius;
        private string _highlightColor;
        private string _actualHighlightColor;
        private string _menuArrowStroke;
        private string _actualMenuArrowStroke;
        private string _uncheckedBackgroundColor;
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _actualCheckedBackgroundColor;
        private string _uncheckedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualCheckedBorderColor;
        /// <summary>
        /// This is an int and is sent through AddNumberProp, like the other ints here.
        /// </summary>
        private int _dropdownDelay = 0;
        private int _actualDropdownDelay = 0;
        private ScrollbarStyle _scrollbarStyle;
        /// <summary>
        /// The explicit 0d matches the double default. It is sent only after ItemSpacing is
        /// assigned.
        /// </summary>
        private double _itemSpacing = 0d;
        private NestedActionMode _nestedActionMode;
        /// <summary>
        /// This is written only through the OnRefChanged callbacks, and it is serialized as
        /// contentRefreshedRef once "ContentRefreshedRef" is dirty.
        /// </summary>
        private string _contentRefreshedRef;
        /// <summary>
        /// The ContentRefreshedScript setter never assigns this field.
        /// </summary>
        private string _contentRefreshedScript;
        /// <summary>
        /// Null here means no ContentRefreshed handler is attached.
        /// </summary>
        private EventCallback<IgbToolPanelContentRefreshedEventArgs>? _contentRefreshed;
        private string _onCommandRef;
        private string _onCommandScript;
        /// <summary>
        /// Null here means no OnCommand handler is attached. The getter returns Empty in that case.
        /// </summary>
        private EventCallback<IgbToolCommandEventArgs>? _onCommand;

        /// <summary>
        /// This is the fixed type name this control reports through the Type override.
        /// </summary>
        override public string Type { get { return "ToolPanel"; } }

        /// <summary>
        /// The module is registered only when IsLoadRequested reports that it has not been
        /// requested yet for IgBlazor. This keeps repeated calls from registering it again.
        /// </summary>
        override protected void EnsureModulesLoaded()
        {
            if (!IgbToolPanelModule.IsLoadRequested(IgBlazor))
            {
                IgbToolPanelModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// This replaces the base class's default event behavior with Queued for this control.
        /// </summary>
        override protected ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        /// <summary>
        /// The constructor does no work of its own, and no property is marked dirty here.
        /// </summary>
        public IgbToolPanel() : base()
        {


        }

        /// <summary>
        /// The property is not a [Parameter]. It is the only property here that is lazily created
        /// and that holds a reference type with children.
        /// </summary>
        public IgbToolActionCollection Actions
        {
            get
            {
                // The collection is created on first read and bound to this control under the name
                // "Actions". This getter does not call MarkPropDirty itself.
                if (_actions == null)
                {
                    _actions = new IgbToolActionCollection(this, "Actions");
                }

                return _actions;
            }
            set
            {
                // This follows the same rule as the other setters. MarkPropDirty is skipped only
                // when the value is unchanged and "Actions" is already dirty. Assigning null is
                // accepted, and the next read of the getter then creates a fresh, empty
                // collection.
                if ((_actions != value) || !IsPropDirty("Actions"))
                {
                    MarkPropDirty("Actions");
                }

                // The field is replaced after the dirty check so that the comparison above still
                // sees the previous collection.
                _actions = value;
            }
        }

        [Parameter]
        public bool ShowOnHover
        {
            get
            {
                return _showOnHover;
            }
            set
            {
                // MarkPropDirty is skipped only when the value equals the field and
                // IsPropDirty("ShowOnHover") is already true. So the first assignment is marked
                // even when it equals the default false, and a later assignment of the same false
                // does not call it again. Every conditional setter below follows this rule.
                if (_showOnHover != value || !IsPropDirty("ShowOnHover"))
                {
                    MarkPropDirty("ShowOnHover");
                }

                _showOnHover = value;

            }
        }

        [Parameter]
        public bool ShowTooltipOnHover
        {
            get
            {
                return _showTooltipOnHover;
            }
            set
            {
                if (_showTooltipOnHover != value || !IsPropDirty("ShowTooltipOnHover"))
                {
                    MarkPropDirty("ShowTooltipOnHover");
                }

                _showTooltipOnHover = value;

            }
        }

        /// <summary>
        /// An int compared with `!=`, so assigning 0 over the initial 0 is marked only the first
        /// time.
        /// </summary>
        [Parameter]
        public int DropdownClickBuffer
        {
            get
            {
                return _dropdownClickBuffer;
            }
            set
            {
                if (_dropdownClickBuffer != value || !IsPropDirty("DropdownClickBuffer"))
                {
                    MarkPropDirty("DropdownClickBuffer");
                }

                _dropdownClickBuffer = value;

            }
        }

        [Parameter]
        public bool StopPropagation
        {
            get
            {
                return _stopPropagation;
            }
            set
            {
                if (_stopPropagation != value || !IsPropDirty("StopPropagation"))
                {
                    MarkPropDirty("StopPropagation");
                }

                _stopPropagation = value;

            }
        }

        /// <summary>
        /// The font setters below have no equality check. Every assignment calls MarkPropDirty,
        /// including one with the value already held, for example setting CellFontSize to 14.0 when
        /// it is 14.0.
        /// </summary>
        [Parameter]
        public string CellFontFamily
        {
            get
            {
                return _cellFontFamily;
            }
            set
            {
                // The field is stored before MarkPropDirty is called. Nothing in this setter
                // compares against the old value.
                _cellFontFamily = value;
                MarkPropDirty("CellFontFamily");
            }
        }

        [Parameter]
        public double CellFontSize
        {
            get
            {
                return _cellFontSize;
            }
            set
            {
                // Setting 14.0 again still marks "CellFontSize" dirty, so SerializeCore writes
                // cellFontSize 14 on its next pass.
                _cellFontSize = value;
                MarkPropDirty("CellFontSize");
            }
        }

        [Parameter]
        public string CellFontStyle
        {
            get
            {
                return _cellFontStyle;
            }
            set
            {
                _cellFontStyle = value;
                MarkPropDirty("CellFontStyle");
            }
        }

        [Parameter]
        public string CellFontWeight
        {
            get
            {
                return _cellFontWeight;
            }
            set
            {
                _cellFontWeight = value;
                MarkPropDirty("CellFontWeight");
            }
        }

        [Parameter]
        public string SubtitleFontFamily
        {
            get
            {
                return _subtitleFontFamily;
            }
            set
            {
                _subtitleFontFamily = value;
                MarkPropDirty("SubtitleFontFamily");
            }
        }

        [Parameter]
        public double SubtitleFontSize
        {
            get
            {
                return _subtitleFontSize;
            }
            set
            {
                _subtitleFontSize = value;
                MarkPropDirty("SubtitleFontSize");
            }
        }

        [Parameter]
        public string SubtitleFontStyle
        {
            get
            {
                return _subtitleFontStyle;
            }
            set
            {
                _subtitleFontStyle = value;
                MarkPropDirty("SubtitleFontStyle");
            }
        }

        [Parameter]
        public string SubtitleFontWeight
        {
            get
            {
                return _subtitleFontWeight;
            }
            set
            {
                _subtitleFontWeight = value;
                MarkPropDirty("SubtitleFontWeight");
            }
        }

        [Parameter]
        public string GroupHeaderFontFamily
        {
            get
            {
                return _groupHeaderFontFamily;
            }
            set
            {
                _groupHeaderFontFamily = value;
                MarkPropDirty("GroupHeaderFontFamily");
            }
        }

        [Parameter]
        public double GroupHeaderFontSize
        {
            get
            {
                return _groupHeaderFontSize;
            }
            set
            {
                _groupHeaderFontSize = value;
                MarkPropDirty("GroupHeaderFontSize");
            }
        }

        [Parameter]
        public string GroupHeaderFontStyle
        {
            get
            {
                return _groupHeaderFontStyle;
            }
            set
            {
                _groupHeaderFontStyle = value;
                MarkPropDirty("GroupHeaderFontStyle");
            }
        }

        [Parameter]
        public string GroupHeaderFontWeight
        {
            get
            {
                return _groupHeaderFontWeight;
            }
            set
            {
                _groupHeaderFontWeight = value;
                MarkPropDirty("GroupHeaderFontWeight");
            }
        }

        [Parameter]
        public BaseControlTheme BaseTheme
        {
            get
            {
                return _baseTheme;
            }
            set
            {
                if (_baseTheme != value || !IsPropDirty("BaseTheme"))
                {
                    MarkPropDirty("BaseTheme");
                }
                _baseTheme = value;

            }
        }

        [Parameter]
        public ControlDisplayDensity Density
        {
            get
            {
                return _density;
            }
            set
            {
                if (_density != value || !IsPropDirty("Density"))
                {
                    MarkPropDirty("Density");
                }
                _density = value;

            }
        }

        /// <summary>
        /// This is a settable parameter like Density and is serialized under its own key,
        /// actualDensity, independent of density.
        /// </summary>
        [Parameter]
        public ControlDisplayDensity ActualDensity
        {
            get
            {
                return _actualDensity;
            }
            set
            {
                if (_actualDensity != value || !IsPropDirty("ActualDensity"))
                {
                    MarkPropDirty("ActualDensity");
                }
                _actualDensity = value;

            }
        }

        /// <summary>
        /// String properties compare by value, because `!=` on string is value equality. A null
        /// assignment over a null field is skipped once "BackgroundColor" is dirty.
        /// </summary>
        [Parameter]
        public string BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (_backgroundColor != value || !IsPropDirty("BackgroundColor"))
                {
                    MarkPropDirty("BackgroundColor");
                }
                _backgroundColor = value;

            }
        }

        [Parameter]
        public string ActualBackgroundColor
        {
            get
            {
                return _actualBackgroundColor;
            }
            set
            {
                if (_actualBackgroundColor != value || !IsPropDirty("ActualBackgroundColor"))
                {
                    MarkPropDirty("ActualBackgroundColor");
                }
                _actualBackgroundColor = value;

            }
        }

        [Parameter]
        public string SubmenuBackgroundColor
        {
            get
            {
                return _submenuBackgroundColor;
            }
            set
            {
                if (_submenuBackgroundColor != value || !IsPropDirty("SubmenuBackgroundColor"))
                {
                    MarkPropDirty("SubmenuBackgroundColor");
                }
                _submenuBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualSubmenuBackgroundColor
        {
            get
            {
                return _actualSubmenuBackgroundColor;
            }
            set
            {
                if (_actualSubmenuBackgroundColor != value || !IsPropDirty("ActualSubmenuBackgroundColor"))
                {
                    MarkPropDirty("ActualSubmenuBackgroundColor");
                }
                _actualSubmenuBackgroundColor = value;

            }
        }

        [Parameter]
        public string GroupHeaderBackgroundColor
        {
            get
            {
                return _groupHeaderBackgroundColor;
            }
            set
            {
                if (_groupHeaderBackgroundColor != value || !IsPropDirty("GroupHeaderBackgroundColor"))
                {
                    MarkPropDirty("GroupHeaderBackgroundColor");
                }
                _groupHeaderBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualGroupHeaderBackgroundColor
        {
            get
            {
                return _actualGroupHeaderBackgroundColor;
            }
            set
            {
                if (_actualGroupHeaderBackgroundColor != value || !IsPropDirty("ActualGroupHeaderBackgroundColor"))
                {
                    MarkPropDirty("ActualGroupHeaderBackgroundColor");
                }
                _actualGroupHeaderBackgroundColor = value;

            }
        }

        [Parameter]
        public string SeparatorBackgroundColor
        {
            get
            {
                return _separatorBackgroundColor;
            }
            set
            {
                if (_separatorBackgroundColor != value || !IsPropDirty("SeparatorBackgroundColor"))
                {
                    MarkPropDirty("SeparatorBackgroundColor");
                }
                _separatorBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualSeparatorBackgroundColor
        {
            get
            {
                return _actualSeparatorBackgroundColor;
            }
            set
            {
                if (_actualSeparatorBackgroundColor != value || !IsPropDirty("ActualSeparatorBackgroundColor"))
                {
                    MarkPropDirty("ActualSeparatorBackgroundColor");
                }
                _actualSeparatorBackgroundColor = value;

            }
        }

        [Parameter]
        public string GroupHeaderSeparatorBackgroundColor
        {
            get
            {
                return _groupHeaderSeparatorBackgroundColor;
            }
            set
            {
                if (_groupHeaderSeparatorBackgroundColor != value || !IsPropDirty("GroupHeaderSeparatorBackgroundColor"))
                {
                    MarkPropDirty("GroupHeaderSeparatorBackgroundColor");
                }
                _groupHeaderSeparatorBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualGroupHeaderSeparatorBackgroundColor
        {
            get
            {
                return _actualGroupHeaderSeparatorBackgroundColor;
            }
            set
            {
                if (_actualGroupHeaderSeparatorBackgroundColor != value || !IsPropDirty("ActualGroupHeaderSeparatorBackgroundColor"))
                {
                    MarkPropDirty("ActualGroupHeaderSeparatorBackgroundColor");
                }
                _actualGroupHeaderSeparatorBackgroundColor = value;

            }
        }

        [Parameter]
        public string HoverBackgroundColor
        {
            get
            {
                return _hoverBackgroundColor;
            }
            set
            {
                if (_hoverBackgroundColor != value || !IsPropDirty("HoverBackgroundColor"))
                {
                    MarkPropDirty("HoverBackgroundColor");
                }
                _hoverBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualHoverBackgroundColor
        {
            get
            {
                return _actualHoverBackgroundColor;
            }
            set
            {
                if (_actualHoverBackgroundColor != value || !IsPropDirty("ActualHoverBackgroundColor"))
                {
                    MarkPropDirty("ActualHoverBackgroundColor");
                }
                _actualHoverBackgroundColor = value;

            }
        }

        [Parameter]
        public string TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                if (_textColor != value || !IsPropDirty("TextColor"))
                {
                    MarkPropDirty("TextColor");
                }
                _textColor = value;

            }
        }

        [Parameter]
        public string ActualTextColor
        {
            get
            {
                return _actualTextColor;
            }
            set
            {
                if (_actualTextColor != value || !IsPropDirty("ActualTextColor"))
                {
                    MarkPropDirty("ActualTextColor");
                }
                _actualTextColor = value;

            }
        }

        [Parameter]
        public string ActualSubtitleTextColor
        {
            get
            {
                return _actualSubtitleTextColor;
            }
            set
            {
                if (_actualSubtitleTextColor != value || !IsPropDirty("ActualSubtitleTextColor"))
                {
                    MarkPropDirty("ActualSubtitleTextColor");
                }
                _actualSubtitleTextColor = value;

            }
        }

        [Parameter]
        public string SubtitleTextColor
        {
            get
            {
                return _subtitleTextColor;
            }
            set
            {
                if (_subtitleTextColor != value || !IsPropDirty("SubtitleTextColor"))
                {
                    MarkPropDirty("SubtitleTextColor");
                }
                _subtitleTextColor = value;

            }
        }

        [Parameter]
        public string DisabledTextColor
        {
            get
            {
                return _disabledTextColor;
            }
            set
            {
                if (_disabledTextColor != value || !IsPropDirty("DisabledTextColor"))
                {
                    MarkPropDirty("DisabledTextColor");
                }
                _disabledTextColor = value;

            }
        }

        [Parameter]
        public string ActualDisabledTextColor
        {
            get
            {
                return _actualDisabledTextColor;
            }
            set
            {
                if (_actualDisabledTextColor != value || !IsPropDirty("ActualDisabledTextColor"))
                {
                    MarkPropDirty("ActualDisabledTextColor");
                }
                _actualDisabledTextColor = value;

            }
        }

        [Parameter]
        public string GroupHeaderTextColor
        {
            get
            {
                return _groupHeaderTextColor;
            }
            set
            {
                if (_groupHeaderTextColor != value || !IsPropDirty("GroupHeaderTextColor"))
                {
                    MarkPropDirty("GroupHeaderTextColor");
                }
                _groupHeaderTextColor = value;

            }
        }

        [Parameter]
        public string ActualGroupHeaderTextColor
        {
            get
            {
                return _actualGroupHeaderTextColor;
            }
            set
            {
                if (_actualGroupHeaderTextColor != value || !IsPropDirty("ActualGroupHeaderTextColor"))
                {
                    MarkPropDirty("ActualGroupHeaderTextColor");
                }
                _actualGroupHeaderTextColor = value;

            }
        }

        [Parameter]
        public string GroupHeaderSubtitleTextColor
        {
            get
            {
                return _groupHeaderSubtitleTextColor;
            }
            set
            {
                if (_groupHeaderSubtitleTextColor != value || !IsPropDirty("GroupHeaderSubtitleTextColor"))
                {
                    MarkPropDirty("GroupHeaderSubtitleTextColor");
                }
                _groupHeaderSubtitleTextColor = value;

            }
        }

        [Parameter]
        public string ActualGroupHeaderSubtitleTextColor
        {
            get
            {
                return _actualGroupHeaderSubtitleTextColor;
            }
            set
            {
                if (_actualGroupHeaderSubtitleTextColor != value || !IsPropDirty("ActualGroupHeaderSubtitleTextColor"))
                {
                    MarkPropDirty("ActualGroupHeaderSubtitleTextColor");
                }
                _actualGroupHeaderSubtitleTextColor = value;

            }
        }

        [Parameter]
        public string ToolTipTextColor
        {
            get
            {
                return _toolTipTextColor;
            }
            set
            {
                if (_toolTipTextColor != value || !IsPropDirty("ToolTipTextColor"))
                {
                    MarkPropDirty("ToolTipTextColor");
                }
                _toolTipTextColor = value;

            }
        }

        [Parameter]
        public string ActualToolTipTextColor
        {
            get
            {
                return _actualToolTipTextColor;
            }
            set
            {
                if (_actualToolTipTextColor != value || !IsPropDirty("ActualToolTipTextColor"))
                {
                    MarkPropDirty("ActualToolTipTextColor");
                }
                _actualToolTipTextColor = value;

            }
        }

        [Parameter]
        public string ToolTipBackgroundColor
        {
            get
            {
                return _toolTipBackgroundColor;
            }
            set
            {
                if (_toolTipBackgroundColor != value || !IsPropDirty("ToolTipBackgroundColor"))
                {
                    MarkPropDirty("ToolTipBackgroundColor");
                }
                _toolTipBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualToolTipBackgroundColor
        {
            get
            {
                return _actualToolTipBackgroundColor;
            }
            set
            {
                if (_actualToolTipBackgroundColor != value || !IsPropDirty("ActualToolTipBackgroundColor"))
                {
                    MarkPropDirty("ActualToolTipBackgroundColor");
                }
                _actualToolTipBackgroundColor = value;

            }
        }

        /// <summary>
        /// With a double, `!=` is true when the value is NaN, even against a NaN already held.
        /// Assigning double.NaN therefore calls MarkPropDirty every time. Assigning 4.0 twice calls
        /// it only on the first assignment, as long as the property stays dirty.
        /// </summary>
        [Parameter]
        public double ToolTipCornerRadius
        {
            get
            {
                return _toolTipCornerRadius;
            }
            set
            {
                if (_toolTipCornerRadius != value || !IsPropDirty("ToolTipCornerRadius"))
                {
                    MarkPropDirty("ToolTipCornerRadius");
                }
                _toolTipCornerRadius = value;

            }
        }

        [Parameter]
        public double ActualToolTipCornerRadius
        {
            get
            {
                return _actualToolTipCornerRadius;
            }
            set
            {
                if (_actualToolTipCornerRadius != value || !IsPropDirty("ActualToolTipCornerRadius"))
                {
                    MarkPropDirty("ActualToolTipCornerRadius");
                }
                _actualToolTipCornerRadius = value;

            }
        }

        [Parameter]
        public double ToolTipElevation
        {
            get
            {
                return _toolTipElevation;
            }
            set
            {
                if (_toolTipElevation != value || !IsPropDirty("ToolTipElevation"))
                {
                    MarkPropDirty("ToolTipElevation");
                }
                _toolTipElevation = value;

            }
        }

        [Parameter]
        public double ActualToolTipElevation
        {
            get
            {
                return _actualToolTipElevation;
            }
            set
            {
                if (_actualToolTipElevation != value || !IsPropDirty("ActualToolTipElevation"))
                {
                    MarkPropDirty("ActualToolTipElevation");
                }
                _actualToolTipElevation = value;

            }
        }

        [Parameter]
        public string IconFill
        {
            get
            {
                return _iconFill;
            }
            set
            {
                if (_iconFill != value || !IsPropDirty("IconFill"))
                {
                    MarkPropDirty("IconFill");
                }
                _iconFill = value;

            }
        }

        [Parameter]
        public string ActualIconFill
        {
            get
            {
                return _actualIconFill;
            }
            set
            {
                if (_actualIconFill != value || !IsPropDirty("ActualIconFill"))
                {
                    MarkPropDirty("ActualIconFill");
                }
                _actualIconFill = value;

            }
        }

        [Parameter]
        public string IconStroke
        {
            get
            {
                return _iconStroke;
            }
            set
            {
                if (_iconStroke != value || !IsPropDirty("IconStroke"))
                {
                    MarkPropDirty("IconStroke");
                }
                _iconStroke = value;

            }
        }

        [Parameter]
        public string ActualIconStroke
        {
            get
            {
                return _actualIconStroke;
            }
            set
            {
                if (_actualIconStroke != value || !IsPropDirty("ActualIconStroke"))
                {
                    MarkPropDirty("ActualIconStroke");
                }
                _actualIconStroke = value;

            }
        }

        [Parameter]
        public double SeparatorVerticalPaddingLeft
        {
            get
            {
                return _separatorVerticalPaddingLeft;
            }
            set
            {
                if (_separatorVerticalPaddingLeft != value || !IsPropDirty("SeparatorVerticalPaddingLeft"))
                {
                    MarkPropDirty("SeparatorVerticalPaddingLeft");
                }
                _separatorVerticalPaddingLeft = value;

            }
        }

        [Parameter]
        public double ActualSeparatorVerticalPaddingLeft
        {
            get
            {
                return _actualSeparatorVerticalPaddingLeft;
            }
            set
            {
                if (_actualSeparatorVerticalPaddingLeft != value || !IsPropDirty("ActualSeparatorVerticalPaddingLeft"))
                {
                    MarkPropDirty("ActualSeparatorVerticalPaddingLeft");
                }
                _actualSeparatorVerticalPaddingLeft = value;

            }
        }

        [Parameter]
        public double SeparatorVerticalPaddingRight
        {
            get
            {
                return _separatorVerticalPaddingRight;
            }
            set
            {
                if (_separatorVerticalPaddingRight != value || !IsPropDirty("SeparatorVerticalPaddingRight"))
                {
                    MarkPropDirty("SeparatorVerticalPaddingRight");
                }
                _separatorVerticalPaddingRight = value;

            }
        }

        [Parameter]
        public double ActualSeparatorVerticalPaddingRight
        {
            get
            {
                return _actualSeparatorVerticalPaddingRight;
            }
            set
            {
                if (_actualSeparatorVerticalPaddingRight != value || !IsPropDirty("ActualSeparatorVerticalPaddingRight"))
                {
                    MarkPropDirty("ActualSeparatorVerticalPaddingRight");
                }
                _actualSeparatorVerticalPaddingRight = value;

            }
        }

        [Parameter]
        public double SeparatorVerticalPaddingTop
        {
            get
            {
                return _separatorVerticalPaddingTop;
            }
            set
            {
                if (_separatorVerticalPaddingTop != value || !IsPropDirty("SeparatorVerticalPaddingTop"))
                {
                    MarkPropDirty("SeparatorVerticalPaddingTop");
                }
                _separatorVerticalPaddingTop = value;

            }
        }

        [Parameter]
        public double ActualSeparatorVerticalPaddingTop
        {
            get
            {
                return _actualSeparatorVerticalPaddingTop;
            }
            set
            {
                if (_actualSeparatorVerticalPaddingTop != value || !IsPropDirty("ActualSeparatorVerticalPaddingTop"))
                {
                    MarkPropDirty("ActualSeparatorVerticalPaddingTop");
                }
                _actualSeparatorVerticalPaddingTop = value;

            }
        }

        [Parameter]
        public double SeparatorVerticalPaddingBottom
        {
            get
            {
                return _separatorVerticalPaddingBottom;
            }
            set
            {
                if (_separatorVerticalPaddingBottom != value || !IsPropDirty("SeparatorVerticalPaddingBottom"))
                {
                    MarkPropDirty("SeparatorVerticalPaddingBottom");
                }
                _separatorVerticalPaddingBottom = value;

            }
        }

        [Parameter]
        public double ActualSeparatorVerticalPaddingBottom
        {
            get
            {
                return _actualSeparatorVerticalPaddingBottom;
            }
            set
            {
                if (_actualSeparatorVerticalPaddingBottom != value || !IsPropDirty("ActualSeparatorVerticalPaddingBottom"))
                {
                    MarkPropDirty("ActualSeparatorVerticalPaddingBottom");
                }
                _actualSeparatorVerticalPaddingBottom = value;

            }
        }

        [Parameter]
        public double SeparatorHorizontalPaddingLeft
        {
            get
            {
                return _separatorHorizontalPaddingLeft;
            }
            set
            {
                if (_separatorHorizontalPaddingLeft != value || !IsPropDirty("SeparatorHorizontalPaddingLeft"))
                {
                    MarkPropDirty("SeparatorHorizontalPaddingLeft");
                }
                _separatorHorizontalPaddingLeft = value;

            }
        }

        [Parameter]
        public double ActualSeparatorHorizontalPaddingLeft
        {
            get
            {
                return _actualSeparatorHorizontalPaddingLeft;
            }
            set
            {
                if (_actualSeparatorHorizontalPaddingLeft != value || !IsPropDirty("ActualSeparatorHorizontalPaddingLeft"))
                {
                    MarkPropDirty("ActualSeparatorHorizontalPaddingLeft");
                }
                _actualSeparatorHorizontalPaddingLeft = value;

            }
        }

        [Parameter]
        public double SeparatorHorizontalPaddingRight
        {
            get
            {
                return _separatorHorizontalPaddingRight;
            }
            set
            {
                if (_separatorHorizontalPaddingRight != value || !IsPropDirty("SeparatorHorizontalPaddingRight"))
                {
                    MarkPropDirty("SeparatorHorizontalPaddingRight");
                }
                _separatorHorizontalPaddingRight = value;

            }
        }

        [Parameter]
        public double ActualSeparatorHorizontalPaddingRight
        {
            get
            {
                return _actualSeparatorHorizontalPaddingRight;
            }
            set
            {
                if (_actualSeparatorHorizontalPaddingRight != value || !IsPropDirty("ActualSeparatorHorizontalPaddingRight"))
                {
                    MarkPropDirty("ActualSeparatorHorizontalPaddingRight");
                }
                _actualSeparatorHorizontalPaddingRight = value;

            }
        }

        [Parameter]
        public double SeparatorHorizontalPaddingTop
        {
            get
            {
                return _separatorHorizontalPaddingTop;
            }
            set
            {
                if (_separatorHorizontalPaddingTop != value || !IsPropDirty("SeparatorHorizontalPaddingTop"))
                {
                    MarkPropDirty("SeparatorHorizontalPaddingTop");
                }
                _separatorHorizontalPaddingTop = value;

            }
        }

        [Parameter]
        public double ActualSeparatorHorizontalPaddingTop
        {
            get
            {
                return _actualSeparatorHorizontalPaddingTop;
            }
            set
            {
                if (_actualSeparatorHorizontalPaddingTop != value || !IsPropDirty("ActualSeparatorHorizontalPaddingTop"))
                {
                    MarkPropDirty("ActualSeparatorHorizontalPaddingTop");
                }
                _actualSeparatorHorizontalPaddingTop = value;

            }
        }

        [Parameter]
        public double SeparatorHorizontalPaddingBottom
        {
            get
            {
                return _separatorHorizontalPaddingBottom;
            }
            set
            {
                if (_separatorHorizontalPaddingBottom != value || !IsPropDirty("SeparatorHorizontalPaddingBottom"))
                {
                    MarkPropDirty("SeparatorHorizontalPaddingBottom");
                }
                _separatorHorizontalPaddingBottom = value;

            }
        }

        [Parameter]
        public double ActualSeparatorHorizontalPaddingBottom
        {
            get
            {
                return _actualSeparatorHorizontalPaddingBottom;
            }
            set
            {
                if (_actualSeparatorHorizontalPaddingBottom != value || !IsPropDirty("ActualSeparatorHorizontalPaddingBottom"))
                {
                    MarkPropDirty("ActualSeparatorHorizontalPaddingBottom");
                }
                _actualSeparatorHorizontalPaddingBottom = value;

            }
        }

        /// <summary>
        /// An enum compared by value. Its initial value is the enum's zero value, and it is sent
        /// only once marked dirty.
        /// </summary>
        [Parameter]
        public ToolPanelOrientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                if (_orientation != value || !IsPropDirty("Orientation"))
                {
                    MarkPropDirty("Orientation");
                }
                _orientation = value;

            }
        }

        /// <summary>
        /// An int with no range check. Negative or zero values are stored and sent as they are.
        /// </summary>
        [Parameter]
        public int RowHeight
        {
            get
            {
                return _rowHeight;
            }
            set
            {
                if (_rowHeight != value || !IsPropDirty("RowHeight"))
                {
                    MarkPropDirty("RowHeight");
                }
                _rowHeight = value;

            }
        }

        [Parameter]
        public double HighlightWidth
        {
            get
            {
                return _highlightWidth;
            }
            set
            {
                if (_highlightWidth != value || !IsPropDirty("HighlightWidth"))
                {
                    MarkPropDirty("HighlightWidth");
                }
                _highlightWidth = value;

            }
        }

        [Parameter]
        public double ActualHighlightWidth
        {
            get
            {
                return _actualHighlightWidth;
            }
            set
            {
                if (_actualHighlightWidth != value || !IsPropDirty("ActualHighlightWidth"))
                {
                    MarkPropDirty("ActualHighlightWidth");
                }
                _actualHighlightWidth = value;

            }
        }

        [Parameter]
        public double HighlightRadius
        {
            get
            {
                return _highlightRadius;
            }
            set
            {
                if (_highlightRadius != value || !IsPropDirty("HighlightRadius"))
                {
                    MarkPropDirty("HighlightRadius");
                }
                _highlightRadius = value;

            }
        }

        [Parameter]
        public double ActualHighlightRadius
        {
            get
            {
                return _actualHighlightRadius;
            }
            set
            {
                if (_actualHighlightRadius != value || !IsPropDirty("ActualHighlightRadius"))
                {
                    MarkPropDirty("ActualHighlightRadius");
                }
                _actualHighlightRadius = value;

            }
        }

        [Parameter]
        public string HighlightColor
        {
            get
            {
                return _highlightColor;
            }
            set
            {
                if (_highlightColor != value || !IsPropDirty("HighlightColor"))
                {
                    MarkPropDirty("HighlightColor");
                }
                _highlightColor = value;

            }
        }

        [Parameter]
        public string ActualHighlightColor
        {
            get
            {
                return _actualHighlightColor;
            }
            set
            {
                if (_actualHighlightColor != value || !IsPropDirty("ActualHighlightColor"))
                {
                    MarkPropDirty("ActualHighlightColor");
                }
                _actualHighlightColor = value;

            }
        }

        [Parameter]
        public string MenuArrowStroke
        {
            get
            {
                return _menuArrowStroke;
            }
            set
            {
                if (_menuArrowStroke != value || !IsPropDirty("MenuArrowStroke"))
                {
                    MarkPropDirty("MenuArrowStroke");
                }
                _menuArrowStroke = value;

            }
        }

        [Parameter]
        public string ActualMenuArrowStroke
        {
            get
            {
                return _actualMenuArrowStroke;
            }
            set
            {
                if (_actualMenuArrowStroke != value || !IsPropDirty("ActualMenuArrowStroke"))
                {
                    MarkPropDirty("ActualMenuArrowStroke");
                }
                _actualMenuArrowStroke = value;

            }
        }

        [Parameter]
        public string UncheckedBackgroundColor
        {
            get
            {
                return _uncheckedBackgroundColor;
            }
            set
            {
                if (_uncheckedBackgroundColor != value || !IsPropDirty("UncheckedBackgroundColor"))
                {
                    MarkPropDirty("UncheckedBackgroundColor");
                }
                _uncheckedBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualUncheckedBackgroundColor
        {
            get
            {
                return _actualUncheckedBackgroundColor;
            }
            set
            {
                if (_actualUncheckedBackgroundColor != value || !IsPropDirty("ActualUncheckedBackgroundColor"))
                {
                    MarkPropDirty("ActualUncheckedBackgroundColor");
                }
                _actualUncheckedBackgroundColor = value;

            }
        }

        [Parameter]
        public string CheckedBackgroundColor
        {
            get
            {
                return _checkedBackgroundColor;
            }
            set
            {
                if (_checkedBackgroundColor != value || !IsPropDirty("CheckedBackgroundColor"))
                {
                    MarkPropDirty("CheckedBackgroundColor");
                }
                _checkedBackgroundColor = value;

            }
        }

        [Parameter]
        public string ActualCheckedBackgroundColor
        {
            get
            {
                return _actualCheckedBackgroundColor;
            }
            set
            {
                if (_actualCheckedBackgroundColor != value || !IsPropDirty("ActualCheckedBackgroundColor"))
                {
                    MarkPropDirty("ActualCheckedBackgroundColor");
                }
                _actualCheckedBackgroundColor = value;

            }
        }

        [Parameter]
        public string UncheckedBorderColor
        {
            get
            {
                return _uncheckedBorderColor;
            }
            set
            {
                if (_uncheckedBorderColor != value || !IsPropDirty("UncheckedBorderColor"))
                {
                    MarkPropDirty("UncheckedBorderColor");
                }
                _uncheckedBorderColor = value;

            }
        }

        [Parameter]
        public string ActualUncheckedBorderColor
        {
            get
            {
                return _actualUncheckedBorderColor;
            }
            set
            {
                if (_actualUncheckedBorderColor != value || !IsPropDirty("ActualUncheckedBorderColor"))
                {
                    MarkPropDirty("ActualUncheckedBorderColor");
                }
                _actualUncheckedBorderColor = value;

            }
        }

        [Parameter]
        public string CheckedBorderColor
        {
            get
            {
                return _checkedBorderColor;
            }
            set
            {
                if (_checkedBorderColor != value || !IsPropDirty("CheckedBorderColor"))
                {
                    MarkPropDirty("CheckedBorderColor");
                }
                _checkedBorderColor = value;

            }
        }

        [Parameter]
        public string ActualCheckedBorderColor
        {
            get
            {
                return _actualCheckedBorderColor;
            }
            set
            {
                if (_actualCheckedBorderColor != value || !IsPropDirty("ActualCheckedBorderColor"))
                {
                    MarkPropDirty("ActualCheckedBorderColor");
                }
                _actualCheckedBorderColor = value;

            }
        }

        /// <summary>
        /// No bounds are applied. Any int, including a negative one, is stored and sent as
        /// dropdownDelay.
        /// </summary>
        [Parameter]
        public int DropdownDelay
        {
            get
            {
                return _dropdownDelay;
            }
            set
            {
                if (_dropdownDelay != value || !IsPropDirty("DropdownDelay"))
                {
                    MarkPropDirty("DropdownDelay");
                }
                _dropdownDelay = value;

            }
        }

        [Parameter]
        public int ActualDropdownDelay
        {
            get
            {
                return _actualDropdownDelay;
            }
            set
            {
                if (_actualDropdownDelay != value || !IsPropDirty("ActualDropdownDelay"))
                {
                    MarkPropDirty("ActualDropdownDelay");
                }
                _actualDropdownDelay = value;

            }
        }

        [Parameter]
        public ScrollbarStyle ScrollbarStyle
        {
            get
            {
                return _scrollbarStyle;
            }
            set
            {
                if (_scrollbarStyle != value || !IsPropDirty("ScrollbarStyle"))
                {
                    MarkPropDirty("ScrollbarStyle");
                }
                _scrollbarStyle = value;

            }
        }

        /// <summary>
        /// No bounds are applied to the spacing value, and NaN re-marks on every assignment, as
        /// with the other doubles.
        /// </summary>
        [Parameter]
        public double ItemSpacing
        {
            get
            {
                return _itemSpacing;
            }
            set
            {
                if (_itemSpacing != value || !IsPropDirty("ItemSpacing"))
                {
                    MarkPropDirty("ItemSpacing");
                }
                _itemSpacing = value;

            }
        }

        [Parameter]
        public NestedActionMode NestedActionMode
        {
            get
            {
                return _nestedActionMode;
            }
            set
            {
                if (_nestedActionMode != value || !IsPropDirty("NestedActionMode"))
                {
                    MarkPropDirty("NestedActionMode");
                }
                _nestedActionMode = value;

            }
        }

        /// <summary>
        /// The base class is searched first. If it finds a match, that result wins over any action
        /// with the same name.
        /// </summary>
        override public object FindByName(string name)
        {
            // A non-null result from the base search ends the lookup immediately.
            var j = base.FindByName(name);
            if (j != null)
            {
                return j;
            }
            object res = null;

            if (res != null)
            {
                return res;
            }
            // The search reads _actions directly, so a lookup never creates the collection. If
            // Actions has never been read or set, no action can be found here.
            if (_actions != null && _actions.HasName(name))
            {
                return _actions.FindByName(name);
            }

            // When neither the base class nor the actions hold the name, the caller gets null.
            return null;
        }

        /// <summary>
        /// The same method name "refresh" is used by Refresh. The async and sync forms must keep
        /// the same name string.
        /// </summary>
        public async System.Threading.Tasks.Task RefreshAsync()
        {
            await InvokeMethod("refresh");
        }

        /// <summary>
        /// This is the blocking twin of RefreshAsync. It passes the same method name through
        /// InvokeMethodSync.
        /// </summary>
        public void Refresh()
        {
            InvokeMethodSync("refresh");
        }

        /// <summary>
        /// "flushRefresh" is a separate method name from "refresh", and each has its own async and
        /// sync pair.
        /// </summary>
        public async System.Threading.Tasks.Task FlushRefreshAsync()
        {
            await InvokeMethod("flushRefresh");
        }

        public void FlushRefresh()
        {
            InvokeMethodSync("flushRefresh");
        }

        /// <summary>
        /// The async and sync forms both send "closeSubmenus" with no arguments.
        /// </summary>
        public async System.Threading.Tasks.Task CloseSubmenusAsync()
        {
            await InvokeMethod("closeSubmenus");
        }

        public void CloseSubmenus()
        {
            InvokeMethodSync("closeSubmenus");
        }

        /// <summary>
        /// The result is null in two cases: when the raw result is null, and when ReturnToObject
        /// yields null from a non-null result.
        /// </summary>
        public async System.Threading.Tasks.Task<object> ExportVisualDataAsync()
        {
            var result = await InvokeMethod("exportVisualData");
            // The raw result is checked before conversion, so ReturnToObject is never called with
            // null.
            if (result == null)
            {
                return null;
            }
            // The converted value is returned as it comes back. No other type is applied on top of
            // object.
            var constRes = this.ReturnToObject<object>(result);
            if (constRes == null)
            {
                return null;
            }

            return constRes;
        }

        /// <summary>
        /// This mirrors ExportVisualDataAsync over InvokeMethodSync, including both null returns.
        /// </summary>
        public object ExportVisualData()
        {
            var result = InvokeMethodSync("exportVisualData");
            if (result == null)
            {
                return null;
            }
            var constRes = this.ReturnToObject<object>(result);
            if (constRes == null)
            {
                return null;
            }

            return constRes;
        }

        /// <summary>
        /// The raw result goes straight to ReturnToString, with no null check of its own in this
        /// method.
        /// </summary>
        public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
        {
            var result = await InvokeMethod("exportSerializedVisualData");

            return ReturnToString(result);
        }

        /// <summary>
        /// This is the blocking twin of ExportSerializedVisualDataAsync and uses the same method
        /// name.
        /// </summary>
        public string ExportSerializedVisualData()
        {
            var result = InvokeMethodSync("exportSerializedVisualData");

            return ReturnToString(result);
        }

        /// <summary>
        /// The name array lines up by index with the argument array: the key goes with the first
        /// entry and the value with the second. Both strings pass through StringToString before
        /// they are sent.
        /// </summary>
        public async System.Threading.Tasks.Task SetBrushContextItemAsync(string key, string value)
        {
            // The argument and name arrays must keep the same length and order. Adding an argument
            // means adding its entry at the same index.
            await InvokeMethod("setBrushContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "string" });
        }

        public void SetBrushContextItem(string key, string value)
        {
            InvokeMethodSync("setBrushContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "string" });
        }

        /// <summary>
        /// Only the key is sent, and the result is passed through StringToString, not
        /// ReturnToString.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetBrushContextItemAsync(string key)
        {
            var result = await InvokeMethod("getBrushContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return StringToString(result);
        }

        /// <summary>
        /// This is the blocking twin of GetBrushContextItemAsync, with the same single-key argument
        /// array.
        /// </summary>
        public string GetBrushContextItem(string key)
        {
            var result = InvokeMethodSync("getBrushContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return StringToString(result);
        }

        /// <summary>
        /// The double value is placed in the array unconverted and paired with "Number". For
        /// example, SetDoubleContextItemAsync("gap", 2.5) sends the key together with 2.5.
        /// </summary>
        public async System.Threading.Tasks.Task SetDoubleContextItemAsync(string key, double value)
        {
            await InvokeMethod("setDoubleContextItem", new object[] { StringToString(key), value }, new string[] { "String", "Number" });
        }

        public void SetDoubleContextItem(string key, double value)
        {
            InvokeMethodSync("setDoubleContextItem", new object[] { StringToString(key), value }, new string[] { "String", "Number" });
        }

        /// <summary>
        /// The result is turned into a double by ReturnToDouble.
        /// </summary>
        public async System.Threading.Tasks.Task<double> GetDoubleContextItemAsync(string key)
        {
            var result = await InvokeMethod("getDoubleContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToDouble(result);
        }

        public double GetDoubleContextItem(string key)
        {
            var result = InvokeMethodSync("getDoubleContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToDouble(result);
        }

        /// <summary>
        /// The int value is boxed into the object array unconverted, and it shares the "Number"
        /// name with the double setter.
        /// </summary>
        public async System.Threading.Tasks.Task SetIntContextItemAsync(string key, int value)
        {
            await InvokeMethod("setIntContextItem", new object[] { StringToString(key), value }, new string[] { "String", "Number" });
        }

        public void SetIntContextItem(string key, int value)
        {
            InvokeMethodSync("setIntContextItem", new object[] { StringToString(key), value }, new string[] { "String", "Number" });
        }

        /// <summary>
        /// The result is turned into an int by ReturnToInt.
        /// </summary>
        public async System.Threading.Tasks.Task<int> GetIntContextItemAsync(string key)
        {
            var result = await InvokeMethod("getIntContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToInt(result);
        }

        public int GetIntContextItem(string key)
        {
            var result = InvokeMethodSync("getIntContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToInt(result);
        }

        /// <summary>
        /// Both key and value go through StringToString here, as in the brush and color setters.
        /// </summary>
        public async System.Threading.Tasks.Task SetStringContextItemAsync(string key, string value)
        {
            await InvokeMethod("setStringContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "String" });
        }

        public void SetStringContextItem(string key, string value)
        {
            InvokeMethodSync("setStringContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "String" });
        }

        /// <summary>
        /// The result goes through ReturnToString, while the brush and color getters use
        /// StringToString.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetStringContextItemAsync(string key)
        {
            var result = await InvokeMethod("getStringContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToString(result);
        }

        public string GetStringContextItem(string key)
        {
            var result = InvokeMethodSync("getStringContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToString(result);
        }

        /// <summary>
        /// The bool value is converted with BooleanToString before it is sent, and it is paired
        /// with "bool".
        /// </summary>
        public async System.Threading.Tasks.Task SetBoolContextItemAsync(string key, bool value)
        {
            await InvokeMethod("setBoolContextItem", new object[] { StringToString(key), BooleanToString(value) }, new string[] { "String", "bool" });
        }

        public void SetBoolContextItem(string key, bool value)
        {
            InvokeMethodSync("setBoolContextItem", new object[] { StringToString(key), BooleanToString(value) }, new string[] { "String", "bool" });
        }

        /// <summary>
        /// The result is turned into a bool by ReturnToBoolean.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> GetBoolContextItemAsync(string key)
        {
            var result = await InvokeMethod("getBoolContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToBoolean(result);
        }

        public bool GetBoolContextItem(string key)
        {
            var result = InvokeMethodSync("getBoolContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return ReturnToBoolean(result);
        }

        /// <summary>
        /// The argument layout is the same as the brush setter: key and value both pass through
        /// StringToString.
        /// </summary>
        public async System.Threading.Tasks.Task SetColorContextItemAsync(string key, string value)
        {
            await InvokeMethod("setColorContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "string" });
        }

        public void SetColorContextItem(string key, string value)
        {
            InvokeMethodSync("setColorContextItem", new object[] { StringToString(key), StringToString(value) }, new string[] { "String", "string" });
        }

        /// <summary>
        /// The result passes through StringToString, as in GetBrushContextItemAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetColorContextItemAsync(string key)
        {
            var result = await InvokeMethod("getColorContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return StringToString(result);
        }

        public string GetColorContextItem(string key)
        {
            var result = InvokeMethodSync("getColorContextItem", new object[] { StringToString(key) }, new string[] { "String" });

            return StringToString(result);
        }

        /// <summary>
        /// The value object goes through ObjectToParam and is paired with "Json". This is the only
        /// context setter that does not convert its value with a string or boolean helper.
        /// </summary>
        public async System.Threading.Tasks.Task SetDataContextItemAsync(string key, object value)
        {
            await InvokeMethod("setDataContextItem", new object[] { StringToString(key), ObjectToParam(value) }, new string[] { "String", "Json" });
        }

        public void SetDataContextItem(string key, object value)
        {
            InvokeMethodSync("setDataContextItem", new object[] { StringToString(key), ObjectToParam(value) }, new string[] { "String", "Json" });
        }

        /// <summary>
        /// The result is null when the raw result is null, and also when ReturnToObject yields
        /// null.
        /// </summary>
        public async System.Threading.Tasks.Task<object> GetDataContextItemAsync(string key)
        {
            var result = await InvokeMethod("getDataContextItem", new object[] { StringToString(key) }, new string[] { "String" });
            if (result == null)
            {
                return null;
            }
            var constRes = this.ReturnToObject<object>(result);
            if (constRes == null)
            {
                return null;
            }

            return constRes;
        }

        /// <summary>
        /// This is the blocking twin of GetDataContextItemAsync, including both null returns.
        /// </summary>
        public object GetDataContextItem(string key)
        {
            var result = InvokeMethodSync("getDataContextItem", new object[] { StringToString(key) }, new string[] { "String" });
            if (result == null)
            {
                return null;
            }
            var constRes = this.ReturnToObject<object>(result);
            if (constRes == null)
            {
                return null;
            }

            return constRes;
        }

        /// <summary>
        /// This writes only the properties whose names IsPropDirty reports. Each one goes under a
        /// camelCase key formed from its property name, for example "ShowOnHover" is sent as
        /// showOnHover. An unassigned property, such as CellFontSize still at 14.0, is not written
        /// at all unless it has been marked dirty.
        /// </summary>
        override internal void SerializeCore(RendererSerializer ser)
        {
            // The base class serializes its own properties first, and this class's properties are
            // added after them.
            base.SerializeCore(ser);
            // The field is read directly and not through the Actions getter. A lookup here
            // therefore never creates the collection. If Actions was last set to null and not read
            // since, v is null.
            if (IsPropDirty("Actions"))
            {
                var v = _actions;
                // The collection is sent as a single "actions" entry with IgbToolAction as the
                // element type.
                ser.AddCollectionProp<IgbToolAction>("actions", v);
            }
            if (IsPropDirty("ShowOnHover"))
            {
                ser.AddBooleanProp("showOnHover", _showOnHover);
            }
            if (IsPropDirty("ShowTooltipOnHover"))
            {
                ser.AddBooleanProp("showTooltipOnHover", _showTooltipOnHover);
            }
            if (IsPropDirty("DropdownClickBuffer"))
            {
                // Int values such as _dropdownClickBuffer, _rowHeight and _dropdownDelay go
                // through AddNumberProp, the same method used for the doubles.
                ser.AddNumberProp("dropdownClickBuffer", _dropdownClickBuffer);
            }
            if (IsPropDirty("StopPropagation"))
            {
                ser.AddBooleanProp("stopPropagation", _stopPropagation);
            }
            if (IsPropDirty("CellFontFamily"))
            {
                ser.AddStringProp("cellFontFamily", _cellFontFamily);
            }
            if (IsPropDirty("CellFontSize"))
            {
                ser.AddNumberProp("cellFontSize", _cellFontSize);
            }
            if (IsPropDirty("CellFontStyle"))
            {
                ser.AddStringProp("cellFontStyle", _cellFontStyle);
            }
            if (IsPropDirty("CellFontWeight"))
            {
                ser.AddStringProp("cellFontWeight", _cellFontWeight);
            }
            if (IsPropDirty("SubtitleFontFamily"))
            {
                ser.AddStringProp("subtitleFontFamily", _subtitleFontFamily);
            }
            if (IsPropDirty("SubtitleFontSize"))
            {
                ser.AddNumberProp("subtitleFontSize", _subtitleFontSize);
            }
            if (IsPropDirty("SubtitleFontStyle"))
            {
                ser.AddStringProp("subtitleFontStyle", _subtitleFontStyle);
            }
            if (IsPropDirty("SubtitleFontWeight"))
            {
                ser.AddStringProp("subtitleFontWeight", _subtitleFontWeight);
            }
            if (IsPropDirty("GroupHeaderFontFamily"))
            {
                ser.AddStringProp("groupHeaderFontFamily", _groupHeaderFontFamily);
            }
            if (IsPropDirty("GroupHeaderFontSize"))
            {
                ser.AddNumberProp("groupHeaderFontSize", _groupHeaderFontSize);
            }
            if (IsPropDirty("GroupHeaderFontStyle"))
            {
                ser.AddStringProp("groupHeaderFontStyle", _groupHeaderFontStyle);
            }
            if (IsPropDirty("GroupHeaderFontWeight"))
            {
                ser.AddStringProp("groupHeaderFontWeight", _groupHeaderFontWeight);
            }
            if (IsPropDirty("BaseTheme"))
            {
                // Enum properties (BaseTheme, Density, ActualDensity, Orientation, ScrollbarStyle,
                // NestedActionMode) are written with AddEnumProp and not as numbers.
                ser.AddEnumProp("baseTheme", _baseTheme);
            }
            if (IsPropDirty("Density"))
            {
                ser.AddEnumProp("density", _density);
            }
            if (IsPropDirty("ActualDensity"))
            {
                ser.AddEnumProp("actualDensity", _actualDensity);
            }
            if (IsPropDirty("BackgroundColor"))
            {
                ser.AddStringProp("backgroundColor", _backgroundColor);
            }
            if (IsPropDirty("ActualBackgroundColor"))
            {
                ser.AddStringProp("actualBackgroundColor", _actualBackgroundColor);
            }
            if (IsPropDirty("SubmenuBackgroundColor"))
            {
                ser.AddStringProp("submenuBackgroundColor", _submenuBackgroundColor);
            }
            if (IsPropDirty("ActualSubmenuBackgroundColor"))
            {
                ser.AddStringProp("actualSubmenuBackgroundColor", _actualSubmenuBackgroundColor);
            }
            if (IsPropDirty("GroupHeaderBackgroundColor"))
            {
                ser.AddStringProp("groupHeaderBackgroundColor", _groupHeaderBackgroundColor);
            }
            if (IsPropDirty("ActualGroupHeaderBackgroundColor"))
            {
                ser.AddStringProp("actualGroupHeaderBackgroundColor", _actualGroupHeaderBackgroundColor);
            }
            if (IsPropDirty("SeparatorBackgroundColor"))
            {
                ser.AddStringProp("separatorBackgroundColor", _separatorBackgroundColor);
            }
            if (IsPropDirty("ActualSeparatorBackgroundColor"))
            {
                ser.AddStringProp("actualSeparatorBackgroundColor", _actualSeparatorBackgroundColor);
            }
            if (IsPropDirty("GroupHeaderSeparatorBackgroundColor"))
            {
                ser.AddStringProp("groupHeaderSeparatorBackgroundColor", _groupHeaderSeparatorBackgroundColor);
            }
            if (IsPropDirty("ActualGroupHeaderSeparatorBackgroundColor"))
            {
                ser.AddStringProp("actualGroupHeaderSeparatorBackgroundColor", _actualGroupHeaderSeparatorBackgroundColor);
            }
            if (IsPropDirty("HoverBackgroundColor"))
            {
                ser.AddStringProp("hoverBackgroundColor", _hoverBackgroundColor);
            }
            if (IsPropDirty("ActualHoverBackgroundColor"))
            {
                ser.AddStringProp("actualHoverBackgroundColor", _actualHoverBackgroundColor);
            }
            if (IsPropDirty("TextColor"))
            {
                ser.AddStringProp("textColor", _textColor);
            }
            if (IsPropDirty("ActualTextColor"))
            {
                ser.AddStringProp("actualTextColor", _actualTextColor);
            }
            if (IsPropDirty("ActualSubtitleTextColor"))
            {
                ser.AddStringProp("actualSubtitleTextColor", _actualSubtitleTextColor);
            }
            if (IsPropDirty("SubtitleTextColor"))
            {
                ser.AddStringProp("subtitleTextColor", _subtitleTextColor);
            }
            if (IsPropDirty("DisabledTextColor"))
            {
                ser.AddStringProp("disabledTextColor", _disabledTextColor);
            }
            if (IsPropDirty("ActualDisabledTextColor"))
            {
                ser.AddStringProp("actualDisabledTextColor", _actualDisabledTextColor);
            }
            if (IsPropDirty("GroupHeaderTextColor"))
            {
                ser.AddStringProp("groupHeaderTextColor", _groupHeaderTextColor);
            }
            if (IsPropDirty("ActualGroupHeaderTextColor"))
            {
                ser.AddStringProp("actualGroupHeaderTextColor", _actualGroupHeaderTextColor);
            }
            if (IsPropDirty("GroupHeaderSubtitleTextColor"))
            {
                ser.AddStringProp("groupHeaderSubtitleTextColor", _groupHeaderSubtitleTextColor);
            }
            if (IsPropDirty("ActualGroupHeaderSubtitleTextColor"))
            {
                ser.AddStringProp("actualGroupHeaderSubtitleTextColor", _actualGroupHeaderSubtitleTextColor);
            }
            if (IsPropDirty("ToolTipTextColor"))
            {
                ser.AddStringProp("toolTipTextColor", _toolTipTextColor);
            }
            if (IsPropDirty("ActualToolTipTextColor"))
            {
                ser.AddStringProp("actualToolTipTextColor", _actualToolTipTextColor);
            }
            if (IsPropDirty("ToolTipBackgroundColor"))
            {
                ser.AddStringProp("toolTipBackgroundColor", _toolTipBackgroundColor);
            }
            if (IsPropDirty("ActualToolTipBackgroundColor"))
            {
                ser.AddStringProp("actualToolTipBackgroundColor", _actualToolTipBackgroundColor);
            }
            if (IsPropDirty("ToolTipCornerRadius"))
            {
                ser.AddNumberProp("toolTipCornerRadius", _toolTipCornerRadius);
            }
            if (IsPropDirty("ActualToolTipCornerRadius"))
            {
                ser.AddNumberProp("actualToolTipCornerRadius", _actualToolTipCornerRadius);
            }
            if (IsPropDirty("ToolTipElevation"))
            {
                ser.AddNumberProp("toolTipElevation", _toolTipElevation);
            }
            if (IsPropDirty("ActualToolTipElevation"))
            {
                ser.AddNumberProp("actualToolTipElevation", _actualToolTipElevation);
            }
            if (IsPropDirty("IconFill"))
            {
                ser.AddStringProp("iconFill", _iconFill);
            }
            if (IsPropDirty("ActualIconFill"))
            {
                ser.AddStringProp("actualIconFill", _actualIconFill);
            }
            if (IsPropDirty("IconStroke"))
            {
                ser.AddStringProp("iconStroke", _iconStroke);
            }
            if (IsPropDirty("ActualIconStroke"))
            {
                ser.AddStringProp("actualIconStroke", _actualIconStroke);
            }
            if (IsPropDirty("SeparatorVerticalPaddingLeft"))
            {
                ser.AddNumberProp("separatorVerticalPaddingLeft", _separatorVerticalPaddingLeft);
            }
            if (IsPropDirty("ActualSeparatorVerticalPaddingLeft"))
            {
                ser.AddNumberProp("actualSeparatorVerticalPaddingLeft", _actualSeparatorVerticalPaddingLeft);
            }
            if (IsPropDirty("SeparatorVerticalPaddingRight"))
            {
                ser.AddNumberProp("separatorVerticalPaddingRight", _separatorVerticalPaddingRight);
            }
            if (IsPropDirty("ActualSeparatorVerticalPaddingRight"))
            {
                ser.AddNumberProp("actualSeparatorVerticalPaddingRight", _actualSeparatorVerticalPaddingRight);
            }
            if (IsPropDirty("SeparatorVerticalPaddingTop"))
            {
                ser.AddNumberProp("separatorVerticalPaddingTop", _separatorVerticalPaddingTop);
            }
            if (IsPropDirty("ActualSeparatorVerticalPaddingTop"))
            {
                ser.AddNumberProp("actualSeparatorVerticalPaddingTop", _actualSeparatorVerticalPaddingTop);
            }
            if (IsPropDirty("SeparatorVerticalPaddingBottom"))
            {
                ser.AddNumberProp("separatorVerticalPaddingBottom", _separatorVerticalPaddingBottom);
            }
            if (IsPropDirty("ActualSeparatorVerticalPaddingBottom"))
            {
                ser.AddNumberProp("actualSeparatorVerticalPaddingBottom", _actualSeparatorVerticalPaddingBottom);
            }
            if (IsPropDirty("SeparatorHorizontalPaddingLeft"))
            {
                ser.AddNumberProp("separatorHorizontalPaddingLeft", _separatorHorizontalPaddingLeft);
            }
            if (IsPropDirty("ActualSeparatorHorizontalPaddingLeft"))
            {
                ser.AddNumberProp("actualSeparatorHorizontalPaddingLeft", _actualSeparatorHorizontalPaddingLeft);
            }
            if (IsPropDirty("SeparatorHorizontalPaddingRight"))
            {
                ser.AddNumberProp("separatorHorizontalPaddingRight", _separatorHorizontalPaddingRight);
            }
            if (IsPropDirty("ActualSeparatorHorizontalPaddingRight"))
            {
                ser.AddNumberProp("actualSeparatorHorizontalPaddingRight", _actualSeparatorHorizontalPaddingRight);
            }
            if (IsPropDirty("SeparatorHorizontalPaddingTop"))
            {
                ser.AddNumberProp("separatorHorizontalPaddingTop", _separatorHorizontalPaddingTop);
            }
            if (IsPropDirty("ActualSeparatorHorizontalPaddingTop"))
            {
                ser.AddNumberProp("actualSeparatorHorizontalPaddingTop", _actualSeparatorHorizontalPaddingTop);
            }
            if (IsPropDirty("SeparatorHorizontalPaddingBottom"))
            {
                ser.AddNumberProp("separatorHorizontalPaddingBottom", _separatorHorizontalPaddingBottom);
            }
            if (IsPropDirty("ActualSeparatorHorizontalPaddingBottom"))
            {
                ser.AddNumberProp("actualSeparatorHorizontalPaddingBottom", _actualSeparatorHorizontalPaddingBottom);
            }
            if (IsPropDirty("Orientation"))
            {
                ser.AddEnumProp("orientation", _orientation);
            }
            if (IsPropDirty("RowHeight"))
            {
                ser.AddNumberProp("rowHeight", _rowHeight);
            }
            if (IsPropDirty("HighlightWidth"))
            {
                ser.AddNumberProp("highlightWidth", _highlightWidth);
            }
            if (IsPropDirty("ActualHighlightWidth"))
            {
                ser.AddNumberProp("actualHighlightWidth", _actualHighlightWidth);
            }
            if (IsPropDirty("HighlightRadius"))
            {
                ser.AddNumberProp("highlightRadius", _highlightRadius);
            }
            if (IsPropDirty("ActualHighlightRadius"))
            {
                ser.AddNumberProp("actualHighlightRadius", _actualHighlightRadius);
            }
            if (IsPropDirty("HighlightColor"))
            {
                ser.AddStringProp("highlightColor", _highlightColor);
            }
            if (IsPropDirty("ActualHighlightColor"))
            {
                ser.AddStringProp("actualHighlightColor", _actualHighlightColor);
            }
            if (IsPropDirty("MenuArrowStroke"))
            {
                ser.AddStringProp("menuArrowStroke", _menuArrowStroke);
            }
            if (IsPropDirty("ActualMenuArrowStroke"))
            {
                ser.AddStringProp("actualMenuArrowStroke", _actualMenuArrowStroke);
            }
            if (IsPropDirty("UncheckedBackgroundColor"))
            {
                ser.AddStringProp("uncheckedBackgroundColor", _uncheckedBackgroundColor);
            }
            if (IsPropDirty("ActualUncheckedBackgroundColor"))
            {
                ser.AddStringProp("actualUncheckedBackgroundColor", _actualUncheckedBackgroundColor);
            }
            if (IsPropDirty("CheckedBackgroundColor"))
            {
                ser.AddStringProp("checkedBackgroundColor", _checkedBackgroundColor);
            }
            if (IsPropDirty("ActualCheckedBackgroundColor"))
            {
                ser.AddStringProp("actualCheckedBackgroundColor", _actualCheckedBackgroundColor);
            }
            if (IsPropDirty("UncheckedBorderColor"))
            {
                ser.AddStringProp("uncheckedBorderColor", _uncheckedBorderColor);
            }
            if (IsPropDirty("ActualUncheckedBorderColor"))
            {
                ser.AddStringProp("actualUncheckedBorderColor", _actualUncheckedBorderColor);
            }
            if (IsPropDirty("CheckedBorderColor"))
            {
                ser.AddStringProp("checkedBorderColor", _checkedBorderColor);
            }
            if (IsPropDirty("ActualCheckedBorderColor"))
            {
                ser.AddStringProp("actualCheckedBorderColor", _actualCheckedBorderColor);
            }
            if (IsPropDirty("DropdownDelay"))
            {
                ser.AddNumberProp("dropdownDelay", _dropdownDelay);
            }
            if (IsPropDirty("ActualDropdownDelay"))
            {
                ser.AddNumberProp("actualDropdownDelay", _actualDropdownDelay);
            }
            if (IsPropDirty("ScrollbarStyle"))
            {
                ser.AddEnumProp("scrollbarStyle", _scrollbarStyle);
            }
            if (IsPropDirty("ItemSpacing"))
            {
                ser.AddNumberProp("itemSpacing", _itemSpacing);
            }
            if (IsPropDirty("NestedActionMode"))
            {
                ser.AddEnumProp("nestedActionMode", _nestedActionMode);
            }
            // The two event refs are sent only after the event or script setters have marked
            // "ContentRefreshedRef" or "OnCommandRef" dirty. No public property with those names
            // exists in this class.
            if (IsPropDirty("ContentRefreshedRef"))
            {
                ser.AddStringProp("contentRefreshedRef", _contentRefreshedRef);
            }
            // _onCommandRef can be null here after a detach, and it is still written because the
            // detach path marks it dirty.
            if (IsPropDirty("OnCommandRef"))
            {
                ser.AddStringProp("onCommandRef", _onCommandRef);
            }
        }

        //Add Event handlers
        [Parameter]
        public string ContentRefreshedScript
        {
            get
            {
                return _contentRefreshedScript;
            }
            set
            {
                // The script string is handed to OnRefChanged instead of being stored here. Only
                // the ref name passed back to the callback is kept, in _contentRefreshedRef. The
                // callback also marks "ContentRefreshedRef" dirty so that the next SerializeCore
                // run sends it as contentRefreshedRef. Without that mark the new ref would stay on
                // the .NET side.
                OnRefChanged("ContentRefreshed", null, value, true, false,
                    (refName, oldValue, newValue) => { _contentRefreshedRef = refName; MarkPropDirty("ContentRefreshedRef"); });
            }
        }

        /// <summary>
        /// The backing field is nullable so that "no handler" can be told apart from a stored
        /// callback. Callers never see that null because the getter maps it to Empty.
        /// </summary>
        [Parameter]
        public EventCallback<IgbToolPanelContentRefreshedEventArgs> ContentRefreshed
        {
            get
            {
                // A null field means no handler is attached, and Empty is returned in its place.
                // Assigning that Empty back goes down the detach path of the setter.
                if (_contentRefreshed == null)
                {
                    return EventCallback<IgbToolPanelContentRefreshedEventArgs>.Empty;
                }
                else
                {
                    return _contentRefreshed.Value;
                }
            }
            set
            {
                // An Empty callback is the signal to detach, and it goes to the else branch below.
                // Any other value is a request to attach or replace the handler.
                if (!value.Equals(EventCallback<IgbToolPanelContentRefreshedEventArgs>.Empty))
                {
                    // CompareEventCallbacks decides whether this callback counts as the one
                    // already held. When it does, the handler is not registered again and the ref
                    // is not re-marked. Parameter setters can run again with an equivalent
                    // callback when the parent re-renders, so this check keeps those repeats from
                    // producing more work.
                    if (!CompareEventCallbacks(value, _contentRefreshed, ref eventCallbacksCache))
                    {
                        // The field is assigned before SetHandler and OnRefChanged run, so the
                        // getter already returns the new callback while they execute.
                        _contentRefreshed = value;
                        // The handler is registered under this control's Name and the literal
                        // event name "ContentRefreshed". That literal must match the first
                        // argument of the OnRefChanged calls in this property and in
                        // ContentRefreshedScript.
                        this.SetHandler<IgbToolPanelContentRefreshedEventArgs>(Name, "ContentRefreshed", value, (args) => { });
                        // The fixed string "event:::ContentRefreshed" is passed as the new ref
                        // value in place of a script. The ref name comes back through the callback
                        // and is marked dirty exactly as in the script path.
                        OnRefChanged("ContentRefreshed", null, "event:::ContentRefreshed", true, false,
                            (refName, oldValue, newValue) => { _contentRefreshedRef = refName; MarkPropDirty("ContentRefreshedRef"); });
                    }
                }
                else
                {
                    // Clearing the field makes the getter return Empty again rather than a stale
                    // callback.
                    _contentRefreshed = null;
                    // Passing null to SetHandler detaches the handler that was registered under
                    // Name and "ContentRefreshed".
                    this.SetHandler<IgbToolPanelContentRefreshedEventArgs>(Name, "ContentRefreshed", null);
                    // A null ref is passed and the callback nulls _contentRefreshedRef, but it
                    // still marks the ref dirty. That way the cleared ref is serialized as well,
                    // and not just left out.
                    OnRefChanged("ContentRefreshed", null, null, true, false,
                        (refName, oldValue, newValue) => { _contentRefreshedRef = null; MarkPropDirty("ContentRefreshedRef"); });
                }
            }
        }
        [Parameter]
        public string OnCommandScript
        {
            get
            {
                return _onCommandScript;
            }
            set
            {
                // This follows the same path as ContentRefreshedScript. Only the ref name returned
                // to the callback is kept, and "OnCommandRef" is marked dirty so SerializeCore
                // sends it as onCommandRef.
                OnRefChanged("OnCommand", null, value, true, false,
                    (refName, oldValue, newValue) => { _onCommandRef = refName; MarkPropDirty("OnCommandRef"); });
            }
        }

        [Parameter]
        public EventCallback<IgbToolCommandEventArgs> OnCommand
        {
            // A null _onCommand is reported as Empty, so reading and then re-assigning an unset
            // OnCommand detaches rather than attaching.
            get
            {
                if (_onCommand == null)
                {
                    return EventCallback<IgbToolCommandEventArgs>.Empty;
                }
                else
                {
                    return _onCommand.Value;
                }
            }
            set
            {
                // An Empty callback means detach and is handled in the else branch.
                if (!value.Equals(EventCallback<IgbToolCommandEventArgs>.Empty))
                {
                    // This uses the same eventCallbacksCache field as ContentRefreshed, passed by
                    // ref, so both event properties go through one shared cache.
                    if (!CompareEventCallbacks(value, _onCommand, ref eventCallbacksCache))
                    {
                        // The field is set first so that OnCommand returns the new callback while
                        // registration runs.
                        _onCommand = value;
                        // The event name "OnCommand" used here must stay the same as the first
                        // argument of OnRefChanged in this property and in OnCommandScript.
                        this.SetHandler<IgbToolCommandEventArgs>(Name, "OnCommand", value, (args) => { });
                        // The fixed "event:::OnCommand" value stands in for a script. The ref name
                        // comes back through the callback and is marked dirty for serialization.
                        OnRefChanged("OnCommand", null, "event:::OnCommand", true, false,
                            (refName, oldValue, newValue) => { _onCommandRef = refName; MarkPropDirty("OnCommandRef"); });
                    }
                }
                else
                {
                    // With the field nulled, the getter returns Empty again.
                    _onCommand = null;
                    // Passing null removes the handler registered under Name and "OnCommand".
                    this.SetHandler<IgbToolCommandEventArgs>(Name, "OnCommand", null);
                    // The ref is cleared and still marked dirty, so SerializeCore sends
                    // onCommandRef with the null value.
                    OnRefChanged("OnCommand", null, null, true, false,
                        (refName, oldValue, newValue) => { _onCommandRef = null; MarkPropDirty("OnCommandRef"); });
                }
            }
        }

    }
}
