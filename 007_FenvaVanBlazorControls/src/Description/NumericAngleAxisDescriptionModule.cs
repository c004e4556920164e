using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class NumericAngleAxisDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			// Only this type's metadata is registered; unlike the format specifier module, no base
			// module is registered here.
			NumericAngleAxisDescriptionMetadata.Register(context);
		}
	}
}
