using System;
using Microsoft.AspNetCore.Components;
using System.Runtime.CompilerServices;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Annotation layer that draws value labels on one chart axis. A setting reaches the browser
    /// renderer only after it has been marked dirty and SerializeCore writes it out.
    /// </summary>
    public  class IgbDataAnnotationAxisLayer : IgbAnnotationLayer
     {
        /// <summary>
        /// Type name the renderer uses to choose its matching layer. Changing it breaks that
        /// pairing.
        /// </summary>
        public override  string Type  { get { return "DataAnnotationAxisLayer"; } }
        private     DataAnnotationDisplayMode _annotationLabelDisplayMode;
        private     bool _annotationLabelVisible;
        private     string _annotationTextColor;
        private     AnnotationAppearanceMode _annotationTextColorMode;
        private     double _annotationTextColorShift;
        private     bool _annotationTextColorMatchLayer;
        private     string _annotationBackground;
        private     double _annotationBorderRadius;
        private     AnnotationAppearanceMode _annotationBackgroundMode;
        private     double _annotationBackgroundShift;
        private     bool _annotationBackgroundMatchLayer;
        private     bool _annotationBorderMatchLayer;
        private     string _annotationBorderColor;
        private     AnnotationAppearanceMode _annotationBorderMode;
        private     double _annotationBorderShift;
        private     double _annotationPaddingBottom;
        private     double _annotationPaddingLeft;
        private     double _annotationPaddingRight;
        private     double _annotationPaddingTop;
        private     double _annotationBorderThickness;
        private     int _annotationValueMaxPrecision;
        private     int _annotationValueMinPrecision;
        /// <summary>
        /// Reference name handed back by OnRefChanged. This name, not _targetAxis, is what gets
        /// serialized.
        /// </summary>
        private     string _targetAxisRef;
        private     IgbAxis _targetAxis;
        private     string _targetAxisScript;
        /// <summary>
        /// Used only by BindAxes to look up an axis. It is never marked dirty and never serialized.
        /// </summary>
        private     string _targetAxisName;
        private     DataAnnotationTargetMode _targetMode;
        [Parameter]
        public     DataAnnotationDisplayMode AnnotationLabelDisplayMode
        {
            get
            {
                return this._annotationLabelDisplayMode;
            }

            set
            {
                // Marks the property when the value changes, and also on the first assignment even
                // if the value equals the current one. An explicitly set default therefore still
                // reaches the renderer. Once the property is marked, assigning the same value adds
                // nothing. The field is stored either way.
                if (this._annotationLabelDisplayMode != value || !this.IsPropDirty("AnnotationLabelDisplayMode"))
                {
                    this.MarkPropDirty("AnnotationLabelDisplayMode");
                }
                this._annotationLabelDisplayMode = value;
            }
        }

        [Parameter]
        public     bool AnnotationLabelVisible
        {
            get
            {
                return this._annotationLabelVisible;
            }

            set
            {
                if (this._annotationLabelVisible != value || !this.IsPropDirty("AnnotationLabelVisible"))
                {
                    this.MarkPropDirty("AnnotationLabelVisible");
                }
                this._annotationLabelVisible = value;
            }
        }

        [Parameter]
        public     string AnnotationTextColor
        {
            get
            {
                return this._annotationTextColor;
            }

            set
            {
                if (this._annotationTextColor != value || !this.IsPropDirty("AnnotationTextColor"))
                {
                    this.MarkPropDirty("AnnotationTextColor");
                }
                this._annotationTextColor = value;
            }
        }

        [Parameter]
        public     AnnotationAppearanceMode AnnotationTextColorMode
        {
            get
            {
                return this._annotationTextColorMode;
            }

            set
            {
                if (this._annotationTextColorMode != value || !this.IsPropDirty("AnnotationTextColorMode"))
                {
                    this.MarkPropDirty("AnnotationTextColorMode");
                }
                this._annotationTextColorMode = value;
            }
        }

        [Parameter]
        public     double AnnotationTextColorShift
        {
            get
            {
                return this._annotationTextColorShift;
            }

            set
            {
                // For doubles NaN never equals itself, so assigning NaN always passes this check.
                if (this._annotationTextColorShift != value || !this.IsPropDirty("AnnotationTextColorShift"))
                {
                    this.MarkPropDirty("AnnotationTextColorShift");
                }
                this._annotationTextColorShift = value;
            }
        }

        [Parameter]
        public     bool AnnotationTextColorMatchLayer
        {
            get
            {
                return this._annotationTextColorMatchLayer;
            }

            set
            {
                if (this._annotationTextColorMatchLayer != value || !this.IsPropDirty("AnnotationTextColorMatchLayer"))
                {
                    this.MarkPropDirty("AnnotationTextColorMatchLayer");
                }
                this._annotationTextColorMatchLayer = value;
            }
        }

        [Parameter]
        public     string AnnotationBackground
        {
            get
            {
                return this._annotationBackground;
            }

            set
            {
                if (this._annotationBackground != value || !this.IsPropDirty("AnnotationBackground"))
                {
                    this.MarkPropDirty("AnnotationBackground");
                }
                this._annotationBackground = value;
            }
        }

        [Parameter]
        public     double AnnotationBorderRadius
        {
            get
            {
                return this._annotationBorderRadius;
            }

            set
            {
                if (this._annotationBorderRadius != value || !this.IsPropDirty("AnnotationBorderRadius"))
                {
                    this.MarkPropDirty("AnnotationBorderRadius");
                }
                this._annotationBorderRadius = value;
            }
        }

        [Parameter]
        public     AnnotationAppearanceMode AnnotationBackgroundMode
        {
            get
            {
                return this._annotationBackgroundMode;
            }

            set
            {
                if (this._annotationBackgroundMode != value || !this.IsPropDirty("AnnotationBackgroundMode"))
                {
                    this.MarkPropDirty("AnnotationBackgroundMode");
                }
                this._annotationBackgroundMode = value;
            }
        }

        [Parameter]
        public     double AnnotationBackgroundShift
        {
            get
            {
                return this._annotationBackgroundShift;
            }

            set
            {
                if (this._annotationBackgroundShift != value || !this.IsPropDirty("AnnotationBackgroundShift"))
                {
                    this.MarkPropDirty("AnnotationBackgroundShift");
                }
                this._annotationBackgroundShift = value;
            }
        }

        [Parameter]
        public     bool AnnotationBackgroundMatchLayer
        {
            get
            {
                return this._annotationBackgroundMatchLayer;
            }

            set
            {
                if (this._annotationBackgroundMatchLayer != value || !this.IsPropDirty("AnnotationBackgroundMatchLayer"))
                {
                    this.MarkPropDirty("AnnotationBackgroundMatchLayer");
                }
                this._annotationBackgroundMatchLayer = value;
            }
        }

        [Parameter]
        public     bool AnnotationBorderMatchLayer
        {
            get
            {
                return this._annotationBorderMatchLayer;
            }

            set
            {
                if (this._annotationBorderMatchLayer != value || !this.IsPropDirty("AnnotationBorderMatchLayer"))
                {
                    this.MarkPropDirty("AnnotationBorderMatchLayer");
                }
                this._annotationBorderMatchLayer = value;
            }
        }

        [Parameter]
        public     string AnnotationBorderColor
        {
            get
            {
                return this._annotationBorderColor;
            }

            set
            {
                if (this._annotationBorderColor != value || !this.IsPropDirty("AnnotationBorderColor"))
                {
                    this.MarkPropDirty("AnnotationBorderColor");
                }
                this._annotationBorderColor = value;
            }
        }

        [Parameter]
        public     AnnotationAppearanceMode AnnotationBorderMode
        {
            get
            {
                return this._annotationBorderMode;
            }

            set
            {
                if (this._annotationBorderMode != value || !this.IsPropDirty("AnnotationBorderMode"))
                {
                    this.MarkPropDirty("AnnotationBorderMode");
                }
                this._annotationBorderMode = value;
            }
        }

        [Parameter]
        public     double AnnotationBorderShift
        {
            get
            {
                return this._annotationBorderShift;
            }

            set
            {
                if (this._annotationBorderShift != value || !this.IsPropDirty("AnnotationBorderShift"))
                {
                    this.MarkPropDirty("AnnotationBorderShift");
                }
                this._annotationBorderShift = value;
            }
        }

        [Parameter]
        public     double AnnotationPaddingBottom
        {
            get
            {
                return this._annotationPaddingBottom;
            }

            set
            {
                if (this._annotationPaddingBottom != value || !this.IsPropDirty("AnnotationPaddingBottom"))
                {
                    this.MarkPropDirty("AnnotationPaddingBottom");
                }
                this._annotationPaddingBottom = value;
            }
        }

        [Parameter]
        public     double AnnotationPaddingLeft
        {
            get
            {
                return this._annotationPaddingLeft;
            }

            set
            {
                if (this._annotationPaddingLeft != value || !this.IsPropDirty("AnnotationPaddingLeft"))
                {
                    this.MarkPropDirty("AnnotationPaddingLeft");
                }
                this._annotationPaddingLeft = value;
            }
        }

        [Parameter]
        public     double AnnotationPaddingRight
        {
            get
            {
                return this._annotationPaddingRight;
            }

            set
            {
                if (this._annotationPaddingRight != value || !this.IsPropDirty("AnnotationPaddingRight"))
                {
                    this.MarkPropDirty("AnnotationPaddingRight");
                }
                this._annotationPaddingRight = value;
            }
        }

        [Parameter]
        public     double AnnotationPaddingTop
        {
            get
            {
                return this._annotationPaddingTop;
            }

            set
            {
                if (this._annotationPaddingTop != value || !this.IsPropDirty("AnnotationPaddingTop"))
                {
                    this.MarkPropDirty("AnnotationPaddingTop");
                }
                this._annotationPaddingTop = value;
            }
        }

        [Parameter]
        public     double AnnotationBorderThickness
        {
            get
            {
                return this._annotationBorderThickness;
            }

            set
            {
                if (this._annotationBorderThickness != value || !this.IsPropDirty("AnnotationBorderThickness"))
                {
                    this.MarkPropDirty("AnnotationBorderThickness");
                }
                this._annotationBorderThickness = value;
            }
        }

        [Parameter]
        public     int AnnotationValueMaxPrecision
        {
            get
            {
                return this._annotationValueMaxPrecision;
            }

            set
            {
                if (this._annotationValueMaxPrecision != value || !this.IsPropDirty("AnnotationValueMaxPrecision"))
                {
                    this.MarkPropDirty("AnnotationValueMaxPrecision");
                }
                this._annotationValueMaxPrecision = value;
            }
        }

        [Parameter]
        public     int AnnotationValueMinPrecision
        {
            get
            {
                return this._annotationValueMinPrecision;
            }

            set
            {
                if (this._annotationValueMinPrecision != value || !this.IsPropDirty("AnnotationValueMinPrecision"))
                {
                    this.MarkPropDirty("AnnotationValueMinPrecision");
                }
                this._annotationValueMinPrecision = value;
            }
        }

        [Parameter]
        public     IgbAxis TargetAxis
        {
            get
            {
                return this._targetAxis;
            }

            set
            {
                // Kept so OnRefChanged can see which axis is being replaced.
                var oldValue = this._targetAxis;
                // Unlike the plain setters, this setter writes the field only inside this branch.
                // If the value is equal and already marked, nothing runs.
                if (oldValue != value || !this.IsPropDirty("TargetAxis")) {
                    this.MarkPropDirty("TargetAxis");
                    this._targetAxis = value;
                    // The axis object itself is never serialized. OnRefChanged passes a reference
                    // name to this callback, and only that name is sent as targetAxisRef.
                    this.OnRefChanged("TargetAxis", oldValue, value, false, true, (refName, old, newValue) => {
                        this._targetAxisRef = refName;
                        this.MarkPropDirty("TargetAxisRef");
                    });
                }
            }
        }
        
        [Parameter]
        public     string TargetAxisScript
        {
            get
            {
                return this._targetAxisScript;
            }

            set
            {
                var oldValue = this._targetAxisScript;
                // Shares the "TargetAxis" mark and the _targetAxisRef slot with TargetAxis.
                // Whichever of the two is set last decides the targetAxisRef that is sent.
                if (oldValue != value || !this.IsPropDirty("TargetAxis")) {
                    this.MarkPropDirty("TargetAxis");
                    this._targetAxisScript = value;
                    // Uses the same callback as TargetAxis and differs only in the flag arguments
                    // passed to OnRefChanged.
                    this.OnRefChanged("TargetAxis", oldValue, value, true, true, (refName, old, newValue) => {
                        this._targetAxisRef = refName;
                        this.MarkPropDirty("TargetAxisRef");
                    });
                }
            }
        }

        [Parameter]
        public     string TargetAxisName
        {
            get
            {
                return this._targetAxisName;
            }

            // Plain store with no mark. Changing only the name sends nothing until BindAxes runs
            // and resolves it to an axis.
            set
            {
                    this._targetAxisName = value;
            }
        }

        [Parameter]
        public     DataAnnotationTargetMode TargetMode
        {
            get
            {
                return this._targetMode;
            }

            set
            {
                if (this._targetMode != value || !this.IsPropDirty("TargetMode"))
                {
                    this.MarkPropDirty("TargetMode");
                }
                this._targetMode = value;
            }
        }

        /// <summary>
        /// Resolves TargetAxisName against the given axes after the base layer has bound them.
        /// </summary>
        protected internal override void BindAxes(IgbAxis[] Axes) {
            // Base binding runs first, so a match found below is applied on top of it.
            base.BindAxes(Axes);
            // A null array throws here, as does a null entry. The loop does not stop at the first
            // match, so when several axes share the name the last one wins.
            for (int i = 0; i < Axes.Length; i++) {
                // A null or empty name matches nothing and leaves TargetAxis unchanged. String ==
                // is ordinal, so case matters.
                if( this.TargetAxisName != null && this.TargetAxisName.Length > 0 && Axes[i].Name == this.TargetAxisName) {
                    // Assigns through the property setter, so the axis is marked and its reference
                    // name updated as if it had been set directly.
                    TargetAxis = Axes[i];
                }
            }
        } 
        /// <summary>
        /// This layer adds no named children of its own. It returns whatever the base finds, or
        /// null.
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
            // Base properties are written first, then this layer's.
            base.SerializeCore(ser);

            
            // Only marked properties are written. The keys are the renderer's camelCase names and
            // must match the browser side exactly.
            if (this.IsPropDirty("AnnotationLabelDisplayMode")) {
                ser.AddEnumProp("annotationLabelDisplayMode",  this._annotationLabelDisplayMode);
            }

            if (this.IsPropDirty("AnnotationLabelVisible")) {
                ser.AddBooleanProp("annotationLabelVisible", this._annotationLabelVisible);
            }

            if (this.IsPropDirty("AnnotationTextColor")) {
                ser.AddStringProp("annotationTextColor", this._annotationTextColor);
            }

            if (this.IsPropDirty("AnnotationTextColorMode")) {
                ser.AddEnumProp("annotationTextColorMode",  this._annotationTextColorMode);
            }

            if (this.IsPropDirty("AnnotationTextColorShift")) {
                ser.AddNumberProp("annotationTextColorShift", this._annotationTextColorShift);
            }

            if (this.IsPropDirty("AnnotationTextColorMatchLayer")) {
                ser.AddBooleanProp("annotationTextColorMatchLayer", this._annotationTextColorMatchLayer);
            }

            if (this.IsPropDirty("AnnotationBackground")) {
                ser.AddStringProp("annotationBackground", this._annotationBackground);
            }

            if (this.IsPropDirty("AnnotationBorderRadius")) {
                ser.AddNumberProp("annotationBorderRadius", this._annotationBorderRadius);
            }

            if (this.IsPropDirty("AnnotationBackgroundMode")) {
                ser.AddEnumProp("annotationBackgroundMode",  this._annotationBackgroundMode);
            }

            if (this.IsPropDirty("AnnotationBackgroundShift")) {
                ser.AddNumberProp("annotationBackgroundShift", this._annotationBackgroundShift);
            }

            if (this.IsPropDirty("AnnotationBackgroundMatchLayer")) {
                ser.AddBooleanProp("annotationBackgroundMatchLayer", this._annotationBackgroundMatchLayer);
            }

            if (this.IsPropDirty("AnnotationBorderMatchLayer")) {
                ser.AddBooleanProp("annotationBorderMatchLayer", this._annotationBorderMatchLayer);
            }

            if (this.IsPropDirty("AnnotationBorderColor")) {
                ser.AddStringProp("annotationBorderColor", this._annotationBorderColor);
            }

            if (this.IsPropDirty("AnnotationBorderMode")) {
                ser.AddEnumProp("annotationBorderMode",  this._annotationBorderMode);
            }

            if (this.IsPropDirty("AnnotationBorderShift")) {
                ser.AddNumberProp("annotationBorderShift", this._annotationBorderShift);
            }

            if (this.IsPropDirty("AnnotationPaddingBottom")) {
                ser.AddNumberProp("annotationPaddingBottom", this._annotationPaddingBottom);
            }

            if (this.IsPropDirty("AnnotationPaddingLeft")) {
                ser.AddNumberProp("annotationPaddingLeft", this._annotationPaddingLeft);
            }

            if (this.IsPropDirty("AnnotationPaddingRight")) {
                ser.AddNumberProp("annotationPaddingRight", this._annotationPaddingRight);
            }

            if (this.IsPropDirty("AnnotationPaddingTop")) {
                ser.AddNumberProp("annotationPaddingTop", this._annotationPaddingTop);
            }

            if (this.IsPropDirty("AnnotationBorderThickness")) {
                ser.AddNumberProp("annotationBorderThickness", this._annotationBorderThickness);
            }

            // The int precisions go out through AddNumberProp like the doubles.
            if (this.IsPropDirty("AnnotationValueMaxPrecision")) {
                ser.AddNumberProp("annotationValueMaxPrecision", this._annotationValueMaxPrecision);
            }

            if (this.IsPropDirty("AnnotationValueMinPrecision")) {
                ser.AddNumberProp("annotationValueMinPrecision", this._annotationValueMinPrecision);
            }

            // The target axis travels only as this reference name. TargetAxis, TargetAxisScript
            // and TargetAxisName have no key of their own.
            if (this.IsPropDirty("TargetAxisRef")) {
                ser.AddStringProp("targetAxisRef", this._targetAxisRef);
            }

            if (this.IsPropDirty("TargetMode")) {
                ser.AddEnumProp("targetMode",  this._targetMode);
            }
        }
    }
}
