#nullable enable
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls.Description;

/// <summary>
/// Implements a concrete CellInfo description
/// </summary>
[DontHide]
[DontObfuscate]
public abstract class CellInfoDescription : Description 
{
    /// <summary>
    /// Gets the concrete CellInfo type to render.
    /// </summary>
    public virtual string Type { get; } = "CellInfo";

    /// <summary>
    /// Instantiates the CellInfo description
    /// </summary>
    public CellInfoDescription() 
    {
    }
    #region properties

    /// <summary>
    /// Every property in this region follows one pattern. The setter writes the backing field, then
    /// calls MarkDirty with the C# property name. ClientName carries the camelCase name. Renaming a
    /// property means changing the property, the MarkDirty string and the ClientName together,
    /// because nothing here checks that the three agree.
    /// </summary>
    private string _styleKey;
	/// <summary>
	///  Gets or sets the cell style key.
	/// </summary>
	[ClientName("styleKey")]
    public string StyleKey
    {
        get 
        { 
            return this._styleKey;

        }
        set
        {
			// The field is written before MarkDirty is called, so anything that reads StyleKey
			// while the change is recorded already sees the new value. No value is checked, and
			// assigning the same value again still calls MarkDirty.
			this._styleKey = value;
			MarkDirty("StyleKey");
        }
    }

    /// <summary>
    /// A new instance starts with DataRow at 0, which reads as an ordinary data row. A header cell
    /// only reports -1 once that value has been assigned.
    /// </summary>
    private int _dataRow;
	/// <summary>
	/// The data row of cell. -1 if row is header.
	/// </summary>
	[ClientName("dataRow")]
    public int DataRow
    {
        get 
        { 
            return this._dataRow;

        }
        set
        {
			this._dataRow = value;
			MarkDirty("DataRow");
        }
    }

    private bool _isPositionDirty;
	/// <summary>
	/// Gets or sets whether the position of this cell is dirty.
	/// </summary>
	[ClientName("isPositionDirty")]
    public bool IsPositionDirty
    {
        get 
        { 
            return this._isPositionDirty;

        }
        set
        {
			// The dirty flags go through MarkDirty like every other property. Setting
			// IsPositionDirty back to false is therefore itself recorded as a change. The same
			// holds for the size, content, border, layer, state and data flags below.
			this._isPositionDirty = value;
			MarkDirty("IsPositionDirty");
        }
    }

    private bool _isSizeDirty;
	/// <summary>
	/// Gets or sets whether the size of this cell is dirty.
	/// </summary>
	[ClientName("isSizeDirty")]
    public bool IsSizeDirty
    {
        get 
        { 
            return this._isSizeDirty;

        }
        set
        {
			this._isSizeDirty = value;
			MarkDirty("IsSizeDirty");
        }
    }

    private bool _isContentDirty;
	/// <summary>
	/// Gets or sets whether the content of this cell is dirty.
	/// </summary>
	[ClientName("isContentDirty")]
    public bool IsContentDirty
    {
        get 
        { 
            return this._isContentDirty;

        }
        set
        {
			this._isContentDirty = value;
			MarkDirty("IsContentDirty");
        }
    }

    private bool _isBorderDirty;
	/// <summary>
	/// Gets or sets whether border of this cell is dirty.
	/// </summary>
	[ClientName("isBorderDirty")]
    public bool IsBorderDirty
    {
        get 
        { 
            return this._isBorderDirty;

        }
        set
        {
			this._isBorderDirty = value;
			MarkDirty("IsBorderDirty");
        }
    }

    private bool _isLayerDirty;
	/// <summary>
	/// Gets or sets whether the layer of this cell is dirty.
	/// </summary>
	[ClientName("isLayerDirty")]
    public bool IsLayerDirty
    {
        get 
        { 
            return this._isLayerDirty;

        }
        set
        {
			this._isLayerDirty = value;
			MarkDirty("IsLayerDirty");
        }
    }

    private bool _isStateDirty;
	/// <summary>
	/// Gets or sets whether states of this cell are dirty.
	/// </summary>
	[ClientName("isStateDirty")]
    public bool IsStateDirty
    {
        get 
        { 
            return this._isStateDirty;

        }
        set
        {
			this._isStateDirty = value;
			MarkDirty("IsStateDirty");
        }
    }

    private bool _isDataDirty;
	/// <summary>
	/// Gets or sets whether the data rendered in this cell is dirty.
	/// </summary>
	[ClientName("isDataDirty")]
    public bool IsDataDirty
    {
        get 
        { 
            return this._isDataDirty;

        }
        set
        {
			this._isDataDirty = value;
			MarkDirty("IsDataDirty");
        }
    }

    private bool _isPlaceholdContentNeeded;
	/// <summary>
	/// Gets or sets whether placeholder content is needed for this cell.
	/// </summary>
	[ClientName("isPlaceholdContentNeeded")]
    public bool IsPlaceholdContentNeeded
    {
        get 
        { 
            return this._isPlaceholdContentNeeded;

        }
        set
        {
			this._isPlaceholdContentNeeded = value;
			MarkDirty("IsPlaceholdContentNeeded");
        }
    }

    private CellActionManagerDescription _actionManager;
	/// <summary>
	/// Gets the cell action manager of this cell.
	/// </summary>
	[ClientName("actionManager")]
    public CellActionManagerDescription ActionManager
    {
        get 
        { 
            return this._actionManager;

        }
        set
        {
			// Only the reference is stored. Changes made later inside the assigned object do not
			// run this setter, so they are not marked here. Assigning the same instance again, or
			// null, still calls MarkDirty.
			this._actionManager = value;
			MarkDirty("ActionManager");
        }
    }

