using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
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
    /// Event arguments for a closing pane. All data sits in Detail, which is attached as a child
    /// element.
    /// </summary>
    public  class IgbPaneCloseEventArgs : BaseRendererElement
    {
        private IgbPaneCloseEventArgsDetail _detail;
        public override string Type => "WebPaneCloseEventArgs";
        [Parameter]
        public IgbPaneCloseEventArgsDetail Detail
        {
            get { return _detail; }
            set
            {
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
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Detail"))
            {
                ser.AddSerializableProp("detail", _detail);
            }
        }
        /// <summary>
        /// Detail is included only while dirty, converted through ObjectToParam.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string,object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Detail"))
            {
                args["detail"] = ObjectToParam(_detail);
            }
        }
        /// <summary>
        /// The payload's detail is rebuilt as a PaneCloseEventArgsDetail. Assigning it detaches any
        /// earlier detail and marks it dirty. Without a "detail" key the current detail stays.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("detail"))
            {
                Detail = (IgbPaneCloseEventArgsDetail)ConvertReturnValue(args["detail"], "PaneCloseEventArgsDetail", true);
            }
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
