using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Managed-side mirror of one grid cell for the browser renderer. Each public setter stores a
    /// value and flags its property name as dirty. SerializeCore and ToEventJson then emit only the
    /// flagged properties, and FromEventJson applies values that come back from the renderer. The
    /// property name strings used as dirty keys, and the camelCase wire keys, must match exactly
    /// across the setters and all three methods. A misspelt key in any one place means that
    /// property is silently never sent or never read.
    /// </summary>
    public class IgbCellInfo : BaseRendererElement
    {
        
        /// <summary>
        /// Type name this element reports through the base class. Keep it in step with whatever the
        /// renderer side expects for a cell info, because changing the string changes the reported
        /// type.
        /// </summary>
        public override string Type => "CellInfo";

        /// <summary>
        /// Backing fields for the public properties. Each setter writes exactly one of these and
        /// flags the property name that matches it. The three fields ending in Ref hold names
        /// handed back by OnRefChanged, not the values themselves.
        /// </summary>
        string _styleKey;
        int _dataRow;
        bool _isPositionDirty;
        bool _isSizeDirty;
        bool _isContentDirty;
        bool _isBorderDirty;
        bool _isLayerDirty;
        bool _isStateDirty;
        bool _isDataDirty;
        bool _isPlaceholdContentNeeded;
        CellActionManager _actionManager;
        bool _isHitTestVisible;
        bool _isRowPinned;
        bool _isRowSticky;
        bool _isLastStickyRow;
        bool _isFilterRow;
        int _indent;
        string _rowItemRef;
        object _rowItem;
        string _rowItemScript;
        double _x;
        double _y;
        int _snappedX;
        int _snappedY;
        double _editOpacity;
        double _contentOpacity;
        double _actualContentOpacity;
        double _opacity;
        double _actualOpacity;
        int _height;
        int _width;
        bool _isSelected;
        double _selectedStatus;
        double _activationStatus;
        double _hoverStatus;
        bool _isHoverable;
        CellContentHorizontalAlignment _horizontalAlignment;
        CellContentVerticalAlignment _verticalAlignment;
        string _background;
        string _border;
        string _actualBackground;
        string _actualBorder;
        string _activationBorder;
        string _errorBorder;
        string _selectedBackground;
        string _hoverBackground;
        string _hoverTextColor;
        string _sortIndicatorColor;
        string _stickyRowBackground;
        string _pinnedRowBackground;
        string _lastStickyRowBackground;
        string _filterRowBackground;
        double _pinnedRowOpacity;
        string _originalValueRef;
        object _originalValue;
        string _originalValueScript;
        string _renderValue;
        string _userFormattedValue;
        string _textColor;
        string _actualTextColor;
        string _deletedTextColor;
        string _fontFamily;
        /// <summary>
        /// Starts at 14 rather than 0, so an untouched FontSize reads 14. It is not flagged dirty
        /// by this initializer, so 14 is not sent until something assigns FontSize.
        /// </summary>
        double _fontSize = 14;
        string _fontStyle;
        string _fontWeight;
        string _actualFontFamily;
        /// <summary>
        /// Same default of 14 as FontSize, and likewise not sent until assigned.
        /// </summary>
        double _actualFontSize = 14;
        string _actualFontStyle;
        string _actualFontWeight;
        TextCellLineBreakMode _lineBreakMode;
        double _virtualizationPercentage;
        int _paddingLeft;
        int _paddingTop;
        int _paddingRight;
        int _paddingBottom;
        int _actualPaddingLeft;
        int _actualPaddingTop;
        int _actualPaddingRight;
        int _actualPaddingBottom;
        int _borderLeftWidth;
        int _borderTopWidth;
        int _borderRightWidth;
        int _borderBottomWidth;
        int _activationBorderLeftWidth;
        int _activationBorderTopWidth;
        int _activationBorderRightWidth;
        int _activationBorderBottomWidth;
        int _errorBorderLeftWidth;
        int _errorBorderTopWidth;
        int _errorBorderRightWidth;
        int _errorBorderBottomWidth;
        int _actualBorderLeftWidth;
        int _actualBorderTopWidth;
        int _actualBorderRightWidth;
        int _actualBorderBottomWidth;
        ColumnSortDirection _sortDirection;
        bool _isExpanded;
        bool _isCollapsable;
        PinnedPositions _pinned;
        string _editFontFamily;
        /// <summary>
        /// Same default of 14 as FontSize, and likewise not sent until assigned.
        /// </summary>
        double _editFontSize = 14;
        string _editFontStyle;
        string _editFontWeight;
        bool _isEdited;
        bool _isDeleted;
        string _editError;
        bool _isInEditMode;
        int _editID;
        /// <summary>
        /// Create an instance of <see cref="IgbCellInfo" />.
        /// </summary>
        public IgbCellInfo() : base()
        {
            
        }

        /// <summary>
        /// Gets or sets the string key of the style and corresponding style of the renderer.
        /// </summary>
        [Parameter]
        public string StyleKey
        {
            get
            {
                return this._styleKey;
            }
            set
            {
                // Dirty rule shared by almost every setter: flag the key unless the value is
                // unchanged and the key is already flagged. In effect, any assignment leaves the
                // key flagged, including one that equals the current value. For a fresh cell,
                // StyleKey = null still flags "StyleKey", so an explicit null is sent. Assigning
                // "a" twice flags on the first call and skips the redundant flag on the second.
                if(this._styleKey != value || !this.IsPropDirty("StyleKey")) 
                {
                    this.MarkPropDirty("StyleKey");
                }

                // Stored after the flag is raised, so MarkPropDirty runs while the field still
                // holds the previous value.
                this._styleKey = value;
            }
        }
        /// <summary>
        /// Gets and sets the index of the data set which cell info needs to render for.
        /// </summary>
        [Parameter]
        public int DataRow
        {
            get
            {
                return this._dataRow;
            }
            set
            {
                // For a fresh cell, DataRow = 0 matches the default field value, but the key is
                // not yet flagged, so it is flagged and "dataRow" goes out as 0.
                if(this._dataRow != value || !this.IsPropDirty("DataRow")) 
                {
                    this.MarkPropDirty("DataRow");
                }

                this._dataRow = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is position dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsPositionDirty
        {
            get
            {
                return this._isPositionDirty;
            }
            set
            {
                // This is a renderer-side state flag sent as data. It is separate from the local
                // dirty tracking: IsPositionDirty is itself tracked under the key
                // "IsPositionDirty". Setting it to false still flags that key, so a false value is
                // sent like any other.
                if(this._isPositionDirty != value || !this.IsPropDirty("IsPositionDirty")) 
                {
                    this.MarkPropDirty("IsPositionDirty");
                }

                this._isPositionDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is size dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsSizeDirty
        {
            get
            {
                return this._isSizeDirty;
            }
            set
            {
                // Like IsPositionDirty, this is a renderer flag tracked under its own dirty key.
                // Assigning false flags and sends false.
                if(this._isSizeDirty != value || !this.IsPropDirty("IsSizeDirty")) 
                {
                    this.MarkPropDirty("IsSizeDirty");
                }

                this._isSizeDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is content dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsContentDirty
        {
            get
            {
                return this._isContentDirty;
            }
            set
            {
                // Renderer flag tracked under its own dirty key, as with IsPositionDirty.
                if(this._isContentDirty != value || !this.IsPropDirty("IsContentDirty")) 
                {
                    this.MarkPropDirty("IsContentDirty");
                }

                this._isContentDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is border dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsBorderDirty
        {
            get
            {
                return this._isBorderDirty;
            }
            set
            {
                // Renderer flag tracked under its own dirty key, as with IsPositionDirty.
                if(this._isBorderDirty != value || !this.IsPropDirty("IsBorderDirty")) 
                {
                    this.MarkPropDirty("IsBorderDirty");
                }

                this._isBorderDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is layer dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsLayerDirty
        {
            get
            {
                return this._isLayerDirty;
            }
            set
            {
                // Renderer flag tracked under its own dirty key, as with IsPositionDirty.
                if(this._isLayerDirty != value || !this.IsPropDirty("IsLayerDirty")) 
                {
                    this.MarkPropDirty("IsLayerDirty");
                }

                this._isLayerDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is state dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsStateDirty
        {
            get
            {
                return this._isStateDirty;
            }
            set
            {
                // Renderer flag tracked under its own dirty key, as with IsPositionDirty.
                if(this._isStateDirty != value || !this.IsPropDirty("IsStateDirty")) 
                {
                    this.MarkPropDirty("IsStateDirty");
                }

                this._isStateDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is data dirty in the layer its included in.
        /// </summary>
        [Parameter]
        public bool IsDataDirty
        {
            get
            {
                return this._isDataDirty;
            }
            set
            {
                // Renderer flag tracked under its own dirty key, as with IsPositionDirty.
                if(this._isDataDirty != value || !this.IsPropDirty("IsDataDirty")) 
                {
                    this.MarkPropDirty("IsDataDirty");
                }

                this._isDataDirty = value;
            }
        }
        /// <summary>
        /// Gets or sets whether a placeholder content is needed for this cell info or we can use a single
        /// placeholder content for an entire series of these.
        /// </summary>
        [Parameter]
        public bool IsPlaceholdContentNeeded
        {
            get
            {
                return this._isPlaceholdContentNeeded;
            }
            set
            {
                // The dirty key spells "Placehold" exactly as the property does. The wire key
                // "isPlaceholdContentNeeded" uses the same spelling in all three transfer methods.
                if(this._isPlaceholdContentNeeded != value || !this.IsPropDirty("IsPlaceholdContentNeeded")) 
                {
                    this.MarkPropDirty("IsPlaceholdContentNeeded");
                }

                this._isPlaceholdContentNeeded = value;
            }
        }

        /// <summary>
        /// Gets the CellActionManager for this cell info, which allows attaching/detaching <see cref="InteractionAction<IgbCellInfo, IgbCellInfoRenderer"/>.
        /// </summary>
        [Parameter]
        public CellActionManager ActionManager
        {
            get
            {
                return this._actionManager;
            }
            set
            {
                // Only SerializeCore sends this property, through AddSerializableProp. ToEventJson
                // has no "actionManager" key and FromEventJson reads none, so a manager is never
                // read back from an event.
                if(this._actionManager != value || !this.IsPropDirty("ActionManager")) 
                {
                    this.MarkPropDirty("ActionManager");
                }

                this._actionManager = value;
            }
        }

        /// <summary>
        /// Determines whether this cell info is hit test visible or not.
        /// </summary>
        [Parameter]
        public bool IsHitTestVisible
        {
            get
            {
                return this._isHitTestVisible;
            }
            set
            {
                // A flag like the others. Its effect on hit testing is decided on the renderer
                // side, not in this class.
                if(this._isHitTestVisible != value || !this.IsPropDirty("IsHitTestVisible")) 
                {
                    this.MarkPropDirty("IsHitTestVisible");
                }

                this._isHitTestVisible = value;
            }
        }
        /// <summary>
        /// Determines whether this cell info is can be pinned.
        /// </summary>
        [Parameter]
        public bool IsRowPinned
        {
            get
            {
                return this._isRowPinned;
            }
            set
            {
                // IsRowPinned is a bool, while Pinned holds a PinnedPositions value. The two are
                // tracked, sent and read back independently, and nothing here keeps them
                // consistent.
                if(this._isRowPinned != value || !this.IsPropDirty("IsRowPinned")) 
                {
                    this.MarkPropDirty("IsRowPinned");
                }

                this._isRowPinned = value;
            }
        }
        /// <summary>
        /// Determines whether this cell info is can be sticky below rows with no scrolling.
        /// </summary>
        [Parameter]
        public bool IsRowSticky
        {
            get
            {
                return this._isRowSticky;
            }
            set
            {
                if(this._isRowSticky != value || !this.IsPropDirty("IsRowSticky")) 
                {
                    this.MarkPropDirty("IsRowSticky");
                }

                this._isRowSticky = value;
            }
        }
        /// <summary>
        /// Determines whether the row this cell belongs to, is the last row of the sticky rows.
        /// </summary>
        [Parameter]
        public bool IsLastStickyRow
        {
            get
            {
                return this._isLastStickyRow;
            }
            set
            {
                // Only one of the sticky-row flags. IsRowSticky and IsLastStickyRow are separate
                // keys, and setting one never changes the other here.
                if(this._isLastStickyRow != value || !this.IsPropDirty("IsLastStickyRow")) 
                {
                    this.MarkPropDirty("IsLastStickyRow");
                }

                this._isLastStickyRow = value;
            }
        }
        /// <summary>
        /// Gets the flag indicating whether the cells row is a filtering row.
        /// </summary>
        [Parameter]
        public bool IsFilterRow
        {
            get
            {
                return this._isFilterRow;
            }
            set
            {
                if(this._isFilterRow != value || !this.IsPropDirty("IsFilterRow")) 
                {
                    this.MarkPropDirty("IsFilterRow");
                }

                this._isFilterRow = value;
            }
        }
        /// <summary>
        /// Gets the hierarchal indent of the cell
        /// </summary>
        [Parameter]
        public int Indent
        {
            get
            {
                return this._indent;
            }
            set
            {
                if(this._indent != value || !this.IsPropDirty("Indent")) 
                {
                    this.MarkPropDirty("Indent");
                }

                this._indent = value;
            }
        }
        /// <summary>
        /// Gets the row data item this cell is data bound to
        /// </summary>
        [Parameter]
        public object RowItem
        {
            get
            {
                return this._rowItem;
            }
            set
            {
                // The old value is captured before the assignment so OnRefChanged can see both the
                // old and the new reference.
                var oldValue = this._rowItem;
                // Both operands are typed object, so != compares references. Two separately boxed
                // copies of the int 5 are different objects, which means reassigning an equal
                // boxed value counts as a change and triggers OnRefChanged again.
                if(oldValue != value || !this.IsPropDirty("RowItem")) 
                {
                    this.MarkPropDirty("RowItem");
                    // Unlike the plain setters, the field is assigned only inside the branch. When
                    // the same reference is set again while "RowItem" is already flagged, nothing
                    // happens at all, including the OnRefChanged call.
                    this._rowItem = value;
                    // The fourth argument is false here because a data object is passed, not
                    // script text. The callback stores the name it receives and flags
                    // "RowItemRef", a key separate from "RowItem".
                    OnRefChanged(nameof(RowItem), oldValue, value, false, false, (refName, old, newValue) => {
                        this._rowItemRef = refName;
                        this.MarkPropDirty("RowItemRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets the row data item this cell is data bound as a script
        /// </summary>
        [Parameter]
        public string RowItemScript
        {
            get
            {
                return this._rowItemScript;
            }
            set
            {
                var oldValue = this._rowItemScript;
                // Shares the "RowItem" dirty key with RowItem, so setting either one flags the
                // same entry.
                if(oldValue != value || !this.IsPropDirty("RowItem")) 
                {
                    this.MarkPropDirty("RowItem");
                    this._rowItemScript = value;
                    // Passes true as the fourth argument, unlike RowItem. The callback writes the
                    // same _rowItemRef field and flags the same "RowItemRef" key as RowItem.
                    OnRefChanged(nameof(RowItem), oldValue, value, true, false, (refName, old, newValue) => {
                        this._rowItemRef = refName;
                        this.MarkPropDirty("RowItemRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the x position of the cell in 96dpi scale
        /// </summary>
        [Parameter]
        public double X
        {
            get
            {
                return this._x;
            }
            set
            {
                // Exact double comparison. A NaN never equals itself, so assigning NaN flags the
                // key on every call. 0.0 and -0.0 compare equal.
                if(this._x != value || !this.IsPropDirty("X")) 
                {
                    this.MarkPropDirty("X");
                }

                this._x = value;
            }
        }
        /// <summary>
        /// Gets or sets the y position of the cell in 96dpi scale
        /// </summary>
        [Parameter]
        public double Y
        {
            get
            {
                return this._y;
            }
            set
            {
                if(this._y != value || !this.IsPropDirty("Y")) 
                {
                    this.MarkPropDirty("Y");
                }

                this._y = value;
            }
        }
        /// <summary>
        /// Gets or sets the adjusted x position of the cell in device resolutions
        /// </summary>
        [Parameter]
        public int SnappedX
        {
            get
            {
                return this._snappedX;
            }
            set
            {
                // SnappedX is an int while X is a double. They are separate properties with
                // separate keys, and neither setter updates the other.
                if(this._snappedX != value || !this.IsPropDirty("SnappedX")) 
                {
                    this.MarkPropDirty("SnappedX");
                }

                this._snappedX = value;
            }
        }
        /// <summary>
        /// Gets or sets the adjusted y position of the cell in device resolutions
        /// </summary>
        [Parameter]
        public int SnappedY
        {
            get
            {
                return this._snappedY;
            }
            set
            {
                // SnappedY is an int while Y is a double. They are separate properties with
                // separate keys, and neither setter updates the other.
                if(this._snappedY != value || !this.IsPropDirty("SnappedY")) 
                {
                    this.MarkPropDirty("SnappedY");
                }

                this._snappedY = value;
            }
        }
        /// <summary>
        /// Gets or sets the opacity of the cell element while its in edting mode
        /// </summary>
        [Parameter]
        public double EditOpacity
        {
            get
            {
                return this._editOpacity;
            }
            set
            {
                // Opacity values are plain doubles with no clamping here. Any value, including one
                // outside 0 to 1, is stored and sent as given.
                if(this._editOpacity != value || !this.IsPropDirty("EditOpacity")) 
                {
                    this.MarkPropDirty("EditOpacity");
                }

                this._editOpacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the opacity of the cell content to be rendered on screen
        /// </summary>
        [Parameter]
        public double ContentOpacity
        {
            get
            {
                return this._contentOpacity;
            }
            set
            {
                // ContentOpacity and ActualContentOpacity are independent keys. Neither setter
                // derives or updates the other.
                if(this._contentOpacity != value || !this.IsPropDirty("ContentOpacity")) 
                {
                    this.MarkPropDirty("ContentOpacity");
                }

                this._contentOpacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied value of the cell content opacity
        /// </summary>
        [Parameter]
        public double ActualContentOpacity
        {
            get
            {
                return this._actualContentOpacity;
            }
            set
            {
                if(this._actualContentOpacity != value || !this.IsPropDirty("ActualContentOpacity")) 
                {
                    this.MarkPropDirty("ActualContentOpacity");
                }

                this._actualContentOpacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the opacity of this cell to be rendered in screen
        /// </summary>
        [Parameter]
        public double Opacity
        {
            get
            {
                return this._opacity;
            }
            set
            {
                // Opacity and ActualOpacity are independent keys, and nothing here computes one
                // from the other.
                if(this._opacity != value || !this.IsPropDirty("Opacity")) 
                {
                    this.MarkPropDirty("Opacity");
                }

                this._opacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied value of the cell opacity
        /// </summary>
        [Parameter]
        public double ActualOpacity
        {
            get
            {
                return this._actualOpacity;
            }
            set
            {
                if(this._actualOpacity != value || !this.IsPropDirty("ActualOpacity")) 
                {
                    this.MarkPropDirty("ActualOpacity");
                }

                this._actualOpacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the height of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int Height
        {
            get
            {
                return this._height;
            }
            set
            {
                // Height and Width are ints with no range check. Negative values are stored and
                // sent as given.
                if(this._height != value || !this.IsPropDirty("Height")) 
                {
                    this.MarkPropDirty("Height");
                }

                this._height = value;
            }
        }
        /// <summary>
        /// Gets or sets the width of the cell in 96dpi units
        /// </summary>
        [Parameter]
        public int Width
        {
            get
            {
                return this._width;
            }
            set
            {
                if(this._width != value || !this.IsPropDirty("Width")) 
                {
                    this.MarkPropDirty("Width");
                }

                this._width = value;
            }
        }
        /// <summary>
        /// Determines whether this cell info is within a selection or not.
        /// </summary>
        [Parameter]
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                if(this._isSelected != value || !this.IsPropDirty("IsSelected")) 
                {
                    this.MarkPropDirty("IsSelected");
                }

                this._isSelected = value;
            }
        }
        /// <summary>
        /// Gets or sets the status of the selection range
        /// </summary>
        [Parameter]
        public double SelectedStatus
        {
            get
            {
                return this._selectedStatus;
            }
            set
            {
                // The status properties are doubles, not bools. They are sent and read back as
                // numbers without any range applied here.
                if(this._selectedStatus != value || !this.IsPropDirty("SelectedStatus")) 
                {
                    this.MarkPropDirty("SelectedStatus");
                }

                this._selectedStatus = value;
            }
        }
        /// <summary>
        /// Gets or sets the activation status of this cell info
        /// </summary>
        [Parameter]
        public double ActivationStatus
        {
            get
            {
                return this._activationStatus;
            }
            set
            {
                if(this._activationStatus != value || !this.IsPropDirty("ActivationStatus")) 
                {
                    this.MarkPropDirty("ActivationStatus");
                }

                this._activationStatus = value;
            }
        }
        /// <summary>
        /// Gets or sets the status of the hover per this cell info
        /// </summary>
        [Parameter]
        public double HoverStatus
        {
            get
            {
                return this._hoverStatus;
            }
            set
            {
                if(this._hoverStatus != value || !this.IsPropDirty("HoverStatus")) 
                {
                    this.MarkPropDirty("HoverStatus");
                }

                this._hoverStatus = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is capable of hover interactions or not.
        /// </summary>
        [Parameter]
        public bool IsHoverable
        {
            get
            {
                return this._isHoverable;
            }
            set
            {
                if(this._isHoverable != value || !this.IsPropDirty("IsHoverable")) 
                {
                    this.MarkPropDirty("IsHoverable");
                }

                this._isHoverable = value;
            }
        }
        /// <summary>
        /// Gets or sets the horizontal text alignment of the content in the cell
        /// </summary>
        [Parameter]
        public CellContentHorizontalAlignment HorizontalAlignment
        {
            get
            {
                return this._horizontalAlignment;
            }
            set
            {
                // Enum comparison by value. The value is sent through AddEnumProp or EnumToString
                // and read back with StringToEnum, so a member added on one side needs a matching
                // name on the other.
                if(this._horizontalAlignment != value || !this.IsPropDirty("HorizontalAlignment")) 
                {
                    this.MarkPropDirty("HorizontalAlignment");
                }

                this._horizontalAlignment = value;
            }
        }
        /// <summary>
        /// Gets or sets the vertical alignment of the content in a cell
        /// </summary>
        [Parameter]
        public CellContentVerticalAlignment VerticalAlignment
        {
            get
            {
                return this._verticalAlignment;
            }
            set
            {
                if(this._verticalAlignment != value || !this.IsPropDirty("VerticalAlignment")) 
                {
                    this.MarkPropDirty("VerticalAlignment");
                }

                this._verticalAlignment = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the cell as a brush string
        /// </summary>
        [Parameter]
        public string Background
        {
            get
            {
                return this._background;
            }
            set
            {
                // The brush string is stored exactly as given. Only ToEventJson passes it through
                // BrushToString, while SerializeCore sends the raw string.
                if(this._background != value || !this.IsPropDirty("Background")) 
                {
                    this.MarkPropDirty("Background");
                }

                this._background = value;
            }
        }
        /// <summary>
        /// Gets or sets the border brush string for this cell info element
        /// </summary>
        [Parameter]
        public string Border
        {
            get
            {
                return this._border;
            }
            set
            {
                if(this._border != value || !this.IsPropDirty("Border")) 
                {
                    this.MarkPropDirty("Border");
                }

                this._border = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual background of the cell as a brush string
        /// </summary>
        [Parameter]
        public string ActualBackground
        {
            get
            {
                return this._actualBackground;
            }
            set
            {
                if(this._actualBackground != value || !this.IsPropDirty("ActualBackground")) 
                {
                    this.MarkPropDirty("ActualBackground");
                }

                this._actualBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual border brush string for this cell info element
        /// </summary>
        [Parameter]
        public string ActualBorder
        {
            get
            {
                return this._actualBorder;
            }
            set
            {
                if(this._actualBorder != value || !this.IsPropDirty("ActualBorder")) 
                {
                    this.MarkPropDirty("ActualBorder");
                }

                this._actualBorder = value;
            }
        }
        /// <summary>
        /// Gets or sets the activation border brush string for this cell info element
        /// </summary>
        [Parameter]
        public string ActivationBorder
        {
            get
            {
                return this._activationBorder;
            }
            set
            {
                if(this._activationBorder != value || !this.IsPropDirty("ActivationBorder")) 
                {
                    this.MarkPropDirty("ActivationBorder");
                }

                this._activationBorder = value;
            }
        }
        /// <summary>
        /// Gets or sets the error border brush string for this cell info element
        /// </summary>
        [Parameter]
        public string ErrorBorder
        {
            get
            {
                return this._errorBorder;
            }
            set
            {
                if(this._errorBorder != value || !this.IsPropDirty("ErrorBorder")) 
                {
                    this.MarkPropDirty("ErrorBorder");
                }

                this._errorBorder = value;
            }
        }
        /// <summary>
        /// Gets or sets the selected background of the cell as a brush string
        /// </summary>
        [Parameter]
        public string SelectedBackground
        {
            get
            {
                return this._selectedBackground;
            }
            set
            {
                if(this._selectedBackground != value || !this.IsPropDirty("SelectedBackground")) 
                {
                    this.MarkPropDirty("SelectedBackground");
                }

                this._selectedBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the hover background of the cell as a brush string
        /// </summary>
        [Parameter]
        public string HoverBackground
        {
            get
            {
                return this._hoverBackground;
            }
            set
            {
                if(this._hoverBackground != value || !this.IsPropDirty("HoverBackground")) 
                {
                    this.MarkPropDirty("HoverBackground");
                }

                this._hoverBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the hover text color of the cell as a brush string
        /// </summary>
        [Parameter]
        public string HoverTextColor
        {
            get
            {
                return this._hoverTextColor;
            }
            set
            {
                if(this._hoverTextColor != value || !this.IsPropDirty("HoverTextColor")) 
                {
                    this.MarkPropDirty("HoverTextColor");
                }

                this._hoverTextColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the sort indicator color of the cell as a brush string
        /// </summary>
        [Parameter]
        public string SortIndicatorColor
        {
            get
            {
                return this._sortIndicatorColor;
            }
            set
            {
                if(this._sortIndicatorColor != value || !this.IsPropDirty("SortIndicatorColor")) 
                {
                    this.MarkPropDirty("SortIndicatorColor");
                }

                this._sortIndicatorColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the cell as a brush string when the cell is included in a sticky row
        /// </summary>
        [Parameter]
        public string StickyRowBackground
        {
            get
            {
                return this._stickyRowBackground;
            }
            set
            {
                if(this._stickyRowBackground != value || !this.IsPropDirty("StickyRowBackground")) 
                {
                    this.MarkPropDirty("StickyRowBackground");
                }

                this._stickyRowBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the cell as a brush string when the cell is included in a pinned row
        /// </summary>
        [Parameter]
        public string PinnedRowBackground
        {
            get
            {
                return this._pinnedRowBackground;
            }
            set
            {
                if(this._pinnedRowBackground != value || !this.IsPropDirty("PinnedRowBackground")) 
                {
                    this.MarkPropDirty("PinnedRowBackground");
                }

                this._pinnedRowBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the cell as a brush string when the cell is included in the last row of the sticky rows
        /// </summary>
        [Parameter]
        public string LastStickyRowBackground
        {
            get
            {
                return this._lastStickyRowBackground;
            }
            set
            {
                if(this._lastStickyRowBackground != value || !this.IsPropDirty("LastStickyRowBackground")) 
                {
                    this.MarkPropDirty("LastStickyRowBackground");
                }

                this._lastStickyRowBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the background of the cell as a brush string when the cell is included in a filter row
        /// </summary>
        [Parameter]
        public string FilterRowBackground
        {
            get
            {
                return this._filterRowBackground;
            }
            set
            {
                if(this._filterRowBackground != value || !this.IsPropDirty("FilterRowBackground")) 
                {
                    this.MarkPropDirty("FilterRowBackground");
                }

                this._filterRowBackground = value;
            }
        }
        /// <summary>
        /// Gets or sets the pinned row opacity of the cell
        /// </summary>
        [Parameter]
        public double PinnedRowOpacity
        {
            // PinnedRowOpacity is a number, sent and read like the other opacities with no range
            // applied.
            get
            {
                return this._pinnedRowOpacity;
            }
            set
            {
                if(this._pinnedRowOpacity != value || !this.IsPropDirty("PinnedRowOpacity")) 
                {
                    this.MarkPropDirty("PinnedRowOpacity");
                }

                this._pinnedRowOpacity = value;
            }
        }
        /// <summary>
        /// Gets or sets the original value of the cell
        /// </summary>
        [Parameter]
        public object OriginalValue
        {
            get
            {
                return this._originalValue;
            }
            set
            {
                // Same pattern as RowItem: old value captured, reference comparison on object, and
                // the field assigned only inside the branch.
                var oldValue = this._originalValue;
                if(oldValue != value || !this.IsPropDirty("OriginalValue")) 
                {
                    this.MarkPropDirty("OriginalValue");
                    this._originalValue = value;
                    // The callback records the ref name in _originalValueRef and flags
                    // "OriginalValueRef", separately from "OriginalValue".
                    OnRefChanged(nameof(OriginalValue), oldValue, value, false, false, (refName, old, newValue) => {
                        this._originalValueRef = refName;
                        this.MarkPropDirty("OriginalValueRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the original value of the cell as a script
        /// </summary>
        [Parameter]
        public string OriginalValueScript
        {
            get
            {
                return this._originalValueScript;
            }
            set
            {
                var oldValue = this._originalValueScript;
                // Shares the "OriginalValue" dirty key with OriginalValue. The true fourth
                // argument and the callback mirror RowItemScript.
                if(oldValue != value || !this.IsPropDirty("OriginalValue")) 
                {
                    this.MarkPropDirty("OriginalValue");
                    this._originalValueScript = value;
                    OnRefChanged(nameof(OriginalValue), oldValue, value, true, false, (refName, old, newValue) => {
                        this._originalValueRef = refName;
                        this.MarkPropDirty("OriginalValueRef");
                    });
                }
            }
        }
        /// <summary>
        /// Gets or sets the render value of the cell
        /// </summary>
        [Parameter]
        public string RenderValue
        {
            get
            {
                return this._renderValue;
            }
            set
            {
                // RenderValue and UserFormattedValue are independent strings. Neither is derived
                // from OriginalValue in this class.
                if(this._renderValue != value || !this.IsPropDirty("RenderValue")) 
                {
                    this.MarkPropDirty("RenderValue");
                }

                this._renderValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the user formatted value of the cell
        /// </summary>
        [Parameter]
        public string UserFormattedValue
        {
            get
            {
                return this._userFormattedValue;
            }
            set
            {
                if(this._userFormattedValue != value || !this.IsPropDirty("UserFormattedValue")) 
                {
                    this.MarkPropDirty("UserFormattedValue");
                }

                this._userFormattedValue = value;
            }
        }
        /// <summary>
        /// Gets or sets the text color of the cell content as a brush string
        /// </summary>
        [Parameter]
        public string TextColor
        {
            get
            {
                return this._textColor;
            }
            set
            {
                if(this._textColor != value || !this.IsPropDirty("TextColor")) 
                {
                    this.MarkPropDirty("TextColor");
                }

                this._textColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied text color of the cell content as a brush string
        /// </summary>
        [Parameter]
        public string ActualTextColor
        {
            get
            {
                return this._actualTextColor;
            }
            set
            {
                if(this._actualTextColor != value || !this.IsPropDirty("ActualTextColor")) 
                {
                    this.MarkPropDirty("ActualTextColor");
                }

                this._actualTextColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the delete text color of the cell content as a brush string
        /// </summary>
        [Parameter]
        public string DeletedTextColor
        {
            get
            {
                return this._deletedTextColor;
            }
            set
            {
                if(this._deletedTextColor != value || !this.IsPropDirty("DeletedTextColor")) 
                {
                    this.MarkPropDirty("DeletedTextColor");
                }

                this._deletedTextColor = value;
            }
        }
        /// <summary>
        /// Gets or sets the font family of this cell.
        /// </summary>
        [Parameter]
        public string FontFamily
        {
            get
            {
                return this._fontFamily;
            }
            set
            {
                // The font setters skip the equality check and flag on every assignment. Here the
                // field is written before MarkPropDirty, the reverse of the order in the other
                // setters.
                this._fontFamily = value;
                this.MarkPropDirty("FontFamily");
            }
        }
        /// <summary>
        /// Gets or sets the font size of this cell.
        /// The default value is 14pt.
        /// </summary>
        [Parameter]
        public double FontSize
        {
            get
            {
                return this._fontSize;
            }
            set
            {
                // Always flags, even when reassigning 14, so an explicit 14 is sent while the
                // untouched default is not.
                this._fontSize = value;
                this.MarkPropDirty("FontSize");
            }
        }
        /// <summary>
        /// Gets or sets the font style of this cell.
        /// </summary>
        [Parameter]
        public string FontStyle
        {
            get
            {
                return this._fontStyle;
            }
            set
            {
                this._fontStyle = value;
                this.MarkPropDirty("FontStyle");
            }
        }
        /// <summary>
        /// Gets or sets the font weight of this cell.
        /// </summary>
        [Parameter]
        public string FontWeight
        {
            get
            {
                return this._fontWeight;
            }
            set
            {
                this._fontWeight = value;
                this.MarkPropDirty("FontWeight");
            }
        }
        /// <summary>
        /// Gets or sets the actual applied font family of this cell.
        /// </summary>
        [Parameter]
        public string ActualFontFamily
        {
            get
            {
                return this._actualFontFamily;
            }
            set
            {
                // The Actual font properties are flagged independently of FontFamily and friends.
                // Nothing here copies one set into the other.
                this._actualFontFamily = value;
                this.MarkPropDirty("ActualFontFamily");
            }
        }
        /// <summary>
        /// Gets or sets the actual applied font size of this cell.
        /// The default value is 14pt.
        /// </summary>
        [Parameter]
        public double ActualFontSize
        {
            get
            {
                return this._actualFontSize;
            }
            set
            {
                this._actualFontSize = value;
                this.MarkPropDirty("ActualFontSize");
            }
        }
        /// <summary>
        /// Gets or sets the actual applied font style of this cell.
        /// </summary>
        [Parameter]
        public string ActualFontStyle
        {
            get
            {
                return this._actualFontStyle;
            }
            set
            {
                this._actualFontStyle = value;
                this.MarkPropDirty("ActualFontStyle");
            }
        }
        /// <summary>
        /// Gets or sets the actual applied font weight of this cell.
        /// </summary>
        [Parameter]
        public string ActualFontWeight
        {
            get
            {
                return this._actualFontWeight;
            }
            set
            {
                this._actualFontWeight = value;
                this.MarkPropDirty("ActualFontWeight");
            }
        }
        /// <summary>
        /// Gets or sets the line break mode of this text cell.
        /// </summary>
        [Parameter]
        public TextCellLineBreakMode LineBreakMode
        {
            get
            {
                return this._lineBreakMode;
            }
            set
            {
                if(this._lineBreakMode != value || !this.IsPropDirty("LineBreakMode")) 
                {
                    this.MarkPropDirty("LineBreakMode");
                }

                this._lineBreakMode = value;
            }
        }
        /// <summary>
        /// Gets or sets this percentage of the text virtualization from the beginning of the text.
        /// </summary>
        [Parameter]
        public double VirtualizationPercentage
        {
            get
            {
                return this._virtualizationPercentage;
            }
            set
            {
                // A plain double with no range applied here.
                if(this._virtualizationPercentage != value || !this.IsPropDirty("VirtualizationPercentage")) 
                {
                    this.MarkPropDirty("VirtualizationPercentage");
                }

                this._virtualizationPercentage = value;
            }
        }
        /// <summary>
        /// Gets or sets the padding left of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                if(this._paddingLeft != value || !this.IsPropDirty("PaddingLeft")) 
                {
                    this.MarkPropDirty("PaddingLeft");
                }

                this._paddingLeft = value;
            }
        }
        /// <summary>
        /// Gets or sets the padding top of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int PaddingTop
        {
            get
            {
                return this._paddingTop;
            }
            set
            {
                if(this._paddingTop != value || !this.IsPropDirty("PaddingTop")) 
                {
                    this.MarkPropDirty("PaddingTop");
                }

                this._paddingTop = value;
            }
        }
        /// <summary>
        /// Gets or sets the padding right of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int PaddingRight
        {
            get
            {
                return this._paddingRight;
            }
            set
            {
                if(this._paddingRight != value || !this.IsPropDirty("PaddingRight")) 
                {
                    this.MarkPropDirty("PaddingRight");
                }

                this._paddingRight = value;
            }
        }
        /// <summary>
        /// Gets or sets the padding bottom of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                if(this._paddingBottom != value || !this.IsPropDirty("PaddingBottom")) 
                {
                    this.MarkPropDirty("PaddingBottom");
                }

                this._paddingBottom = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied padding left of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualPaddingLeft
        {
            get
            {
                return this._actualPaddingLeft;
            }
            set
            {
                // The Actual padding values are separate keys from PaddingLeft and its siblings.
                // This class never computes them from the requested padding.
                if(this._actualPaddingLeft != value || !this.IsPropDirty("ActualPaddingLeft")) 
                {
                    this.MarkPropDirty("ActualPaddingLeft");
                }

                this._actualPaddingLeft = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied padding top of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualPaddingTop
        {
            get
            {
                return this._actualPaddingTop;
            }
            set
            {
                if(this._actualPaddingTop != value || !this.IsPropDirty("ActualPaddingTop")) 
                {
                    this.MarkPropDirty("ActualPaddingTop");
                }

                this._actualPaddingTop = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied padding right of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualPaddingRight
        {
            get
            {
                return this._actualPaddingRight;
            }
            set
            {
                if(this._actualPaddingRight != value || !this.IsPropDirty("ActualPaddingRight")) 
                {
                    this.MarkPropDirty("ActualPaddingRight");
                }

                this._actualPaddingRight = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied padding bottom of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualPaddingBottom
        {
            get
            {
                return this._actualPaddingBottom;
            }
            set
            {
                if(this._actualPaddingBottom != value || !this.IsPropDirty("ActualPaddingBottom")) 
                {
                    this.MarkPropDirty("ActualPaddingBottom");
                }

                this._actualPaddingBottom = value;
            }
        }
        /// <summary>
        /// Gets or sets the border left width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int BorderLeftWidth
        {
            get
            {
                return this._borderLeftWidth;
            }
            set
            {
                // Width of the border on one side. The activation, error and actual widths are
                // three further independent sets of four.
                if(this._borderLeftWidth != value || !this.IsPropDirty("BorderLeftWidth")) 
                {
                    this.MarkPropDirty("BorderLeftWidth");
                }

                this._borderLeftWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border top width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int BorderTopWidth
        {
            get
            {
                return this._borderTopWidth;
            }
            set
            {
                if(this._borderTopWidth != value || !this.IsPropDirty("BorderTopWidth")) 
                {
                    this.MarkPropDirty("BorderTopWidth");
                }

                this._borderTopWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border right width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int BorderRightWidth
        {
            get
            {
                return this._borderRightWidth;
            }
            set
            {
                if(this._borderRightWidth != value || !this.IsPropDirty("BorderRightWidth")) 
                {
                    this.MarkPropDirty("BorderRightWidth");
                }

                this._borderRightWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border bottom width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int BorderBottomWidth
        {
            get
            {
                return this._borderBottomWidth;
            }
            set
            {
                if(this._borderBottomWidth != value || !this.IsPropDirty("BorderBottomWidth")) 
                {
                    this.MarkPropDirty("BorderBottomWidth");
                }

                this._borderBottomWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border left width of the cell in 96dpi during its activation
        /// </summary>
        [Parameter]
        public int ActivationBorderLeftWidth
        {
            get
            {
                return this._activationBorderLeftWidth;
            }
            set
            {
                if(this._activationBorderLeftWidth != value || !this.IsPropDirty("ActivationBorderLeftWidth")) 
                {
                    this.MarkPropDirty("ActivationBorderLeftWidth");
                }

                this._activationBorderLeftWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border top width of the cell in 96dpi during its activation
        /// </summary>
        [Parameter]
        public int ActivationBorderTopWidth
        {
            get
            {
                return this._activationBorderTopWidth;
            }
            set
            {
                if(this._activationBorderTopWidth != value || !this.IsPropDirty("ActivationBorderTopWidth")) 
                {
                    this.MarkPropDirty("ActivationBorderTopWidth");
                }

                this._activationBorderTopWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border right width of the cell in 96dpi during its activation
        /// </summary>
        [Parameter]
        public int ActivationBorderRightWidth
        {
            get
            {
                return this._activationBorderRightWidth;
            }
            set
            {
                if(this._activationBorderRightWidth != value || !this.IsPropDirty("ActivationBorderRightWidth")) 
                {
                    this.MarkPropDirty("ActivationBorderRightWidth");
                }

                this._activationBorderRightWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border bottom width of the cell in 96dpi during its activation
        /// </summary>
        [Parameter]
        public int ActivationBorderBottomWidth
        {
            get
            {
                return this._activationBorderBottomWidth;
            }
            set
            {
                if(this._activationBorderBottomWidth != value || !this.IsPropDirty("ActivationBorderBottomWidth")) 
                {
                    this.MarkPropDirty("ActivationBorderBottomWidth");
                }

                this._activationBorderBottomWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border left width of the cell in 96dpi during error
        /// </summary>
        [Parameter]
        public int ErrorBorderLeftWidth
        {
            get
            {
                return this._errorBorderLeftWidth;
            }
            set
            {
                if(this._errorBorderLeftWidth != value || !this.IsPropDirty("ErrorBorderLeftWidth")) 
                {
                    this.MarkPropDirty("ErrorBorderLeftWidth");
                }

                this._errorBorderLeftWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border top width of the cell in 96dpi during error
        /// </summary>
        [Parameter]
        public int ErrorBorderTopWidth
        {
            get
            {
                return this._errorBorderTopWidth;
            }
            set
            {
                if(this._errorBorderTopWidth != value || !this.IsPropDirty("ErrorBorderTopWidth")) 
                {
                    this.MarkPropDirty("ErrorBorderTopWidth");
                }

                this._errorBorderTopWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border right width of the cell in 96dpi during error
        /// </summary>
        [Parameter]
        public int ErrorBorderRightWidth
        {
            get
            {
                return this._errorBorderRightWidth;
            }
            set
            {
                if(this._errorBorderRightWidth != value || !this.IsPropDirty("ErrorBorderRightWidth")) 
                {
                    this.MarkPropDirty("ErrorBorderRightWidth");
                }

                this._errorBorderRightWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the border bottom width of the cell in 96dpi during error
        /// </summary>
        [Parameter]
        public int ErrorBorderBottomWidth
        {
            get
            {
                return this._errorBorderBottomWidth;
            }
            set
            {
                if(this._errorBorderBottomWidth != value || !this.IsPropDirty("ErrorBorderBottomWidth")) 
                {
                    this.MarkPropDirty("ErrorBorderBottomWidth");
                }

                this._errorBorderBottomWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied border left width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualBorderLeftWidth
        {
            get
            {
                return this._actualBorderLeftWidth;
            }
            set
            {
                if(this._actualBorderLeftWidth != value || !this.IsPropDirty("ActualBorderLeftWidth")) 
                {
                    this.MarkPropDirty("ActualBorderLeftWidth");
                }

                this._actualBorderLeftWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied border top width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualBorderTopWidth
        {
            get
            {
                return this._actualBorderTopWidth;
            }
            set
            {
                if(this._actualBorderTopWidth != value || !this.IsPropDirty("ActualBorderTopWidth")) 
                {
                    this.MarkPropDirty("ActualBorderTopWidth");
                }

                this._actualBorderTopWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied border right width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualBorderRightWidth
        {
            get
            {
                return this._actualBorderRightWidth;
            }
            set
            {
                if(this._actualBorderRightWidth != value || !this.IsPropDirty("ActualBorderRightWidth")) 
                {
                    this.MarkPropDirty("ActualBorderRightWidth");
                }

                this._actualBorderRightWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the actual applied border bottom width of the cell in 96dpi
        /// </summary>
        [Parameter]
        public int ActualBorderBottomWidth
        {
            get
            {
                return this._actualBorderBottomWidth;
            }
            set
            {
                if(this._actualBorderBottomWidth != value || !this.IsPropDirty("ActualBorderBottomWidth")) 
                {
                    this.MarkPropDirty("ActualBorderBottomWidth");
                }

                this._actualBorderBottomWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the sort direction of the cell.
        /// </summary>
        [Parameter]
        public ColumnSortDirection SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            set
            {
                if(this._sortDirection != value || !this.IsPropDirty("SortDirection")) 
                {
                    this.MarkPropDirty("SortDirection");
                }

                this._sortDirection = value;
            }
        }
        /// <summary>
        /// Gets or sets the expanded state of this cell info.
        /// </summary>
        [Parameter]
        public bool IsExpanded
        {
            get
            {
                return this._isExpanded;
            }
            set
            {
                // IsExpanded and IsCollapsable are independent flags. Neither setter checks or
                // adjusts the other.
                if(this._isExpanded != value || !this.IsPropDirty("IsExpanded")) 
                {
                    this.MarkPropDirty("IsExpanded");
                }

                this._isExpanded = value;
            }
        }
        /// <summary>
        /// Gets or sets whether this cell info is collapsable.
        /// </summary>
        [Parameter]
        public bool IsCollapsable
        {
            get
            {
                return this._isCollapsable;
            }
            set
            {
                if(this._isCollapsable != value || !this.IsPropDirty("IsCollapsable")) 
                {
                    this.MarkPropDirty("IsCollapsable");
                }

                this._isCollapsable = value;
            }
        }
        /// <summary>
        /// Gets or sets the pinned position of the cells row.
        /// </summary>
        [Parameter]
        public PinnedPositions Pinned
        {
            get
            {
                return this._pinned;
            }
            set
            {
                if(this._pinned != value || !this.IsPropDirty("Pinned")) 
                {
                    this.MarkPropDirty("Pinned");
                }

                this._pinned = value;
            }
        }

        /// <summary>
        /// Gets or sets the font family of the cell when its in editing mode
        /// </summary>
        [Parameter]
        public string EditFontFamily
        {
            get
            {
                return this._editFontFamily;
            }
            set
            {
                // Same always-flag pattern as FontFamily: write the field, then mark the key.
                this._editFontFamily = value;
                this.MarkPropDirty("EditFontFamily");
            }
        }
        /// <summary>
        /// Gets or sets the font size of the cell when its in editing mode
        /// </summary>
        [Parameter]
        public double EditFontSize
        {
            get
            {
                return this._editFontSize;
            }
            set
            {
                // Defaults to 14 from the field initializer, and reassigning 14 still flags it.
                this._editFontSize = value;
                this.MarkPropDirty("EditFontSize");
            }
        }
        /// <summary>
        /// Gets or sets the font style of the cell when its in editing mode
        /// </summary>
        [Parameter]
        public string EditFontStyle
        {
            get
            {
                return this._editFontStyle;
            }
            set
            {
                this._editFontStyle = value;
                this.MarkPropDirty("EditFontStyle");
            }
        }
        /// <summary>
        /// Gets or sets the font weight of the cell when its in editing mode
        /// </summary>
        [Parameter]
        public string EditFontWeight
        {
            get
            {
                return this._editFontWeight;
            }
            set
            {
                this._editFontWeight = value;
                this.MarkPropDirty("EditFontWeight");
            }
        }

        /// <summary>
        /// Gets or sets whether the cell info is being edited.
        /// </summary>
        [Parameter]
        public bool IsEdited
        {
            get
            {
                return this._isEdited;
            }
            set
            {
                if(this._isEdited != value || !this.IsPropDirty("IsEdited")) 
                {
                    this.MarkPropDirty("IsEdited");
                }

                this._isEdited = value;
            }
        }
        /// <summary>
        /// Gets or sets whether the cell info is deleted and being shown within the 
        /// deleted template field when bound to collection data.
        /// </summary>
        [Parameter]
        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }
            set
            {
                if(this._isDeleted != value || !this.IsPropDirty("IsDeleted")) 
                {
                    this.MarkPropDirty("IsDeleted");
                }

                this._isDeleted = value;
            }
        }
        /// <summary>
        /// Gets or sets the current edit error of this cell info.
        /// </summary>
        [Parameter]
        public string EditError
        {
            get
            {
                return this._editError;
            }
            set
            {
                // Reference comparison is not used here: string != compares contents. Reassigning
                // an equal error text while the key is already flagged is skipped, but the key
                // stays flagged.
                if(this._editError != value || !this.IsPropDirty("EditError")) 
                {
                    this.MarkPropDirty("EditError");
                }

                this._editError = value;
            }
        }

        /// <summary>
        /// Gets or sets whether this cell info is in edit mode.
        /// </summary>
        [Parameter]
        public bool IsInEditMode
        {
            get
            {
                return this._isInEditMode;
            }
            set
            {
                if(this._isInEditMode != value || !this.IsPropDirty("IsInEditMode")) 
                {
                    this.MarkPropDirty("IsInEditMode");
                }

                this._isInEditMode = value;
            }
        }
        /// <summary>
        /// Gets the unique ID of the cell for editing operations.
        /// </summary>
        [Parameter]
        public int EditID
        {
            get
            {
                return this._editID;
            }
            set
            {
                // An int like DataRow. Assigning 0 to a fresh cell still flags and sends it.
                if(this._editID != value || !this.IsPropDirty("EditID")) 
                {
                    this.MarkPropDirty("EditID");
                }

                this._editID = value;
            }
        }
        public override object FindByName(string name)
        {
            // The base lookup is the only source of names, and its non-null result is returned as
            // found.
            var del = base.FindByName(name);
            if (del != null)
                return del;

            return null;
        }
        /// <summary>
        /// Determines whether the specified custom field has been dirtied/touched.
        /// </summary>  
        /// <param name="propertyName">The name of the custom field to test</param>
        public async Task<bool> IsCustomFieldDirtyAsync(string propertyName)
        {
            // The value array and the type-tag array are matched by position: tag 0 describes
            // argument 0. Both arrays must keep the same length and order. The name goes through
            // StringToString before crossing to the renderer.
            var ret = await this.InvokeMethod("isCustomFieldDirty", new object[] { StringToString(propertyName) }, new string[] {"String"}, null);
            // The reply from the renderer is converted with ReturnToBoolean, not cast.
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the specified custom field has been dirtied/touched.
        /// </summary>  
        /// <param name="propertyName">The name of the custom field to test</param>
        public bool IsCustomFieldDirty(string propertyName)
        {
            // Same call as IsCustomFieldDirtyAsync, but waits for the reply instead of returning a
            // task.
            var ret = this.InvokeMethodSync("isCustomFieldDirty", new object[] { StringToString(propertyName) }, new string[] {"String"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the specified property has been dirtied/touched based on its ID
        /// </summary>
        /// <param name="propertyId_">The property ID to test</param>
        public async Task<bool> IsDirtyByIdAsync(int propertyId_)
        {
            // The int id is passed as-is and tagged "Number", not converted to a string like the
            // names.
            var ret = await this.InvokeMethod("isDirtyById", new object[] { propertyId_ }, new string[] {"Number"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the specified property has been dirtied/touched based on its ID
        /// </summary>
        /// <param name="propertyId_">The property ID to test</param>
        public bool IsDirtyById(int propertyId_)
        {
            var ret = this.InvokeMethodSync("isDirtyById", new object[] { propertyId_ }, new string[] {"Number"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the specified property has been dirtied/touched.
        /// </summary>  
        /// <param name="propertyName">The name of the property to test</param>
        public async Task<bool> IsDirtyAsync(string propertyName)
        {
            // Asks the renderer-side object through interop. This is not the local dirty set that
            // IsPropDirty reads, so the two can disagree.
            var ret = await this.InvokeMethod("isDirty", new object[] { StringToString(propertyName) }, new string[] {"String"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the specified property has been dirtied/touched.
        /// </summary>  
        /// <param name="propertyName">The name of the property to test</param>
        public bool IsDirty(string propertyName)
        {
            // Blocking counterpart of IsDirtyAsync. It uses the same renderer-side check, not
            // IsPropDirty.
            var ret = this.InvokeMethodSync("isDirty", new object[] { StringToString(propertyName) }, new string[] {"String"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Sets a custom, named value on the cell info, which can be applied to custom style properties for example in CellStyleProperty.getValueByName
        /// </summary>
        /// <param name="valueName">The name of the custom value to set.</param>
        /// <param name="value">The value to use and store.</param>
        public async Task SetNamedValueAsync(string valueName, object value)
        {
            // The value is passed through ObjectToParam and tagged "Json", while the name is
            // tagged "String". The tags must stay in the same positions as the two arguments.
            await this.InvokeMethod("setNamedValue", new object[] { StringToString(valueName), ObjectToParam(value) }, new string[] {"String", "Json"}, null);
        }

        /// <summary>
        /// Sets a custom, named value on the cell info, which can be applied to custom style properties for example in CellStyleProperty.getValueByName
        /// </summary>
        /// <param name="valueName">The name of the custom value to set.</param>
        /// <param name="value">The value to use and store.</param>
        public void SetNamedValue(string valueName, object value)
        {
            // Blocking counterpart of SetNamedValueAsync, with the same two arguments and tags in
            // the same order.
            this.InvokeMethodSync("setNamedValue", new object[] { StringToString(valueName), ObjectToParam(value) }, new string[] {"String", "Json"}, null);
        }

        /// <summary>
        /// Determines whether the cell info has a custom named value with the given name.
        /// </summary>
        /// <param name="valueName">The name of the custom value to test</param>
        public async Task<bool> HasNamedValueAsync(string valueName)
        {
            var ret = await this.InvokeMethod("hasNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Determines whether the cell info has a custom named value with the given name.
        /// </summary>
        /// <param name="valueName">The name of the custom value to test</param>
        public bool HasNamedValue(string valueName)
        {
            var ret = this.InvokeMethodSync("hasNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
            return ReturnToBoolean(ret);
        }

        /// <summary>
        /// Removes a custom named value on the cell info.
        /// </summary>
        /// <param name="valueName">The name of the custom value to remove.</param>
        public async Task RemoveNamedValueAsync(string valueName)
        {
            // Only the name is passed. Nothing in this class checks whether the value exists
            // before the removal is requested.
            await this.InvokeMethod("removeNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
        }

        /// <summary>
        /// Removes a custom named value on the cell info.
        /// </summary>
        /// <param name="valueName">The name of the custom value to remove.</param>
        public void RemoveNamedValue(string valueName)
        {
            this.InvokeMethodSync("removeNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
        }

        /// <summary>
        /// Returns a custom named value on the cell info by its name.
        /// </summary>
        /// <param name="valueName">The name of the custom value to resolve and return.</param>
        public async Task<object> GetNamedValueAsync(string valueName)
        {
            var ret = await this.InvokeMethod("getNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
            // A null reply is returned at once, so ReturnToObject is never called with null.
            if (ret == null) {
                return null;
            }

            // Converts the renderer reply into a managed object. A conversion that yields null is
            // returned as null.
            var castToObject = this.ReturnToObject<object>(ret);
            if (castToObject == null) {
                return null;
            }

            return castToObject;
        }

        /// <summary>
        /// Returns a custom named value on the cell info by its name.
        /// </summary>
        /// <param name="valueName">The name of the custom value to resolve and return.</param>
        public object GetNamedValue(string valueName)
        {
            var ret = this.InvokeMethodSync("getNamedValue", new object[] { StringToString(valueName) }, new string[] {"String"}, null);
            // Same null handling as GetNamedValueAsync, but without awaiting.
            if (ret == null) {
                return null;
            }

            var castToObject = this.ReturnToObject<object>(ret);
            if (castToObject == null) {
                return null;
            }

            return castToObject;
        }
        /// <summary>
        /// The base class writes its own properties first. After that, only flagged properties are
        /// added, so an untouched property, including a defaulted font size of 14, is left out of
        /// the payload. RowItem and OriginalValue go by the ref names their setters record; the
        /// objects themselves go through ToEventJson.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        
            // Each wire key is the property name with a lowercase first letter. FromEventJson
            // reads the same keys back, so renaming one here means renaming it there too.
            if(this.IsPropDirty("StyleKey")) {
                ser.AddStringProp("styleKey", this._styleKey);
            }
            if(this.IsPropDirty("DataRow")) {
                ser.AddNumberProp("dataRow", this._dataRow);
            }
            if(this.IsPropDirty("IsPositionDirty")) {
                ser.AddBooleanProp("isPositionDirty", this._isPositionDirty);
            }
            if(this.IsPropDirty("IsSizeDirty")) {
                ser.AddBooleanProp("isSizeDirty", this._isSizeDirty);
            }
            if(this.IsPropDirty("IsContentDirty")) {
                ser.AddBooleanProp("isContentDirty", this._isContentDirty);
            }
            if(this.IsPropDirty("IsBorderDirty")) {
                ser.AddBooleanProp("isBorderDirty", this._isBorderDirty);
            }
            if(this.IsPropDirty("IsLayerDirty")) {
                ser.AddBooleanProp("isLayerDirty", this._isLayerDirty);
            }
            if(this.IsPropDirty("IsStateDirty")) {
                ser.AddBooleanProp("isStateDirty", this._isStateDirty);
            }
            if(this.IsPropDirty("IsDataDirty")) {
                ser.AddBooleanProp("isDataDirty", this._isDataDirty);
            }
            if(this.IsPropDirty("IsPlaceholdContentNeeded")) {
                ser.AddBooleanProp("isPlaceholdContentNeeded", this._isPlaceholdContentNeeded);
            }
            if(this.IsPropDirty("ActionManager")) {
                // The only place ActionManager is sent, handed over as a serializable object
                // rather than a string or number.
                ser.AddSerializableProp("actionManager", this._actionManager);
            }
            if(this.IsPropDirty("IsHitTestVisible")) {
                ser.AddBooleanProp("isHitTestVisible", this._isHitTestVisible);
            }
            if(this.IsPropDirty("IsRowPinned")) {
                ser.AddBooleanProp("isRowPinned", this._isRowPinned);
            }
            if(this.IsPropDirty("IsRowSticky")) {
                ser.AddBooleanProp("isRowSticky", this._isRowSticky);
            }
            if(this.IsPropDirty("IsLastStickyRow")) {
                ser.AddBooleanProp("isLastStickyRow", this._isLastStickyRow);
            }
            if(this.IsPropDirty("IsFilterRow")) {
                ser.AddBooleanProp("isFilterRow", this._isFilterRow);
            }
            if(this.IsPropDirty("Indent")) {
                ser.AddNumberProp("indent", this._indent);
            }
            if(this.IsPropDirty("RowItemRef")) {
                ser.AddStringProp("rowItemRef", this._rowItemRef);
            }
            if(this.IsPropDirty("X")) {
                // The double is passed through AddNumberProp unrounded. SnappedX and SnappedY
                // carry the int positions separately.
                ser.AddNumberProp("x", this._x);
            }
            if(this.IsPropDirty("Y")) {
                ser.AddNumberProp("y", this._y);
            }
            if(this.IsPropDirty("SnappedX")) {
                ser.AddNumberProp("snappedX", this._snappedX);
            }
            if(this.IsPropDirty("SnappedY")) {
                ser.AddNumberProp("snappedY", this._snappedY);
            }
            if(this.IsPropDirty("EditOpacity")) {
                ser.AddNumberProp("editOpacity", this._editOpacity);
            }
            if(this.IsPropDirty("ContentOpacity")) {
                ser.AddNumberProp("contentOpacity", this._contentOpacity);
            }
            if(this.IsPropDirty("ActualContentOpacity")) {
                ser.AddNumberProp("actualContentOpacity", this._actualContentOpacity);
            }
            if(this.IsPropDirty("Opacity")) {
                ser.AddNumberProp("opacity", this._opacity);
            }
            if(this.IsPropDirty("ActualOpacity")) {
                ser.AddNumberProp("actualOpacity", this._actualOpacity);
            }
            if(this.IsPropDirty("Height")) {
                ser.AddNumberProp("height", this._height);
            }
            if(this.IsPropDirty("Width")) {
                ser.AddNumberProp("width", this._width);
            }
            if(this.IsPropDirty("IsSelected")) {
                ser.AddBooleanProp("isSelected", this._isSelected);
            }
            if(this.IsPropDirty("SelectedStatus")) {
                ser.AddNumberProp("selectedStatus", this._selectedStatus);
            }
            if(this.IsPropDirty("ActivationStatus")) {
                ser.AddNumberProp("activationStatus", this._activationStatus);
            }
            if(this.IsPropDirty("HoverStatus")) {
                ser.AddNumberProp("hoverStatus", this._hoverStatus);
            }
            if(this.IsPropDirty("IsHoverable")) {
                ser.AddBooleanProp("isHoverable", this._isHoverable);
            }
            if(this.IsPropDirty("HorizontalAlignment")) {
                // Enums go through AddEnumProp here and through EnumToString in ToEventJson.
                // StringToEnum reads them back.
                ser.AddEnumProp("horizontalAlignment", this._horizontalAlignment);
            }
            if(this.IsPropDirty("VerticalAlignment")) {
                ser.AddEnumProp("verticalAlignment", this._verticalAlignment);
            }
            if(this.IsPropDirty("Background")) {
                // The brush string is added raw through AddStringProp, whereas ToEventJson passes
                // the same fields through BrushToString.
                ser.AddStringProp("background", this._background);
            }
            if(this.IsPropDirty("Border")) {
                ser.AddStringProp("border", this._border);
            }
            if(this.IsPropDirty("ActualBackground")) {
                ser.AddStringProp("actualBackground", this._actualBackground);
            }
            if(this.IsPropDirty("ActualBorder")) {
                ser.AddStringProp("actualBorder", this._actualBorder);
            }
            if(this.IsPropDirty("ActivationBorder")) {
                ser.AddStringProp("activationBorder", this._activationBorder);
            }
            if(this.IsPropDirty("ErrorBorder")) {
                ser.AddStringProp("errorBorder", this._errorBorder);
            }
            if(this.IsPropDirty("SelectedBackground")) {
                ser.AddStringProp("selectedBackground", this._selectedBackground);
            }
            if(this.IsPropDirty("HoverBackground")) {
                ser.AddStringProp("hoverBackground", this._hoverBackground);
            }
            if(this.IsPropDirty("HoverTextColor")) {
                ser.AddStringProp("hoverTextColor", this._hoverTextColor);
            }
            if(this.IsPropDirty("SortIndicatorColor")) {
                ser.AddStringProp("sortIndicatorColor", this._sortIndicatorColor);
            }
            if(this.IsPropDirty("StickyRowBackground")) {
                ser.AddStringProp("stickyRowBackground", this._stickyRowBackground);
            }
            if(this.IsPropDirty("PinnedRowBackground")) {
                ser.AddStringProp("pinnedRowBackground", this._pinnedRowBackground);
            }
            if(this.IsPropDirty("LastStickyRowBackground")) {
                ser.AddStringProp("lastStickyRowBackground", this._lastStickyRowBackground);
            }
            if(this.IsPropDirty("FilterRowBackground")) {
                ser.AddStringProp("filterRowBackground", this._filterRowBackground);
            }
            if(this.IsPropDirty("PinnedRowOpacity")) {
                ser.AddNumberProp("pinnedRowOpacity", this._pinnedRowOpacity);
            }
            if(this.IsPropDirty("OriginalValueRef")) {
                ser.AddStringProp("originalValueRef", this._originalValueRef);
            }
            if(this.IsPropDirty("RenderValue")) {
                ser.AddStringProp("renderValue", this._renderValue);
            }
            if(this.IsPropDirty("UserFormattedValue")) {
                ser.AddStringProp("userFormattedValue", this._userFormattedValue);
            }
            if(this.IsPropDirty("TextColor")) {
                ser.AddStringProp("textColor", this._textColor);
            }
            if(this.IsPropDirty("ActualTextColor")) {
                ser.AddStringProp("actualTextColor", this._actualTextColor);
            }
            if(this.IsPropDirty("DeletedTextColor")) {
                ser.AddStringProp("deletedTextColor", this._deletedTextColor);
            }
            if(this.IsPropDirty("FontFamily")) {
                // Sent only if the font setter ran, since the font setters are the only ones that
                // flag without comparing values.
                ser.AddStringProp("fontFamily", this._fontFamily);
            }
            if(this.IsPropDirty("FontSize")) {
                ser.AddNumberProp("fontSize", this._fontSize);
            }
            if(this.IsPropDirty("FontStyle")) {
                ser.AddStringProp("fontStyle", this._fontStyle);
            }
            if(this.IsPropDirty("FontWeight")) {
                ser.AddStringProp("fontWeight", this._fontWeight);
            }
            if(this.IsPropDirty("ActualFontFamily")) {
                ser.AddStringProp("actualFontFamily", this._actualFontFamily);
            }
            if(this.IsPropDirty("ActualFontSize")) {
                ser.AddNumberProp("actualFontSize", this._actualFontSize);
            }
            if(this.IsPropDirty("ActualFontStyle")) {
                ser.AddStringProp("actualFontStyle", this._actualFontStyle);
            }
            if(this.IsPropDirty("ActualFontWeight")) {
                ser.AddStringProp("actualFontWeight", this._actualFontWeight);
            }
            if(this.IsPropDirty("LineBreakMode")) {
                ser.AddEnumProp("lineBreakMode", this._lineBreakMode);
            }
            if(this.IsPropDirty("VirtualizationPercentage")) {
                ser.AddNumberProp("virtualizationPercentage", this._virtualizationPercentage);
            }
            if(this.IsPropDirty("PaddingLeft")) {
                ser.AddNumberProp("paddingLeft", this._paddingLeft);
            }
            if(this.IsPropDirty("PaddingTop")) {
                ser.AddNumberProp("paddingTop", this._paddingTop);
            }
            if(this.IsPropDirty("PaddingRight")) {
                ser.AddNumberProp("paddingRight", this._paddingRight);
            }
            if(this.IsPropDirty("PaddingBottom")) {
                ser.AddNumberProp("paddingBottom", this._paddingBottom);
            }
            if(this.IsPropDirty("ActualPaddingLeft")) {
                ser.AddNumberProp("actualPaddingLeft", this._actualPaddingLeft);
            }
            if(this.IsPropDirty("ActualPaddingTop")) {
                ser.AddNumberProp("actualPaddingTop", this._actualPaddingTop);
            }
            if(this.IsPropDirty("ActualPaddingRight")) {
                ser.AddNumberProp("actualPaddingRight", this._actualPaddingRight);
            }
            if(this.IsPropDirty("ActualPaddingBottom")) {
                ser.AddNumberProp("actualPaddingBottom", this._actualPaddingBottom);
            }
            if(this.IsPropDirty("BorderLeftWidth")) {
                ser.AddNumberProp("borderLeftWidth", this._borderLeftWidth);
            }
            if(this.IsPropDirty("BorderTopWidth")) {
                ser.AddNumberProp("borderTopWidth", this._borderTopWidth);
            }
            if(this.IsPropDirty("BorderRightWidth")) {
                ser.AddNumberProp("borderRightWidth", this._borderRightWidth);
            }
            if(this.IsPropDirty("BorderBottomWidth")) {
                ser.AddNumberProp("borderBottomWidth", this._borderBottomWidth);
            }
            if(this.IsPropDirty("ActivationBorderLeftWidth")) {
                ser.AddNumberProp("activationBorderLeftWidth", this._activationBorderLeftWidth);
            }
            if(this.IsPropDirty("ActivationBorderTopWidth")) {
                ser.AddNumberProp("activationBorderTopWidth", this._activationBorderTopWidth);
            }
            if(this.IsPropDirty("ActivationBorderRightWidth")) {
                ser.AddNumberProp("activationBorderRightWidth", this._activationBorderRightWidth);
            }
            if(this.IsPropDirty("ActivationBorderBottomWidth")) {
                ser.AddNumberProp("activationBorderBottomWidth", this._activationBorderBottomWidth);
            }
            if(this.IsPropDirty("ErrorBorderLeftWidth")) {
                ser.AddNumberProp("errorBorderLeftWidth", this._errorBorderLeftWidth);
            }
            if(this.IsPropDirty("ErrorBorderTopWidth")) {
                ser.AddNumberProp("errorBorderTopWidth", this._errorBorderTopWidth);
            }
            if(this.IsPropDirty("ErrorBorderRightWidth")) {
                ser.AddNumberProp("errorBorderRightWidth", this._errorBorderRightWidth);
            }
            if(this.IsPropDirty("ErrorBorderBottomWidth")) {
                ser.AddNumberProp("errorBorderBottomWidth", this._errorBorderBottomWidth);
            }
            if(this.IsPropDirty("ActualBorderLeftWidth")) {
                ser.AddNumberProp("actualBorderLeftWidth", this._actualBorderLeftWidth);
            }
            if(this.IsPropDirty("ActualBorderTopWidth")) {
                ser.AddNumberProp("actualBorderTopWidth", this._actualBorderTopWidth);
            }
            if(this.IsPropDirty("ActualBorderRightWidth")) {
                ser.AddNumberProp("actualBorderRightWidth", this._actualBorderRightWidth);
            }
            if(this.IsPropDirty("ActualBorderBottomWidth")) {
                ser.AddNumberProp("actualBorderBottomWidth", this._actualBorderBottomWidth);
            }
            if(this.IsPropDirty("SortDirection")) {
                ser.AddEnumProp("sortDirection", this._sortDirection);
            }
            if(this.IsPropDirty("IsExpanded")) {
                ser.AddBooleanProp("isExpanded", this._isExpanded);
            }
            if(this.IsPropDirty("IsCollapsable")) {
                ser.AddBooleanProp("isCollapsable", this._isCollapsable);
            }
            if(this.IsPropDirty("Pinned")) {
                ser.AddEnumProp("pinned", this._pinned);
            }
            if(this.IsPropDirty("EditFontFamily")) {
                ser.AddStringProp("editFontFamily", this._editFontFamily);
            }
            if(this.IsPropDirty("EditFontSize")) {
                ser.AddNumberProp("editFontSize", this._editFontSize);
            }
            if(this.IsPropDirty("EditFontStyle")) {
                ser.AddStringProp("editFontStyle", this._editFontStyle);
            }
            if(this.IsPropDirty("EditFontWeight")) {
                ser.AddStringProp("editFontWeight", this._editFontWeight);
            }
            if(this.IsPropDirty("IsEdited")) {
                ser.AddBooleanProp("isEdited", this._isEdited);
            }
            if(this.IsPropDirty("IsDeleted")) {
                ser.AddBooleanProp("isDeleted", this._isDeleted);
            }
            if(this.IsPropDirty("EditError")) {
                ser.AddStringProp("editError", this._editError);
            }
            if(this.IsPropDirty("IsInEditMode")) {
                ser.AddBooleanProp("isInEditMode", this._isInEditMode);
            }
            if(this.IsPropDirty("EditID")) {
                ser.AddNumberProp("editID", this._editID);
            }
        }
        /// <summary>
        /// Builds a flat string map after the base class fills its entries. The exceptions are
        /// RowItem and OriginalValue, which go in as ObjectToParam results. A key is present only
        /// when its property is flagged, so readers must treat a missing key as no change.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        
            if(this.IsPropDirty("StyleKey")) {
                args["styleKey"] = this._styleKey;
            }
            if(this.IsPropDirty("DataRow")) {
                // Numbers are stored as strings here. FromEventJson turns them back with
                // ReturnToInt and ReturnToDouble.
                args["dataRow"] = this._dataRow.ToString();
            }
            if(this.IsPropDirty("IsPositionDirty")) {
                // bool.ToString() gives "True" or "False". ToLower turns that into "true" or
                // "false", the form the renderer side reads as a boolean literal.
                args["isPositionDirty"] = this._isPositionDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsSizeDirty")) {
                args["isSizeDirty"] = this._isSizeDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsContentDirty")) {
                args["isContentDirty"] = this._isContentDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsBorderDirty")) {
                args["isBorderDirty"] = this._isBorderDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsLayerDirty")) {
                args["isLayerDirty"] = this._isLayerDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsStateDirty")) {
                args["isStateDirty"] = this._isStateDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsDataDirty")) {
                args["isDataDirty"] = this._isDataDirty.ToString().ToLower();
            }
            if(this.IsPropDirty("IsPlaceholdContentNeeded")) {
                args["isPlaceholdContentNeeded"] = this._isPlaceholdContentNeeded.ToString().ToLower();
            }
            if(this.IsPropDirty("IsHitTestVisible")) {
                args["isHitTestVisible"] = this._isHitTestVisible.ToString().ToLower();
            }
            if(this.IsPropDirty("IsRowPinned")) {
                args["isRowPinned"] = this._isRowPinned.ToString().ToLower();
            }
            if(this.IsPropDirty("IsRowSticky")) {
                args["isRowSticky"] = this._isRowSticky.ToString().ToLower();
            }
            if(this.IsPropDirty("IsLastStickyRow")) {
                args["isLastStickyRow"] = this._isLastStickyRow.ToString().ToLower();
            }
            if(this.IsPropDirty("IsFilterRow")) {
                args["isFilterRow"] = this._isFilterRow.ToString().ToLower();
            }
            if(this.IsPropDirty("Indent")) {
                args["indent"] = this._indent.ToString();
            }
            if(this.IsPropDirty("RowItem")) {
                // The row item goes through ObjectToParam instead of a string conversion, so any
                // object can be carried. Its ref name is not written to args in this method.
                args["rowItem"] = ObjectToParam(this._rowItem);
            }
            if(this.IsPropDirty("X")) {
                args["x"] = this._x.ToString();
            }
            if(this.IsPropDirty("Y")) {
                args["y"] = this._y.ToString();
            }
            if(this.IsPropDirty("SnappedX")) {
                args["snappedX"] = this._snappedX.ToString();
            }
            if(this.IsPropDirty("SnappedY")) {
                args["snappedY"] = this._snappedY.ToString();
            }
            if(this.IsPropDirty("EditOpacity")) {
                args["editOpacity"] = this._editOpacity.ToString();
            }
            if(this.IsPropDirty("ContentOpacity")) {
                args["contentOpacity"] = this._contentOpacity.ToString();
            }
            if(this.IsPropDirty("ActualContentOpacity")) {
                args["actualContentOpacity"] = this._actualContentOpacity.ToString();
            }
            if(this.IsPropDirty("Opacity")) {
                args["opacity"] = this._opacity.ToString();
            }
            if(this.IsPropDirty("ActualOpacity")) {
                args["actualOpacity"] = this._actualOpacity.ToString();
            }
            if(this.IsPropDirty("Height")) {
                args["height"] = this._height.ToString();
            }
            if(this.IsPropDirty("Width")) {
                args["width"] = this._width.ToString();
            }
            if(this.IsPropDirty("IsSelected")) {
                args["isSelected"] = this._isSelected.ToString().ToLower();
            }
            if(this.IsPropDirty("SelectedStatus")) {
                args["selectedStatus"] = this._selectedStatus.ToString();
            }
            if(this.IsPropDirty("ActivationStatus")) {
                args["activationStatus"] = this._activationStatus.ToString();
            }
            if(this.IsPropDirty("HoverStatus")) {
                args["hoverStatus"] = this._hoverStatus.ToString();
            }
            if(this.IsPropDirty("IsHoverable")) {
                args["isHoverable"] = this._isHoverable.ToString().ToLower();
            }
            if(this.IsPropDirty("HorizontalAlignment")) {
                // The enum is written as its name string via EnumToString. StringToEnum in
                // FromEventJson must be able to parse the same name.
                args["horizontalAlignment"] = this.EnumToString<CellContentHorizontalAlignment>(this._horizontalAlignment);
            }
            if(this.IsPropDirty("VerticalAlignment")) {
                args["verticalAlignment"] = this.EnumToString<CellContentVerticalAlignment>(this._verticalAlignment);
            }
            if(this.IsPropDirty("Background")) {
                // Brushes pass through BrushToString here, unlike in SerializeCore.
                args["background"] = BrushToString(this._background);
            }
            if(this.IsPropDirty("Border")) {
                args["border"] = BrushToString(this._border);
            }
            if(this.IsPropDirty("ActualBackground")) {
                args["actualBackground"] = BrushToString(this._actualBackground);
            }
            if(this.IsPropDirty("ActualBorder")) {
                args["actualBorder"] = BrushToString(this._actualBorder);
            }
            if(this.IsPropDirty("ActivationBorder")) {
                args["activationBorder"] = BrushToString(this._activationBorder);
            }
            if(this.IsPropDirty("ErrorBorder")) {
                args["errorBorder"] = BrushToString(this._errorBorder);
            }
            if(this.IsPropDirty("SelectedBackground")) {
                args["selectedBackground"] = BrushToString(this._selectedBackground);
            }
            if(this.IsPropDirty("HoverBackground")) {
                args["hoverBackground"] = BrushToString(this._hoverBackground);
            }
            if(this.IsPropDirty("HoverTextColor")) {
                args["hoverTextColor"] = BrushToString(this._hoverTextColor);
            }
            if(this.IsPropDirty("SortIndicatorColor")) {
                args["sortIndicatorColor"] = BrushToString(this._sortIndicatorColor);
            }
            if(this.IsPropDirty("StickyRowBackground")) {
                args["stickyRowBackground"] = BrushToString(this._stickyRowBackground);
            }
            if(this.IsPropDirty("PinnedRowBackground")) {
                args["pinnedRowBackground"] = BrushToString(this._pinnedRowBackground);
            }
            if(this.IsPropDirty("LastStickyRowBackground")) {
                args["lastStickyRowBackground"] = BrushToString(this._lastStickyRowBackground);
            }
            if(this.IsPropDirty("FilterRowBackground")) {
                args["filterRowBackground"] = BrushToString(this._filterRowBackground);
            }
            if(this.IsPropDirty("PinnedRowOpacity")) {
                args["pinnedRowOpacity"] = this._pinnedRowOpacity.ToString();
            }
            if(this.IsPropDirty("OriginalValue")) {
                // Carried through ObjectToParam like RowItem. FromEventJson reads it back with
                // ConvertReturnValue.
                args["originalValue"] = ObjectToParam(this._originalValue);
            }
            if(this.IsPropDirty("RenderValue")) {
                // Plain strings go in unchanged, so a null RenderValue is stored as a null entry
                // under the key.
                args["renderValue"] = this._renderValue;
            }
            if(this.IsPropDirty("UserFormattedValue")) {
                args["userFormattedValue"] = this._userFormattedValue;
            }
            if(this.IsPropDirty("TextColor")) {
                args["textColor"] = BrushToString(this._textColor);
            }
            if(this.IsPropDirty("ActualTextColor")) {
                args["actualTextColor"] = BrushToString(this._actualTextColor);
            }
            if(this.IsPropDirty("DeletedTextColor")) {
                args["deletedTextColor"] = BrushToString(this._deletedTextColor);
            }
            if(this.IsPropDirty("FontFamily")) {
                // Font names and styles are plain strings and are not passed through BrushToString
                // or any other conversion.
                args["fontFamily"] = this._fontFamily;
            }
            if(this.IsPropDirty("FontSize")) {
                args["fontSize"] = this._fontSize.ToString();
            }
            if(this.IsPropDirty("FontStyle")) {
                args["fontStyle"] = this._fontStyle;
            }
            if(this.IsPropDirty("FontWeight")) {
                args["fontWeight"] = this._fontWeight;
            }
            if(this.IsPropDirty("ActualFontFamily")) {
                args["actualFontFamily"] = this._actualFontFamily;
            }
            if(this.IsPropDirty("ActualFontSize")) {
                args["actualFontSize"] = this._actualFontSize.ToString();
            }
            if(this.IsPropDirty("ActualFontStyle")) {
                args["actualFontStyle"] = this._actualFontStyle;
            }
            if(this.IsPropDirty("ActualFontWeight")) {
                args["actualFontWeight"] = this._actualFontWeight;
            }
            if(this.IsPropDirty("LineBreakMode")) {
                args["lineBreakMode"] = this.EnumToString<TextCellLineBreakMode>(this._lineBreakMode);
            }
            if(this.IsPropDirty("VirtualizationPercentage")) {
                args["virtualizationPercentage"] = this._virtualizationPercentage.ToString();
            }
            if(this.IsPropDirty("PaddingLeft")) {
                args["paddingLeft"] = this._paddingLeft.ToString();
            }
            if(this.IsPropDirty("PaddingTop")) {
                args["paddingTop"] = this._paddingTop.ToString();
            }
            if(this.IsPropDirty("PaddingRight")) {
                args["paddingRight"] = this._paddingRight.ToString();
            }
            if(this.IsPropDirty("PaddingBottom")) {
                args["paddingBottom"] = this._paddingBottom.ToString();
            }
            if(this.IsPropDirty("ActualPaddingLeft")) {
                args["actualPaddingLeft"] = this._actualPaddingLeft.ToString();
            }
            if(this.IsPropDirty("ActualPaddingTop")) {
                args["actualPaddingTop"] = this._actualPaddingTop.ToString();
            }
            if(this.IsPropDirty("ActualPaddingRight")) {
                args["actualPaddingRight"] = this._actualPaddingRight.ToString();
            }
            if(this.IsPropDirty("ActualPaddingBottom")) {
                args["actualPaddingBottom"] = this._actualPaddingBottom.ToString();
            }
            if(this.IsPropDirty("BorderLeftWidth")) {
                args["borderLeftWidth"] = this._borderLeftWidth.ToString();
            }
            if(this.IsPropDirty("BorderTopWidth")) {
                args["borderTopWidth"] = this._borderTopWidth.ToString();
            }
            if(this.IsPropDirty("BorderRightWidth")) {
                args["borderRightWidth"] = this._borderRightWidth.ToString();
            }
            if(this.IsPropDirty("BorderBottomWidth")) {
                args["borderBottomWidth"] = this._borderBottomWidth.ToString();
            }
            if(this.IsPropDirty("ActivationBorderLeftWidth")) {
                args["activationBorderLeftWidth"] = this._activationBorderLeftWidth.ToString();
            }
            if(this.IsPropDirty("ActivationBorderTopWidth")) {
                args["activationBorderTopWidth"] = this._activationBorderTopWidth.ToString();
            }
            if(this.IsPropDirty("ActivationBorderRightWidth")) {
                args["activationBorderRightWidth"] = this._activationBorderRightWidth.ToString();
            }
            if(this.IsPropDirty("ActivationBorderBottomWidth")) {
                args["activationBorderBottomWidth"] = this._activationBorderBottomWidth.ToString();
            }
            if(this.IsPropDirty("ErrorBorderLeftWidth")) {
                args["errorBorderLeftWidth"] = this._errorBorderLeftWidth.ToString();
            }
            if(this.IsPropDirty("ErrorBorderTopWidth")) {
                args["errorBorderTopWidth"] = this._errorBorderTopWidth.ToString();
            }
            if(this.IsPropDirty("ErrorBorderRightWidth")) {
                args["errorBorderRightWidth"] = this._errorBorderRightWidth.ToString();
            }
            if(this.IsPropDirty("ErrorBorderBottomWidth")) {
                args["errorBorderBottomWidth"] = this._errorBorderBottomWidth.ToString();
            }
            if(this.IsPropDirty("ActualBorderLeftWidth")) {
                args["actualBorderLeftWidth"] = this._actualBorderLeftWidth.ToString();
            }
            if(this.IsPropDirty("ActualBorderTopWidth")) {
                args["actualBorderTopWidth"] = this._actualBorderTopWidth.ToString();
            }
            if(this.IsPropDirty("ActualBorderRightWidth")) {
                args["actualBorderRightWidth"] = this._actualBorderRightWidth.ToString();
            }
            if(this.IsPropDirty("ActualBorderBottomWidth")) {
                args["actualBorderBottomWidth"] = this._actualBorderBottomWidth.ToString();
            }
            if(this.IsPropDirty("SortDirection")) {
                args["sortDirection"] = this.EnumToString<ColumnSortDirection>(this._sortDirection);
            }
            if(this.IsPropDirty("IsExpanded")) {
                args["isExpanded"] = this._isExpanded.ToString().ToLower();
            }
            if(this.IsPropDirty("IsCollapsable")) {
                args["isCollapsable"] = this._isCollapsable.ToString().ToLower();
            }
            if(this.IsPropDirty("Pinned")) {
                args["pinned"] = this.EnumToString<PinnedPositions>(this._pinned);
            }
            if(this.IsPropDirty("EditFontFamily")) {
                args["editFontFamily"] = this._editFontFamily;
            }
            if(this.IsPropDirty("EditFontSize")) {
                args["editFontSize"] = this._editFontSize.ToString();
            }
            if(this.IsPropDirty("EditFontStyle")) {
                args["editFontStyle"] = this._editFontStyle;
            }
            if(this.IsPropDirty("EditFontWeight")) {
                args["editFontWeight"] = this._editFontWeight;
            }
            if(this.IsPropDirty("IsEdited")) {
                args["isEdited"] = this._isEdited.ToString().ToLower();
            }
            if(this.IsPropDirty("IsDeleted")) {
                args["isDeleted"] = this._isDeleted.ToString().ToLower();
            }
            if(this.IsPropDirty("EditError")) {
                args["editError"] = this._editError;
            }
            if(this.IsPropDirty("IsInEditMode")) {
                args["isInEditMode"] = this._isInEditMode.ToString().ToLower();
            }
            if(this.IsPropDirty("EditID")) {
                args["editID"] = this._editID.ToString();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // The base class reads its own keys before the local flag is raised, so base
            // properties are applied before any of the cell's own.
            base.FromEventJson(control, args);
            // Raised for the whole block of assignments below and lowered only after the last key.
            // Every setter call in between runs with it set.
            this.SuppressParentNotify = true;
            // A key that is absent leaves its property unchanged. A key that is present goes
            // through the normal setter, so the setter's dirty check runs and the property ends up
            // flagged.
            if (args.ContainsKey("styleKey")) {
                this.StyleKey = ReturnToString(args["styleKey"]);
            }
            if (args.ContainsKey("dataRow")) {
                // Converted with ReturnToInt because the value may arrive as a string, as
                // ToEventJson writes it, or as a number.
                this.DataRow = ReturnToInt(args["dataRow"]);
            }
            if (args.ContainsKey("isPositionDirty")) {
                // ReturnToBoolean handles the lowercase "true" and "false" that ToEventJson
                // produces.
                this.IsPositionDirty = ReturnToBoolean(args["isPositionDirty"]);
            }
            if (args.ContainsKey("isSizeDirty")) {
                this.IsSizeDirty = ReturnToBoolean(args["isSizeDirty"]);
            }
            if (args.ContainsKey("isContentDirty")) {
                this.IsContentDirty = ReturnToBoolean(args["isContentDirty"]);
            }
            if (args.ContainsKey("isBorderDirty")) {
                this.IsBorderDirty = ReturnToBoolean(args["isBorderDirty"]);
            }
            if (args.ContainsKey("isLayerDirty")) {
                this.IsLayerDirty = ReturnToBoolean(args["isLayerDirty"]);
            }
            if (args.ContainsKey("isStateDirty")) {
                this.IsStateDirty = ReturnToBoolean(args["isStateDirty"]);
            }
            if (args.ContainsKey("isDataDirty")) {
                this.IsDataDirty = ReturnToBoolean(args["isDataDirty"]);
            }
            if (args.ContainsKey("isPlaceholdContentNeeded")) {
                this.IsPlaceholdContentNeeded = ReturnToBoolean(args["isPlaceholdContentNeeded"]);
            }
            if (args.ContainsKey("isHitTestVisible")) {
                this.IsHitTestVisible = ReturnToBoolean(args["isHitTestVisible"]);
            }
            if (args.ContainsKey("isRowPinned")) {
                this.IsRowPinned = ReturnToBoolean(args["isRowPinned"]);
            }
            if (args.ContainsKey("isRowSticky")) {
                this.IsRowSticky = ReturnToBoolean(args["isRowSticky"]);
            }
            if (args.ContainsKey("isLastStickyRow")) {
                this.IsLastStickyRow = ReturnToBoolean(args["isLastStickyRow"]);
            }
            if (args.ContainsKey("isFilterRow")) {
                this.IsFilterRow = ReturnToBoolean(args["isFilterRow"]);
            }
            if (args.ContainsKey("indent")) {
                this.Indent = ReturnToInt(args["indent"]);
            }
            if (args.ContainsKey("rowItem")) {
                // ConvertReturnValue runs with a null second argument and false, and the result
                // goes through the RowItem setter. That setter calls OnRefChanged when the
                // reference differs.
                this.RowItem = this.ConvertReturnValue(args["rowItem"], null, false);
            }
            if (args.ContainsKey("x")) {
                this.X = ReturnToDouble(args["x"]);
            }
            if (args.ContainsKey("y")) {
                this.Y = ReturnToDouble(args["y"]);
            }
            if (args.ContainsKey("snappedX")) {
                this.SnappedX = ReturnToInt(args["snappedX"]);
            }
            if (args.ContainsKey("snappedY")) {
                this.SnappedY = ReturnToInt(args["snappedY"]);
            }
            if (args.ContainsKey("editOpacity")) {
                this.EditOpacity = ReturnToDouble(args["editOpacity"]);
            }
            if (args.ContainsKey("contentOpacity")) {
                this.ContentOpacity = ReturnToDouble(args["contentOpacity"]);
            }
            if (args.ContainsKey("actualContentOpacity")) {
                this.ActualContentOpacity = ReturnToDouble(args["actualContentOpacity"]);
            }
            if (args.ContainsKey("opacity")) {
                this.Opacity = ReturnToDouble(args["opacity"]);
            }
            if (args.ContainsKey("actualOpacity")) {
                this.ActualOpacity = ReturnToDouble(args["actualOpacity"]);
            }
            if (args.ContainsKey("height")) {
                this.Height = ReturnToInt(args["height"]);
            }
            if (args.ContainsKey("width")) {
                this.Width = ReturnToInt(args["width"]);
            }
            if (args.ContainsKey("isSelected")) {
                this.IsSelected = ReturnToBoolean(args["isSelected"]);
            }
            if (args.ContainsKey("selectedStatus")) {
                this.SelectedStatus = ReturnToDouble(args["selectedStatus"]);
            }
            if (args.ContainsKey("activationStatus")) {
                this.ActivationStatus = ReturnToDouble(args["activationStatus"]);
            }
            if (args.ContainsKey("hoverStatus")) {
                this.HoverStatus = ReturnToDouble(args["hoverStatus"]);
            }
            if (args.ContainsKey("isHoverable")) {
                this.IsHoverable = ReturnToBoolean(args["isHoverable"]);
            }
            if (args.ContainsKey("horizontalAlignment")) {
                // StringToEnum parses the name that EnumToString wrote, so enum member names must
                // match between the two directions.
                this.HorizontalAlignment = this.StringToEnum<CellContentHorizontalAlignment>(args["horizontalAlignment"]);
            }
            if (args.ContainsKey("verticalAlignment")) {
                this.VerticalAlignment = this.StringToEnum<CellContentVerticalAlignment>(args["verticalAlignment"]);
            }
            if (args.ContainsKey("background")) {
                // Brush strings are read back as plain strings with no reverse of BrushToString,
                // and stored through the setter.
                this.Background = ReturnToString(args["background"]);
            }
            if (args.ContainsKey("border")) {
                this.Border = ReturnToString(args["border"]);
            }
            if (args.ContainsKey("actualBackground")) {
                this.ActualBackground = ReturnToString(args["actualBackground"]);
            }
            if (args.ContainsKey("actualBorder")) {
                this.ActualBorder = ReturnToString(args["actualBorder"]);
            }
            if (args.ContainsKey("activationBorder")) {
                this.ActivationBorder = ReturnToString(args["activationBorder"]);
            }
            if (args.ContainsKey("errorBorder")) {
                this.ErrorBorder = ReturnToString(args["errorBorder"]);
            }
            if (args.ContainsKey("selectedBackground")) {
                this.SelectedBackground = ReturnToString(args["selectedBackground"]);
            }
            if (args.ContainsKey("hoverBackground")) {
                this.HoverBackground = ReturnToString(args["hoverBackground"]);
            }
            if (args.ContainsKey("hoverTextColor")) {
                this.HoverTextColor = ReturnToString(args["hoverTextColor"]);
            }
            if (args.ContainsKey("sortIndicatorColor")) {
                this.SortIndicatorColor = ReturnToString(args["sortIndicatorColor"]);
            }
            if (args.ContainsKey("stickyRowBackground")) {
                this.StickyRowBackground = ReturnToString(args["stickyRowBackground"]);
            }
            if (args.ContainsKey("pinnedRowBackground")) {
                this.PinnedRowBackground = ReturnToString(args["pinnedRowBackground"]);
            }
            if (args.ContainsKey("lastStickyRowBackground")) {
                this.LastStickyRowBackground = ReturnToString(args["lastStickyRowBackground"]);
            }
            if (args.ContainsKey("filterRowBackground")) {
                this.FilterRowBackground = ReturnToString(args["filterRowBackground"]);
            }
            if (args.ContainsKey("pinnedRowOpacity")) {
                this.PinnedRowOpacity = ReturnToDouble(args["pinnedRowOpacity"]);
            }
            if (args.ContainsKey("originalValue")) {
                // Same conversion as rowItem. The OriginalValue setter then records any ref name
                // through OnRefChanged.
                this.OriginalValue = this.ConvertReturnValue(args["originalValue"], null, false);
            }
            if (args.ContainsKey("renderValue")) {
                this.RenderValue = ReturnToString(args["renderValue"]);
            }
            if (args.ContainsKey("userFormattedValue")) {
                this.UserFormattedValue = ReturnToString(args["userFormattedValue"]);
            }
            if (args.ContainsKey("textColor")) {
                this.TextColor = ReturnToString(args["textColor"]);
            }
            if (args.ContainsKey("actualTextColor")) {
                this.ActualTextColor = ReturnToString(args["actualTextColor"]);
            }
            if (args.ContainsKey("deletedTextColor")) {
                this.DeletedTextColor = ReturnToString(args["deletedTextColor"]);
            }
            if (args.ContainsKey("fontFamily")) {
                // The font fields are written straight to their backing fields, not through the
                // setters. MarkPropDirty is therefore not called for these keys during this
                // read-back.
                this._fontFamily = ReturnToString(args["fontFamily"]);
            }
            if (args.ContainsKey("fontSize")) {
                this._fontSize = ReturnToDouble(args["fontSize"]);
            }
            if (args.ContainsKey("fontStyle")) {
                this._fontStyle = ReturnToString(args["fontStyle"]);
            }
            if (args.ContainsKey("fontWeight")) {
                this._fontWeight = ReturnToString(args["fontWeight"]);
            }
            if (args.ContainsKey("actualFontFamily")) {
                this._actualFontFamily = ReturnToString(args["actualFontFamily"]);
            }
            if (args.ContainsKey("actualFontSize")) {
                // Written to the field directly like the other font values, so receiving an actual
                // font size does not flag "ActualFontSize".
                this._actualFontSize = ReturnToDouble(args["actualFontSize"]);
            }
            if (args.ContainsKey("actualFontStyle")) {
                this._actualFontStyle = ReturnToString(args["actualFontStyle"]);
            }
            if (args.ContainsKey("actualFontWeight")) {
                this._actualFontWeight = ReturnToString(args["actualFontWeight"]);
            }
            if (args.ContainsKey("lineBreakMode")) {
                this.LineBreakMode = this.StringToEnum<TextCellLineBreakMode>(args["lineBreakMode"]);
            }
            if (args.ContainsKey("virtualizationPercentage")) {
                this.VirtualizationPercentage = ReturnToDouble(args["virtualizationPercentage"]);
            }
            if (args.ContainsKey("paddingLeft")) {
                this.PaddingLeft = ReturnToInt(args["paddingLeft"]);
            }
            if (args.ContainsKey("paddingTop")) {
                this.PaddingTop = ReturnToInt(args["paddingTop"]);
            }
            if (args.ContainsKey("paddingRight")) {
                this.PaddingRight = ReturnToInt(args["paddingRight"]);
            }
            if (args.ContainsKey("paddingBottom")) {
                this.PaddingBottom = ReturnToInt(args["paddingBottom"]);
            }
            if (args.ContainsKey("actualPaddingLeft")) {
                this.ActualPaddingLeft = ReturnToInt(args["actualPaddingLeft"]);
            }
            if (args.ContainsKey("actualPaddingTop")) {
                this.ActualPaddingTop = ReturnToInt(args["actualPaddingTop"]);
            }
            if (args.ContainsKey("actualPaddingRight")) {
                this.ActualPaddingRight = ReturnToInt(args["actualPaddingRight"]);
            }
            if (args.ContainsKey("actualPaddingBottom")) {
                this.ActualPaddingBottom = ReturnToInt(args["actualPaddingBottom"]);
            }
            if (args.ContainsKey("borderLeftWidth")) {
                this.BorderLeftWidth = ReturnToInt(args["borderLeftWidth"]);
            }
            if (args.ContainsKey("borderTopWidth")) {
                this.BorderTopWidth = ReturnToInt(args["borderTopWidth"]);
            }
            if (args.ContainsKey("borderRightWidth")) {
                this.BorderRightWidth = ReturnToInt(args["borderRightWidth"]);
            }
            if (args.ContainsKey("borderBottomWidth")) {
                this.BorderBottomWidth = ReturnToInt(args["borderBottomWidth"]);
            }
            if (args.ContainsKey("activationBorderLeftWidth")) {
                this.ActivationBorderLeftWidth = ReturnToInt(args["activationBorderLeftWidth"]);
            }
            if (args.ContainsKey("activationBorderTopWidth")) {
                this.ActivationBorderTopWidth = ReturnToInt(args["activationBorderTopWidth"]);
            }
            if (args.ContainsKey("activationBorderRightWidth")) {
                this.ActivationBorderRightWidth = ReturnToInt(args["activationBorderRightWidth"]);
            }
            if (args.ContainsKey("activationBorderBottomWidth")) {
                this.ActivationBorderBottomWidth = ReturnToInt(args["activationBorderBottomWidth"]);
            }
            if (args.ContainsKey("errorBorderLeftWidth")) {
                this.ErrorBorderLeftWidth = ReturnToInt(args["errorBorderLeftWidth"]);
            }
            if (args.ContainsKey("errorBorderTopWidth")) {
                this.ErrorBorderTopWidth = ReturnToInt(args["errorBorderTopWidth"]);
            }
            if (args.ContainsKey("errorBorderRightWidth")) {
                this.ErrorBorderRightWidth = ReturnToInt(args["errorBorderRightWidth"]);
            }
            if (args.ContainsKey("errorBorderBottomWidth")) {
                this.ErrorBorderBottomWidth = ReturnToInt(args["errorBorderBottomWidth"]);
            }
            if (args.ContainsKey("actualBorderLeftWidth")) {
                this.ActualBorderLeftWidth = ReturnToInt(args["actualBorderLeftWidth"]);
            }
            if (args.ContainsKey("actualBorderTopWidth")) {
                this.ActualBorderTopWidth = ReturnToInt(args["actualBorderTopWidth"]);
            }
            if (args.ContainsKey("actualBorderRightWidth")) {
                this.ActualBorderRightWidth = ReturnToInt(args["actualBorderRightWidth"]);
            }
            if (args.ContainsKey("actualBorderBottomWidth")) {
                this.ActualBorderBottomWidth = ReturnToInt(args["actualBorderBottomWidth"]);
            }
            if (args.ContainsKey("sortDirection")) {
                this.SortDirection = this.StringToEnum<ColumnSortDirection>(args["sortDirection"]);
            }
            if (args.ContainsKey("isExpanded")) {
                this.IsExpanded = ReturnToBoolean(args["isExpanded"]);
            }
            if (args.ContainsKey("isCollapsable")) {
                this.IsCollapsable = ReturnToBoolean(args["isCollapsable"]);
            }
            if (args.ContainsKey("pinned")) {
                this.Pinned = this.StringToEnum<PinnedPositions>(args["pinned"]);
            }
            if (args.ContainsKey("editFontFamily")) {
                // The edit font fields follow the same direct-field path as the other font values
                // and are not flagged here.
                this._editFontFamily = ReturnToString(args["editFontFamily"]);
            }
            if (args.ContainsKey("editFontSize")) {
                this._editFontSize = ReturnToDouble(args["editFontSize"]);
            }
            if (args.ContainsKey("editFontStyle")) {
                this._editFontStyle = ReturnToString(args["editFontStyle"]);
            }
            if (args.ContainsKey("editFontWeight")) {
                this._editFontWeight = ReturnToString(args["editFontWeight"]);
            }
            if (args.ContainsKey("isEdited")) {
                this.IsEdited = ReturnToBoolean(args["isEdited"]);
            }
            if (args.ContainsKey("isDeleted")) {
                this.IsDeleted = ReturnToBoolean(args["isDeleted"]);
            }
            if (args.ContainsKey("editError")) {
                this.EditError = ReturnToString(args["editError"]);
            }
            if (args.ContainsKey("isInEditMode")) {
                this.IsInEditMode = ReturnToBoolean(args["isInEditMode"]);
            }
            if (args.ContainsKey("editID")) {
                // EditID is the last key read. The flag is lowered on the next line, only after
                // every setter above has run.
                this.EditID = ReturnToInt(args["editID"]);
            }
            // Lowered only after every key has been applied. No try or finally surrounds the block
            // above.
            this.SuppressParentNotify = false;
        }
    }
}
