using System;
using System.Collections.Generic;
using FenvaVan.Blazor;
using Microsoft.AspNetCore.Components;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Encodings.Web;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web group by expand state event args interface
    /// </summary>
    public partial class IgbGroupByExpandStateEventArgs : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByExpandStateEventArgs";

        private IgbGroupByExpandState[] _detail = default;

        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByExpandState[] Detail
        {
            get => _detail;
            set
            {
                // Arrays compare by reference, so a new array with the same states still takes the
                // mark branch. Either way Detail ends up dirty.
                if (_detail != value || !IsPropDirty("Detail"))
                {
                    MarkPropDirty("Detail");
                }
                _detail = value;
                // Every non-null state in the new array is attached as a child, and null entries
                // are skipped.
                foreach (var item in value ?? Array.Empty<IgbGroupByExpandState>())
                {
                    if (item != null) 
                    {
                        AttachChild(item);
                    }
                }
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
            // this.Detail and _detail return the same field, so both paths serialize the same
            // array.
            if (IsPropDirty("Detail")) ser.AddSerializableArrayProp("detail", this.Detail);
        }

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // ObjectArrayToParam converts the whole array; it is added only when Detail is dirty.
            if (IsPropDirty("Detail")) args["detail"] = ObjectArrayToParam(this._detail);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            // ReturnToObjectArray rebuilds the array, and the Detail setter then attaches each
            // non-null state. Missing "detail" leaves the current array unchanged.
            if (args.ContainsKey("detail")) Detail = this.ReturnToObjectArray<IgbGroupByExpandState>(args["detail"]);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
