using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;

namespace TeachingSoftware.Shared.Input
{
	/// <summary>
	/// An InputNumber that shows its value with an optional .NET format string such as "F2".
	/// </summary>
	public class InputNumberFormatted<T> : InputNumber<T>
	{
		[Parameter]
		public string? Format { get; set; }

		protected override string FormatValueAsString(T? value)
		{
			// A null value is shown as an empty field.
			string valueString = string.Empty;

			if (value != null)
			{
				valueString = value.ToString();
				if (value is IFormattable fo && !string.IsNullOrEmpty(Format))
				{
					// Invariant culture keeps the period as the decimal separator, whatever the
					// server's culture is.
					valueString = fo.ToString(Format, System.Globalization.CultureInfo.InvariantCulture);
				}
			}

			// Return the value as a string.
			return valueString;
		}
	}
}
