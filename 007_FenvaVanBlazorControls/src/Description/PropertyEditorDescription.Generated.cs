using System.ComponentModel;

namespace FenvaVan.Blazor.Controls.Description
{
    using System;
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using System.Dynamic;
	using System.Text.Json;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.CompilerServices;
	using Microsoft.Extensions.DependencyInjection;
	
    public partial class PropertyEditorDescription
    {
        
		/// <summary>
		/// The array is stored by reference; element changes do not pass through the setter and are
		/// not marked dirty.
		/// </summary>
		PropertyEditorPropertyDescriptionDescription[] _actualDataSource;

        [ClientName("actualDataSource")]
        public PropertyEditorPropertyDescriptionDescription[] ActualDataSource
        {
            get => _actualDataSource;
            set
            {
                _actualDataSource = value;
                MarkDirty("ActualDataSource");
            }
		}
		
		PropertyEditorPropertyDescriptionDescription[] _properties;

        [ClientName("properties")]
        public PropertyEditorPropertyDescriptionDescription[] Properties
        {
            get => _properties;
            set
            {
                _properties = value;
                MarkDirty("Properties");
            }
		}
		
		string _filterPlaceholderText;

        [ClientName("filterPlaceholderText")]
        public string FilterPlaceholderText
        {
            get => _filterPlaceholderText;
            set
            {
                _filterPlaceholderText = value;
                MarkDirty("FilterPlaceholderText");
            }
		}
		
		string _searchInputType;

        [ClientName("searchInputType")]
        public string SearchInputType
        {
            get => _searchInputType;
            set
            {
                _searchInputType = value;
                MarkDirty("SearchInputType");
            }
		}
		
		/// <summary>
		/// Zero until set; no range is enforced here.
		/// </summary>
		int _rowHeight;

        [ClientName("rowHeight")]
        public int RowHeight
        {
            get => _rowHeight;
            set
            {
                _rowHeight = value;
                MarkDirty("RowHeight");
            }
		}
		
		string _cellFontFamily;

        [NativeProperty]
        [ClientName("cellFontFamily")]
        public string CellFontFamily
        {
            get => _cellFontFamily;
            set
            {
                _cellFontFamily = value;
                MarkDirty("CellFontFamily");
            }
		}
		
		double _cellFontSize;

        [NativeProperty]
        [ClientName("cellFontSize")]
        public double CellFontSize
        {
            get => _cellFontSize;
            set
            {
                _cellFontSize = value;
                MarkDirty("CellFontSize");
            }
		}
		
		string _cellFontStyle;

        [NativeProperty]
        [ClientName("cellFontStyle")]
        public string CellFontStyle
        {
            get => _cellFontStyle;
            set
            {
                _cellFontStyle = value;
                MarkDirty("CellFontStyle");
            }
		}
		
		string _cellFontWeight;

        [NativeProperty]
        [ClientName("cellFontWeight")]
        public string CellFontWeight
        {
            get => _cellFontWeight;
            set
            {
                _cellFontWeight = value;
                MarkDirty("CellFontWeight");
            }
		}
		
		string _baseTheme;

        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get => _baseTheme;
            set
            {
                _baseTheme = value;
                MarkDirty("BaseTheme");
            }
		}
		
		string _density;

        [ClientName("density")]
        public string Density
        {
            get => _density;
            set
            {
                _density = value;
                MarkDirty("Density");
            }
		}
		
		string _descriptionContextRef;

        [ClientName("descriptionContextRef")]
        public string DescriptionContextRef
        {
            get => _descriptionContextRef;
            set
            {
                _descriptionContextRef = value;
                MarkDirty("DescriptionContextRef");
            }
		}
		
		string _componentRendererRef;

        [ClientName("componentRendererRef")]
        public string ComponentRendererRef
        {
            get => _componentRendererRef;
            set
            {
                _componentRendererRef = value;
                MarkDirty("ComponentRendererRef");
            }
		}
		
		string _targetRef;

        [ClientName("targetRef")]
        public string TargetRef
        {
            get => _targetRef;
            set
            {
                _targetRef = value;
                MarkDirty("TargetRef");
            }
		}
		
		string _descriptionType;

        [ClientName("descriptionType")]
        public string DescriptionType
        {
            get => _descriptionType;
            set
            {
                _descriptionType = value;
                MarkDirty("DescriptionType");
            }
		}
		
		bool _isHorizontal;

        [ClientName("isHorizontal")]
        public bool IsHorizontal
        {
            get => _isHorizontal;
            set
            {
                _isHorizontal = value;
                MarkDirty("IsHorizontal");
            }
		}
		
