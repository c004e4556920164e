using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.JSInterop;
using FenvaVan.Blazor.Controls;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Page index and page size of a grid. They are exchanged with the browser both as rendered
    /// properties and inside event payloads.
    /// </summary>
    public  class IgbPagingState : BaseRendererElement
    {
        private double _index;
        private double _recordsPerPage;
        public override string Type => "WebPagingState";
        [Parameter]
        public double Index
        {
            get { return _index; }
            set
            {
                if (_index != value || !IsPropDirty("Index"))
                {
                    MarkPropDirty("Index");
                }
                _index = value;
            }
        }
        [Parameter]
        public double RecordsPerPage
        {
            get { return _recordsPerPage; }
            set
            {
                if (_recordsPerPage != value || !IsPropDirty("RecordsPerPage"))
                {
                    MarkPropDirty("RecordsPerPage");
                }
                _recordsPerPage = value;
            }
        }
        public override object FindByName(string name)
        {
            object parentResult = base.FindByName(name);
            if (parentResult != null)
            {
                return parentResult;
            }
            object attachedObject = null;
            if (attachedObject != null)
            {
                return attachedObject;
            }
            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" }, null);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Index"))
            {
                ser.AddNumberProp("index", _index);
            }
            if (IsPropDirty("RecordsPerPage"))
            {
                ser.AddNumberProp("recordsPerPage", _recordsPerPage);
            }
        }
        /// <summary>
        /// Event payloads carry both numbers as strings made by double.ToString, whereas
        /// SerializeCore sends them as numbers. Only dirty values are included.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Index"))
            {
                args["index"] = _index.ToString();
            }
            if (IsPropDirty("RecordsPerPage"))
            {
                args["recordsPerPage"] = _recordsPerPage.ToString();
            }
        }
        /// <summary>
        /// Keys missing from the payload leave the current value unchanged. Assignments go through
        /// the setters, so every received value is also marked dirty. The suppress flag is raised
        /// only around these assignments.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("index"))
            {
                Index = ReturnToDouble(args["index"]);
            }
            if (args.ContainsKey("recordsPerPage"))
            {
                RecordsPerPage = ReturnToDouble(args["recordsPerPage"]);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
