using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPivotDimensionEventArgsDescription : Description
	{
		private WebPivotDimensionDetailDescription _detail;

		public virtual string Type
		{
			get
			{
				return "WebPivotDimensionEventArgs";
			}
		}

		[ClientName("detail")]
		public WebPivotDimensionDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = (WebPivotDimensionDetailDescription)value;
				MarkDirty("Detail");
			}
		}
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "PivotDimensionEventArgs";
	}
	public class WebPivotDimensionEventArgsDescriptionMetadata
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
			// Registered so the context can build the Detail property's type.
			WebPivotDimensionDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDimensionEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// Unlike the detail type, there is no __skipSuffix entry here.
			metadata["__marshalByValue"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebPivotDimensionDetail";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDimensionEventArgs", () => new WebPivotDimensionEventArgsDescription());
			context.Register("WebPivotDimensionEventArgs", _metadata);
		}
	}
}
