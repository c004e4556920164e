using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Row expand/collapse indicator. Its settings reach the renderer only when dirty, through
    /// SerializeCore.
    /// </summary>
    public class IgbDataGridExpansionIndicator : BaseRendererControl
    {
        private bool _isExpanded;
        
        private string _iconColor;
        
        private bool _isAnimationEnabled;
        
        private double _pixelScalingRatio;
        
        private double _actualPixelScalingRatio;
        
        public override string Type => "DataGridExpansionIndicator";
        
        /// <summary>
        /// Registers the whole data grid module only when nothing has flagged it yet. Later
        /// instances see the flag and skip registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDataGridModule.IsLoadRequested(IgBlazor))
            {
                IgbDataGridModule.Register(IgBlazor);
            }
        }
        
        protected override ControlEventBehavior DefaultEventBehavior => ControlEventBehavior.Queued;

        [Parameter]
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded != value || !IsPropDirty("IsExpanded")) { MarkPropDirty("IsExpanded"); } 
                _isExpanded = value;
            }
        }

        [Parameter]
        public string IconColor
        {
            get { return _iconColor; }
            set
            {
                if (_iconColor != value || !IsPropDirty("IconColor")) { MarkPropDirty("IconColor"); } 
                _iconColor = value;
            }
        }

        [Parameter]
        public bool IsAnimationEnabled
        {
            get { return _isAnimationEnabled; }
            set
            {
                if (_isAnimationEnabled != value || !IsPropDirty("IsAnimationEnabled")) { MarkPropDirty("IsAnimationEnabled"); } 
                _isAnimationEnabled = value;
            }
        }

        [Parameter]
        public double PixelScalingRatio
        {
            get { return _pixelScalingRatio; }
            set
            {
                // For doubles, != treats NaN as unequal to itself. Assigning NaN therefore always
                // reaches MarkPropDirty, even when the stored value is already NaN.
                if (_pixelScalingRatio != value || !IsPropDirty("PixelScalingRatio")) { MarkPropDirty("PixelScalingRatio"); } 
                _pixelScalingRatio = value;
            }
        }

        /// <summary>
        /// This is a plain settable input. The shown code does not derive it from
        /// PixelScalingRatio, and it does not derive PixelScalingRatio from it.
        /// </summary>
        [Parameter]
        public double ActualPixelScalingRatio
        {
            get { return _actualPixelScalingRatio; }
            set
            {
                if (_actualPixelScalingRatio != value || !IsPropDirty("ActualPixelScalingRatio")) { MarkPropDirty("ActualPixelScalingRatio"); } 
                _actualPixelScalingRatio = value;
            }
        }

        public override object FindByName(string name)
        {
            object baseVar = base.FindByName(name);
            if (null != baseVar)
            {
                return baseVar;
            }
            
            object __var;
            if (null != (__var = null))
            {
                return __var;
            }
            
            return null;
        }

        /// <summary>
        /// Width is sent first and height second, both tagged "Number". Swapping the arguments
        /// swaps the sizes the renderer receives.
        /// </summary>
        public async System.Threading.Tasks.Task NotifySizeChangedAsync(double width, double height)
        {
            await InvokeMethod("notifySizeChanged", new object[] { width, height }, new string[] { "Number", "Number" }, null);
        }

        public void NotifySizeChanged(double width, double height)
        {
            InvokeMethodSync("notifySizeChanged", new object[] { width, height }, new string[] { "Number", "Number" }, null);
        }
        /// <summary>
        /// Writes only dirty properties, after the base class has written its own. The two scaling
        /// ratios are sent independently.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(IsExpanded))) { ser.AddBooleanProp("isExpanded", this._isExpanded); }
            if (IsPropDirty(nameof(IconColor))) { ser.AddStringProp("iconColor", this._iconColor); }
            if (IsPropDirty(nameof(IsAnimationEnabled))) { ser.AddBooleanProp("isAnimationEnabled", this._isAnimationEnabled); }
            if (IsPropDirty(nameof(PixelScalingRatio))) { ser.AddNumberProp("pixelScalingRatio", this._pixelScalingRatio); }
            if (IsPropDirty(nameof(ActualPixelScalingRatio))) { ser.AddNumberProp("actualPixelScalingRatio", this._actualPixelScalingRatio); }
        }
    }
}
