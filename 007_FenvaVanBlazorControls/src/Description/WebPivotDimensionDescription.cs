using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionDescription : Description
	{
		private WebPivotDimensionDescription _childLevel;
		private string _memberName;
		private string _displayName;
		private bool _enabled;
		private WebFilteringExpressionsTreeDescription _filter;
		private bool _sortable;
		private string _sortDirection;
		private string _dataType;
		private string _width;
		/// <summary>
		/// Kept as double to match the "Number:double" entry in the metadata.
		/// </summary>
		private double _level;
		private bool _horizontalSummary;
		private string _memberFunction;

		public virtual string Type
		{
			get
			{
				return "WebPivotDimension";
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

		/// <summary>
		/// Holds a string reference rather than a function, and the metadata describes it as an
		/// EventRef to memberFunction. The backing field has a different name, but MarkDirty and
		/// the metadata key use the property name.
		/// </summary>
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
		static string __marshalByValueAlias = "PivotDimension";
	}
	public class WebPivotDimensionDescriptionMetadata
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
			// This must come before the Register call below. Register re-enters EnsureMetadata,
			// and the seen check is the only thing that ends that loop.
			context.MarkSeen(_metadata);
			// Registers this type's constructor and metadata in the context as part of resolving
			// its dependencies.
			Register(context);
			WebFilteringExpressionsTreeDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Property keys must match the C# property names and the strings passed to MarkDirty.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimension";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			// Kept alongside the static __marshalByValue field on the description class.
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["ChildLevel"] = "ExportedType:WebPivotDimension";
			metadata["MemberName"] = "String";
			metadata["DisplayName"] = "String";
			metadata["Enabled"] = "Boolean";
			metadata["Filter"] = "ExportedType:WebFilteringExpressionsTree";
			metadata["Sortable"] = "Boolean";
			metadata["SortDirection"] = "ExportedType:string:SortingDirection";
			// Three allowed names, separated by semicolons.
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
			context.RegisterDescriptionConstructor("WebPivotDimension", () => new WebPivotDimensionDescription());
			context.Register("WebPivotDimension", _metadata);
		}
	}
}