    private bool _isHitTestVisible;
	/// <summary>
	/// Gets or sets whether hit testing is visible.
	/// </summary>
	[ClientName("isHitTestVisible")]
    public bool IsHitTestVisible
    {
        get 
        { 
            return this._isHitTestVisible;

        }
        set
        {
			this._isHitTestVisible = value;
			MarkDirty("IsHitTestVisible");
        }
    }

    private bool _isRowPinned;
	/// <summary>
	/// Gets whether the row is pinned.
	/// </summary>
	[ClientName("isRowPinned")]
    public bool IsRowPinned
    {
        get 
        { 
            return this._isRowPinned;

        }
        set
        {
			this._isRowPinned = value;
			MarkDirty("IsRowPinned");
        }
    }

    private bool _isRowSticky;
	/// <summary>
	/// Gets whether the row is sticky
	/// </summary>
	[ClientName("isRowSticky")]
    public bool IsRowSticky
    {
        get 
        { 
            return this._isRowSticky;

        }
        set
        {
			this._isRowSticky = value;
			MarkDirty("IsRowSticky");
        }
    }

    private bool _isLastStickyRow;
	/// <summary>
	/// Gets whether the row is the last sticky in a sticky shead 
	/// </summary>
	[ClientName("isLastStickyRow")]
    public bool IsLastStickyRow
    {
        get 
        { 
            return this._isLastStickyRow;

        }
        set
        {
			this._isLastStickyRow = value;
			MarkDirty("IsLastStickyRow");
        }
    }

    private bool _isFilterRow;
	/// <summary>
	/// Gets whether the row is a filter row.
	/// </summary>
	[ClientName("isFilterRow")]
    public bool IsFilterRow
    {
        get 
        { 
            return this._isFilterRow;

        }
        set
        {
			this._isFilterRow = value;
			MarkDirty("IsFilterRow");
        }
    }

    /// <summary>
    /// Indent is stored without a lower bound, so a negative indent is kept and marked as given.
    /// </summary>
    private int _indent;
	/// <summary>
	///  Gets or sets the indent of the Cell's row This can be used when row is in a tree grid.
	/// </summary>
	[ClientName("indent")]
    public int Indent
    {
        get 
        { 
            return this._indent;

        }
        set
        {
			this._indent = value;
			MarkDirty("Indent");
        }
    }

    private string _rowItemRef;
	/// <summary>
	/// Gets or sets the transition reference for the row item.
	/// </summary>
	[ClientName("rowItemRef")]
    public string RowItemRef
    {
        get 
        { 
            return this._rowItemRef;

        }
        set
        {
			this._rowItemRef = value;
			MarkDirty("RowItemRef");
        }
    }

    private double _x;
	/// <summary>
	/// The X coordinate in the virtual view of this cell in pixels.
	/// </summary>
	[ClientName("x")]
    public double X
    {
        get 
        { 
            return this._x;

        }
        set
        {
			this._x = value;
			MarkDirty("X");
        }
    }

    private double _y;
	/// <summary>
	/// The Y coordinate in the virtual view of this cell in pixels.
	/// </summary>
	[ClientName("y")]
    public double Y
    {
        get 
        { 
            return this._y;

        }
        set
        {
			this._y = value;
			MarkDirty("Y");
        }
    }

    /// <summary>
    /// SnappedX and SnappedY are int while X and Y are double, and nothing in this class keeps the
    /// pairs consistent. Assigning a double here needs an explicit cast, which truncates toward
    /// zero. For example, (int)10.6 is 10 and (int)-10.6 is -10, so a caller that wants 11 must
    /// round before assigning.
    /// </summary>
    private int _snappedX;
	/// <summary>
	/// The X coordinate in the virtual view of the snapped cell in pixels.
	/// </summary>
	[ClientName("snappedX")]
    public int SnappedX
    {
        get 
        { 
            return this._snappedX;

        }
        set
        {
			this._snappedX = value;
			MarkDirty("SnappedX");
        }
    }

    private int _snappedY;
	/// <summary>
	/// The Y coordinate in the virtual view of the snapped cell in pixels.
	/// </summary>
	[ClientName("snappedY")]
    public int SnappedY
    {
        get 
        { 
            return this._snappedY;

        }
        set
        {
			this._snappedY = value;
			MarkDirty("SnappedY");
        }
    }

    private double _editOpacity;
	/// <summary>
	/// Gets or sets the opacity of the edited value.
	/// </summary>
	[ClientName("editOpacity")]
    public double EditOpacity
    {
        get 
        { 
            return this._editOpacity;

        }
        set
        {
			this._editOpacity = value;
			MarkDirty("EditOpacity");
        }
    }

    private double _contentOpacity;
	/// <summary>
	/// Gets or sets the opacity of the cell content.
	/// </summary>
	[ClientName("contentOpacity")]
    public double ContentOpacity
    {
        get 
        { 
            return this._contentOpacity;

        }
        set
        {
			this._contentOpacity = value;
			MarkDirty("ContentOpacity");
        }
    }

