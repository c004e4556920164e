using System.Text.Encodings.Web;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid validation status event args interface
    /// </summary>
    public partial class IgbGridValidationStatusEventArgs : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGridValidationStatusEventArgs";

        private IgbGridValidationStatusEventArgsDetail _detail = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbGridValidationStatusEventArgsDetail Detail
        {
            get => _detail;
            set
            {
                // Detail is marked dirty on every assignment. The old child is detached before the
                // new one is attached, so the same instance set twice is detached and reattached.
                MarkPropDirty("Detail");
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
        /// <inheritdoc/>
        public override object FindByName(string name)
        {
            var baseResult = base.FindByName(name);
            if (baseResult != null) return baseResult;

            object? directiveResult = null;
            if (directiveResult != null) return directiveResult;
            return null;
        }
        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // Detail is put into args only when dirty, so FromEventJson on the receiving side sees
            // the key only in that case.
            if (IsPropDirty("Detail")) args["detail"] = ObjectToParam(_detail);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The flag is held true only while the Detail setter runs. Without a "detail" key, the
            // current value and its child attachment stay as they are.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("detail")) Detail = (IgbGridValidationStatusEventArgsDetail)ConvertReturnValue(args["detail"], "GridValidationStatusEventArgsDetail", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
