using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class NumberFormatSpecifierDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// The base FormatSpecifier module is registered here too, so callers only need to
			// register this module.
			FormatSpecifierDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionMetadata.Register(context);
		}
	}
}
