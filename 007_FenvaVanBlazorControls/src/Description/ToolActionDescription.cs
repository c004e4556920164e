using System;
using System.ComponentModel;
using System.Dynamic;

using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls.Description;


namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract base for toolbar action descriptions. Only subclasses can be instantiated, and no
	/// description constructor is registered for this type here.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class ToolActionDescription : Description
	{
		/// <summary>
		/// Unset fields keep the language defaults: 0 for numbers, false for flags and null for
		/// strings and arrays. No other default is applied in this class.
		/// </summary>
		private ToolContextBindingDescription[] _contextBindings;
		/// <summary>
		/// Actions holds further ToolActionDescription instances, so an action can contain a nested
		/// tree of actions.
		/// </summary>
		private ToolActionDescription[] _actions;
		private double _width;
		private double _height;
		private int _subPanelRowHeight;
		private string _parentId;
		private string _beforeId;
		private string _afterId;
		private string _overlayId;
		private string _commandId;
		private string _commandArgument;
		/// <summary>
		/// This is the only property typed as object, so it can hold a value of any type alongside
		/// the string CommandArgument.
		/// </summary>
		private object _commandArgumentValue;
		private double _paddingLeft;
		/// <summary>
		/// Each Actual* field is stored separately from its plain counterpart. Setting one never
		/// updates the other in this class.
		/// </summary>
		private double _actualPaddingLeft;
		private double _paddingRight;
		private double _actualPaddingRight;
		private double _paddingBottom;
		private double _actualPaddingBottom;
		private double _paddingTop;
		private double _actualPaddingTop;
		private string _actualHoverBackground;
		private string _hoverBackground;
		private string _actualBackground;
		private string _background;
		private string _actualTextColor;
		private string _textColor;
		private string _actualSubtitleTextColor;
		private string _subtitleTextColor;
		private string _actualDisabledTextColor;
		private string _disabledTextColor;
		private string _fontFamily;
		private double _fontSize;
		private string _fontStyle;
		private string _fontWeight;
		private string _subtitleFontFamily;
		private double _subtitleFontSize;
		private string _subtitleFontStyle;
		private string _subtitleFontWeight;
		private bool _isDisabled;
		private bool _isHighlighted;
		private string _density;
		private string _actualDensity;
		private string _name;
		private string _title;
		private string _subtitle;
		private string _titleHorizontalAlignment;
		private string _iconName;
		private string _iconCollectionName;
		private double _iconViewBoxLeft;
		private double _iconViewBoxTop;
		private double _iconViewBoxWidth;
		private double _iconViewBoxHeight;
		private string _iconFill;
		private string _actualIconFill;
		private string[] _iconFillColors;
		private string _iconStroke;
		private string _actualIconStroke;
		private string[] _iconStrokeColors;
		private double _iconStrokeWidth;
		private double _iconWidth;
		private double _actualIconWidth;
		private double _iconHeight;
		private double _actualIconHeight;
		private string _visibility;
		private bool _closeOnExecute;
		private double _highlightWidth;
		private double _actualHighlightWidth;
		private double _highlightRadius;
		private double _actualHighlightRadius;
		private string _highlightColor;
		private string _actualHighlightColor;
		/// <summary>
		/// The field names drop the "Ref" suffix used by their properties, OnCommandRef and
		/// PerformedRef.
		/// </summary>
		private string _onCommand;
		private string _performed;

		/// <summary>
		///	Gets the type name of this instance.
		/// </summary>
		public virtual string Type { get => "ToolAction"; }

		/// <summary>
		/// Constructor
		/// </summary>
		public ToolActionDescription() : base()
		{
		}

		/// <summary>
		/// The array is kept by reference. Editing its elements in place is not reported through
		/// MarkDirty.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("contextBindings")]
		public ToolContextBindingDescription[] ContextBindings
		{
			get { return this._contextBindings; }
			set { this._contextBindings = value; this.MarkDirty("ContextBindings"); }
		}

		/// <summary>
		/// Child actions share this type, and each child tracks its own dirty state through its own
		/// setters.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("actions")]
		public ToolActionDescription[] Actions
		{
			get { return this._actions; }
			set { this._actions = value; this.MarkDirty("Actions"); }
		}

		[System.Runtime.CompilerServices.ClientName("width")]
		public double Width
		{
			get { return this._width; }
			set { this._width = value; this.MarkDirty("Width"); }
		}

		[System.Runtime.CompilerServices.ClientName("height")]
		public double Height
		{
			get { return this._height; }
			set { this._height = value; this.MarkDirty("Height"); }
		}

		/// <summary>
		/// SubPanelRowHeight is an int, while Width, Height and the other sizes are doubles, so
		/// fractional row heights cannot be stored.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("subPanelRowHeight")]
		public int SubPanelRowHeight
		{
			get { return this._subPanelRowHeight; }
			set { this._subPanelRowHeight = value; this.MarkDirty("SubPanelRowHeight"); }
		}

		/// <summary>
		/// ParentId, BeforeId, AfterId and OverlayId are plain strings and are not checked against
		/// other actions here.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("parentId")]
		public string ParentId
		{
			get { return this._parentId; }
			set { this._parentId = value; this.MarkDirty("ParentId"); }
		}

		[System.Runtime.CompilerServices.ClientName("beforeId")]
		public string BeforeId
		{
			get { return this._beforeId; }
			set { this._beforeId = value; this.MarkDirty("BeforeId"); }
		}

		[System.Runtime.CompilerServices.ClientName("afterId")]
		public string AfterId
		{
			get { return this._afterId; }
			set { this._afterId = value; this.MarkDirty("AfterId"); }
		}

		[System.Runtime.CompilerServices.ClientName("overlayId")]
		public string OverlayId
		{
			get { return this._overlayId; }
			set { this._overlayId = value; this.MarkDirty("OverlayId"); }
		}

		[System.Runtime.CompilerServices.ClientName("commandId")]
		public string CommandId
		{
			get { return this._commandId; }
			set { this._commandId = value; this.MarkDirty("CommandId"); }
		}

		/// <summary>
		/// CommandArgument and CommandArgumentValue are separate fields, and setting one does not
		/// clear or change the other.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("commandArgument")]
		public string CommandArgument
		{
			get { return this._commandArgument; }
			set { this._commandArgument = value; this.MarkDirty("CommandArgument"); }
		}

		[System.Runtime.CompilerServices.ClientName("commandArgumentValue")]
		public object CommandArgumentValue
		{
			get { return this._commandArgumentValue; }
			set { this._commandArgumentValue = value; this.MarkDirty("CommandArgumentValue"); }
		}

		[System.Runtime.CompilerServices.ClientName("paddingLeft")]
		public double PaddingLeft
		{
			get { return this._paddingLeft; }
			set { this._paddingLeft = value; this.MarkDirty("PaddingLeft"); }
		}

		/// <summary>
		/// ActualPaddingLeft has its own setter and dirty name. A value set on PaddingLeft is not
		/// copied into it.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("actualPaddingLeft")]
		public double ActualPaddingLeft
		{
			get { return this._actualPaddingLeft; }
			set { this._actualPaddingLeft = value; this.MarkDirty("ActualPaddingLeft"); }
		}

		[System.Runtime.CompilerServices.ClientName("paddingRight")]
		public double PaddingRight
		{
			get { return this._paddingRight; }
			set { this._paddingRight = value; this.MarkDirty("PaddingRight"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualPaddingRight")]
		public double ActualPaddingRight
		{
			get { return this._actualPaddingRight; }
			set { this._actualPaddingRight = value; this.MarkDirty("ActualPaddingRight"); }
		}

		[System.Runtime.CompilerServices.ClientName("paddingBottom")]
		public double PaddingBottom
		{
			get { return this._paddingBottom; }
			set { this._paddingBottom = value; this.MarkDirty("PaddingBottom"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualPaddingBottom")]
		public double ActualPaddingBottom
		{
			get { return this._actualPaddingBottom; }
			set { this._actualPaddingBottom = value; this.MarkDirty("ActualPaddingBottom"); }
		}

		[System.Runtime.CompilerServices.ClientName("paddingTop")]
		public double PaddingTop
		{
			get { return this._paddingTop; }
			set { this._paddingTop = value; this.MarkDirty("PaddingTop"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualPaddingTop")]
		public double ActualPaddingTop
		{
			get { return this._actualPaddingTop; }
			set { this._actualPaddingTop = value; this.MarkDirty("ActualPaddingTop"); }
		}

		/// <summary>
		/// The Actual* colour and size properties are listed next to their plain pairs but are
		/// stored and marked independently.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("actualHoverBackground")]
		public string ActualHoverBackground
		{
			get { return this._actualHoverBackground; }
			set { this._actualHoverBackground = value; this.MarkDirty("ActualHoverBackground"); }
		}

		[System.Runtime.CompilerServices.ClientName("hoverBackground")]
		public string HoverBackground
		{
			get { return this._hoverBackground; }
			set { this._hoverBackground = value; this.MarkDirty("HoverBackground"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualBackground")]
		public string ActualBackground
		{
			get { return this._actualBackground; }
			set { this._actualBackground = value; this.MarkDirty("ActualBackground"); }
		}

		[System.Runtime.CompilerServices.ClientName("background")]
		public string Background
		{
			get { return this._background; }
			set { this._background = value; this.MarkDirty("Background"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualTextColor")]
		public string ActualTextColor
		{
			get { return this._actualTextColor; }
			set { this._actualTextColor = value; this.MarkDirty("ActualTextColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("textColor")]
		public string TextColor
		{
			get { return this._textColor; }
			set { this._textColor = value; this.MarkDirty("TextColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualSubtitleTextColor")]
		public string ActualSubtitleTextColor
		{
			get { return this._actualSubtitleTextColor; }
			set { this._actualSubtitleTextColor = value; this.MarkDirty("ActualSubtitleTextColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("subtitleTextColor")]
		public string SubtitleTextColor
		{
			get { return this._subtitleTextColor; }
			set { this._subtitleTextColor = value; this.MarkDirty("SubtitleTextColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualDisabledTextColor")]
		public string ActualDisabledTextColor
		{
			get { return this._actualDisabledTextColor; }
			set { this._actualDisabledTextColor = value; this.MarkDirty("ActualDisabledTextColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("disabledTextColor")]
		public string DisabledTextColor
		{
			get { return this._disabledTextColor; }
			set { this._disabledTextColor = value; this.MarkDirty("DisabledTextColor"); }
		}

		/// <summary>
		/// The font properties carry NativeProperty in addition to ClientName, unlike the colour
		/// and padding properties above.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("fontFamily")]
		public string FontFamily
		{
			get { return this._fontFamily; }
			set { this._fontFamily = value; this.MarkDirty("FontFamily"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("fontSize")]
		public double FontSize
		{
			get { return this._fontSize; }
			set { this._fontSize = value; this.MarkDirty("FontSize"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("fontStyle")]
		public string FontStyle
		{
			get { return this._fontStyle; }
			set { this._fontStyle = value; this.MarkDirty("FontStyle"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("fontWeight")]
		public string FontWeight
		{
			get { return this._fontWeight; }
			set { this._fontWeight = value; this.MarkDirty("FontWeight"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("subtitleFontFamily")]
		public string SubtitleFontFamily
		{
			get { return this._subtitleFontFamily; }
			set { this._subtitleFontFamily = value; this.MarkDirty("SubtitleFontFamily"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("subtitleFontSize")]
		public double SubtitleFontSize
		{
			get { return this._subtitleFontSize; }
			set { this._subtitleFontSize = value; this.MarkDirty("SubtitleFontSize"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("subtitleFontStyle")]
		public string SubtitleFontStyle
		{
			get { return this._subtitleFontStyle; }
			set { this._subtitleFontStyle = value; this.MarkDirty("SubtitleFontStyle"); }
		}

		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("subtitleFontWeight")]
		public string SubtitleFontWeight
		{
			get { return this._subtitleFontWeight; }
			set { this._subtitleFontWeight = value; this.MarkDirty("SubtitleFontWeight"); }
		}

		/// <summary>
		/// IsDisabled and IsHighlighted default to false until a value is assigned.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("isDisabled")]
		public bool IsDisabled
		{
			get { return this._isDisabled; }
			set { this._isDisabled = value; this.MarkDirty("IsDisabled"); }
		}

		[System.Runtime.CompilerServices.ClientName("isHighlighted")]
		public bool IsHighlighted
		{
			get { return this._isHighlighted; }
			set { this._isHighlighted = value; this.MarkDirty("IsHighlighted"); }
		}

		/// <summary>
		/// Density and ActualDensity are held as strings, and no set of accepted names is checked
		/// in this class.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("density")]
		public string Density
		{
			get { return this._density; }
			set { this._density = value; this.MarkDirty("Density"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualDensity")]
		public string ActualDensity
		{
			get { return this._actualDensity; }
			set { this._actualDensity = value; this.MarkDirty("ActualDensity"); }
		}

		[System.Runtime.CompilerServices.ClientName("name")]
		public string Name
		{
			get { return this._name; }
			set { this._name = value; this.MarkDirty("Name"); }
		}

		[System.Runtime.CompilerServices.ClientName("title")]
		public string Title
		{
			get { return this._title; }
			set { this._title = value; this.MarkDirty("Title"); }
		}

		[System.Runtime.CompilerServices.ClientName("subtitle")]
		public string Subtitle
		{
			get { return this._subtitle; }
			set { this._subtitle = value; this.MarkDirty("Subtitle"); }
		}

		[System.Runtime.CompilerServices.ClientName("titleHorizontalAlignment")]
		public string TitleHorizontalAlignment
		{
			get { return this._titleHorizontalAlignment; }
			set { this._titleHorizontalAlignment = value; this.MarkDirty("TitleHorizontalAlignment"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconName")]
		public string IconName
		{
			get { return this._iconName; }
			set { this._iconName = value; this.MarkDirty("IconName"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconCollectionName")]
		public string IconCollectionName
		{
			get { return this._iconCollectionName; }
			set { this._iconCollectionName = value; this.MarkDirty("IconCollectionName"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconViewBoxLeft")]
		public double IconViewBoxLeft
		{
			get { return this._iconViewBoxLeft; }
			set { this._iconViewBoxLeft = value; this.MarkDirty("IconViewBoxLeft"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconViewBoxTop")]
		public double IconViewBoxTop
		{
			get { return this._iconViewBoxTop; }
			set { this._iconViewBoxTop = value; this.MarkDirty("IconViewBoxTop"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconViewBoxWidth")]
		public double IconViewBoxWidth
		{
			get { return this._iconViewBoxWidth; }
			set { this._iconViewBoxWidth = value; this.MarkDirty("IconViewBoxWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconViewBoxHeight")]
		public double IconViewBoxHeight
		{
			get { return this._iconViewBoxHeight; }
			set { this._iconViewBoxHeight = value; this.MarkDirty("IconViewBoxHeight"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconFill")]
		public string IconFill
		{
			get { return this._iconFill; }
			set { this._iconFill = value; this.MarkDirty("IconFill"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualIconFill")]
		public string ActualIconFill
		{
			get { return this._actualIconFill; }
			set { this._actualIconFill = value; this.MarkDirty("ActualIconFill"); }
		}

		/// <summary>
		/// The colour arrays are stored by reference, so changing their elements afterwards is not
		/// marked dirty.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("iconFillColors")]
		public string[] IconFillColors
		{
			get { return this._iconFillColors; }
			set { this._iconFillColors = value; this.MarkDirty("IconFillColors"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconStroke")]
		public string IconStroke
		{
			get { return this._iconStroke; }
			set { this._iconStroke = value; this.MarkDirty("IconStroke"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualIconStroke")]
		public string ActualIconStroke
		{
			get { return this._actualIconStroke; }
			set { this._actualIconStroke = value; this.MarkDirty("ActualIconStroke"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconStrokeColors")]
		public string[] IconStrokeColors
		{
			get { return this._iconStrokeColors; }
			set { this._iconStrokeColors = value; this.MarkDirty("IconStrokeColors"); }
		}

		/// <summary>
		/// An IconStrokeWidth left unset reads as 0, the default for a double.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("iconStrokeWidth")]
		public double IconStrokeWidth
		{
			get { return this._iconStrokeWidth; }
			set { this._iconStrokeWidth = value; this.MarkDirty("IconStrokeWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconWidth")]
		public double IconWidth
		{
			get { return this._iconWidth; }
			set { this._iconWidth = value; this.MarkDirty("IconWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualIconWidth")]
		public double ActualIconWidth
		{
			get { return this._actualIconWidth; }
			set { this._actualIconWidth = value; this.MarkDirty("ActualIconWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("iconHeight")]
		public double IconHeight
		{
			get { return this._iconHeight; }
			set { this._iconHeight = value; this.MarkDirty("IconHeight"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualIconHeight")]
		public double ActualIconHeight
		{
			get { return this._actualIconHeight; }
			set { this._actualIconHeight = value; this.MarkDirty("ActualIconHeight"); }
		}

		[System.Runtime.CompilerServices.ClientName("visibility")]
		public string Visibility
		{
			get { return this._visibility; }
			set { this._visibility = value; this.MarkDirty("Visibility"); }
		}

		/// <summary>
		/// CloseOnExecute defaults to false until it is set.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("closeOnExecute")]
		public bool CloseOnExecute
		{
			get { return this._closeOnExecute; }
			set { this._closeOnExecute = value; this.MarkDirty("CloseOnExecute"); }
		}

		[System.Runtime.CompilerServices.ClientName("highlightWidth")]
		public double HighlightWidth
		{
			get { return this._highlightWidth; }
			set { this._highlightWidth = value; this.MarkDirty("HighlightWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualHighlightWidth")]
		public double ActualHighlightWidth
		{
			get { return this._actualHighlightWidth; }
			set { this._actualHighlightWidth = value; this.MarkDirty("ActualHighlightWidth"); }
		}

		[System.Runtime.CompilerServices.ClientName("highlightRadius")]
		public double HighlightRadius
		{
			get { return this._highlightRadius; }
			set { this._highlightRadius = value; this.MarkDirty("HighlightRadius"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualHighlightRadius")]
		public double ActualHighlightRadius
		{
			get { return this._actualHighlightRadius; }
			set { this._actualHighlightRadius = value; this.MarkDirty("ActualHighlightRadius"); }
		}

		[System.Runtime.CompilerServices.ClientName("highlightColor")]
		public string HighlightColor
		{
			get { return this._highlightColor; }
			set { this._highlightColor = value; this.MarkDirty("HighlightColor"); }
		}

		[System.Runtime.CompilerServices.ClientName("actualHighlightColor")]
		public string ActualHighlightColor
		{
			get { return this._actualHighlightColor; }
			set { this._actualHighlightColor = value; this.MarkDirty("ActualHighlightColor"); }
		}

		/// <summary>
		/// The client name ends in "Ref", and the property holds a string, not a delegate.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("onCommandRef")]
		public string OnCommandRef
		{
			get { return this._onCommand; }
			set { this._onCommand = value; this.MarkDirty("OnCommandRef"); }
		}

		/// <summary>
		/// PerformedRef follows the same pattern as OnCommandRef: a string kept in a field named
		/// without the suffix and marked dirty by the property name.
		/// </summary>
		[System.Runtime.CompilerServices.NativeProperty]
		[System.Runtime.CompilerServices.ClientName("performedRef")]
		public string PerformedRef
		{
			get { return this._performed; }
			set { this._performed = value; this.MarkDirty("PerformedRef"); }
		}
	}
}
