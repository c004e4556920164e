using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebPivotDateDimensionOptionsDescription : Description
	{
		private bool _total;
		private bool _years;
		private bool _quarters;
		private bool _months;
		private bool _fullDate;

		public virtual string Type
		{
			get
			{
				return "WebPivotDateDimensionOptions";
			}
		}

		[ClientName("total")]
		public bool Total
		{
			get
			{
				return _total;
			}
			set
			{
				_total = (bool)value;
				MarkDirty("Total");
			}
		}

		[ClientName("years")]
		public bool Years
		{
			get
			{
				return _years;
			}
			set
			{
				_years = (bool)value;
				MarkDirty("Years");
			}
		}

		[ClientName("quarters")]
		public bool Quarters
		{
			get
			{
				return _quarters;
			}
			set
			{
				_quarters = (bool)value;
				MarkDirty("Quarters");
			}
		}

		[ClientName("months")]
		public bool Months
		{
			get
			{
				return _months;
			}
			set
			{
				_months = (bool)value;
				MarkDirty("Months");
			}
		}

		[ClientName("fullDate")]
		public bool FullDate
		{
			get
			{
				return _fullDate;
			}
			set
			{
				_fullDate = (bool)value;
				MarkDirty("FullDate");
			}
		}
	}
	public class WebPivotDateDimensionOptionsDescriptionMetadata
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
			// No dependent types are registered, since every property is Boolean.
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:PivotDateDimensionOptions";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:fenvavan-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:fenvavan-webcomponents-grids/grids";
			// Marked as a plain object, unlike the date dimension that holds it through Options.
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Total"] = "Boolean";
			metadata["Years"] = "Boolean";
			metadata["Quarters"] = "Boolean";
			metadata["Months"] = "Boolean";
			metadata["FullDate"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebPivotDateDimensionOptions", () => new WebPivotDateDimensionOptionsDescription());
			context.Register("WebPivotDateDimensionOptions", _metadata);
		}
	}
}
