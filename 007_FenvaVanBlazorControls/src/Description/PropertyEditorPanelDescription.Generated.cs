using System;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls.Description;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Holds the panel's settings as plain values. Each setter records the property name as dirty,
	/// so changed values can be told apart from values that were never set.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PropertyEditorPanelDescription : Description
	{
		/// <summary>
		/// Must stay equal to "PropertyEditorPanel", the name the metadata class registers the
		/// constructor and metadata under.
		/// </summary>
		public virtual string Type { get; } = "PropertyEditorPanel";
		
		public PropertyEditorPanelDescription() {}

		/// <summary>
		/// The array is stored by reference. Changing an element in place runs no setter and marks
		/// nothing dirty, so assign the array again instead.
		/// </summary>
		PropertyEditorPropertyDescriptionDescription[] _actualDataSource;

		/// <summary>
		/// 	 PropertyEditorPropertyDescriptions that were generated off of the DataSource and are used to create the UI.
		/// </summary>
		[ClientName("actualDataSource")]
		public PropertyEditorPropertyDescriptionDescription[] ActualDataSource
		{
			get
			{
				return this._actualDataSource;
			}
			set
			{
				this._actualDataSource = value;
				// The string given to MarkDirty must equal the property name, which is also the
				// key in the panel's metadata dictionary. Every assignment marks the property
				// dirty, even one that repeats the current value.
				this.MarkDirty("ActualDataSource");
			}
		}
		PropertyEditorPropertyDescriptionDescription[] _properties;

		/// <summary>
		/// 	 PropertyEditorPropertyDescriptions indicating sub-PropertyEditorPropertyDescriptions are used when rendering the XamPropertyEditorPanel.
		/// </summary>
		[ClientName("properties")]
		public PropertyEditorPropertyDescriptionDescription[] Properties
		{
			get
			{
				return this._properties;
			}
			set
			{
				this._properties = value;
				this.MarkDirty("Properties");
			}
		}
		/// <summary>
		/// This is an int and is registered as "Number:int", while ActualRowHeight is a double. It
		/// stays 0 until set.
		/// </summary>
		int _rowHeight;

		/// <summary>
		/// 	Represents the height of PropertyEditorRows in pixels.
		/// </summary>
		[ClientName("rowHeight")]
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
		string _updateMode;

		/// <summary>
		/// 	Represents the current way to how the PropertyEditorPanel should update; useful when coercing values.
		/// </summary>
		[ClientName("updateMode")]
		public string UpdateMode
		{
			get
			{
				return this._updateMode;
			}
			set
			{
				// Any string is stored. Nothing here checks it against the three names registered
				// for UpdateMode: "Auto", "ComponentRendererOverlay" and
				// "DataSeriesToDescriptionCustomizations".
				this._updateMode = value;
				this.MarkDirty("UpdateMode");
			}
		}
		double _actualRowHeight;

		/// <summary>
		/// 	Gets a double value representing the current height of the PropertyEditorPanel's rows.
		/// </summary>
		[ClientName("actualRowHeight")]
		public double ActualRowHeight
		{
			get
			{
				return this._actualRowHeight;
			}
			set
			{
				this._actualRowHeight = value;
				this.MarkDirty("ActualRowHeight");
			}
		}
		string _cellFontFamily;

		/// <summary>
		/// 	Specifies the font family of text that is applied to PropertyEditorPanel cells.
		/// </summary>
		[NativeProperty]
		[ClientName("cellFontFamily")]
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
		double _cellFontSize;

		/// <summary>
		/// 	Specifies the font size of text that is applied to PropertyEditorPanel cells.
		/// </summary>
		[NativeProperty]
		[ClientName("cellFontSize")]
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
		string _cellFontStyle;

		/// <summary>
		/// 	Specifies the font style of text that is applied to PropertyEditorPanel cells.
		/// </summary>
		[NativeProperty]
		[ClientName("cellFontStyle")]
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
		string _cellFontWeight;

		/// <summary>
		/// 	Specifies the font weight of text that is applied to PropertyEditorPanel cells.
		/// </summary>
		[NativeProperty]
		[ClientName("cellFontWeight")]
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
		string _descriptionContextRef;

		/// <summary>
		/// 	Specifies a reference to the description context used by the panel.
		/// </summary>
		[ClientName("descriptionContextRef")]
		public string DescriptionContextRef
		{
			get
			{
				return this._descriptionContextRef;
			}
			set
			{
				this._descriptionContextRef = value;
				this.MarkDirty("DescriptionContextRef");
			}
		}
		string _componentRendererRef;

		/// <summary>
		/// 	Specifies a reference to the component renderer used by the panel.
		/// </summary>
		[ClientName("componentRendererRef")]
		public string ComponentRendererRef
		{
			get
			{
				return this._componentRendererRef;
			}
			set
			{
				this._componentRendererRef = value;
				this.MarkDirty("ComponentRendererRef");
			}
		}
		string _targetRef;

		/// <summary>
		/// 	Specifies the object that properties are edited on.
		/// </summary>
		[ClientName("targetRef")]
		public string TargetRef
		{
			get
			{
				return this._targetRef;
			}
			set
			{
				// This holds a reference name, not the edited object itself. Its metadata type is
				// DataRef, as it is for DescriptionContextRef and ComponentRendererRef.
				this._targetRef = value;
				this.MarkDirty("TargetRef");
			}
		}
		string _descriptionType;

		/// <summary>
		/// 	Specifies the type of the target; used to aid in the automatic generation of properties based off of the target.
		/// </summary>
		[ClientName("descriptionType")]
		public string DescriptionType
		{
			get
			{
				return this._descriptionType;
			}
			set
			{
				this._descriptionType = value;
				this.MarkDirty("DescriptionType");
			}
		}
		bool _isHorizontal;

		/// <summary>
		/// 	Indicates whether the property editor panel is oriented horizontally or vertically.
		/// </summary>
		[ClientName("isHorizontal")]
		public bool IsHorizontal
		{
			get
			{
				return this._isHorizontal;
			}
			set
			{
				this._isHorizontal = value;
				this.MarkDirty("IsHorizontal");
			}
		}
		bool _isWrappingEnabled;

		/// <summary>
		/// 	Indicates whether wrapping is enabled for the properties editor panel when oriented horizontally.
		/// </summary>
		[ClientName("isWrappingEnabled")]
		public bool IsWrappingEnabled
		{
			get
			{
				return this._isWrappingEnabled;
			}
			set
			{
				this._isWrappingEnabled = value;
				this.MarkDirty("IsWrappingEnabled");
			}
		}
		bool _isIndirectModeEnabled;

		/// <summary>
		/// 	Indicates whether property descriptions within the original data source collection are automatically replaced internally with copies.
		/// </summary>
		[ClientName("isIndirectModeEnabled")]
		public bool IsIndirectModeEnabled
		{
			get
			{
				return this._isIndirectModeEnabled;
			}
			set
			{
				this._isIndirectModeEnabled = value;
				this.MarkDirty("IsIndirectModeEnabled");
			}
		}
		string _backgroundColor;

		/// <summary>
		/// 	Specifies the background color of the property panel's content area
		/// </summary>
		[ClientName("backgroundColor")]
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
		string _textColor;

		/// <summary>
		/// 	Specifies the color of the property panel's text.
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
				this.MarkDirty("TextColor");
			}
		}
		/// <summary>
		/// Width, Height and Background have no ClientName. Their metadata entries come from
		/// RegisterOtherMetadata, not from the main list in FillMetadata.
		/// </summary>
		string _width;

		/// <summary>
		/// Gets or sets the desired Width of the control.
		/// </summary>
		public string Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}
		string _height;

		/// <summary>
		/// Gets or sets the desired Height of the control.
		/// </summary>
		public string Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}
		string _background;

		/// <summary>
		/// Gets or sets the desired Background of the control.
		/// </summary>
		public string Background
		{
			get
			{
				return this._background;
			}
			set
			{
				this._background = value;
				this.MarkDirty("Background");
			}
		}
	}
}
