using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  `IgbFilterDialogRenderCompletedEventArgs` Object
    /// </summary>
    ///
    public class IgbFilterDialogRenderCompletedEventArgs: BaseRendererElement
    {
        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "FilterDialogRenderCompletedEventArgs";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFilterDialogRenderCompletedEventArgs class
        /// </summary>
        public IgbFilterDialogRenderCompletedEventArgs()
        {
        }

        /// <summary>
        ///  Returns an object from this control or its children by the given name if defined.
        /// </summary>
        ///
        /// <param name="name">
        ///  The name of the object to be found.
        /// </param>
        ///
        /// <returns>
        /// Returns the object if found or NULL if not present.
        /// </returns>
        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }
            object retVal = null;
            if (retVal != null)
            {
                return retVal;
            }
            return null;
        }

        /// <summary>
        /// This class has no properties of its own. SerializeCore, ToEventJson and FromEventJson
        /// only call the base, so the event carries only what the base writes and reads.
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
            // Nothing is assigned while the flag is set, so this pair leaves the object's own
            // state unchanged.
            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }
    }
}
