using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;

namespace FenvaVan.Blazor.Controls
{
    public class Point : JsonSerializable
    {
        private double _x;
        private double _y;

        /// <summary>
        /// A new point starts at the origin (0, 0).
        /// </summary>
        public Point()
        {
            _x = 0;
            _y = 0;
        }
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }
        public double Y
        { 
            get 
            {
                return _y; 
            } 
            set 
            { 
                _y = value; 
            } 
        }

		public Point(double x, double y)
		{
			_x = x;
			_y = y;
		}

		/// <summary>
		/// With a name, the output is a named member, for example Point(3, 4) with "pos" gives
		/// "pos":{"x":3,"y":4}. Without a name, it is a bare object, for example an array element.
		/// </summary>
		public void Serialize(SerializationContext c, string propertyName = null)
		{
			if (propertyName != null) {
				c.Writer.WriteStartObject(propertyName);
			} else {
				c.Writer.WriteStartObject();
			}


			c.Writer.WriteNumber("x", _x);
			c.Writer.WriteNumber("y", _y);

			c.Writer.WriteEndObject();
		}
    }
}
