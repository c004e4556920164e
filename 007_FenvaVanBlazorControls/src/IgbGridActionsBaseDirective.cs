using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.Json;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Registers itself with an enclosing action strip when initialised and removes itself on
    /// Dispose. This keeps the strip's ContentActionButtons in line with the directives currently
    /// rendered inside it.
    /// </summary>
    public class IgbGridActionsBaseDirective : BaseRendererElement, IDisposable
    {



        private bool _asMenuItems;
        [Parameter]
        public bool AsMenuItems
        {
            get
            {
                return _asMenuItems;
            }
            set
            {
                if (this._asMenuItems != value || !IsPropDirty("AsMenuItems")) {
                    MarkPropDirty("AsMenuItems");
                }
                this._asMenuItems = value;
            }
        }




        public override string Type
        {
            get
            {
                return "WebGridActionsBaseDirective";
            }
        }

        /// <summary>
        /// Supplied by the cascading value named "ActionStripParent". It is null outside such a
        /// parent, and then both registration steps are skipped.
        /// </summary>
        [CascadingParameter(Name = "ActionStripParent")]
        protected BaseRendererElement ActionStripParent { get; set; }

        public override object FindByName(string name)
        {
            var c = base.FindByName(name);
            if (c != null)
            {
                return c;
            }

            object res = null;

            if (res != null)
                return res;
            return null;

        }

        /// <summary>
        /// The element is passed through ObjectToParam with "Json" as its parameter type. The sync
        /// variant below makes the same call through InvokeMethodSync.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { this.ObjectToParam(element) },
                new string[] {"Json"}, null);
        }

        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new object[] { this.ObjectToParam(element) },
                new string[] { "Json" }, null);
        }

        public IgbGridActionsBaseDirective() : base()
        {
        }
        public void Dispose()
        {
            if (this.ActionStripParent != null)
            {
                (this.ActionStripParent as IgbActionStrip).ContentActionButtons.Remove(this);
            }
        }

        /// <summary>
        /// Dispose removes this same instance from the list.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (this.ActionStripParent != null)
            {
                (this.ActionStripParent as IgbActionStrip).ContentActionButtons.Add(this);
            }
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("AsMenuItems"))
            {
                ser.AddBooleanProp("asMenuItems", _asMenuItems);
            }
        }


    }
}
