#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;


using System.Text.Json;









namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column options base for data grid.
    /// </summary>
    public partial class IgbGridColumnOptionsSimpleSectionBase
        : IgbGridColumnOptionsSectionBase
    {
        public override string Type => "GridColumnOptionsSimpleSectionBase";

        private string _caption = default;
        private bool _showCaption = default;

        #region Properties


        /// <summary>
        /// The main caption for the menu.
        /// </summary>
        [Parameter]
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                if (_caption != value || !this.IsPropDirty("Caption"))
                {
                    this.MarkPropDirty("Caption");
                }

                _caption = value;
            }
        }

        /// <summary>
        /// Whether to show the main caption in the menu.
        /// </summary>
        [Parameter]
        public bool ShowCaption
        {
            get
            {
                return _showCaption;
            }
            set
            {
                if (_showCaption != value || !this.IsPropDirty("ShowCaption"))
                {
                    this.MarkPropDirty("ShowCaption");
                }

                _showCaption = value;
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
            if (this.IsPropDirty("Caption")) ser.AddStringProp("caption", _caption);
            if (this.IsPropDirty("ShowCaption")) ser.AddBooleanProp("showCaption", _showCaption);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
