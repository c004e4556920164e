using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// This adds no settings of its own. Its metadata is exactly that of
	/// StrategyBasedIndicatorDescription, registered under CustomIndicator.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CustomIndicatorDescription : StrategyBasedIndicatorDescription
	{
		public override string Type { get { return "CustomIndicator"; } }

		public CustomIndicatorDescription() : base()
		{
		}
	}
}
