using System;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// One annotation's position, values and style as exchanged with the renderer. Every property
    /// uses the same dirty-marking setter, and SerializeCore writes only the marked ones.
    /// </summary>
    public  class IgbDataAnnotationInfo : BaseRendererElement
     {
        /// <summary>
        /// Type name that pairs this record with its renderer-side counterpart.
        /// </summary>
        public override  string Type  { get { return "DataAnnotationInfo"; } }
        /// <summary>
        /// Each axis has separate pixel, window and value fields. None is computed from another
        /// here, so each must be set on its own.
        /// </summary>
        private     double _xAxisPixel;
        private     double _yAxisPixel;
        private     double _xAxisWindow;
        private     double _yAxisWindow;
        private     double _xAxisValue;
        private     double _yAxisValue;
        /// <summary>
        /// DataIndex is a double, not an int, and goes out through AddNumberProp like the other
        /// numbers.
        /// </summary>
        private     double _dataIndex;
        private     double _dataValueX;
        private     double _dataValueY;
        private     string _dataLabelX;
        private     string _dataLabelY;
        private     string _xAxisLabel;
        private     string _yAxisLabel;
        private     string _textColor;
        private     string _background;
        private     string _borderColor;
        private     double _borderRadius;
        private     double _borderThickness;
        [Parameter]
        public     double XAxisPixel
        {
            get
            {
                return this._xAxisPixel;
            }

            set
            {
                // The first assignment marks the property even when it equals the current value,
                // so an explicit 0 is still sent. After that, an equal value adds no mark. NaN
                // never equals itself and so always passes the check.
                if (this._xAxisPixel != value || !this.IsPropDirty("XAxisPixel"))
                {
                    this.MarkPropDirty("XAxisPixel");
                }
                this._xAxisPixel = value;
            }
        }

        [Parameter]
        public     double YAxisPixel
        {
            get
            {
                return this._yAxisPixel;
            }

            set
            {
                if (this._yAxisPixel != value || !this.IsPropDirty("YAxisPixel"))
                {
                    this.MarkPropDirty("YAxisPixel");
                }
                this._yAxisPixel = value;
            }
        }

        [Parameter]
        public     double XAxisWindow
        {
            get
            {
                return this._xAxisWindow;
            }

            set
            {
                if (this._xAxisWindow != value || !this.IsPropDirty("XAxisWindow"))
                {
                    this.MarkPropDirty("XAxisWindow");
                }
                this._xAxisWindow = value;
            }
        }

        [Parameter]
        public     double YAxisWindow
        {
            get
            {
                return this._yAxisWindow;
            }

            set
            {
                if (this._yAxisWindow != value || !this.IsPropDirty("YAxisWindow"))
                {
                    this.MarkPropDirty("YAxisWindow");
                }
                this._yAxisWindow = value;
            }
        }

        [Parameter]
        public     double XAxisValue
        {
            get
            {
                return this._xAxisValue;
            }

            set
            {
                if (this._xAxisValue != value || !this.IsPropDirty("XAxisValue"))
                {
                    this.MarkPropDirty("XAxisValue");
                }
                this._xAxisValue = value;
            }
        }

        [Parameter]
        public     double YAxisValue
        {
            get
            {
                return this._yAxisValue;
            }

            set
            {
                if (this._yAxisValue != value || !this.IsPropDirty("YAxisValue"))
                {
                    this.MarkPropDirty("YAxisValue");
                }
                this._yAxisValue = value;
            }
        }

        [Parameter]
        public     double DataIndex
        {
            get
            {
                return this._dataIndex;
            }

            set
            {
                if (this._dataIndex != value || !this.IsPropDirty("DataIndex"))
                {
                    this.MarkPropDirty("DataIndex");
                }
                this._dataIndex = value;
            }
        }

        [Parameter]
        public     double DataValueX
        {
            get
            {
                return this._dataValueX;
            }

            set
            {
                if (this._dataValueX != value || !this.IsPropDirty("DataValueX"))
                {
                    this.MarkPropDirty("DataValueX");
                }
                this._dataValueX = value;
            }
        }

        [Parameter]
        public     double DataValueY
        {
            get
            {
                return this._dataValueY;
            }

            set
            {
                if (this._dataValueY != value || !this.IsPropDirty("DataValueY"))
                {
                    this.MarkPropDirty("DataValueY");
                }
                this._dataValueY = value;
            }
        }

        [Parameter]
        public     string DataLabelX
        {
            get
            {
                return this._dataLabelX;
            }

            set
            {
                // Strings compare by value. After the first mark, assigning null over null adds
                // nothing, while changing null to "" counts as a change.
                if (this._dataLabelX != value || !this.IsPropDirty("DataLabelX"))
                {
                    this.MarkPropDirty("DataLabelX");
                }
                this._dataLabelX = value;
            }
        }

        [Parameter]
        public     string DataLabelY
        {
            get
            {
                return this._dataLabelY;
            }

            set
            {
                if (this._dataLabelY != value || !this.IsPropDirty("DataLabelY"))
                {
                    this.MarkPropDirty("DataLabelY");
                }
                this._dataLabelY = value;
            }
        }

        [Parameter]
        public     string XAxisLabel
        {
            get
            {
                return this._xAxisLabel;
            }

            set
            {
                if (this._xAxisLabel != value || !this.IsPropDirty("XAxisLabel"))
                {
                    this.MarkPropDirty("XAxisLabel");
                }
                this._xAxisLabel = value;
            }
        }

        [Parameter]
        public     string YAxisLabel
        {
            get
            {
                return this._yAxisLabel;
            }

            set
            {
                if (this._yAxisLabel != value || !this.IsPropDirty("YAxisLabel"))
                {
                    this.MarkPropDirty("YAxisLabel");
                }
                this._yAxisLabel = value;
            }
        }

        [Parameter]
        public     string TextColor
        {
            get
            {
                return this._textColor;
            }

            set
            {
                if (this._textColor != value || !this.IsPropDirty("TextColor"))
                {
                    this.MarkPropDirty("TextColor");
                }
                this._textColor = value;
            }
        }

        [Parameter]
        public     string Background
        {
            get
            {
                return this._background;
            }

            set
            {
                if (this._background != value || !this.IsPropDirty("Background"))
                {
                    this.MarkPropDirty("Background");
                }
                this._background = value;
            }
        }

        [Parameter]
        public     string BorderColor
        {
            get
            {
                return this._borderColor;
            }

            set
            {
                if (this._borderColor != value || !this.IsPropDirty("BorderColor"))
                {
                    this.MarkPropDirty("BorderColor");
                }
                this._borderColor = value;
            }
        }

        [Parameter]
        public     double BorderRadius
        {
            get
            {
                return this._borderRadius;
            }

            set
            {
                if (this._borderRadius != value || !this.IsPropDirty("BorderRadius"))
                {
                    this.MarkPropDirty("BorderRadius");
                }
                this._borderRadius = value;
            }
        }

        [Parameter]
        public     double BorderThickness
        {
            get
            {
                return this._borderThickness;
            }

            set
            {
                if (this._borderThickness != value || !this.IsPropDirty("BorderThickness"))
                {
                    this.MarkPropDirty("BorderThickness");
                }
                this._borderThickness = value;
            }
        }
        /// <summary>
        /// This record has no named children. The result is whatever the base finds, or null.
        /// </summary>
        public override object FindByName(string name)
        {
            object baseRet = base.FindByName(name);
            if (baseRet != null)
            {
                return baseRet;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties come first, then this record's fields.
            base.SerializeCore(ser);

            // Each field is written only if marked, under the camelCase key the renderer expects.
            // Unset fields are left out rather than sent as defaults. For example, if only
            // XAxisValue and TextColor were set, just xAxisValue and textColor follow the base
            // properties.
            if (this.IsPropDirty("XAxisPixel")) {
                ser.AddNumberProp("xAxisPixel", this._xAxisPixel);
            }

            if (this.IsPropDirty("YAxisPixel")) {
                ser.AddNumberProp("yAxisPixel", this._yAxisPixel);
            }

            if (this.IsPropDirty("XAxisWindow")) {
                ser.AddNumberProp("xAxisWindow", this._xAxisWindow);
            }

            if (this.IsPropDirty("YAxisWindow")) {
                ser.AddNumberProp("yAxisWindow", this._yAxisWindow);
            }

            if (this.IsPropDirty("XAxisValue")) {
                ser.AddNumberProp("xAxisValue", this._xAxisValue);
            }

            if (this.IsPropDirty("YAxisValue")) {
                ser.AddNumberProp("yAxisValue", this._yAxisValue);
            }

            if (this.IsPropDirty("DataIndex")) {
                ser.AddNumberProp("dataIndex", this._dataIndex);
            }

            if (this.IsPropDirty("DataValueX")) {
                ser.AddNumberProp("dataValueX", this._dataValueX);
            }

            if (this.IsPropDirty("DataValueY")) {
                ser.AddNumberProp("dataValueY", this._dataValueY);
            }

            if (this.IsPropDirty("DataLabelX")) {
                ser.AddStringProp("dataLabelX", this._dataLabelX);
            }

            if (this.IsPropDirty("DataLabelY")) {
                ser.AddStringProp("dataLabelY", this._dataLabelY);
            }

            if (this.IsPropDirty("XAxisLabel")) {
                ser.AddStringProp("xAxisLabel", this._xAxisLabel);
            }

            if (this.IsPropDirty("YAxisLabel")) {
                ser.AddStringProp("yAxisLabel", this._yAxisLabel);
            }

            if (this.IsPropDirty("TextColor")) {
                ser.AddStringProp("textColor", this._textColor);
            }

            if (this.IsPropDirty("Background")) {
                ser.AddStringProp("background", this._background);
            }

            if (this.IsPropDirty("BorderColor")) {
                ser.AddStringProp("borderColor", this._borderColor);
            }

            if (this.IsPropDirty("BorderRadius")) {
                ser.AddNumberProp("borderRadius", this._borderRadius);
            }

            if (this.IsPropDirty("BorderThickness")) {
                ser.AddNumberProp("borderThickness", this._borderThickness);
            }
        }
    }
}
