using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PieChartDescriptionModule
{
	/// <summary>
	/// Registers the core pie chart types, then the shared chart interactivity types.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		FenvaVan.Blazor.Controls.Description.PieChartCoreDescriptionModule.Register(context);
		FenvaVan.Blazor.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
	}
}
