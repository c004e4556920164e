using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract description that adds nothing beyond its Type name over the map series host.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class GeographicShapeSeriesBaseBaseDescription : GeographicMapSeriesHostDescription
	{

		public override string Type { get { return "GeographicShapeSeriesBaseBase"; } }
	}

}
