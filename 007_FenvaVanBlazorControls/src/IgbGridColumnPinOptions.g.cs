#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;


using System.Text.Json;





namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column pin options for data grid.
    /// </summary>
    public partial class IgbGridColumnPinOptions
        : IgbGridColumnOptionsSimpleSectionBase
    {
        public override string Type => "GridColumnPinOptions";

        protected override void EnsureModulesLoaded()
        {
            if (!IgbGridColumnPinOptionsModule.IsLoadRequested(IgBlazor))
            {
                IgbGridColumnPinOptionsModule.Register(IgBlazor);
            }
        }

        private string _pinLeftCaption = default;
        private string _pinRightCaption = default;

        #region Properties


        /// <summary>
        /// Caption for the button that pins the column to the left.
        /// </summary>
        [Parameter]
        public string PinLeftCaption
        {
            get
            {
                return _pinLeftCaption;
            }
            set
            {
                if (_pinLeftCaption != value || !this.IsPropDirty("PinLeftCaption"))
                {
                    this.MarkPropDirty("PinLeftCaption");
                }

                _pinLeftCaption = value;
            }
        }

        /// <summary>
        /// Caption for the button that pins the column to the right.
        /// </summary>
        [Parameter]
        public string PinRightCaption
        {
            get
            {
                return _pinRightCaption;
            }
            set
            {
                if (_pinRightCaption != value || !this.IsPropDirty("PinRightCaption"))
                {
                    this.MarkPropDirty("PinRightCaption");
                }

                _pinRightCaption = value;
            }
        }

        #endregion

        public override object FindByName(string name)
        {
            object baseFind = base.FindByName(name);
            if (baseFind != null)
            {
                return baseFind;
            }










            object explicitFind = null;
            if (explicitFind != null)
            {
                return explicitFind;
            }

            return null;
        }








        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("PinLeftCaption")) ser.AddStringProp("pinLeftCaption", _pinLeftCaption);
            if (this.IsPropDirty("PinRightCaption")) ser.AddStringProp("pinRightCaption", _pinRightCaption);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
