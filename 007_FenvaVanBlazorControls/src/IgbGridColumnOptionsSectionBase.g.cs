#pragma warning disable CA1050 // Declare types in namespaces

using System.Collections.Concurrent;
using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;


using System.Text.Json;





using System.Threading.Tasks;




namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Column options section base for data grid.
    /// </summary>
    public partial class IgbGridColumnOptionsSectionBase
        : IgbGridColumnOptionsBase
    {
        public override string Type => "GridColumnOptionsSectionBase";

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







        /// <summary>
        /// Applies the provided changes in the options section to the grid that applies for this options.
        /// </summary>
        public virtual async Task OnApplyAsync()
        {
            await InvokeMethod("onApply");
        }

        /// <summary>
        /// Applies the provided changes in the options section to the grid that applies for this options.
        /// </summary>
        public virtual void OnApply()
        {
            InvokeMethodSync("onApply");
        }

        /// <summary>
        /// Rejects any changes in the options section that applies for this options and collapses back to the main menu or closes the menu.
        /// </summary>
        public virtual async Task OnCancelAsync()
        {
            await InvokeMethod("onCancel");
        }

        /// <summary>
        /// Rejects any changes in the options section that applies for this options and collapses back to the main menu or closes the menu.
        /// </summary>
        public virtual void OnCancel()
        {
            InvokeMethodSync("onCancel");
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }
    }
}













#pragma warning restore CA1050 // Declare types in namespaces
