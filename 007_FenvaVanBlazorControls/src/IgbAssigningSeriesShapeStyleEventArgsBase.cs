using System;
using System.ComponentModel;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

#pragma warning disable 1573, 1591
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Adds outline and corner values for shape-based styling. Any event args that need stroke
    /// thickness, a dash pattern or radii must derive from here rather than from the series base
    /// directly.
    /// </summary>
    public class IgbAssigningSeriesShapeStyleEventArgsBase : IgbAssigningSeriesStyleEventArgsBase
	{
        #region Members
		private double _strokeThickness;
		private double[] _strokeDashArray;
		private double _radiusX;
		private double _radiusY;
        #endregion

        #region Constructors
        public IgbAssigningSeriesShapeStyleEventArgsBase() : base()
        {
        }

        #endregion
        #region Properties
        public override string Type
        {
            get
            {
                return "AssigningSeriesShapeStyleEventArgsBase";
            }
        }

        [Parameter]
		public double StrokeThickness
		{
			get
			{
				return _strokeThickness;
			}
			set
			{
				// Marks dirty on a change or on the first assignment, even of the default. For
				// example, setting 0 on a fresh instance still sends "strokeThickness": 0.
				if (_strokeThickness != value || !IsPropDirty(nameof(StrokeThickness)))
				{
					MarkPropDirty(nameof(StrokeThickness));
				}
				_strokeThickness = value;
			}
		}

        [Parameter]
		public double[] StrokeDashArray
		{
			get
			{
				return _strokeDashArray;
			}
			set
			{
				// Arrays compare by reference. Editing elements of the current array marks nothing
				// dirty, while assigning a new array with equal contents does.
				if (_strokeDashArray != value || !IsPropDirty(nameof(StrokeDashArray)))
				{
					MarkPropDirty(nameof(StrokeDashArray));
				}
				_strokeDashArray = value;
			}
		}

        [Parameter]
		public double RadiusX
		{
			get
			{
				return _radiusX;
			}
			set
			{
				if (_radiusX != value || !IsPropDirty(nameof(RadiusX)))
				{
					MarkPropDirty(nameof(RadiusX));
				}
				_radiusX = value;
			}
		}

        [Parameter]
		public double RadiusY
		{
			get
			{
				return _radiusY;
			}
			set
			{
				if (_radiusY != value || !IsPropDirty(nameof(RadiusY)))
				{
					MarkPropDirty(nameof(RadiusY));
				}
				_radiusY = value;
			}
		}
        #endregion
        #region Methods

        /// <summary>
        /// Finds a Blazor Component by its name.
        /// </summary>
        public override object FindByName(string name)
		{
            var baseResult = base.FindByName(name);
            if (null != baseResult)
            {
                return baseResult;
            }
			object result = null;
            if (null != result)
            {
                return result;
            }
            return null;
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base values are written first. Only dirty values follow, so properties never
            // assigned are left out rather than sent as defaults.
            base.SerializeCore(ser);
			if (	IsPropDirty(nameof(StrokeThickness)))
			{
				ser.AddNumberProp("strokeThickness", _strokeThickness);
			}

			if (	IsPropDirty(nameof(StrokeDashArray)))
			{
				ser.AddDoubleArrayProp("strokeDashArray", _strokeDashArray);
			}

			if (	IsPropDirty(nameof(RadiusX)))
			{
				ser.AddNumberProp("radiusX", _radiusX);
			}

			if (	IsPropDirty(nameof(RadiusY)))
			{
				ser.AddNumberProp("radiusY", _radiusY);
			}

        }
		#endregion
    }
}
#pragma warning restore 1573, 1591