    /// <summary>
    /// ActualContentOpacity is never derived from ContentOpacity in this class. Assigning one
    /// leaves the other unchanged, so both must be set when both should change, and each marks only
    /// its own name.
    /// </summary>
    private double _actualContentOpacity;
	/// <summary>
	/// Gets the actual opacity of the cell content.
	/// </summary>
	[ClientName("actualContentOpacity")]
    public double ActualContentOpacity
    {
        get 
        { 
            return this._actualContentOpacity;

        }
        set
        {
			this._actualContentOpacity = value;
			MarkDirty("ActualContentOpacity");
        }
    }

    /// <summary>
    /// Opacity values are stored without clamping. A value such as 1.5 or -0.2 is kept and marked
    /// exactly as given, and the same applies to the edit, content and pinned-row opacities.
    /// </summary>
    private double _opacity;
	/// <summary>
	/// Gets or sets the opacity of the cell.
	/// </summary>
	[ClientName("opacity")]
    public double Opacity
    {
        get 
        { 
            return this._opacity;

        }
        set
        {
			this._opacity = value;
			MarkDirty("Opacity");
        }
    }

    /// <summary>
    /// ActualOpacity is independent of Opacity in the same way. Setting Opacity to 0.5 leaves
    /// ActualOpacity at whatever it held before, which is 0 on a new instance.
    /// </summary>
    private double _actualOpacity;
	/// <summary>
	/// Gets the actual opacity of the cell.
	/// </summary>
	[ClientName("actualOpacity")]
    public double ActualOpacity
    {
        get 
        { 
            return this._actualOpacity;

        }
        set
        {
			this._actualOpacity = value;
			MarkDirty("ActualOpacity");
        }
    }

    /// <summary>
    /// Height and Width are whole pixels with no minimum enforced. A size of 0 or a negative size
    /// is stored and marked like any other value.
    /// </summary>
    private int _height;
	/// <summary>
	/// Gets the height of the cell in pixels.
	/// </summary>
	[ClientName("height")]
    public int Height
    {
        get 
        { 
            return this._height;

        }
        set
        {
			this._height = value;
			MarkDirty("Height");
        }
    }

    private int _width;
	/// <summary>
	/// Gets the width of the cell in pixels.
	/// </summary>
	[ClientName("width")]
    public int Width
    {
        get 
        { 
            return this._width;

        }
        set
        {
			this._width = value;
			MarkDirty("Width");
        }
    }

    private bool _isSelected;
	/// <summary>
	/// Gets whether the cell is selected.
	/// </summary>
	[ClientName("isSelected")]
    public bool IsSelected
    {
        get 
        { 
            return this._isSelected;

        }
        set
        {
			this._isSelected = value;
			MarkDirty("IsSelected");
        }
    }

    /// <summary>
    /// SelectedStatus is a double and is not derived from IsSelected. The two are set and marked
    /// separately, as are HoverStatus and IsHoverable, and ActivationStatus.
    /// </summary>
    private double _selectedStatus;
	/// <summary>
	/// Gets or sets the selected status of the cell.
	/// </summary>
	[ClientName("selectedStatus")]
    public double SelectedStatus
    {
        get 
        { 
            return this._selectedStatus;

        }
        set
        {
			this._selectedStatus = value;
			MarkDirty("SelectedStatus");
        }
    }

    private double _activationStatus;
	/// <summary>
	/// Gets or sets the activation status of the cell.
	/// </summary>
	[ClientName("activationStatus")]
    public double ActivationStatus
    {
        get 
        { 
            return this._activationStatus;

        }
        set
        {
			this._activationStatus = value;
			MarkDirty("ActivationStatus");
        }
    }

    private double _hoverStatus;
	/// <summary>
	/// Gets or sets the hover status of the cell.
	/// </summary>
	[ClientName("hoverStatus")]
    public double HoverStatus
    {
        get 
        { 
            return this._hoverStatus;

        }
        set
        {
			this._hoverStatus = value;
			MarkDirty("HoverStatus");
        }
    }

    private bool _isHoverable;
	/// <summary>
	/// Gets whether the cell is hoverable.
	/// </summary>
	[ClientName("isHoverable")]
    public bool IsHoverable
    {
        get 
        { 
            return this._isHoverable;

        }
        set
        {
			this._isHoverable = value;
			MarkDirty("IsHoverable");
        }
    }

    /// <summary>
    /// Alignment is kept as a free string with no allowed set checked here. A misspelt value is
    /// stored and marked just like a valid one, and the same is true of LineBreakMode and
    /// SortDirection.
    /// </summary>
    private string _horizontalAlignment;
	/// <summary>
	/// Gets the horizontal aligment of the cell.
	/// </summary>
	[ClientName("horizontalAlignment")]
    public string HorizontalAlignment
    {
        get 
        { 
            return this._horizontalAlignment;

        }
        set
        {
			this._horizontalAlignment = value;
			MarkDirty("HorizontalAlignment");
        }
    }

    private string _verticalAlignment;
	/// <summary>
	/// Gets the vertical aligment of the cell.
	/// </summary>
	[ClientName("verticalAlignment")]
    public string VerticalAlignment
    {
        get 
        { 
            return this._verticalAlignment;

        }
        set
        {
			this._verticalAlignment = value;
			MarkDirty("VerticalAlignment");
        }
    }

    private string _background;
	/// <summary>
	/// Gets the background of the cell as CSS string.
	/// </summary>
	[ClientName("background")]
    public string Background
    {
        get 
        { 
            return this._background;

        }
        set
        {
			this._background = value;
			MarkDirty("Background");
        }
    }

