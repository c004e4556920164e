using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The event arguments of the <Grid /> size changed.
    /// </summary>
    public class IgbGridSizeChangedEventArgs : BaseRendererElement
    {
        /// <inheritdoc />
        public override string Type
        {
            get
            {
                return "GridSizeChangedEventArgs";
            }
        }
        
        /// <summary>
        /// Creates a new instance of <see cref="IgbGridSizeChangedEventArgs" />.
        /// </summary>
        public IgbGridSizeChangedEventArgs() : base()
        {
        }

        /// <summary>
        /// Width and height start at 0 and are sent only once assigned. Assigning 0 explicitly
        /// still marks them dirty.
        /// </summary>
        private double _width;
        
        /// <summary>
        /// The width of the resized <see cref="IgbGrid" />.
        /// </summary>
        [Parameter]
        public double Width
        {
            get
            {
                return _width;
            }
            set
            {
                 // The first assignment always marks the property dirty, even for an equal value.
                 // After that, only a changed value matters.
                 if (_width != value || !this.IsPropDirty("Width")) {
                    MarkPropDirty("Width");
                }
                _width =  value;
            }
        }
            
        private double _height;
        
        /// <summary>
        /// The height of the resized <see cref="IgbGrid" />.
        /// </summary>
        [Parameter]
        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                 if (_height != value || !this.IsPropDirty("Height")) {
                    MarkPropDirty("Height");
                }
                _height =  value;
            }
        }

        /// <inheritdoc />
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if(obj != null) return obj;
            return null;
        }

        /// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty sizes are written, so the receiver sees just the ones that were set.
            if(this.IsPropDirty("Width")) ser.AddNumberProp("width", _width);
            if(this.IsPropDirty("Height")) ser.AddNumberProp("height", _height);
        }
        
        /// <inheritdoc />
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson( control, args);
            // Sizes go out as strings from double.ToString. For example, a width of 640 is sent as
            // "640".
            if (this.IsPropDirty("Width")) args["width"] = _width.ToString();
            if (this.IsPropDirty("Height")) args["height"] = _height.ToString();
        }
        
        /// <inheritdoc />
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson( control, args);
            SuppressParentNotify = true;
            // Values pass through the setters and become dirty. A missing key keeps the earlier
            // size.
            if (args.ContainsKey("width")) {
                this.Width = ReturnToDouble(args["width"]);
            }
            if (args.ContainsKey("height")) {
                this.Height = ReturnToDouble(args["height"]);
            }
            SuppressParentNotify = false;
        }

    }
}
