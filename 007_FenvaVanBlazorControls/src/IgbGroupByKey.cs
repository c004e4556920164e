using System.Text.Json;
using Microsoft.AspNetCore.Components;
using System;
using FenvaVan.Blazor;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web group by key
    /// </summary>
    public partial class IgbGroupByKey : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByKey";

        private string _fieldName = default;
        private object _value = default;

        /// <inheritdoc/>
        [Parameter]
        public string FieldName
        {
            get => _fieldName;
            set
            {
                // Strings compare by value, so setting an equal string again once dirty skips the
                // mark. Either way FieldName ends up dirty.
                if (_fieldName != value || !IsPropDirty("FieldName"))
                {
                    MarkPropDirty("FieldName");
                }
                _fieldName = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public object Value
        {
            get => _value;
            set
            {
                // An object value compares by reference, so two separately boxed 5s differ and
                // take the mark branch. The outcome is the same, since Value is dirty after any
                // set.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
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
            if (IsPropDirty("FieldName")) ser.AddStringProp("fieldName", _fieldName);
            // Value is written with AddPrimitiveProp, so it goes out as a plain value, not as a
            // nested object.
            if (IsPropDirty("Value")) ser.AddPrimitiveProp("value", _value);
        }
    }
}
