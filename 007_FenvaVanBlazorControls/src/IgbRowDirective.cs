using System;
using Microsoft.AspNetCore.Components;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Wrapper over one grid row. Properties are sent when dirty, and each method forwards to the
    /// script-side row method of the same name.
    /// </summary>
    public  class IgbRowDirective: BaseRendererElement
    {
        object _data;
        double _index;
        bool _disabled;
        bool _pinned;
        bool _expanded;

        public override string Type
        {
            get { return "WebRowDirective"; }
        }
        public IgbRowDirective()
        {
        }

        [Parameter]
        public object Data
        {
            get
            {
                return _data;
            }
            set
            {
                // Data is compared by reference, so a new object with equal content still marks it
                // dirty.
                if(_data != value || !IsPropDirty("Data"))
                {
                    MarkPropDirty("Data");
                }
                _data = value;
            }
        }

        [Parameter]
        public double Index
        {
            get
            {
                return _index;
            }
            set
            {
                // Index is a double and is sent as a number. As with every setter here, the first
                // assignment marks it dirty even at the default, so Index = 0 is still sent.
                if(_index != value || !IsPropDirty("Index"))
                {
                    MarkPropDirty("Index");
                }
                _index = value;
            }
        }

        [Parameter]
        public bool Disabled
        {
            get
            {
                return _disabled;
            }
            set
            {
                if(_disabled != value || !IsPropDirty("Disabled"))
                {
                    MarkPropDirty("Disabled");
                }
                _disabled = value;
            }
        }

        [Parameter]
        public bool Pinned
        {
            get
            {
                return _pinned;
            }
            set
            {
                if(_pinned != value || !IsPropDirty("Pinned"))
                {
                    MarkPropDirty("Pinned");
                }
                _pinned = value;
            }
        }

        [Parameter]
        public bool Expanded
        {
            get
            {
                return _expanded;
            }
            set
            {
                if(_expanded != value || !IsPropDirty("Expanded"))
                {
                    MarkPropDirty("Expanded");
                }
                _expanded = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if(res != null)
                return res;

            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            // The "Json" hint marks the element argument as JSON.
            await InvokeMethod("setNativeElement", new object[]{ ObjectToParam(element)}, new string[]{"Json"});
        }

        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[]{ ObjectToParam(element)}, new string[]{"Json"});
        }
        public async Task UpdateAsync(object value)
        {
            // value is sent as JSON to the script-side update. This call does not change the local
            // Data field.
            await InvokeMethod("update", new object[]{ ObjectToParam(value)}, new string[]{"Json"});
        }

        public void Update(object value)
        {
            InvokeMethodSync("update", new object[]{ ObjectToParam(value)}, new string[]{"Json"});
        }
        public async Task DelAsync()
        {
            await InvokeMethod("del", new object[0], new string[0]);
        }

        public void Del()
        {
            InvokeMethodSync("del", new object[0], new string[0]);
        }
        public async Task IsCellActiveAsync(object visibleColumnIndex)
        {
            // visibleColumnIndex is passed as JSON.
            await InvokeMethod("isCellActive", new object[]{ ObjectToParam(visibleColumnIndex)}, new string[]{"Json"});
        }

        public void IsCellActive(object visibleColumnIndex)
        {
            InvokeMethodSync("isCellActive", new object[]{ ObjectToParam(visibleColumnIndex)}, new string[]{"Json"});
        }
        public async Task PinAsync()
        {
            // Pin and Unpin never touch the local Pinned field. It changes only through its
            // setter.
            await InvokeMethod("pin", new object[0], new string[0]);
        }

        public void Pin()
        {
            InvokeMethodSync("pin", new object[0], new string[0]);
        }
        public async Task UnpinAsync()
        {
            await InvokeMethod("unpin", new object[0], new string[0]);
        }

        public void Unpin()
        {
            InvokeMethodSync("unpin", new object[0], new string[0]);
        }
        public async Task BeginAddRowAsync()
        {
            await InvokeMethod("beginAddRow", new object[0], new string[0]);
        }

        public void BeginAddRow()
        {
            InvokeMethodSync("beginAddRow", new object[0], new string[0]);
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            // Base properties are written first. After that only dirty properties are written,
            // under the camel-case names used on the script side.
            base.SerializeCore(ser);
                if(IsPropDirty("Data"))
                    ser.AddPrimitiveProp("data", _data);
                if(IsPropDirty("Index"))
                    ser.AddNumberProp("index", _index);
                if(IsPropDirty("Disabled"))
                    ser.AddBooleanProp("disabled", _disabled);
                if(IsPropDirty("Pinned"))
                    ser.AddBooleanProp("pinned", _pinned);
                if(IsPropDirty("Expanded"))
                    ser.AddBooleanProp("expanded", _expanded);
        }
    }
}
