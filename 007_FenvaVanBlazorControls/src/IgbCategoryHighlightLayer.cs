using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Annotation layer that highlights a category on a target axis. The axis can be given as an
    /// object, a script reference, or a name resolved in BindAxes. All three end in the single
    /// targetAxisRef sent on serialize.
    /// </summary>
    public class IgbCategoryHighlightLayer : IgbAnnotationLayer
    {
        private string _targetAxisRef;
        private IgbCategoryAxisBase _targetAxis;
        private string _targetAxisScript;
        private string _targetAxisName;
        private bool _useInterpolation;
        private double _bandHighlightWidth;
        /// <summary>
        /// Gets the type name for the component.
        /// </summary>
        public override string Type { get { return "CategoryHighlightLayer"; } }

        /// <summary>
        /// Ensure that all the required IgbComponentModule(s) have been loaded through JS.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbCategoryHighlightLayerModule.IsLoadRequested(IgBlazor))
            {
                IgbCategoryHighlightLayerModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// Sets target axis to apply highlighting to
        /// </summary>
        [Parameter]
        public IgbCategoryAxisBase TargetAxis
        {
            get
            {
                return this._targetAxis;
            }
            set
            {
                var oldValue = this._targetAxis;
                // Compares by reference, so no overloaded equality applies. The field and ref are
                // updated only inside this branch. Assigning the same axis while it is already
                // dirty does nothing.
                if ((object)oldValue != (object)value || !IsPropDirty(nameof(TargetAxis)))
                {
                    MarkPropDirty(nameof(TargetAxis));
                    this._targetAxis = value;
                    // The callback stores the ref name and marks TargetAxisRef dirty. Only that
                    // key is serialized; the TargetAxis flag itself is not.
                    this.OnRefChanged("TargetAxis", oldValue, value, false, true, (refName, old, newValue) => { this._targetAxisRef = refName; MarkPropDirty("TargetAxisRef"); } );
                }
            }
        }

        /// <summary>
        /// Sets target axis to apply highlighting to
        /// </summary>
        [Parameter]
        public string TargetAxisScript
        {
            get
            {
                return this._targetAxisScript;
            }
            set
            {
                var oldValue = this._targetAxisScript;
                // Shares the TargetAxis dirty flag and the "TargetAxis" ref slot with the object
                // setter. Both callbacks overwrite _targetAxisRef, so whichever is set last
                // decides the ref sent.
                if (oldValue != value || !IsPropDirty(nameof(TargetAxis)))
                {
                    MarkPropDirty(nameof(TargetAxis));
                    this._targetAxisScript = value;
                    this.OnRefChanged("TargetAxis", oldValue, value, true, true, (refName, old, newValue) => { this._targetAxisRef = refName; MarkPropDirty("TargetAxisRef"); } );
                }
            }
        }

        /// <summary>
        /// Sets target axis to apply highlighting to
        /// </summary>
        [Parameter]
        public string TargetAxisName
        {
            get
            {
                return this._targetAxisName;
            }
            set
            {
                // Only stores the name, with no dirty marking. It takes effect when BindAxes finds
                // an axis with a matching Name.
                this._targetAxisName = value;
            }
        }
        /// <summary>
        /// Specifies how the band annotations are calculated
        /// </summary>
        [Parameter]
        public bool UseInterpolation
        {
            get
            {
                return this._useInterpolation;
            }
            set
            {
                // Same rule as other plain parameters: any assignment leaves UseInterpolation
                // dirty.
                if (this._useInterpolation != value || !IsPropDirty(nameof(UseInterpolation)))
                {
                    MarkPropDirty(nameof(UseInterpolation));
                }
                this._useInterpolation = value;
            }
        }
        /// <summary>
        /// Gets or sets the width of the band highlight.
        /// </summary>
        [Parameter]
        public double BandHighlightWidth
        {
            get
            {
                return this._bandHighlightWidth;
            }
            set
            {
                // Any assignment leaves BandHighlightWidth dirty, so an unchanged width is still
                // resent.
                if (this._bandHighlightWidth != value || !IsPropDirty(nameof(BandHighlightWidth)))
                {
                    MarkPropDirty(nameof(BandHighlightWidth));
                }
                this._bandHighlightWidth = value;
            }
        }

        /// <summary>
        /// Binds any Axes property to the cached Axes object based on names.
        /// </summary>
        /// <param name="Axes">List of Axes to try to bind to</param>
        protected internal override void BindAxes(IgbAxis[] Axes)
        {
            base.BindAxes(Axes);

            for (int i = 0; i < Axes.Length; i++)
            {
                // A null or empty name skips binding. If several axes share the name, the last
                // match wins. The matched axis must be an IgbCategoryAxisBase, or the cast throws
                // InvalidCastException.
                if (this.TargetAxisName?.Length > 0 && Axes[i].Name == this.TargetAxisName)
                {
                    // Goes through the TargetAxis setter, so the ref is registered and marked
                    // dirty as with a direct assignment.
                    this.TargetAxis = (IgbCategoryAxisBase)Axes[i];
                }
            }
        }

        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            object baseRet = base.FindByName(name);
            if (baseRet != null)
            {
                return baseRet;
            }

            return null;
        }

        /// <summary>
        /// The target axis is sent only as targetAxisRef. The axis object itself is never
        /// serialized by this layer.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Add this component's serialized properties
            if (IsPropDirty("TargetAxisRef"))
            {
                ser.AddStringProp("targetAxisRef", this._targetAxisRef);
            }
            if (IsPropDirty(nameof(UseInterpolation)))
            {
                ser.AddBooleanProp("useInterpolation", _useInterpolation);
            }
            if (IsPropDirty(nameof(BandHighlightWidth)))
            {
                ser.AddNumberProp("bandHighlightWidth", _bandHighlightWidth);
            }
        }

    }
}