    private string _border;
	/// <summary>
	/// Gets the border of the cell as CSS string.
	/// </summary>
	[ClientName("border")]
    public string Border
    {
        get 
        { 
            return this._border;

        }
        set
        {
			this._border = value;
			MarkDirty("Border");
        }
    }

    /// <summary>
    /// ActualBackground, ActualBorder and ActualTextColor are separate fields from Background,
    /// Border and TextColor. No setter here copies one into the other, so each pair must be
    /// assigned explicitly.
    /// </summary>
    private string _actualBackground;
	/// <summary>
	/// Gets the actual background of the cell as CSS string.
	/// </summary>
	[ClientName("actualBackground")]
    public string ActualBackground
    {
        get 
        { 
            return this._actualBackground;

        }
        set
        {
			this._actualBackground = value;
			MarkDirty("ActualBackground");
        }
    }

    private string _actualBorder;
	/// <summary>
	/// Gets the actual border of the cell as CSS string.
	/// </summary>
	[ClientName("actualBorder")]
    public string ActualBorder
    {
        get 
        { 
            return this._actualBorder;

        }
        set
        {
			this._actualBorder = value;
			MarkDirty("ActualBorder");
        }
    }

    private string _activationBorder;
	/// <summary>
	/// Gets the border of the cell when it is activated (focused).
	/// </summary>
	[ClientName("activationBorder")]
    public string ActivationBorder
    {
        get 
        { 
            return this._activationBorder;

        }
        set
        {
			this._activationBorder = value;
			MarkDirty("ActivationBorder");
        }
    }

    private string _errorBorder;
	/// <summary>
	/// Gets the border of the cell when there is editing error.
	/// </summary>
	[ClientName("errorBorder")]
    public string ErrorBorder
    {
        get 
        { 
            return this._errorBorder;

        }
        set
        {
			this._errorBorder = value;
			MarkDirty("ErrorBorder");
        }
    }

    private string _selectedBackground;
	/// <summary>
	/// Gets the selection background of the cell as any CSS color or string.
	/// </summary>
	[ClientName("selectedBackground")]
    public string SelectedBackground
    {
        get 
        { 
            return this._selectedBackground;

        }
        set
        {
			this._selectedBackground = value;
			MarkDirty("SelectedBackground");
        }
    }

    private string _hoverBackground;
	/// <summary>
	/// Gets the column background of the cell as any CSS color or string.
	/// </summary>
	[ClientName("hoverBackground")]
    public string HoverBackground
    {
        get 
        { 
            return this._hoverBackground;

        }
        set
        {
			this._hoverBackground = value;
			MarkDirty("HoverBackground");
        }
    }

    private string _hoverTextColor;
	/// <summary>
	/// Gets the hover text color for the cell as any CSS color.
	/// </summary>
	[ClientName("hoverTextColor")]
    public string HoverTextColor
    {
        get 
        { 
            return this._hoverTextColor;

        }
        set
        {
			this._hoverTextColor = value;
			MarkDirty("HoverTextColor");
        }
    }

    private string _sortIndicatorColor;
	/// <summary>
	/// Gets the sort indicator color for the cell as any CSS color.
	/// </summary>
	[ClientName("sortIndicatorColor")]
    public string SortIndicatorColor
    {
        get 
        { 
            return this._sortIndicatorColor;

        }
        set
        {
			this._sortIndicatorColor = value;
			MarkDirty("SortIndicatorColor");
        }
    }

    private string _stickyRowBackground;
	/// <summary>
	/// Gets the sticky row background as any CSS color or string.
	/// </summary>
	[ClientName("stickyRowBackground")]
    public string StickyRowBackground
    {
        get 
        { 
            return this._stickyRowBackground;

        }
        set
        {
			this._stickyRowBackground = value;
			MarkDirty("StickyRowBackground");
        }
    }

    private string _pinnedRowBackground;
	/// <summary>
	/// Gets the pinned row background as any CSS color or string.
	/// </summary>
	[ClientName("pinnedRowBackground")]
    public string PinnedRowBackground
    {
        get 
        { 
            return this._pinnedRowBackground;

        }
        set
        {
			this._pinnedRowBackground = value;
			MarkDirty("PinnedRowBackground");
        }
    }

    private string _lastStickyRowBackground;
	/// <summary>
	/// Gets the last sticky row background as any CSS color or string.
	/// </summary>
	[ClientName("lastStickyRowBackground")]
    public string LastStickyRowBackground
    {
        get 
        { 
            return this._lastStickyRowBackground;

        }
        set
        {
			this._lastStickyRowBackground = value;
			MarkDirty("LastStickyRowBackground");
        }
    }

    private string _filterRowBackground;
	/// <summary>
	/// Gets the filter row background as any CSS color or string.
	/// </summary>
	[ClientName("filterRowBackground")]
    public string FilterRowBackground
    {
        get 
        { 
            return this._filterRowBackground;

        }
        set
        {
			this._filterRowBackground = value;
			MarkDirty("FilterRowBackground");
        }
    }

    private double _pinnedRowOpacity;
	/// <summary>
	/// Gets the pinned row opacity.
	/// </summary>
	[ClientName("pinnedRowOpacity")]
    public double PinnedRowOpacity
    {
        get 
        { 
            return this._pinnedRowOpacity;

        }
        set
        {
			this._pinnedRowOpacity = value;
			MarkDirty("PinnedRowOpacity");
        }
    }

    private string _originalValueRef;
	/// <summary>
	/// Gets reference for the internal value.
	/// </summary>
	[ClientName("originalValueRef")]
    public string OriginalValueRef
    {
        get 
        { 
            return this._originalValueRef;

        }
        set
        {
			this._originalValueRef = value;
			MarkDirty("OriginalValueRef");
        }
    }

