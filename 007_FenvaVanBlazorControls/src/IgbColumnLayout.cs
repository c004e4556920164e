namespace FenvaVan.Blazor.Controls
{
    using System;
    using System.Collections.Generic;
    using Microsoft.AspNetCore.Components;

    /// <summary>
    /// Represents an FenvaVan for Blazor IgbColumnLayout.
    /// </summary>
    public class IgbColumnLayout : IgbColumnGroup
    {
        private static bool _marshalByValue = true;

        /// <summary>
        /// Gets the type name of the FenvaVan for Blazor IgbColumnLayout.
        /// </summary>
        public override string Type
        {
            get
            {
                // The type name and the module name both use the "Web" prefix, while the C# class
                // does not.
                return "WebColumnLayout";
            }
        }

        /// <inheritdoc />
        protected override void EnsureModulesLoaded()
        {
            if (!IgbColumnLayoutModule.IsLoadRequested(this.IgBlazor))
            {
                IgbColumnLayoutModule.Register(this.IgBlazor);
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="IgbColumnLayout">IgbColumnLayout</see>.
        /// </summary>
        public IgbColumnLayout()
        {
        }

        /// <summary>
        /// Finds an object by name.
        /// <param name="name">The name of the object to look for.</param>
        /// </summary>
        public override object FindByName(string name)
        {
            // This class adds no named children, so only the base lookup applies.
            var namedItem = base.FindByName(name);
            if (namedItem != null)
            {
                return namedItem;
            }

            return null;
        }

        /// <summary>
        /// This class has no settings of its own. Serialization and event args are handled entirely
        /// by IgbColumnGroup.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Nothing is applied between these two lines. The only effect is that the flag is left
            // false after the base call.
            this.SuppressParentNotify = true;

            this.SuppressParentNotify = false;
        }
    }
}
