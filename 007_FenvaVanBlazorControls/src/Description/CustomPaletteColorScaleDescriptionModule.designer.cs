using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Components;
using System.ComponentModel;
using System.ComponentModel.Design;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CustomPaletteColorScaleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			ColorScaleDescriptionMetadata.Register(context);
			CustomPaletteColorScaleDescriptionMetadata.Register(context);
		}
	}
}
