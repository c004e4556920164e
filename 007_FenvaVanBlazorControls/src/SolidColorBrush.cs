using System.Globalization;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a blazor gauge SolidColorBrush.
    /// </summary>
    public class SolidColorBrush : Brush
    {
        #region Members

        /// <summary>
        /// Defines the color of this brush.
        /// </summary>
        private Color _color;

        #endregion

        #region Properties

        public override BrushType BrushType
        {
            get
            {
                return BrushType.Solid;
            }
        }

        /// <summary>
        /// Gets / sets the Color of the brush.
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a Blazor Gauge SolidColorBrush.
        /// </summary>
        public SolidColorBrush(Color color)
        {
            this.Color = color;
        }

        /// <summary>
        /// Initializes a Blazor Gauge SolidColorBrush.
        /// </summary>
        public SolidColorBrush()
        {
            // The default brush is fully transparent black and serializes as "rgba(0, 0, 0, 0)".
            Color empty = Color.FromArgb(0, 0, 0, 0);
            this.Color = empty;
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Serializes the SolidColorBrush into json string via context.
        /// </summary>
        /// <param name="ct">Serialization context.</param>
        public override void Serialize(SerializationContext ct, string propertyName = null)
        {
            // Alpha is scaled from 0–255 to the 0–1 range that rgba expects. For example, A=255,
            // R=255, G=0, B=0 gives "rgba(255, 0, 0, 1)", and A=128 gives an alpha of about 0.502.
            int alpha = this._color.A;
            int red = this._color.R;
            int green = this._color.G;
            int blue = this._color.B;
            // Invariant culture keeps "." as the decimal separator. A culture that uses "," would
            // break the rgba string.
            string finalColor = "rgba(" + red.ToString(CultureInfo.InvariantCulture) + ", " + green.ToString(CultureInfo.InvariantCulture) + ", " + blue.ToString(CultureInfo.InvariantCulture) + ", " + ((double)alpha / 255).ToString(CultureInfo.InvariantCulture) + ")";
            // Unlike Size, the colour is written as a plain string value rather than as an object.
            if (propertyName != null)
            {
                ct.Writer.WriteString(propertyName, finalColor);
            }
            else
            {
                ct.Writer.WriteStringValue(finalColor);
            }
        }
        #endregion
    }
}
