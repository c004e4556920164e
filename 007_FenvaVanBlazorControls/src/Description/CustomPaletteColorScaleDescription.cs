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
	public class CustomPaletteColorScaleDescription : ColorScaleDescription
	{
		public override string Type { get { return "CustomPaletteColorScale"; } }

		public CustomPaletteColorScaleDescription() : base()
		{
		}

		/// <summary>
		/// These are plain doubles that start at 0. Neither setter reads the other, so both bounds
		/// are stored exactly as assigned.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return this._minimumValue; }
			set { this._minimumValue = value; this.MarkDirty("MinimumValue"); }

		}
		private double _minimumValue;

		[System.Runtime.CompilerServices.ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return this._maximumValue; }
			set { this._maximumValue = value; this.MarkDirty("MaximumValue"); }

		}
		private double _maximumValue;

		/// <summary>
		/// The array is stored by reference, so editing elements in place skips MarkDirty. Assign a
		/// new array to mark it.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("palette")]
		public string[] Palette
		{
			get { return this._palette; }
			set { this._palette = value; this.MarkDirty("Palette"); }

		}
		private string[] _palette;

		/// <summary>
		/// This string is typed as ColorScaleInterpolationMode, with the names Select,
		/// InterpolateRGB and InterpolateHSV.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("interpolationMode")]
		public string InterpolationMode
		{
			get { return this._interpolationMode; }
			set { this._interpolationMode = value; this.MarkDirty("InterpolationMode"); }

		}
		private string _interpolationMode;
	}
}
