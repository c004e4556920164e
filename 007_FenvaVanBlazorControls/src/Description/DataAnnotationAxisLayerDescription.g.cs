namespace FenvaVan.Blazor.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.JSInterop;

    
    [DontHide]
    [DontObfuscate]
    public abstract class DataAnnotationAxisLayerDescription : AnnotationLayerDescription
    {
        string _annotationLabelDisplayMode;
        bool _annotationLabelVisible;
        string _annotationTextColor;
        string _annotationTextColorMode;
        double _annotationTextColorShift;
        bool _annotationTextColorMatchLayer;
        string _annotationBackground;
        double _annotationBorderRadius;
        string _annotationBackgroundMode;
        double _annotationBackgroundShift;
        bool _annotationBackgroundMatchLayer;
        bool _annotationBorderMatchLayer;
        string _annotationBorderColor;
        string _annotationBorderMode;
        double _annotationBorderShift;
        double _annotationPaddingBottom;
        double _annotationPaddingLeft;
        double _annotationPaddingRight;
        double _annotationPaddingTop;
        double _annotationBorderThickness;
        int _annotationValueMaxPrecision;
        int _annotationValueMinPrecision;
        string _targetAxisRef;
        string _targetMode;        
        public override string Type => "DataAnnotationAxisLayer";
        public DataAnnotationAxisLayerDescription()
        {
        }
                [ClientName("annotationLabelDisplayMode")]
        public string AnnotationLabelDisplayMode
        {
            get
            {
                return this._annotationLabelDisplayMode;
            }
            set
            {
                this._annotationLabelDisplayMode = value;
                MarkDirty("AnnotationLabelDisplayMode");
            }
        }
        [ClientName("annotationLabelVisible")]
        public bool AnnotationLabelVisible
        {
            get
            {
                return this._annotationLabelVisible;
            }
            set
            {
                this._annotationLabelVisible = value;
                MarkDirty("AnnotationLabelVisible");
            }
        }
        [ClientName("annotationTextColor")]
        public string AnnotationTextColor
        {
            get
            {
                return this._annotationTextColor;
            }
            set
            {
                this._annotationTextColor = value;
                MarkDirty("AnnotationTextColor");
            }
        }
        [ClientName("annotationTextColorMode")]
        public string AnnotationTextColorMode
        {
            get
            {
                return this._annotationTextColorMode;
            }
            set
            {
                this._annotationTextColorMode = value;
                MarkDirty("AnnotationTextColorMode");
            }
        }
        [ClientName("annotationTextColorShift")]
        public double AnnotationTextColorShift
        {
            get
            {
                return this._annotationTextColorShift;
            }
            set
            {
                this._annotationTextColorShift = value;
                MarkDirty("AnnotationTextColorShift");
            }
        }
        [ClientName("annotationTextColorMatchLayer")]
        public bool AnnotationTextColorMatchLayer
        {
            get
            {
                return this._annotationTextColorMatchLayer;
            }
            set
            {
                this._annotationTextColorMatchLayer = value;
                MarkDirty("AnnotationTextColorMatchLayer");
            }
        }
        [ClientName("annotationBackground")]
        public string AnnotationBackground
        {
            get
            {
                return this._annotationBackground;
            }
            set
            {
                this._annotationBackground = value;
                MarkDirty("AnnotationBackground");
            }
        }
        [ClientName("annotationBorderRadius")]
        public double AnnotationBorderRadius
        {
            get
            {
                return this._annotationBorderRadius;
            }
            set
            {
                this._annotationBorderRadius = value;
                MarkDirty("AnnotationBorderRadius");
            }
        }
        [ClientName("annotationBackgroundMode")]
        public string AnnotationBackgroundMode
        {
            get
            {
                return this._annotationBackgroundMode;
            }
            set
            {
                this._annotationBackgroundMode = value;
                MarkDirty("AnnotationBackgroundMode");
            }
        }
        [ClientName("annotationBackgroundShift")]
        public double AnnotationBackgroundShift
        {
            get
            {
                return this._annotationBackgroundShift;
            }
            set
            {
                this._annotationBackgroundShift = value;
                MarkDirty("AnnotationBackgroundShift");
            }
        }
        [ClientName("annotationBackgroundMatchLayer")]
        public bool AnnotationBackgroundMatchLayer
        {
            get
            {
                return this._annotationBackgroundMatchLayer;
            }
            set
            {
                this._annotationBackgroundMatchLayer = value;
                MarkDirty("AnnotationBackgroundMatchLayer");
            }
        }
        [ClientName("annotationBorderMatchLayer")]
        public bool AnnotationBorderMatchLayer
        {
            get
            {
                return this._annotationBorderMatchLayer;
            }
            set
            {
                this._annotationBorderMatchLayer = value;
                MarkDirty("AnnotationBorderMatchLayer");
            }
        }
        [ClientName("annotationBorderColor")]
        public string AnnotationBorderColor
        {
            get
            {
                return this._annotationBorderColor;
            }
            set
            {
                this._annotationBorderColor = value;
                MarkDirty("AnnotationBorderColor");
            }
        }
        [ClientName("annotationBorderMode")]
        public string AnnotationBorderMode
        {
            get
            {
                return this._annotationBorderMode;
            }
            set
            {
                this._annotationBorderMode = value;
                MarkDirty("AnnotationBorderMode");
            }
        }
        [ClientName("annotationBorderShift")]
        public double AnnotationBorderShift
        {
            get
            {
                return this._annotationBorderShift;
            }
            set
            {
                this._annotationBorderShift = value;
                MarkDirty("AnnotationBorderShift");
            }
        }
        [ClientName("annotationPaddingBottom")]
        public double AnnotationPaddingBottom
        {
            get
            {
                return this._annotationPaddingBottom;
            }
            set
            {
                this._annotationPaddingBottom = value;
                MarkDirty("AnnotationPaddingBottom");
            }
        }
        [ClientName("annotationPaddingLeft")]
        public double AnnotationPaddingLeft
        {
            get
            {
                return this._annotationPaddingLeft;
            }
            set
            {
                this._annotationPaddingLeft = value;
                MarkDirty("AnnotationPaddingLeft");
            }
        }
        [ClientName("annotationPaddingRight")]
        public double AnnotationPaddingRight
        {
            get
            {
                return this._annotationPaddingRight;
            }
            set
            {
                this._annotationPaddingRight = value;
                MarkDirty("AnnotationPaddingRight");
            }
        }
        [ClientName("annotationPaddingTop")]
        public double AnnotationPaddingTop
        {
            get
            {
                return this._annotationPaddingTop;
            }
            set
            {
                this._annotationPaddingTop = value;
                MarkDirty("AnnotationPaddingTop");
            }
        }
        [ClientName("annotationBorderThickness")]
        public double AnnotationBorderThickness
        {
            get
            {
                return this._annotationBorderThickness;
            }
            set
            {
                this._annotationBorderThickness = value;
                MarkDirty("AnnotationBorderThickness");
            }
        }
        [ClientName("annotationValueMaxPrecision")]
        public int AnnotationValueMaxPrecision
        {
            get
            {
                return this._annotationValueMaxPrecision;
            }
            set
            {
                this._annotationValueMaxPrecision = value;
                MarkDirty("AnnotationValueMaxPrecision");
            }
        }
        [ClientName("annotationValueMinPrecision")]
        public int AnnotationValueMinPrecision
        {
            get
            {
                return this._annotationValueMinPrecision;
            }
            set
            {
                this._annotationValueMinPrecision = value;
                MarkDirty("AnnotationValueMinPrecision");
            }
        }
        [ClientName("targetAxisRef")]
        public string TargetAxisRef
        {
            get
            {
                return this._targetAxisRef;
            }
            set
            {
                this._targetAxisRef = value;
                MarkDirty("TargetAxisRef");
            }
        }
        [ClientName("targetMode")]
        public string TargetMode
        {
            get
            {
                return this._targetMode;
            }
            set
            {
                this._targetMode = value;
                MarkDirty("TargetMode");
            }
        }
    }
}
