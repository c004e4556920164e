using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  `IgbFilteringEventArgs` Object
    /// </summary>
    ///
    public class IgbFilteringEventArgs: BaseRendererElement
    {
        /// <summary>
        /// Holds a single Detail object, and all filtering data is read and written through it.
        /// </summary>
        private IgbFilteringEventArgsDetail _detail;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "WebFilteringEventArgs";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFilteringEventArgs class
        /// </summary>
        public IgbFilteringEventArgs()
        {
        }

        [Parameter]
        public IgbFilteringEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Detail is marked dirty on every assignment, even when the same instance is set
                // again. The old detail is detached before the new one is attached, and assigning
                // null only detaches.
                MarkPropDirty(nameof(Detail));
                if (_detail != null)
                {
                    DetachChild(_detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _detail = value;
            }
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

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Detail)))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Detail)))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            // When the "detail" key is absent, the current detail and its attachment stay as they
            // are.
            if (args.ContainsKey("detail"))
            {
                // The converted value must be an IgbFilteringEventArgsDetail, or the cast throws
                // InvalidCastException. A null result clears Detail.
                Detail = (IgbFilteringEventArgsDetail)ConvertReturnValue(args["detail"], "FilteringEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
