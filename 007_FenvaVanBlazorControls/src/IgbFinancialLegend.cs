using System;
using System.Dynamic;

namespace FenvaVan.Blazor.Controls
{
public class IgbFinancialLegend : IgbLegendBase 
{
	override public string Type { get { return "FinancialLegend"; } }
	
	/// <summary>
	/// Registers the legend module for this runtime only when no load has been requested yet,
	/// including one requested by IgbFinancialChartModule.
	/// </summary>
	protected override void EnsureModulesLoaded()
	{
		if (!IgbFinancialLegendModule.IsLoadRequested(this.IgBlazor))
		{
			IgbFinancialLegendModule.Register(this.IgBlazor);
		}
	}
	public IgbFinancialLegend()
	{
}
	public override object FindByName(String name)
	{
		object item = base.FindByName(name);
		if (item != null)
		{
			return item;
		}

        return null;
	}
	internal override void SerializeCore(RendererSerializer ser)
	{
		base.SerializeCore(ser);
	}
}
}
