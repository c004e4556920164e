using Microsoft.AspNetCore.Components.Web;
using System;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
	/// <summary>
	/// Abstract triangulating base that adds only its Type name.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public abstract class GeographicXYTriangulatingSeriesBaseDescription : GeographicMapSeriesHostDescription
	{

		public override string Type { get { return "GeographicXYTriangulatingSeriesBase"; } }
	}

}
