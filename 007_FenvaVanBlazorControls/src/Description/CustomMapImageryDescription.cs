using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class CustomMapImageryDescription : GeographicMapImageryDescription
	{
		public override string Type { get { return "CustomMapImagery"; } }

		public CustomMapImageryDescription() : base()
		{
		}

		/// <summary>
		/// This holds a reference name for the tile-URI callback, typed in the metadata as an event
		/// reference to getTileImageUri. Registering this type also registers GetTileImageUriArgs.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("getTileImageUriRef")]
		[System.Runtime.CompilerServices.NativeProperty]
		public string GetTileImageUriRef
		{
			get { return this._getTileImageUri; }
			set { this._getTileImageUri = value; this.MarkDirty("GetTileImageUriRef"); }

		}
		private string _getTileImageUri;
	}
}
