using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments whose Detail is the list of sorting expressions.
    /// </summary>
    public class IgbSortingExpressionEventArgs : BaseRendererElement
    {
        private IgbSortingExpression[] _detail;

        public override string Type => "WebSortingExpressionEventArgs";

        public IgbSortingExpressionEventArgs()
        {
        }

        [Parameter]
        public IgbSortingExpression[] Detail
        {
            get => _detail;
            set
            {
                // Compares array references, so a new array with equal contents still marks Detail
                // dirty.
                if (_detail != value || !IsPropDirty("Detail"))
                {
                    MarkPropDirty("Detail");
                }

                _detail = value;
                IgbSortingExpression[] array = value;
                // Non-null entries are attached as children. Nulls are skipped and stay in the
                // array.
                foreach (IgbSortingExpression child in array ?? new IgbSortingExpression[0])
                {
                    if (child != null)
                    {
                        AttachChild(child);
                    }
                }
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

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail"))
            {
                ser.AddSerializableArrayProp("detail", _detail);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                // Sent as an array param only when dirty, so an unassigned Detail is omitted from
                // args.
                args["detail"] = ObjectArrayToParam(_detail);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Browser values are applied without notifying the parent. Marking Detail dirty means
            // it is sent back.
            base.SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                Detail = ReturnToObjectArray<IgbSortingExpression>(args["detail"]);
            }

            base.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
