using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// This carries no settings. Its metadata is empty, so only the type name and factory are
	/// registered under CustomLocalDataSource.
	/// </summary>
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CustomLocalDataSourceDescription : Description
	{
		public virtual string Type { get { return "CustomLocalDataSource"; } }

		public CustomLocalDataSourceDescription() : base()
		{
		}
	}
}
