using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PieChartDashboardTileDescriptionModule
{
	/// <summary>
	/// Registers the data pie chart and the dashboard tile types together.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		FenvaVan.Blazor.Controls.Description.DataPieChartDescriptionModule.Register(context);
		FenvaVan.Blazor.Controls.Description.DashboardTileDescriptionModule.Register(context); 
	}
}
