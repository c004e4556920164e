using System;
using System.Threading.Tasks;
using FenvaVan.Blazor;
using Microsoft.AspNetCore.Components;
using System.Runtime.InteropServices.JavaScript;
using System.Text.Encodings.Web;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls 
{
    /// <summary>
    /// web group by result interface
    /// </summary>
    public partial class IgbGroupByResult : BaseRendererElement
    {
        /// <inheritdoc/>
        public override string Type => "WebGroupByResult";

        /// <summary>
        /// _dataRef holds the reference name passed to the OnRefChanged callbacks below. Only those
        /// callbacks write it.
        /// </summary>
        private string _dataRef = default;
        private object[] _data = default;
        private string _dataScript = default;
        private IgbGroupByRecord[] _metadata = default;

        /// <inheritdoc/>
        [Parameter]
        public object[] Data
        {
            get => _data;
            set
            {
                var oldValue = _data;
                // The assignment and OnRefChanged run only inside this check. Setting the same
                // array again while Data is dirty leaves everything as it was.
                if (oldValue != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    _data = value;
                    // When the callback runs, it stores the reference name and marks DataRef
                    // dirty, separately from Data.
                    this.OnRefChanged("Data", oldValue, value, false, false, (refName, old, newValue) =>
                    {
                        _dataRef = refName;
                        MarkPropDirty("DataRef");
                    });
                }
            }
        }

        /// <inheritdoc/>
        [Parameter]
        public string DataScript
        {
            get => _dataScript;
            set
            {
                var oldValue = _dataScript;
                // DataScript shares the "Data" dirty flag and ref callback with Data. It differs
                // only in passing true as the fourth OnRefChanged argument.
                if (oldValue != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                    _dataScript = value;
                    this.OnRefChanged("Data", oldValue, value, true, false, (refName, old, newValue) =>
                    {
                        _dataRef = refName;
                        MarkPropDirty("DataRef");
                    });
                }
            }
        }
        /// <inheritdoc/>
        [Parameter]
        public IgbGroupByRecord[] Metadata
        {
            get => _metadata;
            set
            {
                // Arrays compare by reference, and Metadata is dirty after any set.
                if (_metadata != value || !IsPropDirty("Metadata"))
                {
                    MarkPropDirty("Metadata");
                }
                _metadata = value;
                // Each non-null record is attached as a child, and null entries are skipped. This
                // runs on every set, even when the same array is assigned again.
                foreach (var item in value ?? Array.Empty<IgbGroupByRecord>())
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
            // Data goes out as a plain array. Metadata is serialized record by record through
            // AddSerializableArrayProp.
            if (IsPropDirty("Data")) ser.AddArrayProp("data", _data);
            if (IsPropDirty("Metadata")) ser.AddSerializableArrayProp("metadata", _metadata);
        }
    }
}
