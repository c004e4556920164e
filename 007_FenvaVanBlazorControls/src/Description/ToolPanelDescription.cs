using System;
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ToolPanelDescription : Description
    {
        /// <summary>
        /// These fields hold the defaults that the getters return until a setter runs: null for the
        /// array and the strings, zero for the numbers, false for the flags. The constructor sets
        /// nothing, so a fresh instance starts with none of its own properties recorded as changed.
        /// </summary>
        private ToolActionDescription[] _actions = default(ToolActionDescription[]);
        /// <summary>
        /// The three flags start as false. Their properties have no Actual counterpart, unlike most
        /// of the styling settings below.
        /// </summary>
        private bool _showOnHover = false;
        private bool _showTooltipOnHover = false;
        private int _dropdownClickBuffer = 0;
        private bool _stopPropagation = false;
        private string _cellFontFamily = default(string);
        private double _cellFontSize = 0;
        private string _cellFontStyle = default(string);
        private string _cellFontWeight = default(string);
        private string _subtitleFontFamily = default(string);
        private double _subtitleFontSize = 0;
        private string _subtitleFontStyle = default(string);
        private string _subtitleFontWeight = default(string);
        private string _groupHeaderFontFamily = default(string);
        private double _groupHeaderFontSize = 0;
        private string _groupHeaderFontStyle = default(string);
        private string _groupHeaderFontWeight = default(string);
        private string _baseTheme = default(string);
        private string _density = default(string);
        /// <summary>
        /// Most styling settings come as a plain and an Actual pair, such as Density and
        /// ActualDensity. Each half has its own field and its own MarkDirty name. Setting one never
        /// changes or records the other, so the two can differ for as long as the caller leaves
        /// them that way.
        /// </summary>
        private string _actualDensity = default(string);
        private string _backgroundColor = default(string);
        private string _actualBackgroundColor = default(string);
        private string _submenuBackgroundColor = default(string);
        private string _actualSubmenuBackgroundColor = default(string);
        private string _groupHeaderBackgroundColor = default(string);
        private string _actualGroupHeaderBackgroundColor = default(string);
        private string _separatorBackgroundColor = default(string);
        private string _actualSeparatorBackgroundColor = default(string);
        private string _groupHeaderSeparatorBackgroundColor = default(string);
        private string _actualGroupHeaderSeparatorBackgroundColor = default(string);
        private string _hoverBackgroundColor = default(string);
        private string _actualHoverBackgroundColor = default(string);
        private string _textColor = default(string);
        private string _actualTextColor = default(string);
        /// <summary>
        /// This pair is declared with the Actual field first, unlike the others. Declaration order
        /// has no effect on which name a setter records.
        /// </summary>
        private string _actualSubtitleTextColor = default(string);
        private string _subtitleTextColor = default(string);
        private string _disabledTextColor = default(string);
        private string _actualDisabledTextColor = default(string);
        private string _groupHeaderTextColor = default(string);
        private string _actualGroupHeaderTextColor = default(string);
        private string _groupHeaderSubtitleTextColor = default(string);
        private string _actualGroupHeaderSubtitleTextColor = default(string);
        private string _toolTipTextColor = default(string);
        private string _actualToolTipTextColor = default(string);
        private string _toolTipBackgroundColor = default(string);
        private string _actualToolTipBackgroundColor = default(string);
        private double _toolTipCornerRadius = 0;
        private double _actualToolTipCornerRadius = 0;
        private double _toolTipElevation = 0;
        private double _actualToolTipElevation = 0;
        private string _iconFill = default(string);
        private string _actualIconFill = default(string);
        private string _iconStroke = default(string);
        private string _actualIconStroke = default(string);
        private double _separatorVerticalPaddingLeft = 0;
        private double _actualSeparatorVerticalPaddingLeft = 0;
        private double _separatorVerticalPaddingRight = 0;
        private double _actualSeparatorVerticalPaddingRight = 0;
        private double _separatorVerticalPaddingTop = 0;
        private double _actualSeparatorVerticalPaddingTop = 0;
        private double _separatorVerticalPaddingBottom = 0;
        private double _actualSeparatorVerticalPaddingBottom = 0;
        private double _separatorHorizontalPaddingLeft = 0;
        private double _actualSeparatorHorizontalPaddingLeft = 0;
        private double _separatorHorizontalPaddingRight = 0;
        private double _actualSeparatorHorizontalPaddingRight = 0;
        private double _separatorHorizontalPaddingTop = 0;
        private double _actualSeparatorHorizontalPaddingTop = 0;
        private double _separatorHorizontalPaddingBottom = 0;
        private double _actualSeparatorHorizontalPaddingBottom = 0;
        private string _orientation = default(string);
        private int _rowHeight = 0;
        private double _highlightWidth = 0;
        private double _actualHighlightWidth = 0;
        private double _highlightRadius = 0;
        private double _actualHighlightRadius = 0;
        private string _highlightColor = default(string);
        private string _actualHighlightColor = default(string);
        private string _menuArrowStroke = default(string);
        private string _actualMenuArrowStroke = default(string);
        private string _uncheckedBackgroundColor = default(string);
        private string _actualUncheckedBackgroundColor = default(string);
        private string _checkedBackgroundColor = default(string);
        private string _actualCheckedBackgroundColor = default(string);
        private string _uncheckedBorderColor = default(string);
        private string _actualUncheckedBorderColor = default(string);
        private string _checkedBorderColor = default(string);
        private string _actualCheckedBorderColor = default(string);
        private int _dropdownDelay = 0;
        private int _actualDropdownDelay = 0;
        private string _scrollbarStyle = default(string);
        private double _itemSpacing = 0;
        private string _nestedActionMode = default(string);
        /// <summary>
        /// Unlike the fields above, these two have no explicit initializer, but as reference-typed
        /// fields they still start as null. Their names lack the Ref suffix that their properties
        /// and client names carry.
        /// </summary>
        private string _contentRefreshed;
        private string _onCommand;

        /// <summary>
        /// This is a constant kind name, the same for every instance. No setter changes it and
        /// nothing marks it dirty. It is virtual, so a derived description can report a different
        /// kind.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "ToolPanel";
            }
        }

        /// <summary>
        /// Fields keep their declared defaults, and no property is marked as changed here.
        /// </summary>
        public ToolPanelDescription()
        {
        }

        /// <summary>
        /// The setter keeps the caller's array itself, not a copy, and accepts null. Only assigning
        /// the property calls MarkDirty. Editing or replacing an element inside the array
        /// afterwards records nothing, so a new array must be assigned for the change to be
        /// recorded.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actions")]
        public ToolActionDescription[] Actions
        {
            get
            {
                return this._actions;
            }
            set
            {
                // The field is written before MarkDirty runs, so the new value is already in place
                // during the call. Every setter in this class keeps this order.
                this._actions = value;
                // This literal must match the C# property name exactly. The compiler does not
                // check it, so renaming the property means changing the string by hand. The same
                // holds for every setter here.
                this.MarkDirty("Actions");
            }
        }

        /// <summary>
        /// This is a plain on/off setting with no Actual counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("showOnHover")]
        public bool ShowOnHover
        {
            get
            {
                return this._showOnHover;
            }
            set
            {
                this._showOnHover = value;
                this.MarkDirty("ShowOnHover");
            }
        }

        [System.Runtime.CompilerServices.ClientName("showTooltipOnHover")]
        public bool ShowTooltipOnHover
        {
            get
            {
                return this._showTooltipOnHover;
            }
            set
            {
                this._showTooltipOnHover = value;
                this.MarkDirty("ShowTooltipOnHover");
            }
        }

        /// <summary>
        /// The value is a whole number, and no range check is made. Zero is the default, and a
        /// negative value is stored and recorded as given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dropdownClickBuffer")]
        public int DropdownClickBuffer
        {
            get
            {
                return this._dropdownClickBuffer;
            }
            set
            {
                this._dropdownClickBuffer = value;
                this.MarkDirty("DropdownClickBuffer");
            }
        }

        /// <summary>
        /// Like the other flags, it starts as false and is recorded on every assignment, including
        /// one that repeats false.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("stopPropagation")]
        public bool StopPropagation
        {
            get
            {
                return this._stopPropagation;
            }
            set
            {
                this._stopPropagation = value;
                this.MarkDirty("StopPropagation");
            }
        }

        /// <summary>
        /// Font settings come in three groups (cell, subtitle, group header), each with family,
        /// size, style and weight. These properties carry NativeProperty as well as ClientName.
        /// Among the rest, only the two Ref properties carry it too.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("cellFontFamily")]
        public string CellFontFamily
        {
            get
            {
                return this._cellFontFamily;
            }
            set
            {
                this._cellFontFamily = value;
                this.MarkDirty("CellFontFamily");
            }
        }

        /// <summary>
        /// The size is a double with no check that it is positive. If it is never set, it stays at
        /// zero.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("cellFontSize")]
        public double CellFontSize
        {
            get
            {
                return this._cellFontSize;
            }
            set
            {
                this._cellFontSize = value;
                this.MarkDirty("CellFontSize");
            }
        }

        /// <summary>
        /// Style and weight are free-form strings. Nothing here checks them against a fixed set of
        /// values, and null is stored like any other value.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("cellFontStyle")]
        public string CellFontStyle
        {
            get
            {
                return this._cellFontStyle;
            }
            set
            {
                this._cellFontStyle = value;
                this.MarkDirty("CellFontStyle");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("cellFontWeight")]
        public string CellFontWeight
        {
            get
            {
                return this._cellFontWeight;
            }
            set
            {
                this._cellFontWeight = value;
                this.MarkDirty("CellFontWeight");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("subtitleFontFamily")]
        public string SubtitleFontFamily
        {
            get
            {
                return this._subtitleFontFamily;
            }
            set
            {
                this._subtitleFontFamily = value;
                this.MarkDirty("SubtitleFontFamily");
            }
        }

        /// <summary>
        /// This has the same rules as CellFontSize: it starts at zero and is not range-checked.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("subtitleFontSize")]
        public double SubtitleFontSize
        {
            get
            {
                return this._subtitleFontSize;
            }
            set
            {
                this._subtitleFontSize = value;
                this.MarkDirty("SubtitleFontSize");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("subtitleFontStyle")]
        public string SubtitleFontStyle
        {
            get
            {
                return this._subtitleFontStyle;
            }
            set
            {
                this._subtitleFontStyle = value;
                this.MarkDirty("SubtitleFontStyle");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("subtitleFontWeight")]
        public string SubtitleFontWeight
        {
            get
            {
                return this._subtitleFontWeight;
            }
            set
            {
                this._subtitleFontWeight = value;
                this.MarkDirty("SubtitleFontWeight");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("groupHeaderFontFamily")]
        public string GroupHeaderFontFamily
        {
            get
            {
                return this._groupHeaderFontFamily;
            }
            set
            {
                this._groupHeaderFontFamily = value;
                this.MarkDirty("GroupHeaderFontFamily");
            }
        }

        /// <summary>
        /// This has the same rules as CellFontSize: it starts at zero and is not range-checked.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("groupHeaderFontSize")]
        public double GroupHeaderFontSize
        {
            get
            {
                return this._groupHeaderFontSize;
            }
            set
            {
                this._groupHeaderFontSize = value;
                this.MarkDirty("GroupHeaderFontSize");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("groupHeaderFontStyle")]
        public string GroupHeaderFontStyle
        {
            get
            {
                return this._groupHeaderFontStyle;
            }
            set
            {
                this._groupHeaderFontStyle = value;
                this.MarkDirty("GroupHeaderFontStyle");
            }
        }

        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("groupHeaderFontWeight")]
        public string GroupHeaderFontWeight
        {
            get
            {
                return this._groupHeaderFontWeight;
            }
            set
            {
                this._groupHeaderFontWeight = value;
                this.MarkDirty("GroupHeaderFontWeight");
            }
        }

        /// <summary>
        /// This is a free-form string with no Actual counterpart, and no value is checked here.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("baseTheme")]
        public string BaseTheme
        {
            get
            {
                return this._baseTheme;
            }
            set
            {
                this._baseTheme = value;
                this.MarkDirty("BaseTheme");
            }
        }

        /// <summary>
        /// Density has an Actual counterpart. Setting Density leaves ActualDensity untouched, and
        /// the reverse is also true.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("density")]
        public string Density
        {
            get
            {
                return this._density;
            }
            set
            {
                this._density = value;
                this.MarkDirty("Density");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualDensity")]
        public string ActualDensity
        {
            get
            {
                return this._actualDensity;
            }
            set
            {
                this._actualDensity = value;
                this.MarkDirty("ActualDensity");
            }
        }

        /// <summary>
        /// Colours are plain strings. No format is checked, and null is accepted. Each colour is
        /// recorded under its own name, separate from its Actual counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get
            {
                return this._backgroundColor;
            }
            set
            {
                this._backgroundColor = value;
                this.MarkDirty("BackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualBackgroundColor")]
        public string ActualBackgroundColor
        {
            get
            {
                return this._actualBackgroundColor;
            }
            set
            {
                this._actualBackgroundColor = value;
                this.MarkDirty("ActualBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("submenuBackgroundColor")]
        public string SubmenuBackgroundColor
        {
            get
            {
                return this._submenuBackgroundColor;
            }
            set
            {
                this._submenuBackgroundColor = value;
                this.MarkDirty("SubmenuBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSubmenuBackgroundColor")]
        public string ActualSubmenuBackgroundColor
        {
            get
            {
                return this._actualSubmenuBackgroundColor;
            }
            set
            {
                this._actualSubmenuBackgroundColor = value;
                this.MarkDirty("ActualSubmenuBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("groupHeaderBackgroundColor")]
        public string GroupHeaderBackgroundColor
        {
            get
            {
                return this._groupHeaderBackgroundColor;
            }
            set
            {
                this._groupHeaderBackgroundColor = value;
                this.MarkDirty("GroupHeaderBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualGroupHeaderBackgroundColor")]
        public string ActualGroupHeaderBackgroundColor
        {
            get
            {
                return this._actualGroupHeaderBackgroundColor;
            }
            set
            {
                this._actualGroupHeaderBackgroundColor = value;
                this.MarkDirty("ActualGroupHeaderBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorBackgroundColor")]
        public string SeparatorBackgroundColor
        {
            get
            {
                return this._separatorBackgroundColor;
            }
            set
            {
                this._separatorBackgroundColor = value;
                this.MarkDirty("SeparatorBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorBackgroundColor")]
        public string ActualSeparatorBackgroundColor
        {
            get
            {
                return this._actualSeparatorBackgroundColor;
            }
            set
            {
                this._actualSeparatorBackgroundColor = value;
                this.MarkDirty("ActualSeparatorBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("groupHeaderSeparatorBackgroundColor")]
        public string GroupHeaderSeparatorBackgroundColor
        {
            get
            {
                return this._groupHeaderSeparatorBackgroundColor;
            }
            set
            {
                this._groupHeaderSeparatorBackgroundColor = value;
                this.MarkDirty("GroupHeaderSeparatorBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualGroupHeaderSeparatorBackgroundColor")]
        public string ActualGroupHeaderSeparatorBackgroundColor
        {
            get
            {
                return this._actualGroupHeaderSeparatorBackgroundColor;
            }
            set
            {
                this._actualGroupHeaderSeparatorBackgroundColor = value;
                this.MarkDirty("ActualGroupHeaderSeparatorBackgroundColor");
            }
        }

        /// <summary>
        /// The hover colour pair follows the same rules as BackgroundColor.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("hoverBackgroundColor")]
        public string HoverBackgroundColor
        {
            get
            {
                return this._hoverBackgroundColor;
            }
            set
            {
                this._hoverBackgroundColor = value;
                this.MarkDirty("HoverBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHoverBackgroundColor")]
        public string ActualHoverBackgroundColor
        {
            get
            {
                return this._actualHoverBackgroundColor;
            }
            set
            {
                this._actualHoverBackgroundColor = value;
                this.MarkDirty("ActualHoverBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("textColor")]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                this._textColor = value;
                this.MarkDirty("TextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get
            {
                return this._actualTextColor;
            }
            set
            {
                this._actualTextColor = value;
                this.MarkDirty("ActualTextColor");
            }
        }

        /// <summary>
        /// ActualSubtitleTextColor sits above SubtitleTextColor, the reverse of the other pairs.
        /// The order does not change what either setter records.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("actualSubtitleTextColor")]
        public string ActualSubtitleTextColor
        {
            get
            {
                return this._actualSubtitleTextColor;
            }
            set
            {
                this._actualSubtitleTextColor = value;
                this.MarkDirty("ActualSubtitleTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("subtitleTextColor")]
        public string SubtitleTextColor
        {
            get
            {
                return this._subtitleTextColor;
            }
            set
            {
                this._subtitleTextColor = value;
                this.MarkDirty("SubtitleTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("disabledTextColor")]
        public string DisabledTextColor
        {
            get
            {
                return this._disabledTextColor;
            }
            set
            {
                this._disabledTextColor = value;
                this.MarkDirty("DisabledTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualDisabledTextColor")]
        public string ActualDisabledTextColor
        {
            get
            {
                return this._actualDisabledTextColor;
            }
            set
            {
                this._actualDisabledTextColor = value;
                this.MarkDirty("ActualDisabledTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("groupHeaderTextColor")]
        public string GroupHeaderTextColor
        {
            get
            {
                return this._groupHeaderTextColor;
            }
            set
            {
                this._groupHeaderTextColor = value;
                this.MarkDirty("GroupHeaderTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualGroupHeaderTextColor")]
        public string ActualGroupHeaderTextColor
        {
            get
            {
                return this._actualGroupHeaderTextColor;
            }
            set
            {
                this._actualGroupHeaderTextColor = value;
                this.MarkDirty("ActualGroupHeaderTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("groupHeaderSubtitleTextColor")]
        public string GroupHeaderSubtitleTextColor
        {
            get
            {
                return this._groupHeaderSubtitleTextColor;
            }
            set
            {
                this._groupHeaderSubtitleTextColor = value;
                this.MarkDirty("GroupHeaderSubtitleTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualGroupHeaderSubtitleTextColor")]
        public string ActualGroupHeaderSubtitleTextColor
        {
            get
            {
                return this._actualGroupHeaderSubtitleTextColor;
            }
            set
            {
                this._actualGroupHeaderSubtitleTextColor = value;
                this.MarkDirty("ActualGroupHeaderSubtitleTextColor");
            }
        }

        /// <summary>
        /// The tooltip settings (text colour, background, corner radius, elevation) each come in
        /// plain and Actual pairs.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("toolTipTextColor")]
        public string ToolTipTextColor
        {
            get
            {
                return this._toolTipTextColor;
            }
            set
            {
                this._toolTipTextColor = value;
                this.MarkDirty("ToolTipTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualToolTipTextColor")]
        public string ActualToolTipTextColor
        {
            get
            {
                return this._actualToolTipTextColor;
            }
            set
            {
                this._actualToolTipTextColor = value;
                this.MarkDirty("ActualToolTipTextColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("toolTipBackgroundColor")]
        public string ToolTipBackgroundColor
        {
            get
            {
                return this._toolTipBackgroundColor;
            }
            set
            {
                this._toolTipBackgroundColor = value;
                this.MarkDirty("ToolTipBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualToolTipBackgroundColor")]
        public string ActualToolTipBackgroundColor
        {
            get
            {
                return this._actualToolTipBackgroundColor;
            }
            set
            {
                this._actualToolTipBackgroundColor = value;
                this.MarkDirty("ActualToolTipBackgroundColor");
            }
        }

        /// <summary>
        /// The radius is a double with no range check. Zero is the default, and negative values are
        /// stored as given.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("toolTipCornerRadius")]
        public double ToolTipCornerRadius
        {
            get
            {
                return this._toolTipCornerRadius;
            }
            set
            {
                this._toolTipCornerRadius = value;
                this.MarkDirty("ToolTipCornerRadius");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualToolTipCornerRadius")]
        public double ActualToolTipCornerRadius
        {
            get
            {
                return this._actualToolTipCornerRadius;
            }
            set
            {
                this._actualToolTipCornerRadius = value;
                this.MarkDirty("ActualToolTipCornerRadius");
            }
        }

        /// <summary>
        /// Elevation follows the same rules as the corner radius: a double, zero by default, with
        /// no check.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("toolTipElevation")]
        public double ToolTipElevation
        {
            get
            {
                return this._toolTipElevation;
            }
            set
            {
                this._toolTipElevation = value;
                this.MarkDirty("ToolTipElevation");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualToolTipElevation")]
        public double ActualToolTipElevation
        {
            get
            {
                return this._actualToolTipElevation;
            }
            set
            {
                this._actualToolTipElevation = value;
                this.MarkDirty("ActualToolTipElevation");
            }
        }

        /// <summary>
        /// Icon fill and stroke are separate colour strings, each paired with an Actual value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("iconFill")]
        public string IconFill
        {
            get
            {
                return this._iconFill;
            }
            set
            {
                this._iconFill = value;
                this.MarkDirty("IconFill");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualIconFill")]
        public string ActualIconFill
        {
            get
            {
                return this._actualIconFill;
            }
            set
            {
                this._actualIconFill = value;
                this.MarkDirty("ActualIconFill");
            }
        }

        [System.Runtime.CompilerServices.ClientName("iconStroke")]
        public string IconStroke
        {
            get
            {
                return this._iconStroke;
            }
            set
            {
                this._iconStroke = value;
                this.MarkDirty("IconStroke");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualIconStroke")]
        public string ActualIconStroke
        {
            get
            {
                return this._actualIconStroke;
            }
            set
            {
                this._actualIconStroke = value;
                this.MarkDirty("ActualIconStroke");
            }
        }

        /// <summary>
        /// Separator padding is set per side, separately for vertical and horizontal separators.
        /// That makes eight plain values and eight Actual ones, each recorded under its own name.
        /// For example, setting all four sides of the vertical separator records four separate
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingLeft")]
        public double SeparatorVerticalPaddingLeft
        {
            get
            {
                return this._separatorVerticalPaddingLeft;
            }
            set
            {
                this._separatorVerticalPaddingLeft = value;
                this.MarkDirty("SeparatorVerticalPaddingLeft");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingLeft")]
        public double ActualSeparatorVerticalPaddingLeft
        {
            get
            {
                return this._actualSeparatorVerticalPaddingLeft;
            }
            set
            {
                this._actualSeparatorVerticalPaddingLeft = value;
                this.MarkDirty("ActualSeparatorVerticalPaddingLeft");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingRight")]
        public double SeparatorVerticalPaddingRight
        {
            get
            {
                return this._separatorVerticalPaddingRight;
            }
            set
            {
                this._separatorVerticalPaddingRight = value;
                this.MarkDirty("SeparatorVerticalPaddingRight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingRight")]
        public double ActualSeparatorVerticalPaddingRight
        {
            get
            {
                return this._actualSeparatorVerticalPaddingRight;
            }
            set
            {
                this._actualSeparatorVerticalPaddingRight = value;
                this.MarkDirty("ActualSeparatorVerticalPaddingRight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingTop")]
        public double SeparatorVerticalPaddingTop
        {
            get
            {
                return this._separatorVerticalPaddingTop;
            }
            set
            {
                this._separatorVerticalPaddingTop = value;
                this.MarkDirty("SeparatorVerticalPaddingTop");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingTop")]
        public double ActualSeparatorVerticalPaddingTop
        {
            get
            {
                return this._actualSeparatorVerticalPaddingTop;
            }
            set
            {
                this._actualSeparatorVerticalPaddingTop = value;
                this.MarkDirty("ActualSeparatorVerticalPaddingTop");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorVerticalPaddingBottom")]
        public double SeparatorVerticalPaddingBottom
        {
            get
            {
                return this._separatorVerticalPaddingBottom;
            }
            set
            {
                this._separatorVerticalPaddingBottom = value;
                this.MarkDirty("SeparatorVerticalPaddingBottom");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorVerticalPaddingBottom")]
        public double ActualSeparatorVerticalPaddingBottom
        {
            get
            {
                return this._actualSeparatorVerticalPaddingBottom;
            }
            set
            {
                this._actualSeparatorVerticalPaddingBottom = value;
                this.MarkDirty("ActualSeparatorVerticalPaddingBottom");
            }
        }

        /// <summary>
        /// The horizontal separator padding works the same way as the vertical set above. A value
        /// set for one orientation never fills in the other.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingLeft")]
        public double SeparatorHorizontalPaddingLeft
        {
            get
            {
                return this._separatorHorizontalPaddingLeft;
            }
            set
            {
                this._separatorHorizontalPaddingLeft = value;
                this.MarkDirty("SeparatorHorizontalPaddingLeft");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingLeft")]
        public double ActualSeparatorHorizontalPaddingLeft
        {
            get
            {
                return this._actualSeparatorHorizontalPaddingLeft;
            }
            set
            {
                this._actualSeparatorHorizontalPaddingLeft = value;
                this.MarkDirty("ActualSeparatorHorizontalPaddingLeft");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingRight")]
        public double SeparatorHorizontalPaddingRight
        {
            get
            {
                return this._separatorHorizontalPaddingRight;
            }
            set
            {
                this._separatorHorizontalPaddingRight = value;
                this.MarkDirty("SeparatorHorizontalPaddingRight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingRight")]
        public double ActualSeparatorHorizontalPaddingRight
        {
            get
            {
                return this._actualSeparatorHorizontalPaddingRight;
            }
            set
            {
                this._actualSeparatorHorizontalPaddingRight = value;
                this.MarkDirty("ActualSeparatorHorizontalPaddingRight");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingTop")]
        public double SeparatorHorizontalPaddingTop
        {
            get
            {
                return this._separatorHorizontalPaddingTop;
            }
            set
            {
                this._separatorHorizontalPaddingTop = value;
                this.MarkDirty("SeparatorHorizontalPaddingTop");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingTop")]
        public double ActualSeparatorHorizontalPaddingTop
        {
            get
            {
                return this._actualSeparatorHorizontalPaddingTop;
            }
            set
            {
                this._actualSeparatorHorizontalPaddingTop = value;
                this.MarkDirty("ActualSeparatorHorizontalPaddingTop");
            }
        }

        [System.Runtime.CompilerServices.ClientName("separatorHorizontalPaddingBottom")]
        public double SeparatorHorizontalPaddingBottom
        {
            get
            {
                return this._separatorHorizontalPaddingBottom;
            }
            set
            {
                this._separatorHorizontalPaddingBottom = value;
                this.MarkDirty("SeparatorHorizontalPaddingBottom");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualSeparatorHorizontalPaddingBottom")]
        public double ActualSeparatorHorizontalPaddingBottom
        {
            get
            {
                return this._actualSeparatorHorizontalPaddingBottom;
            }
            set
            {
                this._actualSeparatorHorizontalPaddingBottom = value;
                this.MarkDirty("ActualSeparatorHorizontalPaddingBottom");
            }
        }

        /// <summary>
        /// Orientation is a free-form string with no Actual counterpart, and it starts as null.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }

        /// <summary>
        /// RowHeight is an int, while the other sizes here are doubles, so only whole numbers can
        /// be given. It starts at zero, has no range check, and has no Actual counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("rowHeight")]
        public int RowHeight
        {
            get
            {
                return this._rowHeight;
            }
            set
            {
                this._rowHeight = value;
                this.MarkDirty("RowHeight");
            }
        }

        /// <summary>
        /// The highlight width, radius and colour each come with an Actual pair. The width and
        /// radius are doubles that start at zero, with no range check.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("highlightWidth")]
        public double HighlightWidth
        {
            get
            {
                return this._highlightWidth;
            }
            set
            {
                this._highlightWidth = value;
                this.MarkDirty("HighlightWidth");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightWidth")]
        public double ActualHighlightWidth
        {
            get
            {
                return this._actualHighlightWidth;
            }
            set
            {
                this._actualHighlightWidth = value;
                this.MarkDirty("ActualHighlightWidth");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightRadius")]
        public double HighlightRadius
        {
            get
            {
                return this._highlightRadius;
            }
            set
            {
                this._highlightRadius = value;
                this.MarkDirty("HighlightRadius");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightRadius")]
        public double ActualHighlightRadius
        {
            get
            {
                return this._actualHighlightRadius;
            }
            set
            {
                this._actualHighlightRadius = value;
                this.MarkDirty("ActualHighlightRadius");
            }
        }

        [System.Runtime.CompilerServices.ClientName("highlightColor")]
        public string HighlightColor
        {
            get
            {
                return this._highlightColor;
            }
            set
            {
                this._highlightColor = value;
                this.MarkDirty("HighlightColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualHighlightColor")]
        public string ActualHighlightColor
        {
            get
            {
                return this._actualHighlightColor;
            }
            set
            {
                this._actualHighlightColor = value;
                this.MarkDirty("ActualHighlightColor");
            }
        }

        /// <summary>
        /// The menu arrow stroke is a colour string paired with an Actual value.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("menuArrowStroke")]
        public string MenuArrowStroke
        {
            get
            {
                return this._menuArrowStroke;
            }
            set
            {
                this._menuArrowStroke = value;
                this.MarkDirty("MenuArrowStroke");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualMenuArrowStroke")]
        public string ActualMenuArrowStroke
        {
            get
            {
                return this._actualMenuArrowStroke;
            }
            set
            {
                this._actualMenuArrowStroke = value;
                this.MarkDirty("ActualMenuArrowStroke");
            }
        }

        /// <summary>
        /// Checked and unchecked states have separate background and border colours, each with an
        /// Actual pair. That is eight independently recorded settings in all.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("uncheckedBackgroundColor")]
        public string UncheckedBackgroundColor
        {
            get
            {
                return this._uncheckedBackgroundColor;
            }
            set
            {
                this._uncheckedBackgroundColor = value;
                this.MarkDirty("UncheckedBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualUncheckedBackgroundColor")]
        public string ActualUncheckedBackgroundColor
        {
            get
            {
                return this._actualUncheckedBackgroundColor;
            }
            set
            {
                this._actualUncheckedBackgroundColor = value;
                this.MarkDirty("ActualUncheckedBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("checkedBackgroundColor")]
        public string CheckedBackgroundColor
        {
            get
            {
                return this._checkedBackgroundColor;
            }
            set
            {
                this._checkedBackgroundColor = value;
                this.MarkDirty("CheckedBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualCheckedBackgroundColor")]
        public string ActualCheckedBackgroundColor
        {
            get
            {
                return this._actualCheckedBackgroundColor;
            }
            set
            {
                this._actualCheckedBackgroundColor = value;
                this.MarkDirty("ActualCheckedBackgroundColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("uncheckedBorderColor")]
        public string UncheckedBorderColor
        {
            get
            {
                return this._uncheckedBorderColor;
            }
            set
            {
                this._uncheckedBorderColor = value;
                this.MarkDirty("UncheckedBorderColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualUncheckedBorderColor")]
        public string ActualUncheckedBorderColor
        {
            get
            {
                return this._actualUncheckedBorderColor;
            }
            set
            {
                this._actualUncheckedBorderColor = value;
                this.MarkDirty("ActualUncheckedBorderColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("checkedBorderColor")]
        public string CheckedBorderColor
        {
            get
            {
                return this._checkedBorderColor;
            }
            set
            {
                this._checkedBorderColor = value;
                this.MarkDirty("CheckedBorderColor");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualCheckedBorderColor")]
        public string ActualCheckedBorderColor
        {
            get
            {
                return this._actualCheckedBorderColor;
            }
            set
            {
                this._actualCheckedBorderColor = value;
                this.MarkDirty("ActualCheckedBorderColor");
            }
        }

        /// <summary>
        /// DropdownDelay is an int, like DropdownClickBuffer, so only whole numbers can be given.
        /// No range check is made. It has an Actual counterpart that is recorded separately.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("dropdownDelay")]
        public int DropdownDelay
        {
            get
            {
                return this._dropdownDelay;
            }
            set
            {
                this._dropdownDelay = value;
                this.MarkDirty("DropdownDelay");
            }
        }

        [System.Runtime.CompilerServices.ClientName("actualDropdownDelay")]
        public int ActualDropdownDelay
        {
            get
            {
                return this._actualDropdownDelay;
            }
            set
            {
                this._actualDropdownDelay = value;
                this.MarkDirty("ActualDropdownDelay");
            }
        }

        /// <summary>
        /// ScrollbarStyle is a free-form string with no Actual counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("scrollbarStyle")]
        public string ScrollbarStyle
        {
            get
            {
                return this._scrollbarStyle;
            }
            set
            {
                this._scrollbarStyle = value;
                this.MarkDirty("ScrollbarStyle");
            }
        }

        /// <summary>
        /// ItemSpacing is a double that starts at zero. It has no check and no Actual counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("itemSpacing")]
        public double ItemSpacing
        {
            get
            {
                return this._itemSpacing;
            }
            set
            {
                this._itemSpacing = value;
                this.MarkDirty("ItemSpacing");
            }
        }

        /// <summary>
        /// NestedActionMode is a free-form string with no Actual counterpart, and it starts as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("nestedActionMode")]
        public string NestedActionMode
        {
            get
            {
                return this._nestedActionMode;
            }
            set
            {
                this._nestedActionMode = value;
                this.MarkDirty("NestedActionMode");
            }
        }

        /// <summary>
        /// The property, its client name and its MarkDirty string all end in Ref, but the backing
        /// field does not. A rename must keep the MarkDirty literal equal to the property name, not
        /// the field name.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("contentRefreshedRef")]
        public string ContentRefreshedRef
        {
            get
            {
                return this._contentRefreshed;
            }
            set
            {
                this._contentRefreshed = value;
                this.MarkDirty("ContentRefreshedRef");
            }
        }

        /// <summary>
        /// OnCommandRef follows the same naming split as ContentRefreshedRef. The client name is
        /// onCommandRef and the backing field is _onCommand.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty()]
        [System.Runtime.CompilerServices.ClientName("onCommandRef")]
        public string OnCommandRef
        {
            get
            {
                return this._onCommand;
            }
            set
            {
                this._onCommand = value;
                this.MarkDirty("OnCommandRef");
            }
        }
    }
}
#pragma warning restore CS1591