    private string _renderValue;
	/// <summary>
	/// Gets the value of the cell formatted as string.
	/// </summary>
	[ClientName("renderValue")]
    public string RenderValue
    {
        get 
        { 
            return this._renderValue;

        }
        set
        {
			this._renderValue = value;
			MarkDirty("RenderValue");
        }
    }

    private string _userFormattedValue;
	/// <summary>
	/// Gets the formatted value the user will see in a cell
	/// </summary>
	[ClientName("userFormattedValue")]
    public string UserFormattedValue
    {
        get 
        { 
            return this._userFormattedValue;

        }
        set
        {
			this._userFormattedValue = value;
			MarkDirty("UserFormattedValue");
        }
    }

    private string _textColor;
	/// <summary>
	/// Gets the text color of the cell as any CSS color.
	/// </summary>
	[ClientName("textColor")]
    public string TextColor
    {
        get 
        { 
            return this._textColor;

        }
        set
        {
			this._textColor = value;
			MarkDirty("TextColor");
        }
    }

    private string _actualTextColor;
	/// <summary>
	/// Gets the actual text color of the cell as any CSS color.
	/// </summary>
	[ClientName("actualTextColor")]
    public string ActualTextColor
    {
        get 
        { 
            return this._actualTextColor;

        }
        set
        {
			this._actualTextColor = value;
			MarkDirty("ActualTextColor");
        }
    }

    private string _deletedTextColor;
	/// <summary>
	/// Gets the deleted text color of the cell as any CSS color.
	/// </summary>
	[ClientName("deletedTextColor")]
    public string DeletedTextColor
    {
        get 
        { 
            return this._deletedTextColor;

        }
        set
        {
			this._deletedTextColor = value;
			MarkDirty("DeletedTextColor");
        }
    }

    /// <summary>
    /// The font properties carry NativeProperty in addition to ClientName, unlike the layout and
    /// colour members. A font member added to this group, or to the edit font group, would follow
    /// the same pair of attributes.
    /// </summary>
    private string _fontFamily;
	/// <summary>
	/// Gets the notation for font-family as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("fontFamily")]
    public string FontFamily
    {
        get 
        { 
            return this._fontFamily;

        }
        set
        {
			this._fontFamily = value;
			MarkDirty("FontFamily");
        }
    }

    /// <summary>
    /// FontSize is a double, unlike the whole-pixel padding and border widths. A fractional size
    /// such as 13.5 is therefore kept as given.
    /// </summary>
    private double _fontSize;
	/// <summary>
	/// Gets the notation for font-size as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("fontSize")]
    public double FontSize
    {
        get 
        { 
            return this._fontSize;

        }
        set
        {
			this._fontSize = value;
			MarkDirty("FontSize");
        }
    }

    private string _fontStyle;
	/// <summary>
	/// Gets the notation for font-style as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("fontStyle")]
    public string FontStyle
    {
        get 
        { 
            return this._fontStyle;

        }
        set
        {
			this._fontStyle = value;
			MarkDirty("FontStyle");
        }
    }

    private string _fontWeight;
	/// <summary>
	/// Gets the notation for weight of the font as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("fontWeight")]
    public string FontWeight
    {
        get 
        { 
            return this._fontWeight;

        }
        set
        {
			this._fontWeight = value;
			MarkDirty("FontWeight");
        }
    }

    /// <summary>
    /// The actual font properties are independent of FontFamily, FontSize, FontStyle and
    /// FontWeight. Each group is set and marked separately, and nothing here falls back from one
    /// group to the other.
    /// </summary>
    private string _actualFontFamily;
	/// <summary>
	/// Gets the actual notation for font-family as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("actualFontFamily")]
    public string ActualFontFamily
    {
        get 
        { 
            return this._actualFontFamily;

        }
        set
        {
			this._actualFontFamily = value;
			MarkDirty("ActualFontFamily");
        }
    }

    private double _actualFontSize;
	/// <summary>
	/// Gets the actual notation for font-size as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("actualFontSize")]
    public double ActualFontSize
    {
        get 
        { 
            return this._actualFontSize;

        }
        set
        {
			this._actualFontSize = value;
			MarkDirty("ActualFontSize");
        }
    }

    private string _actualFontStyle;
	/// <summary>
	/// Gets the notation for font-style as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("actualFontStyle")]
    public string ActualFontStyle
    {
        get 
        { 
            return this._actualFontStyle;

        }
        set
        {
			this._actualFontStyle = value;
			MarkDirty("ActualFontStyle");
        }
    }

    private string _actualFontWeight;
	/// <summary>
	/// Gets the actual notation for font-weight as defined in css.
	/// </summary>
	[NativeProperty]
	[ClientName("actualFontWeight")]
    public string ActualFontWeight
    {
        get 
        { 
            return this._actualFontWeight;

        }
        set
        {
			this._actualFontWeight = value;
			MarkDirty("ActualFontWeight");
        }
    }

    private string _lineBreakMode;
	/// <summary>
	/// Gets the line break mode.
	/// </summary>
	[ClientName("lineBreakMode")]
    public string LineBreakMode
    {
        get 
        { 
            return this._lineBreakMode;

        }
        set
        {
			this._lineBreakMode = value;
			MarkDirty("LineBreakMode");
        }
    }

