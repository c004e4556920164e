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
	public class CustomPaletteBrushScaleDescription : BrushScaleDescription
	{
		public override string Type { get { return "CustomPaletteBrushScale"; } }

		public CustomPaletteBrushScaleDescription() : base()
		{
		}

		/// <summary>
		/// This is kept as a string, and the metadata types it as the BrushSelectionMode export
		/// with the names Select and Interpolate. The module registers BrushScale before this type.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("brushSelectionMode")]
		public string BrushSelectionMode
		{
			get { return this._brushSelectionMode; }
			set { this._brushSelectionMode = value; this.MarkDirty("BrushSelectionMode"); }

		}
		private string _brushSelectionMode;
	}
}
