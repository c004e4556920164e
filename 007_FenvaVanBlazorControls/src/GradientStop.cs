using System.Globalization;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
	/// <summary>
	/// One colour stop, formatted as "rgba(...) offset%" text.
	/// </summary>
	public class GradientStop
	{
		private double _offset;
		private Color _color;

		public GradientStop() { }
		/// <summary>
		/// Offset is a fraction where 1 means 100%, and it is not clamped.
		/// </summary>
		public GradientStop(Color color, double offset)
		{
			_color = color;
			_offset = offset;
		}

		public double Offset
		{
			get => _offset;
			set { _offset = value; }
		}
		public Color Color
		{
			get => _color;
			set { _color = value; }
		}


		public string Serialize()
		{
			string text = "";
			var colorA = _color.A;
			var colorR = _color.R;
			var colorG = _color.G;
			var colorB = _color.B;
			// Alpha is scaled from 0–255 to 0–1. Every number uses the invariant culture, so the
			// decimal separator is "." under any thread culture. Example: A=51, R=255, G=0, B=0,
			// offset 0.25 gives "rgba(255, 0, 0, 0.2) 25%".
			text += "rgba(" + colorR.ToString(CultureInfo.InvariantCulture) + ", " + colorG.ToString(CultureInfo.InvariantCulture) + ", " + colorB.ToString(CultureInfo.InvariantCulture) + ", " + ((double)colorA / 255).ToString(CultureInfo.InvariantCulture) + ")";
			text += " " + (_offset * 100).ToString(CultureInfo.InvariantCulture) + "%";
			return text;
		}

	}
}
