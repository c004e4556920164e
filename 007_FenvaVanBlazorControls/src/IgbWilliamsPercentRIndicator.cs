namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;

    /// <summary>
    /// Computes the % R for series of financial price data.
    /// </summary>
    public class IgbWilliamsPercentRIndicator : IgbStrategyBasedIndicator
    {
        private int _period;

        /// <summary>
        /// Returns the name of the module for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WilliamsPercentRIndicator";
            }
        }

        protected override void EnsureModulesLoaded()
        {
            // Registers the module only when no load has been requested yet, so multiple
            // indicators trigger one request.
            if (!IgbWilliamsPercentRIndicatorModule.IsLoadRequested(this.IgBlazor))
            {
                IgbWilliamsPercentRIndicatorModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbWilliamsPercentRIndicator" /> class.
        /// </summary>
        public IgbWilliamsPercentRIndicator()
            : base()
        {
        }

        /// <summary>
        /// Gets or sets the period to use to calculate momentum.
        /// </summary>
        [Parameter]
        public int Period
        {
            get { return _period; }
            set
            {
                // Period defaults to 0. A first assignment of 0 is still marked dirty and sent,
                // while later equal assignments do not re-mark it.
                if (_period != value || !IsPropDirty("Period"))
                {
                    MarkPropDirty("Period");
                }
                _period = value;
            }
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
            base.SerializeCore(ser);
            // Only a dirty Period is written, and it comes after the base indicator's properties.
            if (IsPropDirty("Period"))
            {
                ser.AddNumberProp("period", _period);
            }
        }

    }
}
