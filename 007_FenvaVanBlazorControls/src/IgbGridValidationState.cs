using System;
using System.Threading.Tasks;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// grid validation state element
    /// </summary>
    public partial class IgbGridValidationState : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGridValidationState";

        private ValidationStatus _status = default;
        private IgbValidationErrors _errors = default;

        /// <inheritdoc/>
        [Parameter]
        public ValidationStatus Status
        {
            get => _status;
            set
            {
                // After this setter Status is always dirty, even when it is set to the enum
                // default, so the default is still sent once it has been assigned.
                if (_status != value || !IsPropDirty("Status"))
                {
                    MarkPropDirty("Status");
                }
                _status = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbValidationErrors Errors
        {
            get => _errors;
            set
            {
                // Errors is marked dirty on every assignment, with no equality check. The old
                // child is detached before the new one is attached, so setting the same instance
                // detaches and reattaches it. Null only detaches.
                MarkPropDirty("Errors");
                if (_errors != null)
                {
                    DetachChild(_errors);
                }
                if (value != null) 
                {
                    AttachChild(value);
                }
                _errors = value;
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
            // Status goes through AddEnumProp and Errors goes out as a nested serializable object.
            // Each is written only when dirty.
            if (IsPropDirty("Status")) ser.AddEnumProp("status", _status);
            if (IsPropDirty("Errors")) ser.AddSerializableProp("errors", _errors);
        }
    }
}
