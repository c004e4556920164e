using System;
using System.Dynamic;
using System.Text.Json;
using System.Collections.Concurrent;

using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base for grid state directives. It carries the Options object that is serialized to the
    /// browser-side directive.
    /// </summary>
    public  class IgbGridStateBaseDirective : BaseRendererElement
    {
		public override string Type  => "WebGridStateBaseDirective";
		
        private IgbGridStateOptions _options;

		 
		 
		public IgbGridStateBaseDirective() : base()
		{
		}

        [Parameter]
        public IgbGridStateOptions Options
		{
			get { return _options; }
			// Options is marked dirty on every assignment, including null, so clearing it is also
			// sent. The old object is detached before the new one is attached, so only the current
			// options remain a child.
			set
			{
				MarkPropDirty(nameof(Options));
				if (_options != null) { this.DetachChild(_options); }
				if (value != null) { this.AttachChild(value); }
				_options = value;
			}
		} 
 
        public override object FindByName(string name)
        {
            object? baseCtrl = base.FindByName(name);
            if (baseCtrl != null) { return baseCtrl; }
            object? ctrl = null; 
            if (ctrl != null) { return ctrl; }
            return null;
        }

        public async Task SetNativeElementAsync(object element)
         { 
			await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        public void SetNativeElement(object element)
         { 
			 InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"});
		}

        internal override void SerializeCore(RendererSerializer ser)
        {
           base.SerializeCore(ser);
             // Options is written only when dirty. Unchanged options are not sent again.
             if (IsPropDirty(nameof(Options))) { ser.AddSerializableProp("options", _options); }
        }
    }
}
