#nullable enable

using System;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Group section with no properties of its own. It serializes and resolves names only through
    /// the base class.
    /// </summary>
    public class IgbGridColumnGroupOptions: IgbGridColumnOptionsSimpleSectionBase
    {

        /// <inheritdoc />
        public override string Type => "GridColumnGroupOptions";

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested yet for this runtime.
            if (!IgbGridColumnGroupOptionsModule.IsLoadRequested(this.IgBlazor))
            {
                IgbGridColumnGroupOptionsModule.Register(this.IgBlazor);
            }
        }


        /// <inheritdoc />
        public override Object? FindByName(String name)
        {
            // A name the base does not resolve returns null.
            var item = base.FindByName(name);

            if (item is not null)
            {
                return item;
            }



            return null;
        }

		/// <inheritdoc />
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

        }
    }
}
