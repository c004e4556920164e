using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event payload listing filter expressions, kept in a collection created on first read.
    /// </summary>
    public class IgbGridFilterExpressionsEventArgs : BaseRendererElement
    {
        public override string Type => "GridFilterExpressionsEventArgs";

        IgbFilterExpressionCollection _filterExpressions;  

        public IgbGridFilterExpressionsEventArgs() : base()
        {
        }

        public IgbFilterExpressionCollection FilterExpressions
        {
            // Reading creates an empty collection owned by this payload without marking it dirty.
            get
            {
                if (_filterExpressions == null)
                {
                    _filterExpressions = new IgbFilterExpressionCollection(this, "FilterExpressions");
                }
                return _filterExpressions;
            }
            set
            {
                if (_filterExpressions != value || !IsPropDirty(nameof(FilterExpressions)))
                {
                    MarkPropDirty(nameof(FilterExpressions));
                }
                _filterExpressions = value;
            }
        }  

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
                return baseFound;

            object found = null;
            if (found != null)
                return found;

            if (_filterExpressions != null && _filterExpressions.HasName(name))
            {
                return _filterExpressions.FindByName(name);
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(FilterExpressions)))
            {
                    var list = _filterExpressions;
                    ser.AddCollectionProp<IgbFilterExpression>("filterExpressions", list);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(FilterExpressions)))
            {
                // Expressions are sent as an array copied from the collection at this moment.
                args["filterExpressions"] = ObjectArrayToParam(_filterExpressions.ToArray());
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("filterExpressions"))
            {
                // Fill changes the existing collection instead of calling the setter, so the
                // property is marked dirty by hand. Without that, SerializeCore and ToEventJson
                // would skip it.
                FilterExpressions.Fill(ReturnToObjectArray<IgbFilterExpression>(args["filterExpressions"]));
                MarkPropDirty(nameof(FilterExpressions));
            }
            SuppressParentNotify = false;
        }
    }
}
