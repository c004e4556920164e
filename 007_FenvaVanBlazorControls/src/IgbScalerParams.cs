using Microsoft.AspNetCore.Components;
using System.Text.Json.Nodes;

#nullable enable

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Carries a single ReferenceValue to the browser-side scaler params.
    /// </summary>
    public class IgbScalerParams : BaseRendererElement
    {
        public override string Type => "ScalerParams";
        /// <summary>
        /// Starts at 0. A first explicit set of 0 still marks it dirty, so it is sent even though
        /// it equals the default.
        /// </summary>
        private double _referenceValue = 0;

        public IgbScalerParams() : base()
        {
        }

        [Parameter]
        public double ReferenceValue
        { 
            get
            {
                return this._referenceValue;
            }
            set
            {
                if (this._referenceValue != value || !IsPropDirty(nameof(ReferenceValue)))
                {
                    MarkPropDirty(nameof(ReferenceValue));
                }
                    this._referenceValue = value;
            }
        }
    
    
        /// <inheritdoc />
        public override object? FindByName(string name)
        {
            var e1 = base.FindByName(name);
            if (e1 != null) return e1;
            object? e2 = null;
            if (e2 != null) return e2;
    
            return null;
        }
    
    
    #region Serialize
    
        // INTERNAL ONLY:  Serializes property values
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty(nameof(ReferenceValue)))
            {
                // Sent only when dirty; otherwise the browser keeps its own value.
                ser.AddNumberProp("referenceValue", this._referenceValue);
            }
        }
    #endregion
    }
}