    /// <summary>
    /// The scale runs from 0 to 100, so a cell that is half shown holds 50, not 0.5. No clamp is
    /// applied, and a value such as 120 or -5 is stored and marked as given.
    /// </summary>
    private double _virtualizationPercentage;
	/// <summary>
	/// Gets or sets the percentage of cell that has been completed
	/// 0 - cell is not visible.
	/// 100 - cell is fully visible.
	/// </summary>
	[ClientName("virtualizationPercentage")]
    public double VirtualizationPercentage
    {
        get 
        { 
            return this._virtualizationPercentage;

        }
        set
        {
			this._virtualizationPercentage = value;
			MarkDirty("VirtualizationPercentage");
        }
    }

    private int _paddingLeft;
	/// <summary>
	/// Gets the padding for the left side of the cell in pixels.
	/// </summary>
	[ClientName("paddingLeft")]
    public int PaddingLeft
    {
        get 
        { 
            return this._paddingLeft;

        }
        set
        {
			this._paddingLeft = value;
			MarkDirty("PaddingLeft");
        }
    }

    private int _paddingTop;
	/// <summary>
	/// Gets the padding for the top side of the cell in pixels.
	/// </summary>
	[ClientName("paddingTop")]
    public int PaddingTop
    {
        get 
        { 
            return this._paddingTop;

        }
        set
        {
			this._paddingTop = value;
			MarkDirty("PaddingTop");
        }
    }

    private int _paddingRight;
	/// <summary>
	/// Gets the padding for the right side of the cell in pixels.
	/// </summary>
	[ClientName("paddingRight")]
    public int PaddingRight
    {
        get 
        { 
            return this._paddingRight;

        }
        set
        {
			this._paddingRight = value;
			MarkDirty("PaddingRight");
        }
    }

    private int _paddingBottom;
	/// <summary>
	/// Gets the padding for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("paddingBottom")]
    public int PaddingBottom
    {
        get 
        { 
            return this._paddingBottom;

        }
        set
        {
			this._paddingBottom = value;
			MarkDirty("PaddingBottom");
        }
    }

    /// <summary>
    /// The actual padding values are not computed from PaddingLeft, PaddingTop, PaddingRight and
    /// PaddingBottom. Setting PaddingLeft to 4 leaves ActualPaddingLeft unchanged until it is
    /// assigned on its own.
    /// </summary>
    private int _actualPaddingLeft;
	/// <summary>
	/// Gets the actual padding for the left side of the cell in pixels.
	/// </summary>
	[ClientName("actualPaddingLeft")]
    public int ActualPaddingLeft
    {
        get 
        { 
            return this._actualPaddingLeft;

        }
        set
        {
			this._actualPaddingLeft = value;
			MarkDirty("ActualPaddingLeft");
        }
    }

    private int _actualPaddingTop;
	/// <summary>
	/// Gets the actual padding for the top side of the cell in pixels.
	/// </summary>
	[ClientName("actualPaddingTop")]
    public int ActualPaddingTop
    {
        get 
        { 
            return this._actualPaddingTop;

        }
        set
        {
			this._actualPaddingTop = value;
			MarkDirty("ActualPaddingTop");
        }
    }

    private int _actualPaddingRight;
	/// <summary>
	/// Gets the actual padding for the right side of the cell in pixels.
	/// </summary>
	[ClientName("actualPaddingRight")]
    public int ActualPaddingRight
    {
        get 
        { 
            return this._actualPaddingRight;

        }
        set
        {
			this._actualPaddingRight = value;
			MarkDirty("ActualPaddingRight");
        }
    }

    private int _actualPaddingBottom;
	/// <summary>
	/// Gets the actual padding for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("actualPaddingBottom")]
    public int ActualPaddingBottom
    {
        get 
        { 
            return this._actualPaddingBottom;

        }
        set
        {
			this._actualPaddingBottom = value;
			MarkDirty("ActualPaddingBottom");
        }
    }

    /// <summary>
    /// The four border widths are whole pixels and are not linked to the Border string. Changing
    /// Border does not update them, and changing a width does not update Border. The activation,
    /// error and actual width groups below behave the same way.
    /// </summary>
    private int _borderLeftWidth;
	/// <summary>
	/// Gets the border width for the left side of the cell in pixels.
	/// </summary>
	[ClientName("borderLeftWidth")]
    public int BorderLeftWidth
    {
        get 
        { 
            return this._borderLeftWidth;

        }
        set
        {
			this._borderLeftWidth = value;
			MarkDirty("BorderLeftWidth");
        }
    }

    private int _borderTopWidth;
	/// <summary>
	/// Gets the border width for the top side of the cell in pixels.
	/// </summary>
	[ClientName("borderTopWidth")]
    public int BorderTopWidth
    {
        get 
        { 
            return this._borderTopWidth;

        }
        set
        {
			this._borderTopWidth = value;
			MarkDirty("BorderTopWidth");
        }
    }

    private int _borderRightWidth;
	/// <summary>
	/// Gets the border width for the right side of the cell in pixels.
	/// </summary>
	[ClientName("borderRightWidth")]
    public int BorderRightWidth
    {
        get 
        { 
            return this._borderRightWidth;

        }
        set
        {
			this._borderRightWidth = value;
			MarkDirty("BorderRightWidth");
        }
    }

    private int _borderBottomWidth;
	/// <summary>
	/// Gets the border width for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("borderBottomWidth")]
    public int BorderBottomWidth
    {
        get 
        { 
            return this._borderBottomWidth;

        }
        set
        {
			this._borderBottomWidth = value;
			MarkDirty("BorderBottomWidth");
        }
    }

