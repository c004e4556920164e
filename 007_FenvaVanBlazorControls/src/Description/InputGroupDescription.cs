using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Property bag for one input group. Each setter stores its value and records the property's
	/// name through MarkDirty so the change can be sent on. No setter validates or transforms its
	/// value, and nothing in this class derives one property from another.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class InputGroupDescription : Description
	{
		/// <summary>
		/// Fields start at their language defaults: strings and the Inputs array are null, doubles
		/// are 0 and bools are false. Those defaults are never marked dirty, because only the
		/// setters call MarkDirty.
		/// </summary>
		private string _displayType;
		private string _density;
		/// <summary>
		/// The Actual* fields mirror the plain settings further down but are set independently.
		/// Nothing in this class copies a plain value into its Actual counterpart, or the other way
		/// round.
		/// </summary>
		private string _actualDensity;
		private string _baseTheme;
		private string _actualBorderColor;
		private string _actualFocusBorderColor;
		private double _actualBorderWidth;
		private double _actualFocusBorderWidth;
		private double _actualCornerRadiusBottomRight;
		private double _actualCornerRadiusBottomLeft;
		private double _actualCornerRadiusTopLeft;
		private double _actualCornerRadiusTopRight;
		private double _actualContentPaddingBottom;
		private double _actualContentPaddingLeft;
		private double _actualContentPaddingRight;
		private double _actualContentPaddingTop;
		private double _actualUnderlineWidth;
		private double _actualUnderlineRippleWidth;
		private double _actualHoverUnderlineWidth;
		private string _actualUnderlineColor;
		private string _actualUnderlineRippleColor;
		private string _actualHoverUnderlineColor;
		private string _actualFocusUnderlineColor;
		private double _actualUnderlineOpacity;
		private double _actualHoverUnderlineOpacity;
		private double _actualFocusUnderlineOpacity;
		private double _actualFocusUnderlineRippleOpacity;
		private double _actualUnderlineRippleOpacity;
		private string _actualBackgroundColor;
		/// <summary>
		/// The unprefixed group holds 25 settings: two border widths, border and focus border
		/// colour (the latter declared near the end), four corner radii, four paddings, three
		/// underline widths, four underline colours, five underline opacities and a background
		/// colour.
		/// </summary>
		private double _borderWidth;
		private double _focusBorderWidth;
		private string _borderColor;
		private double _cornerRadiusBottomRight;
		private double _cornerRadiusBottomLeft;
		private double _cornerRadiusTopLeft;
		private double _cornerRadiusTopRight;
		private double _contentPaddingBottom;
		private double _contentPaddingLeft;
		private double _contentPaddingRight;
		private double _contentPaddingTop;
		private double _underlineWidth;
		private double _underlineRippleWidth;
		private double _hoverUnderlineWidth;
		private string _underlineColor;
		private string _underlineRippleColor;
		private string _hoverUnderlineColor;
		private string _focusUnderlineColor;
		private double _underlineOpacity;
		private double _hoverUnderlineOpacity;
		private double _focusUnderlineOpacity;
		private double _focusUnderlineRippleOpacity;
		private double _underlineRippleOpacity;
		private string _backgroundColor;
		/// <summary>
		/// The lineType, boxType, borderType and searchType groups each repeat those same 25
		/// settings. A setting added to one family has no counterpart in the others unless it is
		/// added there too.
		/// </summary>
		private double _lineTypeBorderWidth;
		private double _lineTypeFocusBorderWidth;
		private string _lineTypeFocusBorderColor;
		private string _lineTypeBorderColor;
		private double _lineTypeCornerRadiusBottomRight;
		private double _lineTypeCornerRadiusBottomLeft;
		private double _lineTypeCornerRadiusTopLeft;
		private double _lineTypeCornerRadiusTopRight;
		private double _lineTypeContentPaddingBottom;
		private double _lineTypeContentPaddingLeft;
		private double _lineTypeContentPaddingRight;
		private double _lineTypeContentPaddingTop;
		private double _lineTypeUnderlineWidth;
		private double _lineTypeUnderlineRippleWidth;
		private double _lineTypeHoverUnderlineWidth;
		private string _lineTypeUnderlineColor;
		private string _lineTypeUnderlineRippleColor;
		private string _lineTypeHoverUnderlineColor;
		private string _lineTypeFocusUnderlineColor;
		private double _lineTypeUnderlineOpacity;
		private double _lineTypeHoverUnderlineOpacity;
		private double _lineTypeFocusUnderlineOpacity;
		private double _lineTypeFocusUnderlineRippleOpacity;
		private double _lineTypeUnderlineRippleOpacity;
		private string _lineTypeBackgroundColor;
		private double _boxTypeBorderWidth;
		private double _boxTypeFocusBorderWidth;
		private string _boxTypeFocusBorderColor;
		private string _boxTypeBorderColor;
		private double _boxTypeCornerRadiusBottomRight;
		private double _boxTypeCornerRadiusBottomLeft;
		private double _boxTypeCornerRadiusTopLeft;
		private double _boxTypeCornerRadiusTopRight;
		private double _boxTypeContentPaddingBottom;
		private double _boxTypeContentPaddingLeft;
		private double _boxTypeContentPaddingRight;
		private double _boxTypeContentPaddingTop;
		private double _boxTypeUnderlineWidth;
		private double _boxTypeUnderlineRippleWidth;
		private double _boxTypeHoverUnderlineWidth;
		private string _boxTypeUnderlineColor;
		private string _boxTypeUnderlineRippleColor;
		private string _boxTypeHoverUnderlineColor;
		private string _boxTypeFocusUnderlineColor;
		private double _boxTypeUnderlineOpacity;
		private double _boxTypeHoverUnderlineOpacity;
		private double _boxTypeFocusUnderlineOpacity;
		private double _boxTypeFocusUnderlineRippleOpacity;
		private double _boxTypeUnderlineRippleOpacity;
		private string _boxTypeBackgroundColor;
		private double _borderTypeBorderWidth;
		private double _borderTypeFocusBorderWidth;
		private string _borderTypeFocusBorderColor;
		private string _borderTypeBorderColor;
		private double _borderTypeCornerRadiusBottomRight;
		private double _borderTypeCornerRadiusBottomLeft;
		private double _borderTypeCornerRadiusTopLeft;
		private double _borderTypeCornerRadiusTopRight;
		private double _borderTypeContentPaddingBottom;
		private double _borderTypeContentPaddingLeft;
		private double _borderTypeContentPaddingRight;
		private double _borderTypeContentPaddingTop;
		private double _borderTypeUnderlineWidth;
		private double _borderTypeUnderlineRippleWidth;
		private double _borderTypeHoverUnderlineWidth;
		private string _borderTypeUnderlineColor;
		private string _borderTypeUnderlineRippleColor;
		private string _borderTypeHoverUnderlineColor;
		private string _borderTypeFocusUnderlineColor;
		private double _borderTypeUnderlineOpacity;
		private double _borderTypeHoverUnderlineOpacity;
		private double _borderTypeFocusUnderlineOpacity;
		private double _borderTypeFocusUnderlineRippleOpacity;
		private double _borderTypeUnderlineRippleOpacity;
		private string _borderTypeBackgroundColor;
		private double _searchTypeBorderWidth;
		private double _searchTypeFocusBorderWidth;
		private string _searchTypeFocusBorderColor;
		private string _searchTypeBorderColor;
		private double _searchTypeCornerRadiusBottomRight;
		private double _searchTypeCornerRadiusBottomLeft;
		private double _searchTypeCornerRadiusTopLeft;
		private double _searchTypeCornerRadiusTopRight;
		private double _searchTypeContentPaddingBottom;
		private double _searchTypeContentPaddingLeft;
		private double _searchTypeContentPaddingRight;
		private double _searchTypeContentPaddingTop;
		private double _searchTypeUnderlineWidth;
		private double _searchTypeUnderlineRippleWidth;
		private double _searchTypeHoverUnderlineWidth;
		private string _searchTypeUnderlineColor;
		private string _searchTypeUnderlineRippleColor;
		private string _searchTypeHoverUnderlineColor;
		private string _searchTypeFocusUnderlineColor;
		private double _searchTypeUnderlineOpacity;
		private double _searchTypeHoverUnderlineOpacity;
		private double _searchTypeFocusUnderlineOpacity;
		private double _searchTypeFocusUnderlineRippleOpacity;
		private double _searchTypeUnderlineRippleOpacity;
		private string _searchTypeBackgroundColor;
		private bool _isExpanded;
		private bool _isHovered;
		private bool _isFocused;
		private bool _actualIsExpanded;
		private string _focusBorderColor;
		private string _id;
		private bool _disabled;
		/// <summary>
		/// Held by reference. Changing an element of the array after assignment does not call
		/// MarkDirty; only assigning an array through Inputs does.
		/// </summary>
		private InputGroupItemDescription[] _inputs;

		/// <summary>
		/// Virtual so a derived description can report its own type name; this implementation
		/// returns "InputGroup".
		/// </summary>
		public virtual string Type => "InputGroup";

		/// <summary>
		/// Assigns nothing, so no property of this class is dirty until one of its setters runs.
		/// </summary>
		public InputGroupDescription()
		{
		}

		/// <summary>
		/// Gets and sets the display type.
		/// </summary>
		[ClientName("displayType")]
		public string DisplayType
		{
			get { return _displayType; }
			// Marks dirty unconditionally: assigning the value it already holds still records a
			// change. The key passed to MarkDirty is the C# name from nameof ("DisplayType"), not
			// the ClientName string ("displayType"). Renaming the property changes that key while
			// the client name stays; editing the attribute changes only the client name. Any
			// string, null included, is accepted.
			set { _displayType = value; MarkDirty(nameof(DisplayType)); }
		}

		/// <summary>
		/// Gets and sets the density.
		/// </summary>
		[ClientName("density")]
		public string Density
		{
			get { return _density; }
			// Free-form string with no check against a set of allowed densities.
			set { _density = value; MarkDirty(nameof(Density)); }
		}

		/// <summary>
		/// Gets and sets the actual density.
		/// </summary>
		[ClientName("actualDensity")]
		public string ActualDensity
		{
			get { return _actualDensity; }
			// Kept apart from Density: setting either one leaves the other unchanged, and each is
			// marked dirty on its own.
			set { _actualDensity = value; MarkDirty(nameof(ActualDensity)); }
		}

		/// <summary>
		/// Gets and sets the base theme.
		/// </summary>
		[ClientName("baseTheme")]
		public string BaseTheme
		{
			get { return _baseTheme; }
			set { _baseTheme = value; MarkDirty(nameof(BaseTheme)); }
		}

		/// <summary>
		/// Gets and sets the actual border color.
		/// </summary>
		[ClientName("actualBorderColor")]
		public string ActualBorderColor
		{
			get { return _actualBorderColor; }
			set { _actualBorderColor = value; MarkDirty(nameof(ActualBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the actual focus border color.
		/// </summary>
		[ClientName("actualFocusBorderColor")]
		public string ActualFocusBorderColor
		{
			get { return _actualFocusBorderColor; }
			// Pairs with FocusBorderColor by name only; neither setter touches the other.
			set { _actualFocusBorderColor = value; MarkDirty(nameof(ActualFocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the actual border width.
		/// </summary>
		[ClientName("actualBorderWidth")]
		public double ActualBorderWidth
		{
			// Doubles are stored as given. Negative, zero, NaN or infinite widths pass through
			// unchanged and are marked dirty like any other value.
			get { return _actualBorderWidth; }
			set { _actualBorderWidth = value; MarkDirty(nameof(ActualBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the actual focus border width.
		/// </summary>
		[ClientName("actualFocusBorderWidth")]
		public double ActualFocusBorderWidth
		{
			get { return _actualFocusBorderWidth; }
			set { _actualFocusBorderWidth = value; MarkDirty(nameof(ActualFocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the actual corner radius bottom right.
		/// </summary>
		[ClientName("actualCornerRadiusBottomRight")]
		public double ActualCornerRadiusBottomRight
		{
			// Each corner is a separate value. Setting one leaves the other three at whatever they
			// hold, which is 0 until assigned.
			get { return _actualCornerRadiusBottomRight; }
			set { _actualCornerRadiusBottomRight = value; MarkDirty(nameof(ActualCornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the actual corner radius bottom left.
		/// </summary>
		[ClientName("actualCornerRadiusBottomLeft")]
		public double ActualCornerRadiusBottomLeft
		{
			get { return _actualCornerRadiusBottomLeft; }
			set { _actualCornerRadiusBottomLeft = value; MarkDirty(nameof(ActualCornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the actual corner radius top left.
		/// </summary>
		[ClientName("actualCornerRadiusTopLeft")]
		public double ActualCornerRadiusTopLeft
		{
			get { return _actualCornerRadiusTopLeft; }
			set { _actualCornerRadiusTopLeft = value; MarkDirty(nameof(ActualCornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the actual corner radius top right.
		/// </summary>
		[ClientName("actualCornerRadiusTopRight")]
		public double ActualCornerRadiusTopRight
		{
			get { return _actualCornerRadiusTopRight; }
			set { _actualCornerRadiusTopRight = value; MarkDirty(nameof(ActualCornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the actual content padding bottom.
		/// </summary>
		[ClientName("actualContentPaddingBottom")]
		public double ActualContentPaddingBottom
		{
			// Each side is independent, as with the corner radii; there is no shorthand that sets
			// all four at once.
			get { return _actualContentPaddingBottom; }
			set { _actualContentPaddingBottom = value; MarkDirty(nameof(ActualContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the actual content padding left.
		/// </summary>
		[ClientName("actualContentPaddingLeft")]
		public double ActualContentPaddingLeft
		{
			get { return _actualContentPaddingLeft; }
			set { _actualContentPaddingLeft = value; MarkDirty(nameof(ActualContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the actual content padding right.
		/// </summary>
		[ClientName("actualContentPaddingRight")]
		public double ActualContentPaddingRight
		{
			get { return _actualContentPaddingRight; }
			set { _actualContentPaddingRight = value; MarkDirty(nameof(ActualContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the actual content padding top.
		/// </summary>
		[ClientName("actualContentPaddingTop")]
		public double ActualContentPaddingTop
		{
			get { return _actualContentPaddingTop; }
			set { _actualContentPaddingTop = value; MarkDirty(nameof(ActualContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the actual underline width.
		/// </summary>
		[ClientName("actualUnderlineWidth")]
		public double ActualUnderlineWidth
		{
			get { return _actualUnderlineWidth; }
			set { _actualUnderlineWidth = value; MarkDirty(nameof(ActualUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the actual underline ripple width.
		/// </summary>
		[ClientName("actualUnderlineRippleWidth")]
		public double ActualUnderlineRippleWidth
		{
			get { return _actualUnderlineRippleWidth; }
			set { _actualUnderlineRippleWidth = value; MarkDirty(nameof(ActualUnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the actual hover underline width.
		/// </summary>
		[ClientName("actualHoverUnderlineWidth")]
		public double ActualHoverUnderlineWidth
		{
			get { return _actualHoverUnderlineWidth; }
			set { _actualHoverUnderlineWidth = value; MarkDirty(nameof(ActualHoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the actual underline color.
		/// </summary>
		[ClientName("actualUnderlineColor")]
		public string ActualUnderlineColor
		{
			get { return _actualUnderlineColor; }
			set { _actualUnderlineColor = value; MarkDirty(nameof(ActualUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the actual underline ripple color.
		/// </summary>
		[ClientName("actualUnderlineRippleColor")]
		public string ActualUnderlineRippleColor
		{
			get { return _actualUnderlineRippleColor; }
			set { _actualUnderlineRippleColor = value; MarkDirty(nameof(ActualUnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the actual hover underline color.
		/// </summary>
		[ClientName("actualHoverUnderlineColor")]
		public string ActualHoverUnderlineColor
		{
			get { return _actualHoverUnderlineColor; }
			set { _actualHoverUnderlineColor = value; MarkDirty(nameof(ActualHoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the actual focus underline color.
		/// </summary>
		[ClientName("actualFocusUnderlineColor")]
		public string ActualFocusUnderlineColor
		{
			get { return _actualFocusUnderlineColor; }
			set { _actualFocusUnderlineColor = value; MarkDirty(nameof(ActualFocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the actual underline opacity.
		/// </summary>
		[ClientName("actualUnderlineOpacity")]
		public double ActualUnderlineOpacity
		{
			// No clamping is done here. For example, assigning 1.5 stores 1.5 and assigning -0.2
			// stores -0.2.
			get { return _actualUnderlineOpacity; }
			set { _actualUnderlineOpacity = value; MarkDirty(nameof(ActualUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the actual hover underline opacity.
		/// </summary>
		[ClientName("actualHoverUnderlineOpacity")]
		public double ActualHoverUnderlineOpacity
		{
			get { return _actualHoverUnderlineOpacity; }
			set { _actualHoverUnderlineOpacity = value; MarkDirty(nameof(ActualHoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the actual focus underline opacity.
		/// </summary>
		[ClientName("actualFocusUnderlineOpacity")]
		public double ActualFocusUnderlineOpacity
		{
			get { return _actualFocusUnderlineOpacity; }
			set { _actualFocusUnderlineOpacity = value; MarkDirty(nameof(ActualFocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the actual focus underline ripple opacity.
		/// </summary>
		[ClientName("actualFocusUnderlineRippleOpacity")]
		public double ActualFocusUnderlineRippleOpacity
		{
			get { return _actualFocusUnderlineRippleOpacity; }
			set { _actualFocusUnderlineRippleOpacity = value; MarkDirty(nameof(ActualFocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the actual underline ripple opacity.
		/// </summary>
		[ClientName("actualUnderlineRippleOpacity")]
		public double ActualUnderlineRippleOpacity
		{
			get { return _actualUnderlineRippleOpacity; }
			set { _actualUnderlineRippleOpacity = value; MarkDirty(nameof(ActualUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the actual background color.
		/// </summary>
		[ClientName("actualBackgroundColor")]
		public string ActualBackgroundColor
		{
			get { return _actualBackgroundColor; }
			set { _actualBackgroundColor = value; MarkDirty(nameof(ActualBackgroundColor)); }
		}

		/// <summary>
		/// Gets and sets the border width.
		/// </summary>
		[ClientName("borderWidth")]
		public double BorderWidth
		{
			// The unprefixed and Actual widths are separate fields. Setting BorderWidth to 2
			// leaves ActualBorderWidth at its previous value, 0 if never set.
			get { return _borderWidth; }
			set { _borderWidth = value; MarkDirty(nameof(BorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the focus border width.
		/// </summary>
		[ClientName("focusBorderWidth")]
		public double FocusBorderWidth
		{
			get { return _focusBorderWidth; }
			set { _focusBorderWidth = value; MarkDirty(nameof(FocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the border color.
		/// </summary>
		[ClientName("borderColor")]
		public string BorderColor
		{
			get { return _borderColor; }
			set { _borderColor = value; MarkDirty(nameof(BorderColor)); }
		}

		/// <summary>
		/// Gets and sets the corner radius bottom right.
		/// </summary>
		[ClientName("cornerRadiusBottomRight")]
		public double CornerRadiusBottomRight
		{
			// Same per-corner rule as the Actual radii: four independent values, none derived from
			// another.
			get { return _cornerRadiusBottomRight; }
			set { _cornerRadiusBottomRight = value; MarkDirty(nameof(CornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the corner radius bottom left.
		/// </summary>
		[ClientName("cornerRadiusBottomLeft")]
		public double CornerRadiusBottomLeft
		{
			get { return _cornerRadiusBottomLeft; }
			set { _cornerRadiusBottomLeft = value; MarkDirty(nameof(CornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the corner radius top left.
		/// </summary>
		[ClientName("cornerRadiusTopLeft")]
		public double CornerRadiusTopLeft
		{
			get { return _cornerRadiusTopLeft; }
			set { _cornerRadiusTopLeft = value; MarkDirty(nameof(CornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the corner radius top right.
		/// </summary>
		[ClientName("cornerRadiusTopRight")]
		public double CornerRadiusTopRight
		{
			get { return _cornerRadiusTopRight; }
			set { _cornerRadiusTopRight = value; MarkDirty(nameof(CornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the content padding bottom.
		/// </summary>
		[ClientName("contentPaddingBottom")]
		public double ContentPaddingBottom
		{
			get { return _contentPaddingBottom; }
			set { _contentPaddingBottom = value; MarkDirty(nameof(ContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the content padding left.
		/// </summary>
		[ClientName("contentPaddingLeft")]
		public double ContentPaddingLeft
		{
			get { return _contentPaddingLeft; }
			set { _contentPaddingLeft = value; MarkDirty(nameof(ContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the content padding right.
		/// </summary>
		[ClientName("contentPaddingRight")]
		public double ContentPaddingRight
		{
			get { return _contentPaddingRight; }
			set { _contentPaddingRight = value; MarkDirty(nameof(ContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the content padding top.
		/// </summary>
		[ClientName("contentPaddingTop")]
		public double ContentPaddingTop
		{
			get { return _contentPaddingTop; }
			set { _contentPaddingTop = value; MarkDirty(nameof(ContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the underline width.
		/// </summary>
		[ClientName("underlineWidth")]
		public double UnderlineWidth
		{
			get { return _underlineWidth; }
			set { _underlineWidth = value; MarkDirty(nameof(UnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the underline ripple width.
		/// </summary>
		[ClientName("underlineRippleWidth")]
		public double UnderlineRippleWidth
		{
			get { return _underlineRippleWidth; }
			set { _underlineRippleWidth = value; MarkDirty(nameof(UnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the hover underline width.
		/// </summary>
		[ClientName("hoverUnderlineWidth")]
		public double HoverUnderlineWidth
		{
			get { return _hoverUnderlineWidth; }
			set { _hoverUnderlineWidth = value; MarkDirty(nameof(HoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the underline color.
		/// </summary>
		[ClientName("underlineColor")]
		public string UnderlineColor
		{
			get { return _underlineColor; }
			set { _underlineColor = value; MarkDirty(nameof(UnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the underline ripple color.
		/// </summary>
		[ClientName("underlineRippleColor")]
		public string UnderlineRippleColor
		{
			get { return _underlineRippleColor; }
			set { _underlineRippleColor = value; MarkDirty(nameof(UnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the hover underline color.
		/// </summary>
		[ClientName("hoverUnderlineColor")]
		public string HoverUnderlineColor
		{
			get { return _hoverUnderlineColor; }
			set { _hoverUnderlineColor = value; MarkDirty(nameof(HoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the focus underline color.
		/// </summary>
		[ClientName("focusUnderlineColor")]
		public string FocusUnderlineColor
		{
			get { return _focusUnderlineColor; }
			set { _focusUnderlineColor = value; MarkDirty(nameof(FocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the underline opacity.
		/// </summary>
		[ClientName("underlineOpacity")]
		public double UnderlineOpacity
		{
			// Stored without a range check, as with every other opacity in this class.
			get { return _underlineOpacity; }
			set { _underlineOpacity = value; MarkDirty(nameof(UnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the hover underline opacity.
		/// </summary>
		[ClientName("hoverUnderlineOpacity")]
		public double HoverUnderlineOpacity
		{
			get { return _hoverUnderlineOpacity; }
			set { _hoverUnderlineOpacity = value; MarkDirty(nameof(HoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the focus underline opacity.
		/// </summary>
		[ClientName("focusUnderlineOpacity")]
		public double FocusUnderlineOpacity
		{
			get { return _focusUnderlineOpacity; }
			set { _focusUnderlineOpacity = value; MarkDirty(nameof(FocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the focus underline ripple opacity.
		/// </summary>
		[ClientName("focusUnderlineRippleOpacity")]
		public double FocusUnderlineRippleOpacity
		{
			get { return _focusUnderlineRippleOpacity; }
			set { _focusUnderlineRippleOpacity = value; MarkDirty(nameof(FocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the underline ripple opacity.
		/// </summary>
		[ClientName("underlineRippleOpacity")]
		public double UnderlineRippleOpacity
		{
			get { return _underlineRippleOpacity; }
			set { _underlineRippleOpacity = value; MarkDirty(nameof(UnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the background color.
		/// </summary>
		[ClientName("backgroundColor")]
		public string BackgroundColor
		{
			get { return _backgroundColor; }
			set { _backgroundColor = value; MarkDirty(nameof(BackgroundColor)); }
		}

		// Line Type Properties
		/// <summary>
		/// Gets and sets the line type border width.
		/// </summary>
		[ClientName("lineTypeBorderWidth")]
		public double LineTypeBorderWidth
		{
			get { return _lineTypeBorderWidth; }
			// Setting a line-type value leaves BorderWidth, ActualBorderWidth and the box, border
			// and search equivalents untouched. Only this property's name is marked dirty.
			set { _lineTypeBorderWidth = value; MarkDirty(nameof(LineTypeBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the line type focus border width.
		/// </summary>
		[ClientName("lineTypeFocusBorderWidth")]
		public double LineTypeFocusBorderWidth
		{
			get { return _lineTypeFocusBorderWidth; }
			set { _lineTypeFocusBorderWidth = value; MarkDirty(nameof(LineTypeFocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the line type focus border color.
		/// </summary>
		[ClientName("lineTypeFocusBorderColor")]
		public string LineTypeFocusBorderColor
		{
			get { return _lineTypeFocusBorderColor; }
			set { _lineTypeFocusBorderColor = value; MarkDirty(nameof(LineTypeFocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the line type border color.
		/// </summary>
		[ClientName("lineTypeBorderColor")]
		public string LineTypeBorderColor
		{
			get { return _lineTypeBorderColor; }
			set { _lineTypeBorderColor = value; MarkDirty(nameof(LineTypeBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the line type corner radius bottom right.
		/// </summary>
		[ClientName("lineTypeCornerRadiusBottomRight")]
		public double LineTypeCornerRadiusBottomRight
		{
			get { return _lineTypeCornerRadiusBottomRight; }
			set { _lineTypeCornerRadiusBottomRight = value; MarkDirty(nameof(LineTypeCornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the line type corner radius bottom left.
		/// </summary>
		[ClientName("lineTypeCornerRadiusBottomLeft")]
		public double LineTypeCornerRadiusBottomLeft
		{
			get { return _lineTypeCornerRadiusBottomLeft; }
			set { _lineTypeCornerRadiusBottomLeft = value; MarkDirty(nameof(LineTypeCornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the line type corner radius top left.
		/// </summary>
		[ClientName("lineTypeCornerRadiusTopLeft")]
		public double LineTypeCornerRadiusTopLeft
		{
			get { return _lineTypeCornerRadiusTopLeft; }
			set { _lineTypeCornerRadiusTopLeft = value; MarkDirty(nameof(LineTypeCornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the line type corner radius top right.
		/// </summary>
		[ClientName("lineTypeCornerRadiusTopRight")]
		public double LineTypeCornerRadiusTopRight
		{
			get { return _lineTypeCornerRadiusTopRight; }
			set { _lineTypeCornerRadiusTopRight = value; MarkDirty(nameof(LineTypeCornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the line type content padding bottom.
		/// </summary>
		[ClientName("lineTypeContentPaddingBottom")]
		public double LineTypeContentPaddingBottom
		{
			get { return _lineTypeContentPaddingBottom; }
			set { _lineTypeContentPaddingBottom = value; MarkDirty(nameof(LineTypeContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the line type content padding left.
		/// </summary>
		[ClientName("lineTypeContentPaddingLeft")]
		public double LineTypeContentPaddingLeft
		{
			get { return _lineTypeContentPaddingLeft; }
			set { _lineTypeContentPaddingLeft = value; MarkDirty(nameof(LineTypeContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the line type content padding right.
		/// </summary>
		[ClientName("lineTypeContentPaddingRight")]
		public double LineTypeContentPaddingRight
		{
			get { return _lineTypeContentPaddingRight; }
			set { _lineTypeContentPaddingRight = value; MarkDirty(nameof(LineTypeContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the line type content padding top.
		/// </summary>
		[ClientName("lineTypeContentPaddingTop")]
		public double LineTypeContentPaddingTop
		{
			get { return _lineTypeContentPaddingTop; }
			set { _lineTypeContentPaddingTop = value; MarkDirty(nameof(LineTypeContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the line type underline width.
		/// </summary>
		[ClientName("lineTypeUnderlineWidth")]
		public double LineTypeUnderlineWidth
		{
			get { return _lineTypeUnderlineWidth; }
			set { _lineTypeUnderlineWidth = value; MarkDirty(nameof(LineTypeUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the line type underline ripple width.
		/// </summary>
		[ClientName("lineTypeUnderlineRippleWidth")]
		public double LineTypeUnderlineRippleWidth
		{
			get { return _lineTypeUnderlineRippleWidth; }
			set { _lineTypeUnderlineRippleWidth = value; MarkDirty(nameof(LineTypeUnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the line type hover underline width.
		/// </summary>
		[ClientName("lineTypeHoverUnderlineWidth")]
		public double LineTypeHoverUnderlineWidth
		{
			get { return _lineTypeHoverUnderlineWidth; }
			set { _lineTypeHoverUnderlineWidth = value; MarkDirty(nameof(LineTypeHoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the line type underline color.
		/// </summary>
		[ClientName("lineTypeUnderlineColor")]
		public string LineTypeUnderlineColor
		{
			get { return _lineTypeUnderlineColor; }
			set { _lineTypeUnderlineColor = value; MarkDirty(nameof(LineTypeUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the line type underline ripple color.
		/// </summary>
		[ClientName("lineTypeUnderlineRippleColor")]
		public string LineTypeUnderlineRippleColor
		{
			get { return _lineTypeUnderlineRippleColor; }
			set { _lineTypeUnderlineRippleColor = value; MarkDirty(nameof(LineTypeUnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the line type hover underline color.
		/// </summary>
		[ClientName("lineTypeHoverUnderlineColor")]
		public string LineTypeHoverUnderlineColor
		{
			get { return _lineTypeHoverUnderlineColor; }
			set { _lineTypeHoverUnderlineColor = value; MarkDirty(nameof(LineTypeHoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the line type focus underline color.
		/// </summary>
		[ClientName("lineTypeFocusUnderlineColor")]
		public string LineTypeFocusUnderlineColor
		{
			get { return _lineTypeFocusUnderlineColor; }
			set { _lineTypeFocusUnderlineColor = value; MarkDirty(nameof(LineTypeFocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the line type underline opacity.
		/// </summary>
		[ClientName("lineTypeUnderlineOpacity")]
		public double LineTypeUnderlineOpacity
		{
			get { return _lineTypeUnderlineOpacity; }
			set { _lineTypeUnderlineOpacity = value; MarkDirty(nameof(LineTypeUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the line type hover underline opacity.
		/// </summary>
		[ClientName("lineTypeHoverUnderlineOpacity")]
		public double LineTypeHoverUnderlineOpacity
		{
			get { return _lineTypeHoverUnderlineOpacity; }
			set { _lineTypeHoverUnderlineOpacity = value; MarkDirty(nameof(LineTypeHoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the line type focus underline opacity.
		/// </summary>
		[ClientName("lineTypeFocusUnderlineOpacity")]
		public double LineTypeFocusUnderlineOpacity
		{
			get { return _lineTypeFocusUnderlineOpacity; }
			set { _lineTypeFocusUnderlineOpacity = value; MarkDirty(nameof(LineTypeFocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the line type focus underline ripple opacity.
		/// </summary>
		[ClientName("lineTypeFocusUnderlineRippleOpacity")]
		public double LineTypeFocusUnderlineRippleOpacity
		{
			get { return _lineTypeFocusUnderlineRippleOpacity; }
			set { _lineTypeFocusUnderlineRippleOpacity = value; MarkDirty(nameof(LineTypeFocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the line type underline ripple opacity.
		/// </summary>
		[ClientName("lineTypeUnderlineRippleOpacity")]
		public double LineTypeUnderlineRippleOpacity
		{
			get { return _lineTypeUnderlineRippleOpacity; }
			set { _lineTypeUnderlineRippleOpacity = value; MarkDirty(nameof(LineTypeUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the line type background color.
		/// </summary>
		[ClientName("lineTypeBackgroundColor")]
		public string LineTypeBackgroundColor
		{
			get { return _lineTypeBackgroundColor; }
			set { _lineTypeBackgroundColor = value; MarkDirty(nameof(LineTypeBackgroundColor)); }
		}

		// Box Type Properties
		/// <summary>
		/// Gets and sets the box type border width.
		/// </summary>
		[ClientName("boxTypeBorderWidth")]
		public double BoxTypeBorderWidth
		{
			get { return _boxTypeBorderWidth; }
			// Box-type values follow the same rules as the line-type group: stored as given,
			// marked dirty on every assignment and independent of the other families.
			set { _boxTypeBorderWidth = value; MarkDirty(nameof(BoxTypeBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the box type focus border width.
		/// </summary>
		[ClientName("boxTypeFocusBorderWidth")]
		public double BoxTypeFocusBorderWidth
		{
			get { return _boxTypeFocusBorderWidth; }
			set { _boxTypeFocusBorderWidth = value; MarkDirty(nameof(BoxTypeFocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the box type focus border color.
		/// </summary>
		[ClientName("boxTypeFocusBorderColor")]
		public string BoxTypeFocusBorderColor
		{
			get { return _boxTypeFocusBorderColor; }
			set { _boxTypeFocusBorderColor = value; MarkDirty(nameof(BoxTypeFocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the box type border color.
		/// </summary>
		[ClientName("boxTypeBorderColor")]
		public string BoxTypeBorderColor
		{
			get { return _boxTypeBorderColor; }
			set { _boxTypeBorderColor = value; MarkDirty(nameof(BoxTypeBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the box type corner radius bottom right.
		/// </summary>
		[ClientName("boxTypeCornerRadiusBottomRight")]
		public double BoxTypeCornerRadiusBottomRight
		{
			get { return _boxTypeCornerRadiusBottomRight; }
			set { _boxTypeCornerRadiusBottomRight = value; MarkDirty(nameof(BoxTypeCornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the box type corner radius bottom left.
		/// </summary>
		[ClientName("boxTypeCornerRadiusBottomLeft")]
		public double BoxTypeCornerRadiusBottomLeft
		{
			get { return _boxTypeCornerRadiusBottomLeft; }
			set { _boxTypeCornerRadiusBottomLeft = value; MarkDirty(nameof(BoxTypeCornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the box type corner radius top left.
		/// </summary>
		[ClientName("boxTypeCornerRadiusTopLeft")]
		public double BoxTypeCornerRadiusTopLeft
		{
			get { return _boxTypeCornerRadiusTopLeft; }
			set { _boxTypeCornerRadiusTopLeft = value; MarkDirty(nameof(BoxTypeCornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the box type corner radius top right.
		/// </summary>
		[ClientName("boxTypeCornerRadiusTopRight")]
		public double BoxTypeCornerRadiusTopRight
		{
			get { return _boxTypeCornerRadiusTopRight; }
			set { _boxTypeCornerRadiusTopRight = value; MarkDirty(nameof(BoxTypeCornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the box type content padding bottom.
		/// </summary>
		[ClientName("boxTypeContentPaddingBottom")]
		public double BoxTypeContentPaddingBottom
		{
			get { return _boxTypeContentPaddingBottom; }
			set { _boxTypeContentPaddingBottom = value; MarkDirty(nameof(BoxTypeContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the box type content padding left.
		/// </summary>
		[ClientName("boxTypeContentPaddingLeft")]
		public double BoxTypeContentPaddingLeft
		{
			get { return _boxTypeContentPaddingLeft; }
			set { _boxTypeContentPaddingLeft = value; MarkDirty(nameof(BoxTypeContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the box type content padding right.
		/// </summary>
		[ClientName("boxTypeContentPaddingRight")]
		public double BoxTypeContentPaddingRight
		{
			get { return _boxTypeContentPaddingRight; }
			set { _boxTypeContentPaddingRight = value; MarkDirty(nameof(BoxTypeContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the box type content padding top.
		/// </summary>
		[ClientName("boxTypeContentPaddingTop")]
		public double BoxTypeContentPaddingTop
		{
			get { return _boxTypeContentPaddingTop; }
			set { _boxTypeContentPaddingTop = value; MarkDirty(nameof(BoxTypeContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the box type underline width.
		/// </summary>
		[ClientName("boxTypeUnderlineWidth")]
		public double BoxTypeUnderlineWidth
		{
			get { return _boxTypeUnderlineWidth; }
			set { _boxTypeUnderlineWidth = value; MarkDirty(nameof(BoxTypeUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the box type underline ripple width.
		/// </summary>
		[ClientName("boxTypeUnderlineRippleWidth")]
		public double BoxTypeUnderlineRippleWidth
		{
			get { return _boxTypeUnderlineRippleWidth; }
			set { _boxTypeUnderlineRippleWidth = value; MarkDirty(nameof(BoxTypeUnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the box type hover underline width.
		/// </summary>
		[ClientName("boxTypeHoverUnderlineWidth")]
		public double BoxTypeHoverUnderlineWidth
		{
			get { return _boxTypeHoverUnderlineWidth; }
			set { _boxTypeHoverUnderlineWidth = value; MarkDirty(nameof(BoxTypeHoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the box type underline color.
		/// </summary>
		[ClientName("boxTypeUnderlineColor")]
		public string BoxTypeUnderlineColor
		{
			get { return _boxTypeUnderlineColor; }
			set { _boxTypeUnderlineColor = value; MarkDirty(nameof(BoxTypeUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the box type underline ripple color.
		/// </summary>
		[ClientName("boxTypeUnderlineRippleColor")]
		public string BoxTypeUnderlineRippleColor
		{
			get { return _boxTypeUnderlineRippleColor; }
			set { _boxTypeUnderlineRippleColor = value; MarkDirty(nameof(BoxTypeUnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the box type hover underline color.
		/// </summary>
		[ClientName("boxTypeHoverUnderlineColor")]
		public string BoxTypeHoverUnderlineColor
		{
			get { return _boxTypeHoverUnderlineColor; }
			set { _boxTypeHoverUnderlineColor = value; MarkDirty(nameof(BoxTypeHoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the box type focus underline color.
		/// </summary>
		[ClientName("boxTypeFocusUnderlineColor")]
		public string BoxTypeFocusUnderlineColor
		{
			get { return _boxTypeFocusUnderlineColor; }
			set { _boxTypeFocusUnderlineColor = value; MarkDirty(nameof(BoxTypeFocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the box type underline opacity.
		/// </summary>
		[ClientName("boxTypeUnderlineOpacity")]
		public double BoxTypeUnderlineOpacity
		{
			get { return _boxTypeUnderlineOpacity; }
			set { _boxTypeUnderlineOpacity = value; MarkDirty(nameof(BoxTypeUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the box type hover underline opacity.
		/// </summary>
		[ClientName("boxTypeHoverUnderlineOpacity")]
		public double BoxTypeHoverUnderlineOpacity
		{
			get { return _boxTypeHoverUnderlineOpacity; }
			set { _boxTypeHoverUnderlineOpacity = value; MarkDirty(nameof(BoxTypeHoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the box type focus underline opacity.
		/// </summary>
		[ClientName("boxTypeFocusUnderlineOpacity")]
		public double BoxTypeFocusUnderlineOpacity
		{
			get { return _boxTypeFocusUnderlineOpacity; }
			set { _boxTypeFocusUnderlineOpacity = value; MarkDirty(nameof(BoxTypeFocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the box type focus underline ripple opacity.
		/// </summary>
		[ClientName("boxTypeFocusUnderlineRippleOpacity")]
		public double BoxTypeFocusUnderlineRippleOpacity
		{
			get { return _boxTypeFocusUnderlineRippleOpacity; }
			set { _boxTypeFocusUnderlineRippleOpacity = value; MarkDirty(nameof(BoxTypeFocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the box type underline ripple opacity.
		/// </summary>
		[ClientName("boxTypeUnderlineRippleOpacity")]
		public double BoxTypeUnderlineRippleOpacity
		{
			get { return _boxTypeUnderlineRippleOpacity; }
			set { _boxTypeUnderlineRippleOpacity = value; MarkDirty(nameof(BoxTypeUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the box type background color.
		/// </summary>
		[ClientName("boxTypeBackgroundColor")]
		public string BoxTypeBackgroundColor
		{
			get { return _boxTypeBackgroundColor; }
			set { _boxTypeBackgroundColor = value; MarkDirty(nameof(BoxTypeBackgroundColor)); }
		}

		// Border Type Properties
		/// <summary>
		/// Gets and sets the border type border width.
		/// </summary>
		[ClientName("borderTypeBorderWidth")]
		public double BorderTypeBorderWidth
		{
			get { return _borderTypeBorderWidth; }
			// Border-type values are separate from the unprefixed BorderWidth despite the similar
			// name. Setting one does not change the other.
			set { _borderTypeBorderWidth = value; MarkDirty(nameof(BorderTypeBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the border type focus border width.
		/// </summary>
		[ClientName("borderTypeFocusBorderWidth")]
		public double BorderTypeFocusBorderWidth
		{
			get { return _borderTypeFocusBorderWidth; }
			set { _borderTypeFocusBorderWidth = value; MarkDirty(nameof(BorderTypeFocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the border type focus border color.
		/// </summary>
		[ClientName("borderTypeFocusBorderColor")]
		public string BorderTypeFocusBorderColor
		{
			get { return _borderTypeFocusBorderColor; }
			set { _borderTypeFocusBorderColor = value; MarkDirty(nameof(BorderTypeFocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the border type border color.
		/// </summary>
		[ClientName("borderTypeBorderColor")]
		public string BorderTypeBorderColor
		{
			get { return _borderTypeBorderColor; }
			set { _borderTypeBorderColor = value; MarkDirty(nameof(BorderTypeBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the border type corner radius bottom right.
		/// </summary>
		[ClientName("borderTypeCornerRadiusBottomRight")]
		public double BorderTypeCornerRadiusBottomRight
		{
			get { return _borderTypeCornerRadiusBottomRight; }
			set { _borderTypeCornerRadiusBottomRight = value; MarkDirty(nameof(BorderTypeCornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the border type corner radius bottom left.
		/// </summary>
		[ClientName("borderTypeCornerRadiusBottomLeft")]
		public double BorderTypeCornerRadiusBottomLeft
		{
			get { return _borderTypeCornerRadiusBottomLeft; }
			set { _borderTypeCornerRadiusBottomLeft = value; MarkDirty(nameof(BorderTypeCornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the border type corner radius top left.
		/// </summary>
		[ClientName("borderTypeCornerRadiusTopLeft")]
		public double BorderTypeCornerRadiusTopLeft
		{
			get { return _borderTypeCornerRadiusTopLeft; }
			set { _borderTypeCornerRadiusTopLeft = value; MarkDirty(nameof(BorderTypeCornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the border type corner radius top right.
		/// </summary>
		[ClientName("borderTypeCornerRadiusTopRight")]
		public double BorderTypeCornerRadiusTopRight
		{
			get { return _borderTypeCornerRadiusTopRight; }
			set { _borderTypeCornerRadiusTopRight = value; MarkDirty(nameof(BorderTypeCornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the border type content padding bottom.
		/// </summary>
		[ClientName("borderTypeContentPaddingBottom")]
		public double BorderTypeContentPaddingBottom
		{
			get { return _borderTypeContentPaddingBottom; }
			set { _borderTypeContentPaddingBottom = value; MarkDirty(nameof(BorderTypeContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the border type content padding left.
		/// </summary>
		[ClientName("borderTypeContentPaddingLeft")]
		public double BorderTypeContentPaddingLeft
		{
			get { return _borderTypeContentPaddingLeft; }
			set { _borderTypeContentPaddingLeft = value; MarkDirty(nameof(BorderTypeContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the border type content padding right.
		/// </summary>
		[ClientName("borderTypeContentPaddingRight")]
		public double BorderTypeContentPaddingRight
		{
			get { return _borderTypeContentPaddingRight; }
			set { _borderTypeContentPaddingRight = value; MarkDirty(nameof(BorderTypeContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the border type content padding top.
		/// </summary>
		[ClientName("borderTypeContentPaddingTop")]
		public double BorderTypeContentPaddingTop
		{
			get { return _borderTypeContentPaddingTop; }
			set { _borderTypeContentPaddingTop = value; MarkDirty(nameof(BorderTypeContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the border type underline width.
		/// </summary>
		[ClientName("borderTypeUnderlineWidth")]
		public double BorderTypeUnderlineWidth
		{
			get { return _borderTypeUnderlineWidth; }
			set { _borderTypeUnderlineWidth = value; MarkDirty(nameof(BorderTypeUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the border type underline ripple width.
		/// </summary>
		[ClientName("borderTypeUnderlineRippleWidth")]
		public double BorderTypeUnderlineRippleWidth
		{
			get { return _borderTypeUnderlineRippleWidth; }
			set { _borderTypeUnderlineRippleWidth = value; MarkDirty(nameof(BorderTypeUnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the border type hover underline width.
		/// </summary>
		[ClientName("borderTypeHoverUnderlineWidth")]
		public double BorderTypeHoverUnderlineWidth
		{
			get { return _borderTypeHoverUnderlineWidth; }
			set { _borderTypeHoverUnderlineWidth = value; MarkDirty(nameof(BorderTypeHoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the border type underline color.
		/// </summary>
		[ClientName("borderTypeUnderlineColor")]
		public string BorderTypeUnderlineColor
		{
			get { return _borderTypeUnderlineColor; }
			set { _borderTypeUnderlineColor = value; MarkDirty(nameof(BorderTypeUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the border type underline ripple color.
		/// </summary>
		[ClientName("borderTypeUnderlineRippleColor")]
		public string BorderTypeUnderlineRippleColor
		{
			get { return _borderTypeUnderlineRippleColor; }
			set { _borderTypeUnderlineRippleColor = value; MarkDirty(nameof(BorderTypeUnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the border type hover underline color.
		/// </summary>
		[ClientName("borderTypeHoverUnderlineColor")]
		public string BorderTypeHoverUnderlineColor
		{
			get { return _borderTypeHoverUnderlineColor; }
			set { _borderTypeHoverUnderlineColor = value; MarkDirty(nameof(BorderTypeHoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the border type focus underline color.
		/// </summary>
		[ClientName("borderTypeFocusUnderlineColor")]
		public string BorderTypeFocusUnderlineColor
		{
			get { return _borderTypeFocusUnderlineColor; }
			set { _borderTypeFocusUnderlineColor = value; MarkDirty(nameof(BorderTypeFocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the border type underline opacity.
		/// </summary>
		[ClientName("borderTypeUnderlineOpacity")]
		public double BorderTypeUnderlineOpacity
		{
			get { return _borderTypeUnderlineOpacity; }
			set { _borderTypeUnderlineOpacity = value; MarkDirty(nameof(BorderTypeUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the border type hover underline opacity.
		/// </summary>
		[ClientName("borderTypeHoverUnderlineOpacity")]
		public double BorderTypeHoverUnderlineOpacity
		{
			get { return _borderTypeHoverUnderlineOpacity; }
			set { _borderTypeHoverUnderlineOpacity = value; MarkDirty(nameof(BorderTypeHoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the border type focus underline opacity.
		/// </summary>
		[ClientName("borderTypeFocusUnderlineOpacity")]
		public double BorderTypeFocusUnderlineOpacity
		{
			get { return _borderTypeFocusUnderlineOpacity; }
			set { _borderTypeFocusUnderlineOpacity = value; MarkDirty(nameof(BorderTypeFocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the border type focus underline ripple opacity.
		/// </summary>
		[ClientName("borderTypeFocusUnderlineRippleOpacity")]
		public double BorderTypeFocusUnderlineRippleOpacity
		{
			get { return _borderTypeFocusUnderlineRippleOpacity; }
			set { _borderTypeFocusUnderlineRippleOpacity = value; MarkDirty(nameof(BorderTypeFocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the border type underline ripple opacity.
		/// </summary>
		[ClientName("borderTypeUnderlineRippleOpacity")]
		public double BorderTypeUnderlineRippleOpacity
		{
			get { return _borderTypeUnderlineRippleOpacity; }
			set { _borderTypeUnderlineRippleOpacity = value; MarkDirty(nameof(BorderTypeUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the border type background color.
		/// </summary>
		[ClientName("borderTypeBackgroundColor")]
		public string BorderTypeBackgroundColor
		{
			get { return _borderTypeBackgroundColor; }
			set { _borderTypeBackgroundColor = value; MarkDirty(nameof(BorderTypeBackgroundColor)); }
		}

		// SearchType Properties
		/// <summary>
		/// Gets and sets the search type border width.
		/// </summary>
		[ClientName("searchTypeBorderWidth")]
		public double SearchTypeBorderWidth
		{
			get { return _searchTypeBorderWidth; }
			// Search-type values follow the same pattern as the other three prefixed groups, with
			// the same 25 settings.
			set { _searchTypeBorderWidth = value; MarkDirty(nameof(SearchTypeBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the search type focus border width.
		/// </summary>
		[ClientName("searchTypeFocusBorderWidth")]
		public double SearchTypeFocusBorderWidth
		{
			get { return _searchTypeFocusBorderWidth; }
			set { _searchTypeFocusBorderWidth = value; MarkDirty(nameof(SearchTypeFocusBorderWidth)); }
		}

		/// <summary>
		/// Gets and sets the search type focus border color.
		/// </summary>
		[ClientName("searchTypeFocusBorderColor")]
		public string SearchTypeFocusBorderColor
		{
			get { return _searchTypeFocusBorderColor; }
			set { _searchTypeFocusBorderColor = value; MarkDirty(nameof(SearchTypeFocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the search type border color.
		/// </summary>
		[ClientName("searchTypeBorderColor")]
		public string SearchTypeBorderColor
		{
			get { return _searchTypeBorderColor; }
			set { _searchTypeBorderColor = value; MarkDirty(nameof(SearchTypeBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the search type corner radius bottom right.
		/// </summary>
		[ClientName("searchTypeCornerRadiusBottomRight")]
		public double SearchTypeCornerRadiusBottomRight
		{
			get { return _searchTypeCornerRadiusBottomRight; }
			set { _searchTypeCornerRadiusBottomRight = value; MarkDirty(nameof(SearchTypeCornerRadiusBottomRight)); }
		}

		/// <summary>
		/// Gets and sets the search type corner radius bottom left.
		/// </summary>
		[ClientName("searchTypeCornerRadiusBottomLeft")]
		public double SearchTypeCornerRadiusBottomLeft
		{
			get { return _searchTypeCornerRadiusBottomLeft; }
			set { _searchTypeCornerRadiusBottomLeft = value; MarkDirty(nameof(SearchTypeCornerRadiusBottomLeft)); }
		}

		/// <summary>
		/// Gets and sets the search type corner radius top left.
		/// </summary>
		[ClientName("searchTypeCornerRadiusTopLeft")]
		public double SearchTypeCornerRadiusTopLeft
		{
			get { return _searchTypeCornerRadiusTopLeft; }
			set { _searchTypeCornerRadiusTopLeft = value; MarkDirty(nameof(SearchTypeCornerRadiusTopLeft)); }
		}

		/// <summary>
		/// Gets and sets the search type corner radius top right.
		/// </summary>
		[ClientName("searchTypeCornerRadiusTopRight")]
		public double SearchTypeCornerRadiusTopRight
		{
			get { return _searchTypeCornerRadiusTopRight; }
			set { _searchTypeCornerRadiusTopRight = value; MarkDirty(nameof(SearchTypeCornerRadiusTopRight)); }
		}

		/// <summary>
		/// Gets and sets the search type content padding bottom.
		/// </summary>
		[ClientName("searchTypeContentPaddingBottom")]
		public double SearchTypeContentPaddingBottom
		{
			get { return _searchTypeContentPaddingBottom; }
			set { _searchTypeContentPaddingBottom = value; MarkDirty(nameof(SearchTypeContentPaddingBottom)); }
		}

		/// <summary>
		/// Gets and sets the search type content padding left.
		/// </summary>
		[ClientName("searchTypeContentPaddingLeft")]
		public double SearchTypeContentPaddingLeft
		{
			get { return _searchTypeContentPaddingLeft; }
			set { _searchTypeContentPaddingLeft = value; MarkDirty(nameof(SearchTypeContentPaddingLeft)); }
		}

		/// <summary>
		/// Gets and sets the search type content padding right.
		/// </summary>
		[ClientName("searchTypeContentPaddingRight")]
		public double SearchTypeContentPaddingRight
		{
			get { return _searchTypeContentPaddingRight; }
			set { _searchTypeContentPaddingRight = value; MarkDirty(nameof(SearchTypeContentPaddingRight)); }
		}

		/// <summary>
		/// Gets and sets the search type content padding top.
		/// </summary>
		[ClientName("searchTypeContentPaddingTop")]
		public double SearchTypeContentPaddingTop
		{
			get { return _searchTypeContentPaddingTop; }
			set { _searchTypeContentPaddingTop = value; MarkDirty(nameof(SearchTypeContentPaddingTop)); }
		}

		/// <summary>
		/// Gets and sets the search type underline width.
		/// </summary>
		[ClientName("searchTypeUnderlineWidth")]
		public double SearchTypeUnderlineWidth
		{
			get { return _searchTypeUnderlineWidth; }
			set { _searchTypeUnderlineWidth = value; MarkDirty(nameof(SearchTypeUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the search type underline ripple width.
		/// </summary>
		[ClientName("searchTypeUnderlineRippleWidth")]
		public double SearchTypeUnderlineRippleWidth
		{
			get { return _searchTypeUnderlineRippleWidth; }
			set { _searchTypeUnderlineRippleWidth = value; MarkDirty(nameof(SearchTypeUnderlineRippleWidth)); }
		}

		/// <summary>
		/// Gets and sets the search type hover underline width.
		/// </summary>
		[ClientName("searchTypeHoverUnderlineWidth")]
		public double SearchTypeHoverUnderlineWidth
		{
			get { return _searchTypeHoverUnderlineWidth; }
			set { _searchTypeHoverUnderlineWidth = value; MarkDirty(nameof(SearchTypeHoverUnderlineWidth)); }
		}

		/// <summary>
		/// Gets and sets the search type underline color.
		/// </summary>
		[ClientName("searchTypeUnderlineColor")]
		public string SearchTypeUnderlineColor
		{
			get { return _searchTypeUnderlineColor; }
			set { _searchTypeUnderlineColor = value; MarkDirty(nameof(SearchTypeUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the search type underline ripple color.
		/// </summary>
		[ClientName("searchTypeUnderlineRippleColor")]
		public string SearchTypeUnderlineRippleColor
		{
			get { return _searchTypeUnderlineRippleColor; }
			set { _searchTypeUnderlineRippleColor = value; MarkDirty(nameof(SearchTypeUnderlineRippleColor)); }
		}

		/// <summary>
		/// Gets and sets the search type hover underline color.
		/// </summary>
		[ClientName("searchTypeHoverUnderlineColor")]
		public string SearchTypeHoverUnderlineColor
		{
			get { return _searchTypeHoverUnderlineColor; }
			set { _searchTypeHoverUnderlineColor = value; MarkDirty(nameof(SearchTypeHoverUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the search type focus underline color.
		/// </summary>
		[ClientName("searchTypeFocusUnderlineColor")]
		public string SearchTypeFocusUnderlineColor
		{
			get { return _searchTypeFocusUnderlineColor; }
			set { _searchTypeFocusUnderlineColor = value; MarkDirty(nameof(SearchTypeFocusUnderlineColor)); }
		}

		/// <summary>
		/// Gets and sets the search type underline opacity.
		/// </summary>
		[ClientName("searchTypeUnderlineOpacity")]
		public double SearchTypeUnderlineOpacity
		{
			get { return _searchTypeUnderlineOpacity; }
			set { _searchTypeUnderlineOpacity = value; MarkDirty(nameof(SearchTypeUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the search type hover underline opacity.
		/// </summary>
		[ClientName("searchTypeHoverUnderlineOpacity")]
		public double SearchTypeHoverUnderlineOpacity
		{
			get { return _searchTypeHoverUnderlineOpacity; }
			set { _searchTypeHoverUnderlineOpacity = value; MarkDirty(nameof(SearchTypeHoverUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the search type focus underline opacity.
		/// </summary>
		[ClientName("searchTypeFocusUnderlineOpacity")]
		public double SearchTypeFocusUnderlineOpacity
		{
			get { return _searchTypeFocusUnderlineOpacity; }
			set { _searchTypeFocusUnderlineOpacity = value; MarkDirty(nameof(SearchTypeFocusUnderlineOpacity)); }
		}

		/// <summary>
		/// Gets and sets the search type focus underline ripple opacity.
		/// </summary>
		[ClientName("searchTypeFocusUnderlineRippleOpacity")]
		public double SearchTypeFocusUnderlineRippleOpacity
		{
			get { return _searchTypeFocusUnderlineRippleOpacity; }
			set { _searchTypeFocusUnderlineRippleOpacity = value; MarkDirty(nameof(SearchTypeFocusUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the search type underline ripple opacity.
		/// </summary>
		[ClientName("searchTypeUnderlineRippleOpacity")]
		public double SearchTypeUnderlineRippleOpacity
		{
			get { return _searchTypeUnderlineRippleOpacity; }
			set { _searchTypeUnderlineRippleOpacity = value; MarkDirty(nameof(SearchTypeUnderlineRippleOpacity)); }
		}

		/// <summary>
		/// Gets and sets the search type background color.
		/// </summary>
		[ClientName("searchTypeBackgroundColor")]
		public string SearchTypeBackgroundColor
		{
			get { return _searchTypeBackgroundColor; }
			set { _searchTypeBackgroundColor = value; MarkDirty(nameof(SearchTypeBackgroundColor)); }
		}

		/// <summary>
		/// Gets and sets whether the group is expanded.
		/// </summary>
		[ClientName("isExpanded")]
		public bool IsExpanded
		{
			get { return _isExpanded; }
			// Independent of ActualIsExpanded. Setting one does not update the other.
			set { _isExpanded = value; MarkDirty(nameof(IsExpanded)); }
		}

		/// <summary>
		/// Gets and sets whether the group is hovered.
		/// </summary>
		[ClientName("isHovered")]
		public bool IsHovered
		{
			get { return _isHovered; }
			// A plain flag. Setting it does not change any of the stored Hover* values, and the
			// assignment is recorded even if the flag already had that value.
			set { _isHovered = value; MarkDirty(nameof(IsHovered)); }
		}

		/// <summary>
		/// Gets and sets whether the group is focused.
		/// </summary>
		[ClientName("isFocused")]
		public bool IsFocused
		{
			get { return _isFocused; }
			// A plain flag, like IsHovered. The Focus* values stay as they are whichever way it is
			// set.
			set { _isFocused = value; MarkDirty(nameof(IsFocused)); }
		}

		/// <summary>
		/// Gets and sets whether the group is actually expanded.
		/// </summary>
		[ClientName("actualIsExpanded")]
		public bool ActualIsExpanded
		{
			get { return _actualIsExpanded; }
			// Set independently of IsExpanded. Both may be dirty at once, and each carries its own
			// value.
			set { _actualIsExpanded = value; MarkDirty(nameof(ActualIsExpanded)); }
		}

		/// <summary>
		/// Gets and sets the focus border color.
		/// </summary>
		[ClientName("focusBorderColor")]
		public string FocusBorderColor
		{
			get { return _focusBorderColor; }
			// Declared apart from the other unprefixed border settings but counted among the 25.
			// It matches ActualFocusBorderColor and the four prefixed FocusBorderColor properties
			// by name.
			set { _focusBorderColor = value; MarkDirty(nameof(FocusBorderColor)); }
		}

		/// <summary>
		/// Gets and sets the group ID.
		/// </summary>
		[ClientName("id")]
		public string Id
		{
			get { return _id; }
			// Null until assigned. No format or uniqueness check is made here.
			set { _id = value; MarkDirty(nameof(Id)); }
		}

		/// <summary>
		/// Gets and sets whether the group is disabled.
		/// </summary>
		[ClientName("disabled")]
		public bool Disabled
		{
			get { return _disabled; }
			// Only this flag changes. The descriptions in Inputs are not touched when the group is
			// disabled or enabled.
			set { _disabled = value; MarkDirty(nameof(Disabled)); }
		}

		/// <summary>
		/// Gets and sets the input items in the group.
		/// </summary>
		[ClientName("inputs")]
		public InputGroupItemDescription[] Inputs
		{
			get { return _inputs; }
			// Null, an empty array and the array already held are all accepted and marked dirty.
			// The elements themselves are not copied or inspected.
			set { _inputs = value; MarkDirty(nameof(Inputs)); }
		}
	}
}
