using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description;

[DontObfuscate]
public class PieChartCoreDescriptionModule
{
	/// <summary>
	/// The number and date-time format specifier types are registered alongside the pie chart,
	/// whose format specifier properties hold FormatSpecifier collections.
	/// </summary>
	public static void Register(TypeDescriptionContext context)
	{
		FenvaVan.Blazor.Controls.Description.NumberFormatSpecifierDescriptionModule.Register(context);
		FenvaVan.Blazor.Controls.Description.DateTimeFormatSpecifierDescriptionModule.Register(context);
		FenvaVan.Blazor.Controls.Description.PieChartDescriptionMetadata.Register(context); 
	}
}
