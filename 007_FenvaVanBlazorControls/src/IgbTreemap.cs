using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.ComponentModel.DataAnnotations;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Represents a treemap control.
	/// </summary>
	public class IgbTreemap : BaseRendererControl
	{
		/// <summary>
		/// Each [Parameter] below keeps a field plus a dirty flag keyed by the property name. Only
		/// flagged values reach the browser-side renderer, through SerializeCore.
		/// </summary>
		protected override string ParentTypeName => "TreemapParent";
		private CollectionAdapter<IgbTreemapNodeStyleMapping, IgbTreemapNodeStyleMapping> _styleMappingsAdapter;
		private IgbTreemapNodeStyleMappingCollection _allStyleMappings;
		private IgbTreemapNodeStyleMappingCollection _contentStyleMappings;
		/// <summary>
		/// Created on first read; the constructor's read fixes the instance the adapter holds.
		/// </summary>
		public IgbTreemapNodeStyleMappingCollection ContentStyleMappings
		{
			get
			{
				if (this._contentStyleMappings == null)
				{
					this._contentStyleMappings = new IgbTreemapNodeStyleMappingCollection(this, "Series");
				}
				return this._contentStyleMappings;
			}
		}
		private IgbTreemapNodeStyleMappingCollection _actualStyleMappings;
		/// <summary>
		/// Created on first read, like ContentStyleMappings. This collection is what SerializeCore
		/// writes as styleMappings.
		/// </summary>
		public IgbTreemapNodeStyleMappingCollection ActualStyleMappings
		{
			get
			{
				if (this._actualStyleMappings == null)
				{
					this._actualStyleMappings = new IgbTreemapNodeStyleMappingCollection(this, "StyleMappings");
				}
				return this._actualStyleMappings;
			}
		}
		/// <summary>
		/// Gets the name of the control, used when registering the module and getting the constructor. Equal to Blazor tag name.
		/// </summary>
		public override string Type => "Treemap";
		protected override void EnsureModulesLoaded()
		{
			// Registers the module only when no load was requested yet for this IgBlazor, so
			// repeated calls leave a single registration.
			if (FenvaVan.Blazor.Controls.IgbTreemapModule.IsLoadRequested(IgBlazor) == false)
				IgbTreemapModule.Register(IgBlazor);
		}
		protected override ControlEventBehavior DefaultEventBehavior { get { return ControlEventBehavior.Queued; } }

		private string _valueMemberPath;
		private string _rootTitle;
		private string _breadcrumbSequence;
		private string _parentIdMemberPath;
		private string _labelMemberPath;
		private string _customValueMemberPath;
		private string _idMemberPath;
		private string _dataSourceRef;
		private object _dataSource ;
		private string _dataSourceScript;
		private string _highlightedDataSourceRef;
		private object _highlightedDataSource ;
		private string _highlightedDataSourceScript;
		private string _highlightedValueMemberPath;
		private double _highlightedValueOpacity;
		private TreemapHighlightedValueDisplayMode _highlightedValuesDisplayMode;
		private string _fillBrushes;

        public IgbTreemap()
		{
			this.OnCreatedIgbTreemap();
		}

		private void OnCreatedIgbTreemap()
		{
			// Only the adapter receives _allStyleMappings; nothing else in this class reads it.
			_allStyleMappings = new IgbTreemapNodeStyleMappingCollection(this, "StyleMappings");
			// The constructor passes ContentStyleMappings, ActualStyleMappings and
			// _allStyleMappings, and each getter creates its collection on first read. The
			// instances built here are therefore the ones the adapter holds. The conversion s => s
			// hands each mapping object through as is, and the two other callbacks do nothing.
			_styleMappingsAdapter = new CollectionAdapter<IgbTreemapNodeStyleMapping, IgbTreemapNodeStyleMapping>(ContentStyleMappings, ActualStyleMappings, _allStyleMappings, s => s, s => { }, s => { }, null);
			// Reading StyleMappings here creates _styleMappings, so the adapter is subscribed to
			// the instance that exists right after construction. This must run after the adapter
			// is assigned on the previous line.
			_styleMappingsAdapter.SubcribeToManual(StyleMappings);
		}
		/// <summary>
		/// Gets or sets the member path for the node values.
		/// </summary>
		[Parameter]
		public string ValueMemberPath { 
			get {
			   return this._valueMemberPath;
		    }
		    set {
			   // After any assignment the property is dirty. MarkPropDirty is skipped only when
			   // the value is unchanged and the flag is already set. So assigning the current
			   // value still counts if the flag was clear: with the field null and the flag clear,
			   // assigning null marks ValueMemberPath dirty and valueMemberPath is written as
			   // null.
			   if (this._valueMemberPath != value || IsPropDirty("ValueMemberPath") == false)
		       {
				 this.MarkPropDirty("ValueMemberPath");
			   }
			   this._valueMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the title of the root node.
		/// </summary>
		[Parameter]
		public string RootTitle { 
			get {
			   return this._rootTitle;
		    }
		    set {
			   if (this._rootTitle != value || IsPropDirty("RootTitle") == false)
		       {
				 this.MarkPropDirty("RootTitle");
			   }
			   this._rootTitle = value;
			}
		}

		/// <summary>
		/// Gets or sets the breadcrumb sequence.
		/// </summary>
		[Parameter]
		public string BreadcrumbSequence { 
			get {
			   return this._breadcrumbSequence;
		    }
		    set {
			   // String != compares by ordinal value, so "Home" then "home" counts as a change and
			   // marks the property dirty.
			   if (this._breadcrumbSequence != value || IsPropDirty("BreadcrumbSequence") == false)
		       {
				 this.MarkPropDirty("BreadcrumbSequence");
			   }
			   this._breadcrumbSequence = value;
			}
		}

		/// <summary>
		/// Gets or sets the member path for the parent id of each node.
		/// </summary>
		[Parameter]
		public string ParentIdMemberPath { 
			get {
			   return this._parentIdMemberPath;
		    }
		    set {
			   if (this._parentIdMemberPath != value || IsPropDirty("ParentIdMemberPath") == false)
		       {
				 this.MarkPropDirty("ParentIdMemberPath");
			   }
			   this._parentIdMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the member path for the node labels.
		/// </summary>
		[Parameter]
		public string LabelMemberPath { 
			get {
			   return this._labelMemberPath;
		    }
		    set {
			   if (this._labelMemberPath != value || IsPropDirty("LabelMemberPath") == false)
		       {
				 this.MarkPropDirty("LabelMemberPath");
			   }
			   this._labelMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the member path for a custom node value.
		/// </summary>
		[Parameter]
		public string CustomValueMemberPath { 
			get {
			   return this._customValueMemberPath;
		    }
		    set {
			   if (this._customValueMemberPath != value || IsPropDirty("CustomValueMemberPath") == false)
		       {
				 this.MarkPropDirty("CustomValueMemberPath");
			   }
			   this._customValueMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the member path for the id of each node.
		/// </summary>
		[Parameter]
		public string IdMemberPath { 
			get {
			   return this._idMemberPath;
		    }
		    set {
			   if (this._idMemberPath != value || IsPropDirty("IdMemberPath") == false)
		       {
				 this.MarkPropDirty("IdMemberPath");
			   } 
			   this._idMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the data source to use for data binding.
		/// </summary>
		[Parameter]
		public object DataSource
		{
		    get {
			   return this._dataSource;
		    }
		    set {
			   // For object, != is reference equality. A new list with the same items counts as a
			   // change, while items added to or removed from the same list instance do not pass
			   // this check. In-place edits are reported through the Notify* methods instead.
			   var oldValue = this._dataSource;
			   if (oldValue != value || IsPropDirty("DataSource") == false)
		       {
				   this.MarkPropDirty("DataSource");
				   this._dataSource = value;
				   // OnRefChanged receives the previous and the new object. Its callback only
				   // stores the resulting ref name and marks DataSourceRef dirty. SerializeCore
				   // writes that ref name, never the DataSource object itself.
				   this.OnRefChanged("DataSource", oldValue, value, false, false, (refName, old, newValue) => Action_DataSource(refName, old, newValue));
			   }
			}
		}

		/// <summary>
		/// Gets or sets the data source to use for data binding.
		/// </summary>
		[Parameter]
		public string DataSourceScript
		{
		    get {
			   return this._dataSourceScript;
		    }
		    set {
			   var oldValue = this._dataSourceScript;
			   // The "DataSource" dirty key and ref name are shared with DataSource, and only the
			   // fourth argument differs (true here). Both routes end in Action_DataSource, so
			   // whichever callback runs last decides dataSourceRef.
			   if (oldValue != value || IsPropDirty("DataSource") == false)
		       {
				   this.MarkPropDirty("DataSource");
				   // The script string is handed to OnRefChanged as the new value. The getter
				   // reads _dataSourceScript, which this setter does not write.
				   this.OnRefChanged("DataSource", oldValue, value, true, false, (refName, old, newValue) => Action_DataSource(refName, old, newValue));
			   }
			}
		}

		/// <summary>
		/// Gets or sets the data source used for highlighted values.
		/// </summary>
		[Parameter]
		public object HighlightedDataSource
		{
		    get {
			   return this._highlightedDataSource;
		    }
		    set {
			   var oldValue = this._highlightedDataSource;
			   if (oldValue != value || IsPropDirty("HighlightedDataSource") == false)
		       {
				   this.MarkPropDirty("HighlightedDataSource");
				   this._highlightedDataSource = value;
				   this.OnRefChanged("HighlightedDataSource", oldValue, value, false, false, (refName, old, newValue) => Action_HighlightedDataSource(refName, old, newValue));
			   }
			}
		}

		/// <summary>
		/// Gets or sets the data source used for highlighted values.
		/// </summary>
		[Parameter]
		public string HighlightedDataSourceScript
		{
		    get {
			   return this._highlightedDataSourceScript;
		    }
		    set {
			   var oldValue = this._highlightedDataSourceScript;
			   // Shares the "HighlightedDataSource" key and ref name with HighlightedDataSource,
			   // as DataSourceScript does with DataSource. The last callback to run decides
			   // highlightedDataSourceRef.
			   if (oldValue != value || IsPropDirty("HighlightedDataSource") == false)
		       {
				   this.MarkPropDirty("HighlightedDataSource");
				   this.OnRefChanged("HighlightedDataSource", oldValue, value, true, false, (refName, old, newValue) => Action_HighlightedDataSource(refName, old, newValue));
			   }
			}
		}

		/// <summary>
		/// Gets or sets the path for the highlighted value of a node to display in the parent node's header. This is often a column in the data source. (Overlay mode only).
		/// </summary>
		[Parameter]
		public string HighlightedValueMemberPath { 
			get {
			   return this._highlightedValueMemberPath;
		    }
		    set {
			   if (this._highlightedValueMemberPath != value || IsPropDirty("HighlightedValueMemberPath") == false)
		       {
				 this.MarkPropDirty("HighlightedValueMemberPath");
			   } 
			   this._highlightedValueMemberPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the opacity of the highlighted value for the column header in overlay highlighting mode.
		/// </summary>
		[Parameter]
		public double HighlightedValueOpacity { 
			get {
			   return this._highlightedValueOpacity;
		    }
		    set {
			   // For doubles, != is exact. 0.5 then 0.50000001 counts as a change, and NaN never
			   // equals itself, so assigning NaN always calls MarkPropDirty.
			   if (this._highlightedValueOpacity != value || IsPropDirty("HighlightedValueOpacity") == false)
		       {
				 this.MarkPropDirty("HighlightedValueOpacity");
			   }
			   this._highlightedValueOpacity = value;
			}
		}

		/// <summary>
		/// Gets or sets the highlighted value display mode for the Treemap. It can be a True value, which is the value set as HighlightedValueMemberPath, a Difference value (difference between value and HighlightedValueMemberPath), or a Percentage Change (percentage change from value to HighlightedValueMemberPath).
		/// </summary>
		[Parameter]
		public TreemapHighlightedValueDisplayMode HighlightedValuesDisplayMode { 
			get {
			   return this._highlightedValuesDisplayMode;
		    }
		    set {
			   // Enum values are compared by underlying value. Assigning the default member on
			   // first use still marks the property dirty, as ValueMemberPath does.
			   if (this._highlightedValuesDisplayMode != value || IsPropDirty("HighlightedValuesDisplayMode") == false)
		       {
				 this.MarkPropDirty("HighlightedValuesDisplayMode");
			   }
			   this._highlightedValuesDisplayMode = value;
			}
		}

		/// <summary>
		/// Gets or sets a collection of brush values as a comma-separated string representation for the treemap. The fill brushes for our treemap will be adjusted to match the ValueMemberPath you set.
		/// </summary>
		[Parameter]
		public string FillBrushes { 
			get {
			   return this._fillBrushes;
		    }
		    set {
			   if (this._fillBrushes != value || IsPropDirty("FillBrushes") == false)
		       {
				 this.MarkPropDirty("FillBrushes");
			   }
			   this._fillBrushes = value;
			}
		}

		
		private void Action_DataSource(string refName, object oldValue, object newValue)
		{
			// The browser side receives this ref name, not the data. Marking DataSourceRef dirty
			// is what gets dataSourceRef into the next SerializeCore pass.
			this._dataSourceRef = refName;
			this.MarkPropDirty("DataSourceRef");
		}

		private void Action_HighlightedDataSource(string refName, object oldValue, object newValue)
		{
			this._highlightedDataSourceRef = refName;
			this.MarkPropDirty("HighlightedDataSourceRef");
		}

		/// <summary>
		/// Ignores the incoming value and returns ActualStyleMappings. So styleMappings is always
		/// serialized from the adapter's actual collection, whatever _styleMappings holds.
		/// </summary>
		private void GetSerializableStyleMappings(ref IgbTreemapNodeStyleMappingCollection value)
        {
            value = ActualStyleMappings;
        }
 private IgbTreemapNodeStyleMappingCollection _styleMappings;
        public IgbTreemapNodeStyleMappingCollection StyleMappings
        {
            get
            {
                if (this._styleMappings == null)
                {
                    this._styleMappings = new IgbTreemapNodeStyleMappingCollection(this, "StyleMappings");
                }
                 return this._styleMappings;

            }
            protected set
            {
                // Same dirty rule as ValueMemberPath. Only a subclass can replace the collection,
                // and the getter recreates it if null is assigned.
                if (this._styleMappings != value || IsPropDirty("StyleMappings") == false)
                {
                    this.MarkPropDirty("StyleMappings");
                }
                this._styleMappings = value;

            }
        }


		private TreemapFillScaleMode _fillScaleMode;
		/// <summary>
		/// Gets or sets a treemap's fill applied scale mode. Looping will use a looped linear scale. Clamped will use a linear scale.
		/// 
		/// </summary>
		[Parameter]
		public TreemapFillScaleMode FillScaleMode { 
			get {
			   return this._fillScaleMode;
		    }
		    set {
			   if (this._fillScaleMode != value || IsPropDirty("FillScaleMode") == false)
		       {
				 this.MarkPropDirty("FillScaleMode");
			   }
			   this._fillScaleMode = value;
			}
		}


		private bool _isFillScaleLogarithmic;
		/// <summary>
		/// Gets or sets whether the fill brush applied to the treemap's nodes is logarithmic.
		/// </summary>
		[Parameter]
		public bool IsFillScaleLogarithmic { 
			get {
			   return this._isFillScaleLogarithmic;
		    }
		    set {
			   if (this._isFillScaleLogarithmic != value || IsPropDirty("IsFillScaleLogarithmic") == false)
		       {
				 this.MarkPropDirty("IsFillScaleLogarithmic");
			   }
			   this._isFillScaleLogarithmic = value;
			}
		}


		private int _fillScaleLogarithmBase;
		/// <summary>
		/// Gets or sets the base for the logarithm used when the fill scale is logarithmic.
		/// </summary>
		[Parameter]
		public int FillScaleLogarithmBase { 
			get {
			   return this._fillScaleLogarithmBase;
		    }
		    set {
			   if (this._fillScaleLogarithmBase != value || IsPropDirty("FillScaleLogarithmBase") == false)
		       {
				 this.MarkPropDirty("FillScaleLogarithmBase");
			   }
			   this._fillScaleLogarithmBase = value;
			}
		}


		private double _fillScaleMinimumValue;
		/// <summary>
		/// Gets or sets the minimum value to use in the fill scale.
		/// </summary>
		[Parameter]
		public double FillScaleMinimumValue { 
			get {
			   return this._fillScaleMinimumValue;
		    }
		    set {
			   if (this._fillScaleMinimumValue != value || IsPropDirty("FillScaleMinimumValue") == false)
		       {
				 this.MarkPropDirty("FillScaleMinimumValue");
			   }
			   this._fillScaleMinimumValue = value;
			}
		}


		private double _fillScaleMaximumValue;
		/// <summary>
		/// Gets or sets the maximum value to use in the fill scale.
		/// </summary>
		[Parameter]
		public double FillScaleMaximumValue { 
			get {
			   return this._fillScaleMaximumValue;
		    }
		    set {
			   if (this._fillScaleMaximumValue != value || IsPropDirty("FillScaleMaximumValue") == false)
		       {
				 this.MarkPropDirty("FillScaleMaximumValue");
			   }
			   this._fillScaleMaximumValue = value;
			}
		}


		private TreemapLabelVerticalFitMode _labelVerticalFitMode;
		/// <summary>
		/// Gets or sets the behavior of the treemap node labels for vertical fitting node bounds.
		/// </summary>
		[Parameter]
		public TreemapLabelVerticalFitMode LabelVerticalFitMode { 
			get {
			   return this._labelVerticalFitMode;
		    }
		    set {
			   if (this._labelVerticalFitMode != value || IsPropDirty("LabelVerticalFitMode") == false)
		       {
				 this.MarkPropDirty("LabelVerticalFitMode");
			   }
			   this._labelVerticalFitMode = value;
			}
		}


		private TreemapLabelHorizontalFitMode _labelHorizontalFitMode;
		/// <summary>
		/// Gets or sets how node labels are fitted horizontally inside the treemap node bounds.
		/// </summary>
		[Parameter]
		public TreemapLabelHorizontalFitMode LabelHorizontalFitMode { 
			get {
			   return this._labelHorizontalFitMode;
		    }
		    set {
			   if (this._labelHorizontalFitMode != value || IsPropDirty("LabelHorizontalFitMode") == false)
		       {
				 this.MarkPropDirty("LabelHorizontalFitMode");
			   }
			   this._labelHorizontalFitMode = value;
			}
		}


		private string _overlayHeaderHoverBackground;
		/// <summary>
		/// Get or sets the color for the background of the headers for the parent treemap nodes of the overlay display mode when hovered or highlighted.
		/// </summary>
		[Parameter]
		public string OverlayHeaderHoverBackground { 
			get {
			   return this._overlayHeaderHoverBackground;
		    }
		    set {
			   if (this._overlayHeaderHoverBackground != value || IsPropDirty("OverlayHeaderHoverBackground") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderHoverBackground");
			   }
			   this._overlayHeaderHoverBackground = value;
			}
		}


		private string _headerHoverBackground;
		/// <summary>
		/// Gets or sets the color for the background of the headers for the parent treemap nodes when hovered or highlighted.
		/// </summary>
		[Parameter]
		public string HeaderHoverBackground { 
			get {
			   return this._headerHoverBackground;
		    }
		    set {
			   if (this._headerHoverBackground != value || IsPropDirty("HeaderHoverBackground") == false)
		       {
				 this.MarkPropDirty("HeaderHoverBackground");
			   }
			   this._headerHoverBackground = value;
			}
		}


		private string _headerBackground;
		/// <summary>
		/// Gets or sets the color for the background of the headers for the parent treemap nodes.
		/// </summary>
		[Parameter]
		public string HeaderBackground { 
			get {
			   return this._headerBackground;
		    }
		    set {
			   if (this._headerBackground != value || IsPropDirty("HeaderBackground") == false)
		       {
				 this.MarkPropDirty("HeaderBackground");
			   }
			   this._headerBackground = value;
			}
		}


		private string _overlayHeaderBackground;
		/// <summary>
		/// Get or sets the color for the background of the headers for the parent treemap nodes of the overlay display mode.
		/// </summary>
		[Parameter]
		public string OverlayHeaderBackground { 
			get {
			   return this._overlayHeaderBackground;
		    }
		    set {
			   if (this._overlayHeaderBackground != value || IsPropDirty("OverlayHeaderBackground") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderBackground");
			   }
			   this._overlayHeaderBackground = value;
			}
		}


		private string _headerTextColor;
		/// <summary>
		/// Gets or sets a light color (using TextColor setting) or dark color (using DarkTextColor settings) for text foreground of the headers for the parent treemap nodes based on the node fill color.
		/// </summary>
		[Parameter]
		public string HeaderTextColor { 
			get {
			   return this._headerTextColor;
		    }
		    set {
			   if (this._headerTextColor != value || IsPropDirty("HeaderTextColor") == false)
		       {
				 this.MarkPropDirty("HeaderTextColor");
			   }
			   this._headerTextColor = value;
			}
		}


		private string _headerDarkTextColor;
		/// <summary>
		/// Gets or sets a dark color for text foreground of the headers for the parent treemap nodes based on the node fill color.
		/// </summary>
		[Parameter]
		public string HeaderDarkTextColor { 
			get {
			   return this._headerDarkTextColor;
		    }
		    set {
			   if (this._headerDarkTextColor != value || IsPropDirty("HeaderDarkTextColor") == false)
		       {
				 this.MarkPropDirty("HeaderDarkTextColor");
			   }
			   this._headerDarkTextColor = value;
			}
		}


		private string _textColor;
		/// <summary>
		/// Gets or sets a light color for the text foreground of the labels.
		/// </summary>
		[Parameter]
		public string TextColor { 
			get {
			   return this._textColor;
		    }
		    set {
			   if (this._textColor != value || IsPropDirty("TextColor") == false)
		       {
				 this.MarkPropDirty("TextColor");
			   }
			   this._textColor = value;
			}
		}


		private string _darkTextColor;
		/// <summary>
		/// Gets or sets a dark color for the text foreground of the labels.
		/// </summary>
		[Parameter]
		public string DarkTextColor { 
			get {
			   return this._darkTextColor;
		    }
		    set {
			   if (this._darkTextColor != value || IsPropDirty("DarkTextColor") == false)
		       {
				 this.MarkPropDirty("DarkTextColor");
			   }
			   this._darkTextColor = value;
			}
		}


		private string _headerHoverTextColor;
		/// <summary>
		/// Gets or sets a light color for the text foreground on the header for the parent treemap nodes when hovered or highlighted.
		/// </summary>
		[Parameter]
		public string HeaderHoverTextColor { 
			get {
			   return this._headerHoverTextColor;
		    }
		    set {
			   if (this._headerHoverTextColor != value || IsPropDirty("HeaderHoverTextColor") == false)
		       {
				 this.MarkPropDirty("HeaderHoverTextColor");
			   }
			   this._headerHoverTextColor = value;
			}
		}


		private string _headerHoverDarkTextColor;
		/// <summary>
		/// Gets or sets a dark color for the text foreground on the header for the parent treemap nodes when hovered or highlighted.
		/// </summary>
		[Parameter]
		public string HeaderHoverDarkTextColor { 
			get {
			   return this._headerHoverDarkTextColor;
		    }
		    set {
			   if (this._headerHoverDarkTextColor != value || IsPropDirty("HeaderHoverDarkTextColor") == false)
		       {
				 this.MarkPropDirty("HeaderHoverDarkTextColor");
			   }
			   this._headerHoverDarkTextColor = value;
			}
		}


		private string _fontFamily;
		/// <summary>
		/// Gets or sets the font-family to use for the node labels.
		/// </summary>
		[Parameter]
		public string FontFamily { 
			get {
				return _fontFamily;
			}
			set { 
				 // Marks dirty on every assignment without comparing. The end state matches the
				 // guarded setters: the property is dirty afterwards.
				 _fontFamily = value;
				MarkPropDirty("FontFamily");
			}
		}


		private double _fontSize = 14.0;
		/// <summary>
		/// Gets or sets the font-size to use for the node labels.
		/// </summary>
		[Parameter]
		public double FontSize { 
			get {
				return _fontSize;
			}
			set { 
				 _fontSize = value;
				MarkPropDirty("FontSize");
			}
		}


		private string _fontStyle;
		/// <summary>
		/// Gets or sets the font-style to use for the node labels.
		/// </summary>
		[Parameter]
		public string FontStyle { 
			get {
				return _fontStyle;
			}
			set { 
				 _fontStyle = value;
				MarkPropDirty("FontStyle");
			}
		}


		private string _fontWeight;
		/// <summary>
		/// Gets or sets the font-weight to use for the node labels.
		/// </summary>
		[Parameter]
		public string FontWeight { 
			get {
				return _fontWeight;
			}
			set { 
				 _fontWeight = value;
				MarkPropDirty("FontWeight");
			}
		}


		private string _headerFontFamily;
		/// <summary>
		/// Gets or sets the font-family to use for the treemap node headers' labels.
		/// </summary>
		[Parameter]
		public string HeaderFontFamily { 
			get {
				return _headerFontFamily;
			}
			set { 
				 _headerFontFamily = value;
				MarkPropDirty("HeaderFontFamily");
			}
		}


		/// <summary>
		/// The 14.0 initializer is not flagged, so headerFontSize is only written once
		/// HeaderFontSize is assigned.
		/// </summary>
		private double _headerFontSize = 14.0;
		/// <summary>
		/// Gets or sets the font-size to use for the treemap node headers' labels.
		/// </summary>
		[Parameter]
		public double HeaderFontSize { 
			get {
				return _headerFontSize;
			}
			set { 
				 _headerFontSize = value;
				MarkPropDirty("HeaderFontSize");
			}
		}


		private string _headerFontStyle;
		/// <summary>
		/// Gets or sets the font-style to use for the treemap node headers' labels.
		/// </summary>
		[Parameter]
		public string HeaderFontStyle { 
			get {
				return _headerFontStyle;
			}
			set { 
				 _headerFontStyle = value;
				MarkPropDirty("HeaderFontStyle");
			}
		}


		private string _headerFontWeight;
		/// <summary>
		/// Gets or sets the font-weight to use for the treemap node headers' labels.
		/// </summary>
		[Parameter]
		public string HeaderFontWeight { 
			get {
				return _headerFontWeight;
			}
			set { 
				 _headerFontWeight = value;
				MarkPropDirty("HeaderFontWeight");
			}
		}


		private TreemapHeaderDisplayMode _headerDisplayMode;
		/// <summary>
		/// Gets or sets the treemap's header display mode.
		/// </summary>
		[Parameter]
		public TreemapHeaderDisplayMode HeaderDisplayMode { 
			get {
			   return this._headerDisplayMode;
		    }
		    set {
			   if (this._headerDisplayMode != value || IsPropDirty("HeaderDisplayMode") == false)
		       {
				 this.MarkPropDirty("HeaderDisplayMode");
			   }
			   this._headerDisplayMode = value;
			}
		}


		private double _headerLabelLeftMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the left direction.
		/// </summary>
		[Parameter]
		public double HeaderLabelLeftMargin { 
			get {
			   return this._headerLabelLeftMargin;
		    }
		    set {
			   if (this._headerLabelLeftMargin != value || IsPropDirty("HeaderLabelLeftMargin") == false)
		       {
				 this.MarkPropDirty("HeaderLabelLeftMargin");
			   }
			   this._headerLabelLeftMargin = value;
			}
		}


		private double _headerLabelTopMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the top direction.
		/// </summary>
		[Parameter]
		public double HeaderLabelTopMargin { 
			get {
			   return this._headerLabelTopMargin;
		    }
		    set {
			   if (this._headerLabelTopMargin != value || IsPropDirty("HeaderLabelTopMargin") == false)
		       {
				 this.MarkPropDirty("HeaderLabelTopMargin");
			   }
			   this._headerLabelTopMargin = value;
			}
		}


		private double _headerLabelRightMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the right direction.
		/// </summary>
		[Parameter]
		public double HeaderLabelRightMargin { 
			get {
			   return this._headerLabelRightMargin;
		    }
		    set {
			   if (this._headerLabelRightMargin != value || IsPropDirty("HeaderLabelRightMargin") == false)
		       {
				 this.MarkPropDirty("HeaderLabelRightMargin");
			   }
			   this._headerLabelRightMargin = value;
			}
		}


		private double _headerLabelBottomMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the bottom direction.
		/// </summary>
		[Parameter]
		public double HeaderLabelBottomMargin { 
			get {
			   return this._headerLabelBottomMargin;
		    }
		    set {
			   if (this._headerLabelBottomMargin != value || IsPropDirty("HeaderLabelBottomMargin") == false)
		       {
				 this.MarkPropDirty("HeaderLabelBottomMargin");
			   }
			   this._headerLabelBottomMargin = value;
			}
		}


		private double _overlayHeaderLabelLeftMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the left direction for the overlay display mode.
		/// </summary>
		[Parameter]
		public double OverlayHeaderLabelLeftMargin { 
			get {
			   return this._overlayHeaderLabelLeftMargin;
		    }
		    set {
			   if (this._overlayHeaderLabelLeftMargin != value || IsPropDirty("OverlayHeaderLabelLeftMargin") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderLabelLeftMargin");
			   }
			   this._overlayHeaderLabelLeftMargin = value;
			}
		}


		private double _overlayHeaderLabelTopMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the top direction for the overlay display mode.
		/// </summary>
		[Parameter]
		public double OverlayHeaderLabelTopMargin { 
			get {
			   return this._overlayHeaderLabelTopMargin;
		    }
		    set {
			   if (this._overlayHeaderLabelTopMargin != value || IsPropDirty("OverlayHeaderLabelTopMargin") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderLabelTopMargin");
			   }
			   this._overlayHeaderLabelTopMargin = value;
			}
		}


		private double _overlayHeaderLabelRightMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the right direction for the overlay display mode.
		/// </summary>
		[Parameter]
		public double OverlayHeaderLabelRightMargin { 
			get {
			   return this._overlayHeaderLabelRightMargin;
		    }
		    set {
			   if (this._overlayHeaderLabelRightMargin != value || IsPropDirty("OverlayHeaderLabelRightMargin") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderLabelRightMargin");
			   }
			   this._overlayHeaderLabelRightMargin = value;
			}
		}


		private double _overlayHeaderLabelBottomMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node headers in the bottom direction for the overlay display mode.
		/// </summary>
		[Parameter]
		public double OverlayHeaderLabelBottomMargin { 
			get {
			   return this._overlayHeaderLabelBottomMargin;
		    }
		    set {
			   if (this._overlayHeaderLabelBottomMargin != value || IsPropDirty("OverlayHeaderLabelBottomMargin") == false)
		       {
				 this.MarkPropDirty("OverlayHeaderLabelBottomMargin");
			   }
			   this._overlayHeaderLabelBottomMargin = value;
			}
		}


		private double _labelLeftMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node labels in the left direction.
		/// </summary>
		[Parameter]
		public double LabelLeftMargin { 
			get {
			   return this._labelLeftMargin;
		    }
		    set {
			   if (this._labelLeftMargin != value || IsPropDirty("LabelLeftMargin") == false)
		       {
				 this.MarkPropDirty("LabelLeftMargin");
			   } 
			   this._labelLeftMargin = value;
			}
		}


		private double _labelTopMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node labels in the top direction.
		/// </summary>
		[Parameter]
		public double LabelTopMargin { 
			get {
			   return this._labelTopMargin;
		    }
		    set {
			   if (this._labelTopMargin != value || IsPropDirty("LabelTopMargin") == false)
		       {
				 this.MarkPropDirty("LabelTopMargin");
			   } 
			   this._labelTopMargin = value;
			}
		}


		private double _labelRightMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node labels in the right direction.
		/// </summary>
		[Parameter]
		public double LabelRightMargin { 
			get {
			   return this._labelRightMargin;
		    }
		    set {
			   if (this._labelRightMargin != value || IsPropDirty("LabelRightMargin") == false)
		       {
				 this.MarkPropDirty("LabelRightMargin");
			   }
			   this._labelRightMargin = value;
			}
		}


		private double _labelBottomMargin;
		/// <summary>
		/// Gets or sets the pixel margin of the treemap's node labels in the bottom direction.
		/// </summary>
		[Parameter]
		public double LabelBottomMargin { 
			get {
			   return this._labelBottomMargin;
		    }
		    set {
			   if (this._labelBottomMargin != value || IsPropDirty("LabelBottomMargin") == false)
		       {
				 this.MarkPropDirty("LabelBottomMargin");
			   }
			   this._labelBottomMargin = value;
			}
		}


		private double _parentNodeLeftMargin;
		/// <summary>
		/// Gets or sets the pixel margin of parent nodes in the left direction.
		/// </summary>
		[Parameter]
		public double ParentNodeLeftMargin { 
			get {
			   return this._parentNodeLeftMargin;
		    }
		    set {
			   if (this._parentNodeLeftMargin != value || IsPropDirty("ParentNodeLeftMargin") == false)
		       {
				 this.MarkPropDirty("ParentNodeLeftMargin");
			   }
			   this._parentNodeLeftMargin = value;
			}
		}


		private double _parentNodeTopMargin;
		/// <summary>
		/// Gets or sets the pixel margin of parent nodes in the top direction.
		/// </summary>
		[Parameter]
		public double ParentNodeTopMargin { 
			get {
			   return this._parentNodeTopMargin;
		    }
		    set {
			   if (this._parentNodeTopMargin != value || IsPropDirty("ParentNodeTopMargin") == false)
		       {
				 this.MarkPropDirty("ParentNodeTopMargin");
			   }
			   this._parentNodeTopMargin = value;
			}
		}


		private double _parentNodeRightMargin;
		/// <summary>
		/// Gets or sets the pixel margin of parent nodes in the right direction.
		/// </summary>
		[Parameter]
		public double ParentNodeRightMargin { 
			get {
			   return this._parentNodeRightMargin;
		    }
		    set {
			   if (this._parentNodeRightMargin != value || IsPropDirty("ParentNodeRightMargin") == false)
		       {
				 this.MarkPropDirty("ParentNodeRightMargin");
			   } 
			   this._parentNodeRightMargin = value;
			}
		}


		private double _parentNodeBottomMargin;
		/// <summary>
		/// Gets or sets the pixel margin of parent nodes in the bottom direction.
		/// </summary>
		[Parameter]
		public double ParentNodeBottomMargin { 
			get {
			   return this._parentNodeBottomMargin;
		    }
		    set {
			   if (this._parentNodeBottomMargin != value || IsPropDirty("ParentNodeBottomMargin") == false)
		       {
				 this.MarkPropDirty("ParentNodeBottomMargin");
			   }
			   this._parentNodeBottomMargin = value;
			}
		}


		private double _parentNodeLeftPadding;
		/// <summary>
		/// Gets or sets the pixel padding of parent nodes in the left direction.
		/// </summary>
		[Parameter]
		public double ParentNodeLeftPadding { 
			get {
			   return this._parentNodeLeftPadding;
		    }
		    set {
			   if (this._parentNodeLeftPadding != value || IsPropDirty("ParentNodeLeftPadding") == false)
		       {
				 this.MarkPropDirty("ParentNodeLeftPadding");
			   } 
			   this._parentNodeLeftPadding = value;
			}
		}


		private double _parentNodeTopPadding;
		/// <summary>
		/// Gets or sets the pixel padding of parent nodes in the top direction.
		/// </summary>
		[Parameter]
		public double ParentNodeTopPadding { 
			get {
			   return this._parentNodeTopPadding;
		    }
		    set {
			   if (this._parentNodeTopPadding != value || IsPropDirty("ParentNodeTopPadding") == false)
		       {
				 this.MarkPropDirty("ParentNodeTopPadding");
			   }
			   this._parentNodeTopPadding = value;
			}
		}


		private double _parentNodeRightPadding;
		/// <summary>
		/// Gets or sets the pixel padding of parent nodes in the right direction.
		/// </summary>
		[Parameter]
		public double ParentNodeRightPadding { 
			get {
			   return this._parentNodeRightPadding;
		    }
		    set {
			   if (this._parentNodeRightPadding != value || IsPropDirty("ParentNodeRightPadding") == false)
		       {
				 this.MarkPropDirty("ParentNodeRightPadding");
			   } 
			   this._parentNodeRightPadding = value;
			}
		}


		private double _parentNodeBottomPadding;
		/// <summary>
		/// Gets or sets the pixel padding of parent nodes in the bottom direction.
		/// </summary>
		[Parameter]
		public double ParentNodeBottomPadding { 
			get {
			   return this._parentNodeBottomPadding;
		    }
		    set {
			   if (this._parentNodeBottomPadding != value || IsPropDirty("ParentNodeBottomPadding") == false)
		       {
				 this.MarkPropDirty("ParentNodeBottomPadding");
			   }
			   this._parentNodeBottomPadding = value;
			}
		}


		private HorizontalAlignment _labelHorizontalAlignment;
		/// <summary>
		/// Gets or sets the horizontal alignment of the treemap's node headers.
		/// </summary>
		[Parameter]
		public HorizontalAlignment LabelHorizontalAlignment { 
			get {
			   return this._labelHorizontalAlignment;
		    }
		    set {
			   if (this._labelHorizontalAlignment != value || IsPropDirty("LabelHorizontalAlignment") == false)
		       {
				 this.MarkPropDirty("LabelHorizontalAlignment");
			   }
			   this._labelHorizontalAlignment = value;
			}
		}


		private VerticalAlignment _labelVerticalAlignment;
		/// <summary>
		/// Gets or sets the vertical alignment of the treemap's node headers.
		/// </summary>
		[Parameter]
		public VerticalAlignment LabelVerticalAlignment { 
			get {
			   return this._labelVerticalAlignment;
		    }
		    set {
			   if (this._labelVerticalAlignment != value || IsPropDirty("LabelVerticalAlignment") == false)
		       {
				 this.MarkPropDirty("LabelVerticalAlignment");
			   }
			   this._labelVerticalAlignment = value;
			}
		}


		private double _headerHeight;
		/// <summary>
		/// Gets or sets the fixed height in pixels of the parent node headers inside the treemap.
		/// </summary>
		[Parameter]
		public double HeaderHeight { 
			get {
			   return this._headerHeight;
		    }
		    set {
			   if (this._headerHeight != value || IsPropDirty("HeaderHeight") == false)
		       {
				 this.MarkPropDirty("HeaderHeight");
			   }
			   this._headerHeight = value;
			}
		}


		private string _outline;
		/// <summary>
		/// Gets or sets the outline color for the nodes of the treemap.
		/// 
		/// </summary>
		[Parameter]
		public string Outline { 
			get {
			   return this._outline;
		    }
		    set {
			   if (this._outline != value || IsPropDirty("Outline") == false)
		       {
				 this.MarkPropDirty("Outline");
			   }
			   this._outline = value;
			}
		}


		private double _strokeThickness;
		/// <summary>
		/// Gets or sets the size of the rectangle outline that surrounds each node in the treemap.
		/// </summary>
		[Parameter]
		public double StrokeThickness { 
			get {
			   return this._strokeThickness;
		    }
		    set {
			   if (this._strokeThickness != value || IsPropDirty("StrokeThickness") == false)
		       {
				 this.MarkPropDirty("StrokeThickness");
			   }
			   this._strokeThickness = value;
			}
		}


		private double _nodeOpacity;
		/// <summary>
		/// Gets or sets the opacity of the treemap nodes.
		/// 
		/// </summary>
		[Parameter]
		public double NodeOpacity { 
			get {
			   return this._nodeOpacity;
		    }
		    set {
			   if (this._nodeOpacity != value || IsPropDirty("NodeOpacity") == false)
		       {
				 this.MarkPropDirty("NodeOpacity");
			   }
			   this._nodeOpacity = value;
			}
		}


		private TreemapOrientation _layoutOrientation;
		/// <summary>
		/// Gets or sets the orientation of the treemap's nodes layout.
		/// </summary>
		[Parameter]
		public TreemapOrientation LayoutOrientation { 
			get {
			   return this._layoutOrientation;
		    }
		    set {
			   if (this._layoutOrientation != value || IsPropDirty("LayoutOrientation") == false)
		       {
				 this.MarkPropDirty("LayoutOrientation");
			   }
			   this._layoutOrientation = value;
			}
		}


		private TreemapLayoutType _layoutType;
		/// <summary>
		/// Gets or sets the mode to generate the node positions.
		/// </summary>
		[Parameter]
		public TreemapLayoutType LayoutType { 
			get {
			   return this._layoutType;
		    }
		    set {
			   if (this._layoutType != value || IsPropDirty("LayoutType") == false)
		       {
				 this.MarkPropDirty("LayoutType");
			   }
			   this._layoutType = value;
			}
		}


		private double _minimumDisplaySize;
		/// <summary>
		/// Gets or sets the minimum value that the diminishing display size for the treemap can use.
		/// </summary>
		[Parameter]
		public double MinimumDisplaySize { 
			get {
			   return this._minimumDisplaySize;
		    }
		    set {
			   if (this._minimumDisplaySize != value || IsPropDirty("MinimumDisplaySize") == false)
		       {
				 this.MarkPropDirty("MinimumDisplaySize");
			   }
			   this._minimumDisplaySize = value;
			}
		}


		private int _transitionDuration;
		/// <summary>
		/// Gets or sets the duration (ms) of the transition of the layout of nodes into their new positions.
		/// </summary>
		[Parameter]
		public int TransitionDuration { 
			get {
			   return this._transitionDuration;
		    }
		    set {
			   if (this._transitionDuration != value || IsPropDirty("TransitionDuration") == false)
		       {
				 this.MarkPropDirty("TransitionDuration");
			   }
			   this._transitionDuration = value;
			}
		}


		private double _pixelScalingRatio;
		/// <summary>
		/// Gets or sets the pixel ratio used when rendering nodes.
		/// </summary>
		[Parameter]
		public double PixelScalingRatio { 
			get {
			   return this._pixelScalingRatio;
		    }
		    set {
			   if (this._pixelScalingRatio != value || IsPropDirty("PixelScalingRatio") == false)
		       {
				 this.MarkPropDirty("PixelScalingRatio");
			   }
			   this._pixelScalingRatio = value;
			}
		}


		private double _actualPixelScalingRatio;
		/// <summary>
		/// Overrides parent PixelScalingRatio setting and gets the calculated pixel ratio for the devices from the Service.
		/// </summary>
		[Parameter]
		public double ActualPixelScalingRatio { 
			get {
			   return this._actualPixelScalingRatio;
		    }
		    set {
			   if (this._actualPixelScalingRatio != value || IsPropDirty("ActualPixelScalingRatio") == false)
		       {
				 this.MarkPropDirty("ActualPixelScalingRatio");
			   }
			   this._actualPixelScalingRatio = value;
			}
		}


		private double _interactionPixelScalingRatio;
		/// <summary>
		/// Gets or sets the pixel ratio used when interacting with nodes.
		/// </summary>
		[Parameter]
		public double InteractionPixelScalingRatio { 
			get {
			   return this._interactionPixelScalingRatio;
		    }
		    set {
			   if (this._interactionPixelScalingRatio != value || IsPropDirty("InteractionPixelScalingRatio") == false)
		       {
				 this.MarkPropDirty("InteractionPixelScalingRatio");
			   }
			   this._interactionPixelScalingRatio = value;
			}
		}


		private double _actualInteractionPixelScalingRatio;
		/// <summary>
		/// Overrides parent PixelScalingRatio setting when interacting and gets the calculated pixel ratio for the devices from the Service.
		/// </summary>
		[Parameter]
		public double ActualInteractionPixelScalingRatio { 
			get {
			   return this._actualInteractionPixelScalingRatio;
		    }
		    set {
			   if (this._actualInteractionPixelScalingRatio != value || IsPropDirty("ActualInteractionPixelScalingRatio") == false)
		       {
				 this.MarkPropDirty("ActualInteractionPixelScalingRatio");
			   }
			   this._actualInteractionPixelScalingRatio = value;
			}
		}


		private int _highlightingTransitionDuration;
		/// <summary>
		/// Gets or sets the duration of the transition when highlighting values.
		/// </summary>
		[Parameter]
		public int HighlightingTransitionDuration { 
			get {
			   return this._highlightingTransitionDuration;
		    }
		    set {
			   if (this._highlightingTransitionDuration != value || IsPropDirty("HighlightingTransitionDuration") == false)
		       {
				 this.MarkPropDirty("HighlightingTransitionDuration");
			   }
			   this._highlightingTransitionDuration = value;
			}
		}


		private TreemapHighlightingMode _highlightingMode;
		/// <summary>
		/// Gets or sets the mode of how the treemap interacts with data and highlight values.
		/// </summary>
		[Parameter]
		public TreemapHighlightingMode HighlightingMode { 
			get {
			   return this._highlightingMode;
		    }
		    set {
			   if (this._highlightingMode != value || IsPropDirty("HighlightingMode") == false)
		       {
				 this.MarkPropDirty("HighlightingMode");
			   }
			   this._highlightingMode = value;
			}
		}


		private TreemapHighlightingMode _actualHighlightingMode;
		/// <summary>
		/// Stores the temporarily highlighting mode, used for changing highlighting modes on category chart hover/pointer.
		/// </summary>
		[Parameter]
		public TreemapHighlightingMode ActualHighlightingMode { 
			get {
			   return this._actualHighlightingMode;
		    }
		    set {
			   if (this._actualHighlightingMode != value || IsPropDirty("ActualHighlightingMode") == false)
		       {
				 this.MarkPropDirty("ActualHighlightingMode");
			   }
			   this._actualHighlightingMode = value;
			}
		}


		private double _highlightingFadeOpacity;
		/// <summary>
		/// Gets or sets the amount to fade out highlighted nodes when a category or chart is highlighted.
		/// </summary>
		[Parameter]
		public double HighlightingFadeOpacity { 
			get {
			   return this._highlightingFadeOpacity;
		    }
		    set {
			   if (this._highlightingFadeOpacity != value || IsPropDirty("HighlightingFadeOpacity") == false)
		       {
				 this.MarkPropDirty("HighlightingFadeOpacity");
			   }
			   this._highlightingFadeOpacity = value;
			}
		}


		private string _focusItemRef;
		private object _focusItem ;
		private string _focusItemScript;

		/// <summary>
		/// Gets or sets the current focus item, that the treemap already zoomed to.
		/// </summary>
		[Parameter]
		public object FocusItem
		{
		    get {
			   return this._focusItem;
		    }
		    set {
			   var oldValue = this._focusItem;
			   // Same shape as DataSource: reference comparison, then the ref name lands in
			   // _focusItemRef with FocusItemRef marked dirty.
			   if (oldValue != value || IsPropDirty("FocusItem") == false)
		       {
				   this.MarkPropDirty("FocusItem");
				   this._focusItem = value;
				   this.OnRefChanged("FocusItem", oldValue, value, false, false, (refName, old, newValue) => Action_FocusItem(refName, old, newValue));
			   }
			}
		}

		/// <summary>
		/// Gets or sets the current focus item, that the treemap already zoomed to.
		/// </summary>
		[Parameter]
		public string FocusItemScript
		{
		    get {
			   return this._focusItemScript;
		    }
		    set {
			   var oldValue = this._focusItemScript;
			   // Shares the "FocusItem" key and ref name with FocusItem; the last callback to run
			   // sets _focusItemRef.
			   if (oldValue != value || IsPropDirty("FocusItem") == false)
		       {
				   this.MarkPropDirty("FocusItem");
				   this._focusItemScript = value;
				   this.OnRefChanged("FocusItem", oldValue, value, true, false, (refName, old, newValue) => Action_FocusItem(refName, old, newValue));
			   }
			}
		}

		
		/// <summary>
		/// Both FocusItem and FocusItemScript end here, so _focusItemRef holds whichever ref was
		/// produced last.
		/// </summary>
		private void Action_FocusItem(string refName, object oldValue, object newValue)
		{
			this._focusItemRef = refName;
			this.MarkPropDirty("FocusItemRef");
		}

		/// <summary>
		/// The base lookup wins. After it, names are looked up in the StyleMappings collection, and
		/// null is returned when neither has the name.
		/// </summary>
		public override Object FindByName(string name)
		{
			var obj = base.FindByName(name);
			if (obj != null)
				return obj;
			object _obj1 = null;
			if (_obj1 != null)
				return _obj1;

			// HasName is checked before FindByName, so an unknown name falls through to null.
			if (_styleMappings != null && _styleMappings.HasName(name))
                 return _styleMappings.FindByName(name);

			return null;
		}

		/// <summary>
		/// Each command has an awaitable form through InvokeMethod and a blocking form through
		/// InvokeMethodSync, with the same method name. With no arguments, both the value array and
		/// the type-tag array are empty.
		/// </summary>
		public async System.Threading.Tasks.Task NotifySizeChangedAsync()
		{
		    await this.InvokeMethod("notifySizeChanged",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public void NotifySizeChanged()
		{
		    this.InvokeMethodSync("notifySizeChanged",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public async System.Threading.Tasks.Task<string> ExportSerializedVisualDataAsync()
		{
		    var b = await this.InvokeMethod("exportSerializedVisualData",new Object[]{
		    }, new string[]{
		    }, null);
		    // The raw result is converted with ReturnToString; ExportSerializedVisualData does the
		    // same with the blocking call.
		    return ReturnToString(b);
		}
		public string ExportSerializedVisualData()
		{
		    var a = this.InvokeMethodSync("exportSerializedVisualData",new Object[]{
		    }, new string[]{
		    }, null);
		    return ReturnToString(a);
		}
		public async System.Threading.Tasks.Task MarkDirtyAsync()
		{
		    await this.InvokeMethod("markDirty",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public void MarkDirty()
		{
		    this.InvokeMethodSync("markDirty",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public async System.Threading.Tasks.Task OnDetachedFromUIAsync()
		{
		    await this.InvokeMethod("onDetachedFromUI",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public void OnDetachedFromUI()
		{
		    this.InvokeMethodSync("onDetachedFromUI",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public async System.Threading.Tasks.Task OnAttachedToUIAsync()
		{
		    await this.InvokeMethod("onAttachedToUI",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public void OnAttachedToUI()
		{
		    this.InvokeMethodSync("onAttachedToUI",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public async System.Threading.Tasks.Task FlushAsync()
		{
		    await this.InvokeMethod("flush",new Object[]{
		    }, new string[]{
		    }, null);
		}
		public void Flush()
		{
		    this.InvokeMethodSync("flush",new Object[]{
		    }, new string[]{
		    }, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="oldItem" type="any">Any JavaScript object.</param>
		///<param name="newItem" type="any">Any JavaScript object.</param>
		public async System.Threading.Tasks.Task NotifySetItemAsync(object source_, int index, object oldItem, object newItem)
		{
		    // The second array gives one wire type per argument, in the same order and of the same
		    // length. Objects pass through ObjectToParam and are tagged "Json", while the int
		    // index goes as is, tagged "Number".
		    await this.InvokeMethod("notifySetItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new string[]{"Json", "Number", "Json", "Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="oldItem" type="any">Any JavaScript object.</param>
		///<param name="newItem" type="any">Any JavaScript object.</param>
		public void NotifySetItem(object source_, int index, object oldItem, object newItem)
		{
		    this.InvokeMethodSync("notifySetItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(oldItem), ObjectToParam(newItem)}, new string[]{"Json", "Number", "Json", "Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		public async System.Threading.Tasks.Task NotifyClearItemsAsync(object source_)
		{
		    // Reports that every item of source_ was removed. Only the source object is sent.
		    await this.InvokeMethod("notifyClearItems",new Object[]{ObjectToParam(source_)}, new string[]{"Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		public void NotifyClearItems(object source_)
		{
		    this.InvokeMethodSync("notifyClearItems",new Object[]{ObjectToParam(source_)}, new string[]{"Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="newItem" type="any">Any JavaScript object.</param>
		public async System.Threading.Tasks.Task NotifyInsertItemAsync(object source_, int index, object newItem)
		{
		    // Index and item go as a pair. For example, inserting at 0 reports the new first item
		    // of source_.
		    await this.InvokeMethod("notifyInsertItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(newItem)}, new string[]{"Json", "Number", "Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="newItem" type="any">Any JavaScript object.</param>
		public void NotifyInsertItem(object source_, int index, object newItem)
		{
		    this.InvokeMethodSync("notifyInsertItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(newItem)}, new string[]{"Json", "Number", "Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="oldItem" type="any">Any JavaScript object.</param>
		public async System.Threading.Tasks.Task NotifyRemoveItemAsync(object source_, int index, object oldItem)
		{
		    // The removed item is sent along with its former index, so both must describe the same
		    // element.
		    await this.InvokeMethod("notifyRemoveItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(oldItem)}, new string[]{"Json", "Number", "Json"}, null);
		}
		///<param name="source_" type="any">Any JavaScript object.</param>
		///<param name="index" type="number"></param>
		///<param name="oldItem" type="any">Any JavaScript object.</param>
		public void NotifyRemoveItem(object source_, int index, object oldItem)
		{
		    this.InvokeMethodSync("notifyRemoveItem",new Object[]{ObjectToParam(source_), index, ObjectToParam(oldItem)}, new string[]{"Json", "Number", "Json"}, null);
		}
		///<param name="point" type="Point"></param>
		public async System.Threading.Tasks.Task SimulateHoverAsync(Point point)
		{
		    // PointToJson yields a string, so the tag is "String" rather than "Json".
		    await this.InvokeMethod("simulateHover",new Object[]{PointToJson(point)}, new string[]{"String"}, null);
		}

		///<param name="point" type="Point"></param>
		public void SimulateHover(Point point)
		{
		    this.InvokeMethodSync("simulateHover",new Object[]{PointToJson(point)}, new string[]{"String"}, null);
		}

		private string _nodeStylingRef;
		private string _nodeStylingScript;
		///<summary>
		/// Gets or sets an additional callback for each node in a Chart. The callback should set the Name of the object.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodeStylingScript { 
			get {
				return _nodeStylingScript;
			}
			set {
				// The old value passed is always null. This writes the same _nodeStylingRef and
				// NodeStylingRef flag as the NodeStyling setter, so the last assignment of either
				// one wins.
				OnRefChanged("NodeStyling", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodeStylingRef = refName;
					this.MarkPropDirty("NodeStylingRef");
				});
			} 
		}

		private System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>> _nodeStyling;

		/// <summary>
		/// Gets or sets an additional callback for each node in a Chart. The callback should set the Name of the object.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public EventCallback<IgbTreemapNodeStylingEventArgs> NodeStyling { 
			get {
				// The Nullable separates "nothing stored" from a stored callback. Readers always
				// get Empty rather than a missing value.
				if (!this._nodeStyling.HasValue) {
					return EventCallback<IgbTreemapNodeStylingEventArgs>.Empty;
				}
				return this._nodeStyling.Value;
			}
			set {
				// An Empty callback clears the registration instead of being stored. Any other
				// value is compared with the stored one through CompareEventCallbacks and
				// eventCallbacksCache. Blazor assigns parameters again each time the parent
				// renders, so this comparison decides whether the handler and ref are set up
				// again.
				if (value.Equals(EventCallback<IgbTreemapNodeStylingEventArgs>.Empty) == false)
				{
					// Registration, the "event:::NodeStyling" marker ref and the NodeStylingRef
					// flag are all redone only when CompareEventCallbacks returns false.
					if (CompareEventCallbacks<System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>>(value, this._nodeStyling, ref this.eventCallbacksCache) == false)
					{
					this._nodeStyling = value;
					this.SetHandler<IgbTreemapNodeStylingEventArgs>(Name, "NodeStyling",  value, (args) => {});
					// The ref is built from a fixed "event:::" marker rather than a script name.
					// It lands in the same _nodeStylingRef that NodeStylingScript writes, so the
					// later of the two assignments decides nodeStylingRef.
					this.OnRefChanged("NodeStyling", null, "event:::NodeStyling" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodeStylingRef = refName;
						this.MarkPropDirty("NodeStylingRef");
					});
					}
				} else {
					// Assigning Empty always takes this branch, with no comparison. The stored
					// callback becomes null, the handler is registered as null, and the ref
					// callback sets _nodeStylingRef to null. As a result, nodeStylingRef is
					// written as null on the next pass.
					this._nodeStyling = default(System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>);
					this.SetHandler<IgbTreemapNodeStylingEventArgs>(Name, "NodeStyling",  default(System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>), null);
					this.OnRefChanged("NodeStyling", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodeStylingRef = null;
						this.MarkPropDirty("NodeStylingRef");
					});
				}
			}
		}

		private string _nodeRenderStylingRef;
		private string _nodeRenderStylingScript;
		///<summary>
		/// Gets or sets when rendering occurs.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodeRenderStylingScript { 
			get {
				return _nodeRenderStylingScript;
			}
			set {
				// Same sharing as NodeStylingScript, with _nodeRenderStylingRef and the
				// NodeRenderStyling setter.
				OnRefChanged("NodeRenderStyling", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodeRenderStylingRef = refName;
					this.MarkPropDirty("NodeRenderStylingRef");
				});
			} 
		}

		private System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>> _nodeRenderStyling;

		/// <summary>
		/// Gets or sets when rendering occurs.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public EventCallback<IgbTreemapNodeStylingEventArgs> NodeRenderStyling { 
			get {
				if (!this._nodeRenderStyling.HasValue) {
					return EventCallback<IgbTreemapNodeStylingEventArgs>.Empty;
				}
				return this._nodeRenderStyling.Value;
			}
			set {
				if (value.Equals(EventCallback<IgbTreemapNodeStylingEventArgs>.Empty) == false)
				{
					// Same rules as NodeStyling: Empty clears, and otherwise CompareEventCallbacks
					// decides whether the handler and the "event:::NodeRenderStyling" ref are set
					// again.
					if (CompareEventCallbacks<System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>>(value, this._nodeRenderStyling, ref this.eventCallbacksCache) == false)
					{
					this._nodeRenderStyling = value;
					this.SetHandler<IgbTreemapNodeStylingEventArgs>(Name, "NodeRenderStyling",  value, (args) => {});
					this.OnRefChanged("NodeRenderStyling", null, "event:::NodeRenderStyling" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodeRenderStylingRef = refName;
						this.MarkPropDirty("NodeRenderStylingRef");
					});
					}
				} else {
					this._nodeRenderStyling = default(System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>);
					this.SetHandler<IgbTreemapNodeStylingEventArgs>(Name, "NodeRenderStyling",  default(System.Nullable<EventCallback<IgbTreemapNodeStylingEventArgs>>), null);
					this.OnRefChanged("NodeRenderStyling", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodeRenderStylingRef = null;
						this.MarkPropDirty("NodeRenderStylingRef");
					});
				}
			}
		}

		private string _nodePointerOverRef;
		private string _nodePointerOverScript;
		///<summary>
		/// Gets or sets a callback for the OnPointerOver event that triggers when the mouse ponter moves over a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodePointerOverScript { 
			get {
				return _nodePointerOverScript;
			}
			set {
				// Shares _nodePointerOverRef and the NodePointerOverRef flag with NodePointerOver,
				// so the later assignment decides nodePointerOverRef.
				OnRefChanged("NodePointerOver", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodePointerOverRef = refName;
					this.MarkPropDirty("NodePointerOverRef");
				});
			} 
		}

		private System.Action<IgbTreemapNodePointerEventArgs> _nodePointerOver;

		/// <summary>
		/// Gets or sets a callback for the OnPointerOver event that triggers when the mouse ponter moves over a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public System.Action<IgbTreemapNodePointerEventArgs> NodePointerOver { 
			get {
				return _nodePointerOver;
			}
			set {
				// Pointer Over, Enter and Leave take a plain Action and go through
				// SetActionHandler, while Pressed and Released use EventCallback and SetHandler.
				// Null clears the registration and sends a null ref.
				if (value != null) {
				// Delegate != compares method and target. A delegate over the same method and
				// target is therefore not registered again, but a lambda capturing a new closure
				// object counts as a new handler.
				if (value != _nodePointerOver) {
					this._nodePointerOver = value;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerOver",  value, (args) => {});
					this.OnRefChanged("NodePointerOver", null, "event:::NodePointerOver" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerOverRef = refName;
						this.MarkPropDirty("NodePointerOverRef");
					});
				}
				} else {
					// Assigning null always takes this branch and sends nodePointerOverRef as
					// null, even when nothing was registered before.
					this._nodePointerOver = null;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerOver",  null, null);
					this.OnRefChanged("NodePointerOver", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerOverRef = null;
						this.MarkPropDirty("NodePointerOverRef");
					});
				}
			}
		}

		private string _nodePointerEnterRef;
		private string _nodePointerEnterScript;
		///<summary>
		/// Gets or sets a callback for the OnPointerEnter event that triggers when the mouse ponter enters a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodePointerEnterScript { 
			get {
				return _nodePointerEnterScript;
			}
			set {
				// Shares _nodePointerEnterRef with NodePointerEnter; the later assignment wins.
				OnRefChanged("NodePointerEnter", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodePointerEnterRef = refName;
					this.MarkPropDirty("NodePointerEnterRef");
				});
			} 
		}

		private System.Action<IgbTreemapNodePointerEventArgs> _nodePointerEnter;

		/// <summary>
		/// Gets or sets a callback for the OnPointerEnter event that triggers when the mouse ponter enters a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public System.Action<IgbTreemapNodePointerEventArgs> NodePointerEnter { 
			get {
				return _nodePointerEnter;
			}
			set {
				if (value != null) {
				// Same delegate comparison as NodePointerOver. Null goes to the branch that clears
				// nodePointerEnterRef.
				if (value != _nodePointerEnter) {
					this._nodePointerEnter = value;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerEnter",  value, (args) => {});
					this.OnRefChanged("NodePointerEnter", null, "event:::NodePointerEnter" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerEnterRef = refName;
						this.MarkPropDirty("NodePointerEnterRef");
					});
				}
				} else {
					this._nodePointerEnter = null;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerEnter",  null, null);
					this.OnRefChanged("NodePointerEnter", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerEnterRef = null;
						this.MarkPropDirty("NodePointerEnterRef");
					});
				}
			}
		}

		private string _nodePointerLeaveRef;
		private string _nodePointerLeaveScript;
		///<summary>
		/// Gets or sets a callback for the OnPointerLeave event that triggers when the mouse ponter leaves a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodePointerLeaveScript { 
			get {
				return _nodePointerLeaveScript;
			}
			set {
				// Shares _nodePointerLeaveRef with NodePointerLeave; the later assignment wins.
				OnRefChanged("NodePointerLeave", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodePointerLeaveRef = refName;
					this.MarkPropDirty("NodePointerLeaveRef");
				});
			} 
		}

		private System.Action<IgbTreemapNodePointerEventArgs> _nodePointerLeave;

		/// <summary>
		/// Gets or sets a callback for the OnPointerLeave event that triggers when the mouse ponter leaves a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public System.Action<IgbTreemapNodePointerEventArgs> NodePointerLeave { 
			get {
				return _nodePointerLeave;
			}
			set {
				if (value != null) {
				// Same delegate comparison as NodePointerOver. Null clears nodePointerLeaveRef.
				if (value != _nodePointerLeave) {
					this._nodePointerLeave = value;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerLeave",  value, (args) => {});
					this.OnRefChanged("NodePointerLeave", null, "event:::NodePointerLeave" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerLeaveRef = refName;
						this.MarkPropDirty("NodePointerLeaveRef");
					});
				}
				} else {
					this._nodePointerLeave = null;
					this.SetActionHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerLeave",  null, null);
					this.OnRefChanged("NodePointerLeave", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerLeaveRef = null;
						this.MarkPropDirty("NodePointerLeaveRef");
					});
				}
			}
		}

		private string _nodePointerPressedRef;
		private string _nodePointerPressedScript;
		///<summary>
		/// Gets or sets a callback for the OnPointerPressed event that triggers when the mouse ponter pressed on a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodePointerPressedScript { 
			get {
				return _nodePointerPressedScript;
			}
			set {
				// Shares _nodePointerPressedRef with NodePointerPressed; the later assignment
				// wins.
				OnRefChanged("NodePointerPressed", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodePointerPressedRef = refName;
					this.MarkPropDirty("NodePointerPressedRef");
				});
			} 
		}

		private System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>> _nodePointerPressed;

		/// <summary>
		/// Gets or sets a callback for the OnPointerPressed event that triggers when the mouse ponter pressed on a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public EventCallback<IgbTreemapNodePointerEventArgs> NodePointerPressed { 
			get {
				if (!this._nodePointerPressed.HasValue) {
					return EventCallback<IgbTreemapNodePointerEventArgs>.Empty;
				}
				return this._nodePointerPressed.Value;
			}
			set {
				if (value.Equals(EventCallback<IgbTreemapNodePointerEventArgs>.Empty) == false)
				{
					// Same EventCallback rules as NodeStyling: Empty clears, and otherwise
					// CompareEventCallbacks gates re-registration.
					if (CompareEventCallbacks<System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>>(value, this._nodePointerPressed, ref this.eventCallbacksCache) == false)
					{
					this._nodePointerPressed = value;
					this.SetHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerPressed",  value, (args) => {});
					this.OnRefChanged("NodePointerPressed", null, "event:::NodePointerPressed" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerPressedRef = refName;
						this.MarkPropDirty("NodePointerPressedRef");
					});
					}
				} else {
					this._nodePointerPressed = default(System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>);
					this.SetHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerPressed",  default(System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>), null);
					this.OnRefChanged("NodePointerPressed", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerPressedRef = null;
						this.MarkPropDirty("NodePointerPressedRef");
					});
				}
			}
		}

		private string _nodePointerReleasedRef;
		private string _nodePointerReleasedScript;
		///<summary>
		/// Gets or sets a callback for the OnPointerReleased event that triggers when the mouse ponter released on a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public string NodePointerReleasedScript { 
			get {
				return _nodePointerReleasedScript;
			}
			set {
				// Shares _nodePointerReleasedRef with NodePointerReleased; the later assignment
				// wins.
				OnRefChanged("NodePointerReleased", null, value , true, false, (refName, oldValue, newValue) =>
				{
					this._nodePointerReleasedRef = refName;
					this.MarkPropDirty("NodePointerReleasedRef");
				});
			} 
		}

		private System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>> _nodePointerReleased;

		/// <summary>
		/// Gets or sets a callback for the OnPointerReleased event that triggers when the mouse ponter released on a TreemapNode.
		 ///
		/// </summary>
		[Parameter]
		///<category>Behavior</category>
		public EventCallback<IgbTreemapNodePointerEventArgs> NodePointerReleased { 
			get {
				if (!this._nodePointerReleased.HasValue) {
					return EventCallback<IgbTreemapNodePointerEventArgs>.Empty;
				}
				return this._nodePointerReleased.Value;
			}
			set {
				if (value.Equals(EventCallback<IgbTreemapNodePointerEventArgs>.Empty) == false)
				{
					// Same EventCallback rules as NodeStyling, for the NodePointerReleased ref.
					if (CompareEventCallbacks<System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>>(value, this._nodePointerReleased, ref this.eventCallbacksCache) == false)
					{
					this._nodePointerReleased = value;
					this.SetHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerReleased",  value, (args) => {});
					this.OnRefChanged("NodePointerReleased", null, "event:::NodePointerReleased" , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerReleasedRef = refName;
						this.MarkPropDirty("NodePointerReleasedRef");
					});
					}
				} else {
					this._nodePointerReleased = default(System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>);
					this.SetHandler<IgbTreemapNodePointerEventArgs>(Name, "NodePointerReleased",  default(System.Nullable<EventCallback<IgbTreemapNodePointerEventArgs>>), null);
					this.OnRefChanged("NodePointerReleased", null, null , true, false, (refName, oldValue, newValue) =>
					{
						this._nodePointerReleasedRef = null;
						this.MarkPropDirty("NodePointerReleasedRef");
					});
				}
			}
		}


		/// <summary>
		/// Base properties are written first. Then each property of this control whose dirty flag
		/// is set is written under its camelCase name. Properties with a clear flag are not written
		/// at all.
		/// </summary>
		internal override void SerializeCore(RendererSerializer ser) {
			base.SerializeCore(ser);

			if (this.IsPropDirty("ValueMemberPath")) {
				ser.AddStringProp("valueMemberPath", this._valueMemberPath);
		    }
			if (this.IsPropDirty("RootTitle")) {
				ser.AddStringProp("rootTitle", this._rootTitle);
		    }
			if (this.IsPropDirty("BreadcrumbSequence")) {
				ser.AddStringProp("breadcrumbSequence", this._breadcrumbSequence);
		    }
			if (this.IsPropDirty("ParentIdMemberPath")) {
				ser.AddStringProp("parentIdMemberPath", this._parentIdMemberPath);
		    }
			if (this.IsPropDirty("LabelMemberPath")) {
				ser.AddStringProp("labelMemberPath", this._labelMemberPath);
		    }
			if (this.IsPropDirty("CustomValueMemberPath")) {
				ser.AddStringProp("customValueMemberPath", this._customValueMemberPath);
		    }
			if (this.IsPropDirty("IdMemberPath")) {
				ser.AddStringProp("idMemberPath", this._idMemberPath);
		    }
			// For DataSource and HighlightedDataSource only the ref names are written, keyed by
			// the separate DataSourceRef and HighlightedDataSourceRef flags.
			if (this.IsPropDirty("DataSourceRef")) {
				ser.AddStringProp("dataSourceRef", this._dataSourceRef);
		    }
			if (this.IsPropDirty("HighlightedDataSourceRef")) {
				ser.AddStringProp("highlightedDataSourceRef", this._highlightedDataSourceRef);
		    }
			if (this.IsPropDirty("HighlightedValueMemberPath")) {
				ser.AddStringProp("highlightedValueMemberPath", this._highlightedValueMemberPath);
		    }
			if (this.IsPropDirty("HighlightedValueOpacity")) {
				ser.AddNumberProp("highlightedValueOpacity", this._highlightedValueOpacity);
		    }
			if (this.IsPropDirty("HighlightedValuesDisplayMode")) {
				ser.AddEnumProp("highlightedValuesDisplayMode", this._highlightedValuesDisplayMode);
		    }
			if (this.IsPropDirty("FillBrushes")) {
				// FillBrushes is held as one string but written with AddStringArrayProp.
				ser.AddStringArrayProp("fillBrushes", this._fillBrushes);
		    }
			// The dirty key is StyleMappings, which only the protected setter marks. The payload,
			// however, comes from ActualStyleMappings through GetSerializableStyleMappings.
			if (this.IsPropDirty("StyleMappings")) {
				IgbTreemapNodeStyleMappingCollection __val = this._styleMappings;
				GetSerializableStyleMappings(ref __val);
				ser.AddCollectionProp<IgbTreemapNodeStyleMapping>("styleMappings", __val);
		    }
			if (this.IsPropDirty("FillScaleMode")) {
				ser.AddEnumProp("fillScaleMode", this._fillScaleMode);
		    }
			if (this.IsPropDirty("IsFillScaleLogarithmic")) {
				ser.AddBooleanProp("isFillScaleLogarithmic", this._isFillScaleLogarithmic);
		    }
			if (this.IsPropDirty("FillScaleLogarithmBase")) {
				// FillScaleLogarithmBase is an int but goes through AddNumberProp, like
				// TransitionDuration and HighlightingTransitionDuration.
				ser.AddNumberProp("fillScaleLogarithmBase", this._fillScaleLogarithmBase);
		    }
			if (this.IsPropDirty("FillScaleMinimumValue")) {
				ser.AddNumberProp("fillScaleMinimumValue", this._fillScaleMinimumValue);
		    }
			if (this.IsPropDirty("FillScaleMaximumValue")) {
				ser.AddNumberProp("fillScaleMaximumValue", this._fillScaleMaximumValue);
		    }
			if (this.IsPropDirty("LabelVerticalFitMode")) {
				ser.AddEnumProp("labelVerticalFitMode", this._labelVerticalFitMode);
		    }
			if (this.IsPropDirty("LabelHorizontalFitMode")) {
				ser.AddEnumProp("labelHorizontalFitMode", this._labelHorizontalFitMode);
		    }
			if (this.IsPropDirty("OverlayHeaderHoverBackground")) {
				ser.AddStringProp("overlayHeaderHoverBackground", this._overlayHeaderHoverBackground);
		    }
			if (this.IsPropDirty("HeaderHoverBackground")) {
				ser.AddStringProp("headerHoverBackground", this._headerHoverBackground);
		    }
			if (this.IsPropDirty("HeaderBackground")) {
				ser.AddStringProp("headerBackground", this._headerBackground);
		    }
			if (this.IsPropDirty("OverlayHeaderBackground")) {
				ser.AddStringProp("overlayHeaderBackground", this._overlayHeaderBackground);
		    }
			if (this.IsPropDirty("HeaderTextColor")) {
				ser.AddStringProp("headerTextColor", this._headerTextColor);
		    }
			if (this.IsPropDirty("HeaderDarkTextColor")) {
				ser.AddStringProp("headerDarkTextColor", this._headerDarkTextColor);
		    }
			if (this.IsPropDirty("TextColor")) {
				ser.AddStringProp("textColor", this._textColor);
		    }
			if (this.IsPropDirty("DarkTextColor")) {
				ser.AddStringProp("darkTextColor", this._darkTextColor);
		    }
			if (this.IsPropDirty("HeaderHoverTextColor")) {
				ser.AddStringProp("headerHoverTextColor", this._headerHoverTextColor);
		    }
			if (this.IsPropDirty("HeaderHoverDarkTextColor")) {
				ser.AddStringProp("headerHoverDarkTextColor", this._headerHoverDarkTextColor);
		    }
			if (this.IsPropDirty("FontFamily")) {
				ser.AddStringProp("fontFamily", this._fontFamily);
		    }
			if (this.IsPropDirty("FontSize")) {
				// _fontSize starts at 14.0 without being marked dirty. So fontSize is not written
				// until FontSize is assigned, even if it is assigned 14.0.
				ser.AddNumberProp("fontSize", this._fontSize);
		    }
			if (this.IsPropDirty("FontStyle")) {
				ser.AddStringProp("fontStyle", this._fontStyle);
		    }
			if (this.IsPropDirty("FontWeight")) {
				ser.AddStringProp("fontWeight", this._fontWeight);
		    }
			if (this.IsPropDirty("HeaderFontFamily")) {
				ser.AddStringProp("headerFontFamily", this._headerFontFamily);
		    }
			if (this.IsPropDirty("HeaderFontSize")) {
				ser.AddNumberProp("headerFontSize", this._headerFontSize);
		    }
			if (this.IsPropDirty("HeaderFontStyle")) {
				ser.AddStringProp("headerFontStyle", this._headerFontStyle);
		    }
			if (this.IsPropDirty("HeaderFontWeight")) {
				ser.AddStringProp("headerFontWeight", this._headerFontWeight);
		    }
			if (this.IsPropDirty("HeaderDisplayMode")) {
				ser.AddEnumProp("headerDisplayMode", this._headerDisplayMode);
		    }
			if (this.IsPropDirty("HeaderLabelLeftMargin")) {
				ser.AddNumberProp("headerLabelLeftMargin", this._headerLabelLeftMargin);
		    }
			if (this.IsPropDirty("HeaderLabelTopMargin")) {
				ser.AddNumberProp("headerLabelTopMargin", this._headerLabelTopMargin);
		    }
			if (this.IsPropDirty("HeaderLabelRightMargin")) {
				ser.AddNumberProp("headerLabelRightMargin", this._headerLabelRightMargin);
		    }
			if (this.IsPropDirty("HeaderLabelBottomMargin")) {
				ser.AddNumberProp("headerLabelBottomMargin", this._headerLabelBottomMargin);
		    }
			if (this.IsPropDirty("OverlayHeaderLabelLeftMargin")) {
				ser.AddNumberProp("overlayHeaderLabelLeftMargin", this._overlayHeaderLabelLeftMargin);
		    }
			if (this.IsPropDirty("OverlayHeaderLabelTopMargin")) {
				ser.AddNumberProp("overlayHeaderLabelTopMargin", this._overlayHeaderLabelTopMargin);
		    }
			if (this.IsPropDirty("OverlayHeaderLabelRightMargin")) {
				ser.AddNumberProp("overlayHeaderLabelRightMargin", this._overlayHeaderLabelRightMargin);
		    }
			if (this.IsPropDirty("OverlayHeaderLabelBottomMargin")) {
				ser.AddNumberProp("overlayHeaderLabelBottomMargin", this._overlayHeaderLabelBottomMargin);
		    }
			if (this.IsPropDirty("LabelLeftMargin")) {
				ser.AddNumberProp("labelLeftMargin", this._labelLeftMargin);
		    }
			if (this.IsPropDirty("LabelTopMargin")) {
				ser.AddNumberProp("labelTopMargin", this._labelTopMargin);
		    }
			if (this.IsPropDirty("LabelRightMargin")) {
				ser.AddNumberProp("labelRightMargin", this._labelRightMargin);
		    }
			if (this.IsPropDirty("LabelBottomMargin")) {
				ser.AddNumberProp("labelBottomMargin", this._labelBottomMargin);
		    }
			if (this.IsPropDirty("ParentNodeLeftMargin")) {
				ser.AddNumberProp("parentNodeLeftMargin", this._parentNodeLeftMargin);
		    }
			if (this.IsPropDirty("ParentNodeTopMargin")) {
				ser.AddNumberProp("parentNodeTopMargin", this._parentNodeTopMargin);
		    }
			if (this.IsPropDirty("ParentNodeRightMargin")) {
				ser.AddNumberProp("parentNodeRightMargin", this._parentNodeRightMargin);
		    }
			if (this.IsPropDirty("ParentNodeBottomMargin")) {
				ser.AddNumberProp("parentNodeBottomMargin", this._parentNodeBottomMargin);
		    }
			if (this.IsPropDirty("ParentNodeLeftPadding")) {
				ser.AddNumberProp("parentNodeLeftPadding", this._parentNodeLeftPadding);
		    }
			if (this.IsPropDirty("ParentNodeTopPadding")) {
				ser.AddNumberProp("parentNodeTopPadding", this._parentNodeTopPadding);
		    }
			if (this.IsPropDirty("ParentNodeRightPadding")) {
				ser.AddNumberProp("parentNodeRightPadding", this._parentNodeRightPadding);
		    }
			if (this.IsPropDirty("ParentNodeBottomPadding")) {
				ser.AddNumberProp("parentNodeBottomPadding", this._parentNodeBottomPadding);
		    }
			if (this.IsPropDirty("LabelHorizontalAlignment")) {
				ser.AddEnumProp("labelHorizontalAlignment", this._labelHorizontalAlignment);
		    }
			if (this.IsPropDirty("LabelVerticalAlignment")) {
				ser.AddEnumProp("labelVerticalAlignment", this._labelVerticalAlignment);
		    }
			if (this.IsPropDirty("HeaderHeight")) {
				ser.AddNumberProp("headerHeight", this._headerHeight);
		    }
			if (this.IsPropDirty("Outline")) {
				ser.AddStringProp("outline", this._outline);
		    }
			if (this.IsPropDirty("StrokeThickness")) {
				ser.AddNumberProp("strokeThickness", this._strokeThickness);
		    }
			if (this.IsPropDirty("NodeOpacity")) {
				ser.AddNumberProp("nodeOpacity", this._nodeOpacity);
		    }
			if (this.IsPropDirty("LayoutOrientation")) {
				ser.AddEnumProp("layoutOrientation", this._layoutOrientation);
		    }
			if (this.IsPropDirty("LayoutType")) {
				ser.AddEnumProp("layoutType", this._layoutType);
		    }
			if (this.IsPropDirty("MinimumDisplaySize")) {
				ser.AddNumberProp("minimumDisplaySize", this._minimumDisplaySize);
		    }
			if (this.IsPropDirty("TransitionDuration")) {
				ser.AddNumberProp("transitionDuration", this._transitionDuration);
		    }
			if (this.IsPropDirty("PixelScalingRatio")) {
				ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio);
		    }
			if (this.IsPropDirty("ActualPixelScalingRatio")) {
				ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio);
		    }
			if (this.IsPropDirty("InteractionPixelScalingRatio")) {
				ser.AddNumberProp("interactionPixelScalingRatio", this._interactionPixelScalingRatio);
		    }
			if (this.IsPropDirty("ActualInteractionPixelScalingRatio")) {
				ser.AddNumberProp("actualInteractionPixelScalingRatio", this._actualInteractionPixelScalingRatio);
		    }
			if (this.IsPropDirty("HighlightingTransitionDuration")) {
				ser.AddNumberProp("highlightingTransitionDuration", this._highlightingTransitionDuration);
		    }
			if (this.IsPropDirty("HighlightingMode")) {
				ser.AddEnumProp("highlightingMode", this._highlightingMode);
		    }
			if (this.IsPropDirty("ActualHighlightingMode")) {
				ser.AddEnumProp("actualHighlightingMode", this._actualHighlightingMode);
		    }
			if (this.IsPropDirty("HighlightingFadeOpacity")) {
				ser.AddNumberProp("highlightingFadeOpacity", this._highlightingFadeOpacity);
		    }
			if (this.IsPropDirty("FocusItemRef")) {
				ser.AddStringProp("focusItemRef", this._focusItemRef);
		    }
			// These callback refs hold either a ref name from the "event:::" marker or a script,
			// or null after the callback was cleared. The null is written too.
			if (this.IsPropDirty("NodeStylingRef")) {
				ser.AddStringProp("nodeStylingRef", this._nodeStylingRef);
		    }
			if (this.IsPropDirty("NodeRenderStylingRef")) {
				ser.AddStringProp("nodeRenderStylingRef", this._nodeRenderStylingRef);
		    }
			if (this.IsPropDirty("NodePointerOverRef")) {
				ser.AddStringProp("nodePointerOverRef", this._nodePointerOverRef);
		    }
			if (this.IsPropDirty("NodePointerEnterRef")) {
				ser.AddStringProp("nodePointerEnterRef", this._nodePointerEnterRef);
		    }
			if (this.IsPropDirty("NodePointerLeaveRef")) {
				ser.AddStringProp("nodePointerLeaveRef", this._nodePointerLeaveRef);
		    }
			if (this.IsPropDirty("NodePointerPressedRef")) {
				ser.AddStringProp("nodePointerPressedRef", this._nodePointerPressedRef);
		    }
			if (this.IsPropDirty("NodePointerReleasedRef")) {
				ser.AddStringProp("nodePointerReleasedRef", this._nodePointerReleasedRef);
		    }
		}
	}
}
