using System.Text.Encodings.Web;
using System;
using System.Threading.Tasks;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web grid validation status event args detail interface
    /// </summary>
    public partial class IgbGridValidationStatusEventArgsDetail : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGridValidationStatusEventArgsDetail";

        private ValidationStatus _status = default;
        private IgbGridBaseDirective _owner = default;

        /// <inheritdoc/>
        [Parameter]
        public ValidationStatus Status
        {
            get => _status;
            set
            {
                // After this setter Status is always dirty. The check only avoids calling
                // MarkPropDirty again for an unchanged value.
                if (_status != value || !IsPropDirty("Status"))
                {
                    MarkPropDirty("Status");
                }
                _status = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGridBaseDirective Owner
        {
            get => _owner;
            set
            {
                // Owner is compared by reference. Either branch leaves Owner dirty, and Owner is
                // stored but never attached as a child.
                if (_owner != value || !IsPropDirty("Owner"))
                {
                    MarkPropDirty("Owner");
                }
                _owner = value;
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
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }

        /// <inheritdoc/>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new []{ "Json" }, null);
        }
        /// <inheritdoc/>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            // Status is serialized as an enum prop here, but it is sent as a string in ToEventJson
            // below.
            if (IsPropDirty("Status")) ser.AddEnumProp("status", _status);
            if (IsPropDirty("Owner")) ser.AddSerializableProp("owner", _owner);
        }

        /// <inheritdoc/>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            // EnumToString here and StringToEnum in FromEventJson are a matched pair, so a change
            // to one of them needs the same change to the other.
            if (IsPropDirty("Status")) args["status"] = EnumToString(_status);
            if (IsPropDirty("Owner")) args["owner"] = ObjectToParam(_owner);
        }

        /// <inheritdoc/>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            this.SuppressParentNotify = true;
            // Each key is applied only if present, so an event carrying only "owner" leaves Status
            // unchanged.
            if (args.ContainsKey("status")) Status = StringToEnum<ValidationStatus>(args["status"]);
            if (args.ContainsKey("owner")) Owner = (IgbGridBaseDirective)ConvertReturnValue(args["owner"], "GridBaseDirective", true);
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
