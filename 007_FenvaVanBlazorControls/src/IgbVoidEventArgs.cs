namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Argument class to accommodate events raised by the IgbVoidEventArgs class
    /// </summary>
    public class IgbVoidEventArgs : BaseRendererElement
    {

        /// <summary>
        /// Returns the name of the control for serialization purposes.
        /// </summary>
        public override string Type
        {
            get
            {
                // Serialized as this type's name. Keep it in step with the browser side.
                return "VoidEventArgs";
            }
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="IgbVoidEventArgs" /> class.
        /// </summary>
        public IgbVoidEventArgs()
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

        /// <summary>
        /// This type has no properties of its own, so serialization and event JSON both defer
        /// entirely to the base.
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
            // There are no event properties to read between the two assignments. The flag is
            // cleared before returning, so it never stays set after this call.
            this.SuppressParentNotify = true;
            this.SuppressParentNotify = false;
        }

    }
}
