using System;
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
    /// Localisable texts for the paginator label, the pager text and the first, previous, next and
    /// last page buttons. A paginator takes them through its ResourceStrings parameter, which
    /// attaches this object as its child. Only texts that were assigned are sent to the browser
    /// control; texts never assigned are left out of the serialized state.
    /// </summary>
    public  class IgbPaginatorResourceStrings : BaseRendererElement
    {
        private string _igx_paginator_label;
        private string _igx_paginator_pager_text;
        private string _igx_paginator_first_page_button_text;
        private string _igx_paginator_previous_page_button_text;
        private string _igx_paginator_last_page_button_text;
        private string _igx_paginator_next_page_button_text;
        public override string Type => "WebPaginatorResourceStrings";
        /// <summary>
        /// The dirty key must match the property name exactly, because SerializeCore checks the
        /// same string. A mismatch in either place means the text is never sent. Assigning null, or
        /// the same text again, still leaves the key dirty.
        /// </summary>
        [Parameter]
        public string Igx_paginator_label
        {
            get { return _igx_paginator_label; }
            set
            {
                if (!Equals(_igx_paginator_label, value) || !IsPropDirty("Igx_paginator_label"))
                {
                    MarkPropDirty("Igx_paginator_label");
                }
                _igx_paginator_label = value;
            }
        }
        [Parameter]
        public string Igx_paginator_pager_text
        {
            get { return _igx_paginator_pager_text; }
            set
            {
                if (!Equals(_igx_paginator_pager_text, value) || !IsPropDirty("Igx_paginator_pager_text"))
                {
                    MarkPropDirty("Igx_paginator_pager_text");
                }
                _igx_paginator_pager_text = value;
            }
        }
        [Parameter]
        public string Igx_paginator_first_page_button_text
        {
            get { return _igx_paginator_first_page_button_text; }
            set
            {
                if (!Equals(_igx_paginator_first_page_button_text, value) || !IsPropDirty("Igx_paginator_first_page_button_text"))
                {
                    MarkPropDirty("Igx_paginator_first_page_button_text");
                }
                _igx_paginator_first_page_button_text = value;
            }
        }
        [Parameter]
        public string Igx_paginator_previous_page_button_text
        {
            get { return _igx_paginator_previous_page_button_text; }
            set
            {
                if (!Equals(_igx_paginator_previous_page_button_text, value) || !IsPropDirty("Igx_paginator_previous_page_button_text"))
                {
                    MarkPropDirty("Igx_paginator_previous_page_button_text");
                }
                _igx_paginator_previous_page_button_text = value;
            }
        }
        [Parameter]
        public string Igx_paginator_last_page_button_text
        {
            get { return _igx_paginator_last_page_button_text; }
            set
            {
                if (!Equals(_igx_paginator_last_page_button_text, value) || !IsPropDirty("Igx_paginator_last_page_button_text"))
                {
                    MarkPropDirty("Igx_paginator_last_page_button_text");
                }
                _igx_paginator_last_page_button_text = value;
            }
        }
        [Parameter]
        public string Igx_paginator_next_page_button_text
        {
            get { return _igx_paginator_next_page_button_text; }
            set
            {
                if (!Equals(_igx_paginator_next_page_button_text, value) || !IsPropDirty("Igx_paginator_next_page_button_text"))
                {
                    MarkPropDirty("Igx_paginator_next_page_button_text");
                }
                _igx_paginator_next_page_button_text = value;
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
        /// <summary>
        /// Each text is written under its property name with a lowercase first letter. For example,
        /// Igx_paginator_label is sent as "igx_paginator_label". When adding a text, the setter
        /// key, this check and the serialized key must all be added together.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Igx_paginator_label"))
            {
                ser.AddStringProp("igx_paginator_label", _igx_paginator_label);
            }
            if (IsPropDirty("Igx_paginator_pager_text"))
            {
                ser.AddStringProp("igx_paginator_pager_text", _igx_paginator_pager_text);
            }
            if (IsPropDirty("Igx_paginator_first_page_button_text"))
            {
                ser.AddStringProp("igx_paginator_first_page_button_text", _igx_paginator_first_page_button_text);
            }
            if (IsPropDirty("Igx_paginator_previous_page_button_text"))
            {
                ser.AddStringProp("igx_paginator_previous_page_button_text", _igx_paginator_previous_page_button_text);
            }
            if (IsPropDirty("Igx_paginator_last_page_button_text"))
            {
                ser.AddStringProp("igx_paginator_last_page_button_text", _igx_paginator_last_page_button_text);
            }
            if (IsPropDirty("Igx_paginator_next_page_button_text"))
            {
                ser.AddStringProp("igx_paginator_next_page_button_text", _igx_paginator_next_page_button_text);
            }
        }
    }
}
