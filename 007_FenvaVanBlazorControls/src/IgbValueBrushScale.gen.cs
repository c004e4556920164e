using System.Text.Json;
using Microsoft.AspNetCore.Components;
#pragma warning disable CS1591

namespace FenvaVan.Blazor.Controls
{
    public class IgbValueBrushScale : IgbBrushScale
    {
	private double _minimumValue = 0;
	private double _maximumValue = 0;
	private bool _isLogarithmic = false;
	/// <summary>
	/// Stays 0 until assigned; only an assigned base is serialized.
	/// </summary>
	private int _logarithmBase;
		public override string Type => "ValueBrushScale";

		/// <summary>
		/// Registration is skipped when IgBlazor already has a load request recorded for this
		/// module.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			if (!IgbValueBrushScaleModule.IsLoadRequested(IgBlazor))
			{
				IgbValueBrushScaleModule.Register(IgBlazor);
			}
		}

		/// <summary>
		/// Creates an instance of the ValueBrushScale component.
		/// </summary>
		public IgbValueBrushScale()
		{
		}

		/// <summary>
		/// A representation of the lowest value in the domain of this value brush scale
		/// </summary>
		[Parameter]
		public double MinimumValue
		{
			get => _minimumValue;
			set
			{
				// Marks dirty on a change and also on the first assignment of an equal value, so
				// an explicitly set 0 is still serialized.
				if (_minimumValue != value || !IsPropDirty(nameof(MinimumValue)))
				{
					MarkPropDirty(nameof(MinimumValue));
				}
				_minimumValue = value;
			}
		}

		/// <summary>
		/// A representation of the highest value in the domain of this value brush scale
		/// </summary>
		[Parameter]
		public double MaximumValue
		{
			get => _maximumValue;
			set
			{
				if (_maximumValue != value || !IsPropDirty(nameof(MaximumValue)))
				{
					MarkPropDirty(nameof(MaximumValue));
				}
				_maximumValue = value;
			}
		}

		/// <summary>
		/// Whether this value brush scale is a logarithmic scale
		/// </summary>
		[Parameter]
		public bool IsLogarithmic
		{
			get => _isLogarithmic;
			set
			{
				if (_isLogarithmic != value || !IsPropDirty(nameof(IsLogarithmic)))
				{
					MarkPropDirty(nameof(IsLogarithmic));
				}
				_isLogarithmic = value;
			}
		}

		/// <summary>
		/// The base of the logarithm where the value brush scale is logarithmic
		/// </summary>
		[Parameter]
		public int LogarithmBase
		{
			get => _logarithmBase;
			set
			{
				if (_logarithmBase != value || !IsPropDirty(nameof(LogarithmBase)))
				{
					MarkPropDirty(nameof(LogarithmBase));
				}
				_logarithmBase = value;
			}
		}

		/// <inheritdoc />
		public override object FindByName(string name)
		{
			// This scale names no children of its own, so lookup rests on the base class.
			var fromBase = base.FindByName(name);
			if (fromBase != null)
			{
				return fromBase;
			}
			return null;
		}

		internal override void SerializeCore(RendererSerializer ser)
		{
			// Base properties are written first; each one below is added only while dirty, so
			// untouched settings are left out.
			base.SerializeCore(ser);

			if (IsPropDirty(nameof(MinimumValue)))
			{
				ser.AddNumberProp("minimumValue", _minimumValue);
			}
			if (IsPropDirty(nameof(MaximumValue)))
			{
				ser.AddNumberProp("maximumValue", _maximumValue);
			}
			if (IsPropDirty(nameof(IsLogarithmic)))
			{
				ser.AddBooleanProp("isLogarithmic", _isLogarithmic);
			}
			if (IsPropDirty(nameof(LogarithmBase)))
			{
				ser.AddNumberProp("logarithmBase", _logarithmBase);
			}
		}
    }
}
