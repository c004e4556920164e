using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Payload of a sorting event: the sort and group expressions, an owner, and a Cancel flag that
    /// the handler can set.
    /// </summary>
    public class IgbSortingEventArgsDetail : BaseRendererElement
    {
        private IgbSortingExpression[] _sortingExpressions;

        private IgbGroupingExpression[] _groupingExpressions;

        private object _owner;

        private bool _cancel;

        public override string Type => "WebSortingEventArgsDetail";

        public IgbSortingEventArgsDetail()
        {
        }

        [Parameter]
        public IgbSortingExpression[] SortingExpressions
        {
            get => _sortingExpressions;
            set
            {
                // Marks dirty when the array reference changes or on the first assignment, so an
                // equal value is still sent once. A new array with the same contents counts as a
                // change.
                if (_sortingExpressions != value || !IsPropDirty("SortingExpressions"))
                {
                    MarkPropDirty("SortingExpressions");
                }

                _sortingExpressions = value;
                IgbSortingExpression[] array = value ?? new IgbSortingExpression[0];
                // Each non-null element becomes a child of this element. Null entries are skipped.
                foreach (IgbSortingExpression child in array)
                {
                    if (child != null)
                    {
                        AttachChild(child);
                    }
                }
            }
        }

        [Parameter]
        public IgbGroupingExpression[] GroupingExpressions
        {
            get => _groupingExpressions;
            set
            {
                if (_groupingExpressions != value || !IsPropDirty("GroupingExpressions"))
                {
                    MarkPropDirty("GroupingExpressions");
                }

                _groupingExpressions = value;
                IgbGroupingExpression[] array = value ?? new IgbGroupingExpression[0];
                foreach (IgbGroupingExpression child in array)
                {
                    if (child != null)
                    {
                        AttachChild(child);
                    }
                }
            }
        }

        [Parameter]
        public object Owner
        {
            get => _owner;
            set
            {
                if (_owner != value || !IsPropDirty("Owner"))
                {
                    MarkPropDirty("Owner");
                }

                _owner = value;
            }
        }

        [Parameter]
        public bool Cancel
        {
            get => _cancel;
            set
            {
                if (_cancel != value || !IsPropDirty("Cancel"))
                {
                    MarkPropDirty("Cancel");
                }

                _cancel = value;
            }
        }

        public override object FindByName(string name)
        {
            object obj = base.FindByName(name);
            if (obj != null)
            {
                return obj;
            }

            object result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Passes the element to the browser method as a single Json-typed argument. args and
        /// argTypes are matched by position.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            object[] args = new object[1] { ObjectToParam(element) };
            string[] argTypes = new string[1] { "Json" };
            await InvokeMethod("setNativeElement", args, argTypes);
        }

        public void SetNativeElement(object element)
        {
            object[] args = new object[1] { ObjectToParam(element) };
            string[] argTypes = new string[1] { "Json" };
            InvokeMethodSync("setNativeElement", args, argTypes);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("SortingExpressions"))
            {
                ser.AddSerializableArrayProp("sortingExpressions", _sortingExpressions);
            }

            if (IsPropDirty("GroupingExpressions"))
            {
                ser.AddSerializableArrayProp("groupingExpressions", _groupingExpressions);
            }

            if (IsPropDirty("Owner"))
            {
                // Owner goes out as a primitive value, not as a serializable child.
                ser.AddPrimitiveProp("owner", _owner);
            }

            if (IsPropDirty("Cancel"))
            {
                ser.AddBooleanProp("cancel", _cancel);
            }
        }

        /// <summary>
        /// Only properties marked dirty are written to args. Properties never assigned are left out
        /// entirely.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("SortingExpressions"))
            {
                args["sortingExpressions"] = ObjectArrayToParam(_sortingExpressions);
            }

            if (IsPropDirty("GroupingExpressions"))
            {
                args["groupingExpressions"] = ObjectArrayToParam(_groupingExpressions);
            }

            if (IsPropDirty("Owner"))
            {
                args["owner"] = ObjectToParam(_owner);
            }

            if (IsPropDirty("Cancel"))
            {
                // bool.ToString gives "True" or "False"; lowering it yields "true" or "false".
                args["cancel"] = _cancel.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays off while browser values are applied. Each applied key
            // marks its property dirty, so ToEventJson sends it back on the next call.
            base.SuppressParentNotify = true;
            if (args.ContainsKey("sortingExpressions"))
            {
                SortingExpressions = ReturnToObjectArray<IgbSortingExpression>(args["sortingExpressions"]);
            }

            if (args.ContainsKey("groupingExpressions"))
            {
                GroupingExpressions = ReturnToObjectArray<IgbGroupingExpression>(args["groupingExpressions"]);
            }

            if (args.ContainsKey("owner"))
            {
                // Owner comes back through ReturnToPrimitive, matching the primitive form it is
                // sent in.
                Owner = ReturnToPrimitive(args["owner"]);
            }

            if (args.ContainsKey("cancel"))
            {
                Cancel = ReturnToBoolean(args["cancel"]);
            }

            base.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