		bool _isWrappingEnabled;

        [ClientName("isWrappingEnabled")]
        public bool IsWrappingEnabled
        {
            get => _isWrappingEnabled;
            set
            {
                _isWrappingEnabled = value;
                MarkDirty("IsWrappingEnabled");
            }
		}
		
		bool _isIndirectModeEnabled;

        [ClientName("isIndirectModeEnabled")]
        public bool IsIndirectModeEnabled
        {
            get => _isIndirectModeEnabled;
            set
            {
                _isIndirectModeEnabled = value;
                MarkDirty("IsIndirectModeEnabled");
            }
		}
		
		string _backgroundColor;

        [ClientName("backgroundColor")]
        public string BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                MarkDirty("BackgroundColor");
            }
		}
		
		string _textColor;

        [ClientName("textColor")]
        public string TextColor
        {
            get => _textColor;
            set
            {
                _textColor = value;
                MarkDirty("TextColor");
            }
		}
		
		/// <summary>
		/// Width, Height and Background carry no ClientName attribute, and their metadata keys are
		/// added in RegisterOtherMetadata rather than in the fill below.
		/// </summary>
		string _width;

        public string Width
        {
            get => _width;
            set
            {
                _width = value;
                MarkDirty("Width");
            }
		}
		
		string _height;

        public string Height
        {
            get => _height;
            set
            {
                _height = value;
                MarkDirty("Height");
            }
		}
		
		string _background;

        public string Background
        {
            get => _background;
            set
            {
                _background = value;
                MarkDirty("Background");
            }
		}
		
    }
	[DontHide]
	[DontObfuscate]
    public partial class PropertyEditorDescription : Description
    {
        public virtual string Type => "PropertyEditor";
    }
	public partial class PropertyEditorDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;
		/// <summary>
		/// Partial method: if no part implements it, the call in FillMetadata does nothing.
		/// </summary>
		static partial void RegisterOtherMetadata(Dictionary<string, string> metadata);
		
		static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                // Filled once per process; contexts registered later share this same table.
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata)) return;

            context.MarkSeen(_metadata);
		}
		
		internal static void FillMetadata(Dictionary<string, string> metadata)
        {
                    // On the other targets this property maps to ActualProperties.
                    metadata["ActualDataSource"] = "(w:ActualProperties,xam:ActualProperties,wf:ActualProperties)Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
                    metadata["Properties"] = "Collection:PropertyEditorPropertyDescription:PropertyEditorPropertyDescriptionCollection:PropertyEditorPropertyDescription";
                    metadata["FilterPlaceholderText"] = "String";
                    // The companion "@names" key lists the accepted search input types.
                    metadata["SearchInputType"] = "ExportedType:string:InputGroupDisplayType";
                    metadata["SearchInputType@names"] = "Line;Box;Border;Search";
                    metadata["RowHeight"] = "Number:int";
                    // On the web target all four cell font entries feed one cellTextStyle value,
                    // each through its own transform.
                    metadata["CellFontFamily"] = "(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
                    metadata["CellFontSize"] = "(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
                    metadata["CellFontStyle"] = "(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
                    metadata["CellFontWeight"] = "(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
                    metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
                    // Accepted theme names, separated by semicolons; "Default" is the first
                    // listed.
                    metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
                    metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
                    metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact;Minimal";
                    // The three DataRef entries list w and wf mappings only, with no xam mapping.
                    metadata["DescriptionContextRef"] = "(w:DescriptionContext,wf:DescriptionContext)DataRef::object";
                    metadata["ComponentRendererRef"] = "(w:ComponentRenderer,wf:ComponentRenderer)DataRef::object";
                    metadata["TargetRef"] = "(w:Target,wf:Target)DataRef::object";
                    metadata["DescriptionType"] = "String";
                    metadata["IsHorizontal"] = "Boolean";
                    metadata["IsWrappingEnabled"] = "Boolean";
                    metadata["IsIndirectModeEnabled"] = "Boolean";
                    metadata["BackgroundColor"] = "Brush";
                    metadata["TextColor"] = "Brush";
            // Runs last, so its entries replace any key of the same name set above.
            RegisterOtherMetadata(metadata);
        }

		public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);

			// Registers under the same name that Type returns.
			context.RegisterDescriptionConstructor("PropertyEditor", ()=>{ return new PropertyEditorDescription(); });
			context.Register("PropertyEditor", _metadata);
		}
	}
}
