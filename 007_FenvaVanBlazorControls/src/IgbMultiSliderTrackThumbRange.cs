using System;
using FenvaVan.Blazor.Controls;


namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// The span of track between two thumbs: position, width with its bounds, and the lower and
    /// higher thumbs. Nothing here clamps Width to MinWidth..MaxWidth or orders the thumbs, so
    /// values are sent as set.
    /// </summary>
    public class IgbMultiSliderTrackThumbRange : BaseRendererElement
    {
        private double _position;
        private double _width;
        private double _minWidth;
        private double _maxWidth;
        private IgbMultiSliderThumb _lowerThumb;
        private IgbMultiSliderThumb _higherThumb;

        public override string Type { get { return "MultiSliderTrackThumbRange"; } }

        public IgbMultiSliderTrackThumbRange() : base()
        {
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Position
        {
            get { return _position; }

            set
            {
                // A change, or a first assignment, marks the property dirty. The field is stored
                // regardless.
                if (_position != value || !IsPropDirty("Position"))
                {
                    MarkPropDirty("Position");
                }
                _position = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double Width
        {
            get { return _width; }

            set
            {
                if (_width != value || !IsPropDirty("Width"))
                {
                    MarkPropDirty("Width");
                }
                _width = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double MinWidth
        {
            get { return _minWidth; }

            set
            {
                if (_minWidth != value || !IsPropDirty("MinWidth"))
                {
                    MarkPropDirty("MinWidth");
                }
                _minWidth = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public double MaxWidth
        {
            get { return _maxWidth; }

            set
            {
                if (_maxWidth != value || !IsPropDirty("MaxWidth"))
                {
                    MarkPropDirty("MaxWidth");
                }
                _maxWidth = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public IgbMultiSliderThumb LowerThumb
        {
            get { return _lowerThumb; }

            set
            {
                // Each thumb setter marks dirty on every call and re-parents, detaching the
                // previous thumb before attaching the new one. Null clears the slot.
                MarkPropDirty("LowerThumb");
                if (_lowerThumb != null)
                {
                    DetachChild(_lowerThumb);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _lowerThumb = value;
            }
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public IgbMultiSliderThumb HigherThumb
        {
            get { return _higherThumb; }

            set
            {
                MarkPropDirty("HigherThumb");
                if (_higherThumb != null)
                {
                    DetachChild(_higherThumb);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _higherThumb = value;
            }
        }
        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Each property is written only when dirty, so a range with no changes serializes just
            // what the base writes.
            if (IsPropDirty("Position")) { ser.AddNumberProp("position", _position); }
            if (IsPropDirty("Width")) { ser.AddNumberProp("width", _width); }
            if (IsPropDirty("MinWidth")) { ser.AddNumberProp("minWidth", _minWidth); }
            if (IsPropDirty("MaxWidth")) { ser.AddNumberProp("maxWidth", _maxWidth); }
            if (IsPropDirty("LowerThumb")) { ser.AddSerializableProp("lowerThumb", _lowerThumb); }
            if (IsPropDirty("HigherThumb")) { ser.AddSerializableProp("higherThumb", _higherThumb); }
        }
    }
}