    private int _activationBorderLeftWidth;
	/// <summary>
	/// Gets the activation border width for the left side of the cell in pixels.
	/// </summary>
	[ClientName("activationBorderLeftWidth")]
    public int ActivationBorderLeftWidth
    {
        get 
        { 
            return this._activationBorderLeftWidth;

        }
        set
        {
			this._activationBorderLeftWidth = value;
			MarkDirty("ActivationBorderLeftWidth");
        }
    }

    private int _activationBorderTopWidth;
	/// <summary>
	/// Gets the activation border width for the top side of the cell in pixels.
	/// </summary>
	[ClientName("activationBorderTopWidth")]
    public int ActivationBorderTopWidth
    {
        get 
        { 
            return this._activationBorderTopWidth;

        }
        set
        {
			this._activationBorderTopWidth = value;
			MarkDirty("ActivationBorderTopWidth");
        }
    }

    private int _activationBorderRightWidth;
	/// <summary>
	/// Gets the activation border width for the right side of the cell in pixels.
	/// </summary>
	[ClientName("activationBorderRightWidth")]
    public int ActivationBorderRightWidth
    {
        get 
        { 
            return this._activationBorderRightWidth;

        }
        set
        {
			this._activationBorderRightWidth = value;
			MarkDirty("ActivationBorderRightWidth");
        }
    }

    private int _activationBorderBottomWidth;
	/// <summary>
	/// Gets the activation border width for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("activationBorderBottomWidth")]
    public int ActivationBorderBottomWidth
    {
        get 
        { 
            return this._activationBorderBottomWidth;

        }
        set
        {
			this._activationBorderBottomWidth = value;
			MarkDirty("ActivationBorderBottomWidth");
        }
    }

    private int _errorBorderLeftWidth;
	/// <summary>
	/// Gets the error border width for the left side of the cell in pixels.
	/// </summary>
	[ClientName("errorBorderLeftWidth")]
    public int ErrorBorderLeftWidth
    {
        get 
        { 
            return this._errorBorderLeftWidth;

        }
        set
        {
			this._errorBorderLeftWidth = value;
			MarkDirty("ErrorBorderLeftWidth");
        }
    }

    private int _errorBorderTopWidth;
	/// <summary>
	/// Gets the error border width for the top side of the cell in pixels.
	/// </summary>
	[ClientName("errorBorderTopWidth")]
    public int ErrorBorderTopWidth
    {
        get 
        { 
            return this._errorBorderTopWidth;

        }
        set
        {
			this._errorBorderTopWidth = value;
			MarkDirty("ErrorBorderTopWidth");
        }
    }

    private int _errorBorderRightWidth;
	/// <summary>
	/// Gets the error border width for the right side of the cell in pixels.
	/// </summary>
	[ClientName("errorBorderRightWidth")]
    public int ErrorBorderRightWidth
    {
        get 
        { 
            return this._errorBorderRightWidth;

        }
        set
        {
			this._errorBorderRightWidth = value;
			MarkDirty("ErrorBorderRightWidth");
        }
    }

    private int _errorBorderBottomWidth;
	/// <summary>
	/// Gets the error border width for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("errorBorderBottomWidth")]
    public int ErrorBorderBottomWidth
    {
        get 
        { 
            return this._errorBorderBottomWidth;

        }
        set
        {
			this._errorBorderBottomWidth = value;
			MarkDirty("ErrorBorderBottomWidth");
        }
    }

    private int _actualBorderLeftWidth;
	/// <summary>
	/// Gets the actual border width for the left side of the cell in pixels.
	/// </summary>
	[ClientName("actualBorderLeftWidth")]
    public int ActualBorderLeftWidth
    {
        get 
        { 
            return this._actualBorderLeftWidth;

        }
        set
        {
			this._actualBorderLeftWidth = value;
			MarkDirty("ActualBorderLeftWidth");
        }
    }

    private int _actualBorderTopWidth;
	/// <summary>
	/// Gets the actual border width for the top side of the cell in pixels.
	/// </summary>
	[ClientName("actualBorderTopWidth")]
    public int ActualBorderTopWidth
    {
        get 
        { 
            return this._actualBorderTopWidth;

        }
        set
        {
			this._actualBorderTopWidth = value;
			MarkDirty("ActualBorderTopWidth");
        }
    }

    private int _actualBorderRightWidth;
	/// <summary>
	/// Gets the actual border width for the right side of the cell in pixels.
	/// </summary>
	[ClientName("actualBorderRightWidth")]
    public int ActualBorderRightWidth
    {
        get 
        { 
            return this._actualBorderRightWidth;

        }
        set
        {
			this._actualBorderRightWidth = value;
			MarkDirty("ActualBorderRightWidth");
        }
    }

    private int _actualBorderBottomWidth;
	/// <summary>
	/// Gets the actual border width for the bottom side of the cell in pixels.
	/// </summary>
	[ClientName("actualBorderBottomWidth")]
    public int ActualBorderBottomWidth
    {
        get 
        { 
            return this._actualBorderBottomWidth;

        }
        set
        {
			this._actualBorderBottomWidth = value;
			MarkDirty("ActualBorderBottomWidth");
        }
    }

    private string _sortDirection;
	/// <summary>
	/// Gets the sorting direction of the cell.
	/// </summary>
	[ClientName("sortDirection")]
    public string SortDirection
    {
        get 
        { 
            return this._sortDirection;

        }
        set
        {
			this._sortDirection = value;
			MarkDirty("SortDirection");
        }
    }

