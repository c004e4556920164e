using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Shared base for spline series, adding IsSplineShapePartOfRange and SplineType.
    /// </summary>
    public class IgbSplineSeriesBase : IgbHorizontalAnchoredCategorySeries
    {
        private bool _isSplineShapePartOfRange;

        private SplineType _splineType;

        public override string Type => "SplineSeriesBase";

        public IgbSplineSeriesBase()
        {
        }

        [Parameter]
        public bool IsSplineShapePartOfRange
        {
            get => _isSplineShapePartOfRange;
            set
            {
                // The first assignment always marks dirty, so false is still sent once it is set
                // explicitly. Properties never set are not serialized.
                if (_isSplineShapePartOfRange != value || !IsPropDirty("IsSplineShapePartOfRange"))
                {
                    MarkPropDirty("IsSplineShapePartOfRange");
                }

                _isSplineShapePartOfRange = value;
            }
        }

        [Parameter]
        public SplineType SplineType
        {
            get => _splineType;
            set
            {
                // A changed SplineType marks dirty. An unchanged one after the first set leaves
                // the flag as it is.
                if (_splineType != value || !IsPropDirty("SplineType"))
                {
                    MarkPropDirty("SplineType");
                }

                _splineType = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Only dirty properties are written, after the base class's properties.
            if (IsPropDirty("IsSplineShapePartOfRange"))
            {
                ser.AddBooleanProp("isSplineShapePartOfRange", _isSplineShapePartOfRange);
            }

            if (IsPropDirty("SplineType"))
            {
                ser.AddEnumProp("splineType", _splineType);
            }
        }
    }
}
