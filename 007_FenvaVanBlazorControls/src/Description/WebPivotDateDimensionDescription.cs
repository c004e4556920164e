using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPivotDateDimensionDescription : WebPivotDimensionDescription
	{
		private bool _enabled;
		private string _dataType;
		private WebGridResourceStringsDescription _resourceStrings;
		private WebPivotDimensionDescription _baseDimension;
		private WebPivotDateDimensionOptionsDescription _options;
		private string _displayName;

		/// <summary>
		/// This Type name must match the key passed to RegisterDescriptionConstructor and Register
		/// below.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebPivotDateDimension";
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

		[ClientName("resourceStrings")]
		public WebGridResourceStringsDescription ResourceStrings
		{
			get
			{
				return _resourceStrings;
			}
			set
			{
				_resourceStrings = (WebGridResourceStringsDescription)value;
				MarkDirty("ResourceStrings");
			}
		}

		[ClientName("baseDimension")]
		public WebPivotDimensionDescription BaseDimension
		{
			get
			{
				return _baseDimension;
			}
			set
			{
				_baseDimension = (WebPivotDimensionDescription)value;
				MarkDirty("BaseDimension");
			}
		}

		[ClientName("options")]
		public WebPivotDateDimensionOptionsDescription Options
		{
			get
			{
				return _options;
			}
			set
			{
				_options = (WebPivotDateDimensionOptionsDescription)value;
				MarkDirty("Options");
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
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PivotDateDimension";
	}
	public class WebPivotDateDimensionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// The date dimension is not a plain object, unlike its base, so the __isPlainObject flag
		/// inherited from the base metadata is dropped here.
		/// </summary>
		static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			if (metadata.ContainsKey("__isPlainObject"))
				metadata.Remove("__isPlainObject");
			metadata["__qualifiedNameBlazorTS"] = "String:WebPivotDateDimension";
		}

		static void RegisterOtherTypes(TypeDescriptionContext context)
		{
		}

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
			// The dependencies below cover the ResourceStrings, BaseDimension and Options property
			// types.
			RegisterOtherTypes(context);
			WebGridResourceStringsDescriptionMetadata.Register(context);
			WebPivotDimensionDescriptionMetadata.Register(context);
			WebPivotDateDimensionOptionsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Starts from the full base dimension metadata. The entries below then overwrite
			// __qualifiedNameTS and the shared property entries. Base-only keys such as
			// ChildLevel, Filter and __marshalByValue are kept.
			WebPivotDimensionDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:PivotDateDimension";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Enabled"] = "Boolean";
			metadata["DataType"] = "ExportedType:string:GridColumnDataType";
			metadata["DataType@stringUnion"] = "WebComponents;React";
			// Nine semicolon-separated names, the same list as the base dimension uses.
			metadata["DataType@names"] = "String;Number;Boolean;Date;DateTime;Time;Currency;Percent;Image";
			metadata["ResourceStrings"] = "ExportedType:WebGridResourceStrings";
			metadata["BaseDimension"] = "ExportedType:WebPivotDimension";
			metadata["Options"] = "ExportedType:WebPivotDateDimensionOptions";
			metadata["DisplayName"] = "String";
			// Must stay last, because the removal it does would be undone by any base fill that
			// ran after it.
			RegisterOtherMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDateDimension", () => new WebPivotDateDimensionDescription());
			context.Register("WebPivotDateDimension", _metadata);
		}
	}
	[DontObfuscate]
	public class WebPivotDateDimensionDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebPivotDateDimensionDescriptionMetadata.Register(context);
		}
	}
}