    private bool _isExpanded;
	/// <summary>
	/// Gets whether the cell is expanded.
	/// </summary>
	[ClientName("isExpanded")]
    public bool IsExpanded
    {
        get 
        { 
            return this._isExpanded;

        }
        set
        {
			this._isExpanded = value;
			MarkDirty("IsExpanded");
        }
    }

    private bool _isCollapsable;
	/// <summary>
	/// Gets whether the cell is collapsable.
	/// </summary>
	[ClientName("isCollapsable")]
    public bool IsCollapsable
    {
        get 
        { 
            return this._isCollapsable;

        }
        set
        {
			this._isCollapsable = value;
			MarkDirty("IsCollapsable");
        }
    }

    /// <summary>
    /// Pinned is a string and IsRowPinned is a bool. They are separate fields, and setting one
    /// never changes the other.
    /// </summary>
    private string _pinned;
	/// <summary>
	/// Gets whether cell is pinned.
	/// </summary>
	[ClientName("pinned")]
    public string Pinned
    {
        get 
        { 
            return this._pinned;

        }
        set
        {
			this._pinned = value;
			MarkDirty("Pinned");
        }
    }

    private string _editFontFamily;
	/// <summary>
	/// Gets or sets the font-family notation in case an editor is active.
	/// </summary>
	[NativeProperty]
	[ClientName("editFontFamily")]
    public string EditFontFamily
    {
        get 
        { 
            return this._editFontFamily;

        }
        set
        {
			this._editFontFamily = value;
			MarkDirty("EditFontFamily");
        }
    }

    private double _editFontSize;
	/// <summary>
	/// Gets or sets the font-size notation in case an editor is active.
	/// </summary>
	[NativeProperty]
	[ClientName("editFontSize")]
    public double EditFontSize
    {
        get 
        { 
            return this._editFontSize;

        }
        set
        {
			this._editFontSize = value;
			MarkDirty("EditFontSize");
        }
    }

    private string _editFontStyle;
	/// <summary>
	/// Gets or sets the font-style notation in case an editor is active.
	/// </summary>
	[NativeProperty]
	[ClientName("editFontStyle")]
    public string EditFontStyle
    {
        get 
        { 
            return this._editFontStyle;

        }
        set
        {
			this._editFontStyle = value;
			MarkDirty("EditFontStyle");
        }
    }

    private string _editFontWeight;
	/// <summary>
	/// Gets or sets the font-weight notation in case an editor is active.
	/// </summary>
	[NativeProperty]
	[ClientName("editFontWeight")]
    public string EditFontWeight
    {
        get 
        { 
            return this._editFontWeight;

        }
        set
        {
			this._editFontWeight = value;
			MarkDirty("EditFontWeight");
        }
    }

    /// <summary>
    /// IsEdited and IsDeleted are independent flags, so a cell can hold both as true at once.
    /// DeletedTextColor is only stored here and is never applied to TextColor or ActualTextColor.
    /// </summary>
    private bool _isEdited;
	/// <summary>
	/// Gets whether the cell is marked as edited.
	/// </summary>
	[ClientName("isEdited")]
    public bool IsEdited
    {
        get 
        { 
            return this._isEdited;

        }
        set
        {
			this._isEdited = value;
			MarkDirty("IsEdited");
        }
    }

    private bool _isDeleted;
	/// <summary>
	/// Gets whether the cell is marked as deleted.
	/// </summary>
	[ClientName("isDeleted")]
    public bool IsDeleted
    {
        get 
        { 
            return this._isDeleted;

        }
        set
        {
			this._isDeleted = value;
			MarkDirty("IsDeleted");
        }
    }

    /// <summary>
    /// EditError accepts null or an empty string without distinction. Setting it does not change
    /// IsInEditMode, ErrorBorder or the error border widths.
    /// </summary>
    private string _editError;
	/// <summary>
	/// Gets the edit error.
	/// </summary>
	[ClientName("editError")]
    public string EditError
    {
        get 
        { 
            return this._editError;

        }
        set
        {
			this._editError = value;
			MarkDirty("EditError");
        }
    }

    private bool _isInEditMode;
	/// <summary>
	/// Gets whether the cell is in edit mode.
	/// </summary>
	[ClientName("isInEditMode")]
    public bool IsInEditMode
    {
        get 
        { 
            return this._isInEditMode;

        }
        set
        {
			this._isInEditMode = value;
			MarkDirty("IsInEditMode");
        }
    }

    /// <summary>
    /// EditID starts at 0 on a new instance and has no range check. A caller that needs to tell "no
    /// edit content" apart from an ID of 0 cannot rely on this field alone.
    /// </summary>
    private int _editID;
	/// <summary>
	/// Gets the id of the edit panel content.
	/// </summary>
	[ClientName("editID")]
    public int EditID
    {
        get 
        { 
            return this._editID;

        }
        set
        {
			this._editID = value;
			MarkDirty("EditID");
        }
    }
	#endregion

	/// <summary>
	/// Both fields are private statics with fixed initial values. The alias "CellModel" is not the
	/// same string as the "CellInfo" returned by Type, so the two should not be assumed
	/// interchangeable.
	/// </summary>
	[DontObfuscate]
	private static bool __marshalByValue = true;

	[DontObfuscate]
	private static string __marshalByValueAlias = "CellModel";
}
