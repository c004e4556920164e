using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    ///  `IgbFilteringEventArgsDetail` Object
    /// </summary>
    ///
    public class IgbFilteringEventArgsDetail: BaseRendererElement
    {
        /// <summary>
        /// Carries the expressions tree, the owner and the Cancel flag. SerializeCore, ToEventJson
        /// and FromEventJson all handle these same three properties.
        /// </summary>
        private IgbFilteringExpressionsTree _filteringExpressions;

        private object _owner;

        private bool _cancel;

        /// <summary>
        ///  Do not use. Set or get a string describing the component type.
        /// </summary>
        ///
        public override string Type
        {
            get
            {
                return "WebFilteringEventArgsDetail";
            }
        }

        /// <summary>
        /// Creates an instance of the IgbFilteringEventArgsDetail class
        /// </summary>
        public IgbFilteringEventArgsDetail()
        {
        }

        [Parameter]
        public IgbFilteringExpressionsTree FilteringExpressions
        {
            get
            {
                return _filteringExpressions;
            }
            set
            {
                // The tree is marked dirty on every assignment. The previous tree is detached
                // before the new one is attached, and null only detaches.
                MarkPropDirty(nameof(FilteringExpressions));
                if (_filteringExpressions != null)
                {
                    DetachChild(_filteringExpressions);
                }
                if (value != null)
                {
                    AttachChild(value);
                }

                _filteringExpressions = value;
            }
        }

        [Parameter]
        public object Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                // Owner is an object, so != compares references, and two separately boxed equal
                // numbers count as a change. Owner is written as a primitive and read back with
                // ReturnToPrimitive.
                if (_owner != value || !IsPropDirty(nameof(Owner)))
                {
                    MarkPropDirty(nameof(Owner));

                }

                _owner = value;
            }
        }

        [Parameter]
        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                // The first assignment of false still marks Cancel dirty, so an explicit false is
                // sent, while a Cancel that was never assigned is not.
                if (_cancel != value || !IsPropDirty(nameof(Cancel)))
                {
                    MarkPropDirty(nameof(Cancel));

                }

                _cancel = value;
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

        public async Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam with a "Json" type hint. Awaiting completes
            // when the script call completes.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element) }, new string[]{ "Json" }, null);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(FilteringExpressions)))
            {
                ser.AddSerializableProp("filteringExpressions", _filteringExpressions);
            }
            if (IsPropDirty(nameof(Owner)))
            {
                ser.AddPrimitiveProp("owner", _owner);
            }
            if (IsPropDirty(nameof(Cancel)))
            {
                ser.AddBooleanProp("cancel", _cancel);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(FilteringExpressions)))
            {
                args["filteringExpressions"] = ObjectToParam(_filteringExpressions);
            }
            if (IsPropDirty(nameof(Owner)))
            {
                args["owner"] = ObjectToParam(_owner);
            }
            if (IsPropDirty(nameof(Cancel)))
            {
                // Booleans go out as lowercase strings: true becomes "true", not the "True" that
                // bool.ToString() gives.
                args["cancel"] = _cancel.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Setters run with parent notification suppressed until the flag is cleared after the
            // last key. Keys that are absent leave their properties unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("filteringExpressions"))
            {
                // The converted result must be an IgbFilteringExpressionsTree, or the cast throws.
                // A null result clears the tree and detaches the old one.
                FilteringExpressions = (IgbFilteringExpressionsTree)ConvertReturnValue(args["filteringExpressions"], "FilteringExpressionsTree", true);
            }
            if (args.ContainsKey("owner"))
            {
                Owner = ReturnToPrimitive(args["owner"]);
            }
            if (args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }
            SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
