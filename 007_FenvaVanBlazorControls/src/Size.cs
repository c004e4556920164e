using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Represents a blazor gauge size
    /// </summary>
    ///
    public class Size: JsonSerializable
    {
        /// <summary>
        /// the width of the Size
        /// </summary>
        private double _width;

        /// <summary>
        /// the height of the Size
        /// </summary>
        private double _height;

        /// <summary>
        /// Creates new empty instance of the Blazor Gauge Size structure
        /// </summary>
        public Size()
        {
            this._width = 0;
            this._height = 0;
        }

        /// <summary>
        /// Gets the width of the Size
        /// </summary>
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        /// <summary>
        /// Gets the height of the Size
        /// </summary>
        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        /// <summary>
        /// Creates new Size with the given width and height.
        /// </summary>
        /// <param name="width">the width of the Size</param>
        /// <param name="height">the height of the Size</param>
        ///
        public Size(double width, double height)
        {
            this._width = width;
            this._height = height;
        }

        /// <summary>
        /// Serializes the Size as an object, to a property with 'name' if one is given.
        /// </summary>
        /// <param name="c">Serialization context.</param>
        /// <param name="propertyName">Specified name of the property that will be serialized.</param>
        public void Serialize(SerializationContext c, string propertyName = null)
        {
            var w = c.Writer;
            // With a name the object is written as a property of the enclosing object. Without one
            // it is written as a bare value, such as an array element.
            if (propertyName != null)
            {
                w.WriteStartObject(propertyName);
            }
            else
            {
                w.WriteStartObject();
            }
            // Width and height are written as they are, with no range check, so negative values
            // pass through. For example, Size(100, 50) gives {"width": 100, "height": 50}.
            w.WriteNumber("width", this._width);
            w.WriteNumber("height", this._height);
            w.WriteEndObject();
        }
    }
}
