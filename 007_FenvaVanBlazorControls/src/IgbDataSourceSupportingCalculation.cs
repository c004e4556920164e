using Microsoft.AspNetCore.Components;
using System;
using static FenvaVan.Blazor.Controls.DataSource;

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// Has no properties of its own, so only the Type name and base state are serialized.
	/// </summary>
	public class IgbDataSourceSupportingCalculation : BaseRendererElement
	{
		public override string Type { get { return "DataSourceSupportingCalculation"; } }

		public IgbDataSourceSupportingCalculation() : base()
        {
        }

		public override object FindByName(string name)
		{
			var result = base.FindByName(name);
			if (result != null) return result;
            
			return null;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			base.SerializeCore(ser);
		}
	}
}
