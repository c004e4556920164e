using FenvaVan.Blazor.Controls;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Event arguments for filtering-tree changes. Its single member, Detail, is attached as a
    /// child element.
    /// </summary>
    public class IgbFilteringExpressionsTreeEventArgs : BaseRendererElement
    {

        public override string Type { get { return "WebFilteringExpressionsTreeEventArgs"; } }

        public IgbFilteringExpressionsTreeEventArgs() : base()
        {

        }

        private static bool _marshalByValue = true;
        IgbFilteringExpressionsTreeDetail _detail;
        [Parameter]
        public IgbFilteringExpressionsTreeDetail Detail
        {
            get
            {
                return this._detail;
            }
            set
            {
                // Marked dirty on every set, even when the same instance is assigned. Detaching
                // before attaching means that reassigning the current Detail ends with it still
                // attached.
                MarkPropDirty("Detail");
                if (this._detail != null) this.DetachChild(_detail);
                if (value != null) this.AttachChild(value);
                this._detail = value;
            }
        } //IgbFilteringExpressionsTreeDetail




        public override object FindByName(string name)
        {
            {
                var result = base.FindByName(name);
                if (result != null) return result;
            }

            {
                object result = null;
                if (false || result != null) return result;
            }


            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) {
                ser.AddSerializableProp("detail", _detail);
            }

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail")) {
                // Detail is passed through the generic object converter.
                var obj = (object)_detail;
                args["detail"] = ObjectToParam(obj);
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail")) {
                // The converter gets the type name and true, and its result is cast, so it must
                // yield an IgbFilteringExpressionsTreeDetail. Assigning through Detail attaches
                // the new child.
                this.Detail = (IgbFilteringExpressionsTreeDetail)ConvertReturnValue(args["detail"], "FilteringExpressionsTreeDetail", true);
            }
            this.SuppressParentNotify = false;
        }


    }

}
