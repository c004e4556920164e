using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System;
using System.Threading.Tasks;
using FenvaVan.Blazor;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Encodings.Web;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web group by expand state interface
    /// </summary>
    public partial class IgbGroupByExpandState : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByExpandState";

        private bool _expanded = default;
        private IgbGroupByKey[] _hierarchy = default;

        /// <inheritdoc/>
        [Parameter]
        public bool Expanded
        {
            get => _expanded;
            set
            {
                // Either branch leaves Expanded dirty, so an explicit false is still serialized
                // after it has been assigned.
                if (_expanded != value || !IsPropDirty("Expanded"))
                {
                    MarkPropDirty("Expanded");
                }
                _expanded = value;
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByKey[] Hierarchy
        {
            get => _hierarchy;
            set
            {
                // Arrays compare by reference. A new array holding the same keys counts as a
                // change, while the same array set again once dirty skips the mark.
                if (_hierarchy != value || !IsPropDirty("Hierarchy"))
                {
                    MarkPropDirty("Hierarchy");
                }
                _hierarchy = value;
                // Each non-null key is attached as a child, and null entries are skipped. This
                // runs on every set, even when the same array is assigned again.
                foreach (var item in value ?? Array.Empty<IgbGroupByKey>())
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
            if (IsPropDirty("Expanded")) ser.AddBooleanProp("expanded", _expanded);
            // Hierarchy goes out through AddSerializableArrayProp, so each key is written as its
            // own serializable object.
            if (IsPropDirty("Hierarchy")) ser.AddSerializableArrayProp("hierarchy", _hierarchy);
        }
    }
}
