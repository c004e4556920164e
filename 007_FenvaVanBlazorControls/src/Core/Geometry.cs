using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// A rectangle (chart bounds, window rectangle). Empty is the rectangle with no position and
    /// no size, as the browser side reports when there is none.
    /// </summary>
    public class Rect : JsonSerializable
    {
        public static readonly Rect Empty = new Rect(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);

        public Rect()
        {
        }

        public Rect(double left, double top, double width, double height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public bool IsEmpty => double.IsInfinity(Left) && Width < 0;

        public void Serialize(SerializationContext c, string propertyName = null)
        {
            if (propertyName != null) c.Writer.WriteStartObject(propertyName); else c.Writer.WriteStartObject();
            if (IsEmpty)
            {
                c.Writer.WriteBoolean("isEmpty", true);
            }
            else
            {
                c.Writer.WriteNumber("left", Left);
                c.Writer.WriteNumber("top", Top);
                c.Writer.WriteNumber("width", Width);
                c.Writer.WriteNumber("height", Height);
            }
            c.Writer.WriteEndObject();
        }
    }

    /// <summary>A brush as the browser side draws with: a solid colour or a gradient.</summary>
    public abstract class Brush : JsonSerializable
    {
        public abstract BrushType BrushType { get; }

        public abstract void Serialize(SerializationContext ct, string propertyName = null);

        /// <summary>A CSS colour or gradient text as a brush.</summary>
        public static explicit operator Brush(string value)
        {
            return value == null ? null : CSSColorUtil.StringToBrush(value);
        }
    }

    /// <summary>The JSON writer value objects write themselves to.</summary>
    public class SerializationContext
    {
        public SerializationContext(Utf8JsonWriter writer)
        {
            Writer = writer;
        }

        public Utf8JsonWriter Writer { get; }
    }
}
