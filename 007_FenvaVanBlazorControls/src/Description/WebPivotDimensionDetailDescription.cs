using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionDetailDescription : Description
	{
		/// <summary>
		/// This is typed as the plain dimension, not as a detail, which is why that type is
		/// registered as a dependency.
		/// </summary>
		private WebPivotDimensionDescription _childLevel;
		private string _memberName;
		private string _displayName;
		private bool _enabled;
		private WebFilteringExpressionsTreeDescription _filter;
		private bool _sortable;
		private string _sortDirection;
		private string _dataType;
		private string _width;
		private double _level;
		private bool _horizontalSummary;
		private string _memberFunction;

		public virtual string Type
		{
			get
			{
				return "WebPivotDimensionDetail";
			}
		}

		[ClientName("childLevel")]
		public WebPivotDimensionDescription ChildLevel
		{
			get
			{
				return _childLevel;
			}
			set
			{
				_childLevel = (WebPivotDimensionDescription)value;
				MarkDirty("ChildLevel");
			}
		}

		[ClientName("memberName")]
		public string MemberName
		{
			get
			{
				return _memberName;
			}
			set
			{
				_memberName = (string)value;
				MarkDirty("MemberName");
			}
		}

		[ClientName("displayName")]
		public string DisplayName
		{
			get
			{
				return _displayName;
			}
			set
			{
				_displayName = (string)value;
				MarkDirty("DisplayName");
			}
		}

		[ClientName("enabled")]
		public bool Enabled
		{
			get
			{
				return _enabled;
			}
			set
			{
				_enabled = (bool)value;
				MarkDirty("Enabled");
			}
		}

		[ClientName("filter")]
		public WebFilteringExpressionsTreeDescription Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = (WebFilteringExpressionsTreeDescription)value;
				MarkDirty("Filter");
			}
		}

		[ClientName("sortable")]
		public bool Sortable
		{
			get
			{
				return _sortable;
			}
			set
			{
				_sortable = (bool)value;
				MarkDirty("Sortable");
			}
		}

		[ClientName("sortDirection")]
		public string SortDirection
		{
			get
			{
				return _sortDirection;
			}
			set
			{
				_sortDirection = (string)value;
				MarkDirty("SortDirection");
			}
		}

		[ClientName("dataType")]
		public string DataType
		{
			get
			{
				return _dataType;
			}
			set
			{
				_dataType = (string)value;
				MarkDirty("DataType");
			}
		}

		[ClientName("width")]
		public string Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = (string)value;
				MarkDirty("Width");
			}
		}

		[ClientName("level")]
		public double Level
		{
			get
			{
				return _level;
			}
			set
			{
				_level = (double)value;
				MarkDirty("Level");
			}
		}

		[ClientName("horizontalSummary")]
		public bool HorizontalSummary
		{
			get
			{
				return _horizontalSummary;
			}
			set
			{
				_horizontalSummary = (bool)value;
				MarkDirty("HorizontalSummary");
			}
		}

		[NativeProperty]
		[ClientName("memberFunctionRef")]
		public string MemberFunctionRef
		{
			get
			{
				return _memberFunction;
			}
			set
			{
				_memberFunction = (string)value;
				MarkDirty("MemberFunctionRef");
			}
		}
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PivotDimensionDetail";
	}
	public class WebPivotDimensionDetailDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
				return;
			context.MarkSeen(_metadata);
			// The plain dimension is registered for ChildLevel, and the filter tree for Filter.
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// Unlike the plain dimension, there is no __isPlainObject entry here.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ChildLevel"] = "ExportedType:WebPivotDimension";
			metadata["MemberName"] = "String";
			metadata["DisplayName"] = "String";
			metadata["Enabled"] = "Boolean";
			metadata["Filter"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["Sortable"] = "Boolean";
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			metadata["SortDirection@names"] = "None;Asc;Desc";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["Width"] = "String";
			metadata["Level"] = "Number:double";
			metadata["HorizontalSummary"] = "Boolean";
			metadata["MemberFunctionRef"] = "EventRef::memberFunction";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDimensionDetail", () => new WebPivotDimensionDetailDescription());
			context.Register("WebPivotDimensionDetail", _metadata);
		}
	}
}
