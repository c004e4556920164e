namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;

    /// <summary>
    /// Computes the weighted close of financial price data.
    /// </summary>
    public class IgbWeightedCloseIndicator : IgbItemwiseStrategyBasedIndicator
    {

        /// <summary>
        /// Returns the name of the module for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                // Serialized as this indicator's type name. Keep it in step with the browser side.
                return "WeightedCloseIndicator";
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // Registers the module only if no load has been requested yet for this runtime, so
            // repeated indicators request it once.
            if (!IgbWeightedCloseIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbWeightedCloseIndicatorModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbWeightedCloseIndicator" /> class.
        /// </summary>
        public IgbWeightedCloseIndicator()
            : base()
        {
        }

        /// <summary>
        /// Used internally by the framework.
        /// </summary>
        /// <param name="name">Name of a <see cref="BaseRendererElement" /> such as specified with the "Name" property of the object.</param>
        public override object FindByName(string name)
        {
            object root = base.FindByName(name);
            if (root != null)
            {
                return root;
            }

            object item = null;
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // This type has no properties of its own, so serialization is only the base
            // indicator's.
            base.SerializeCore(ser);
        }

    }
}
