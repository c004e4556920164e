using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	[DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			SlowStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
		}
	}
}
