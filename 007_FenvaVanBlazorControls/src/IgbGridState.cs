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
    /// Grid state helper that works on a cascading parent grid. Every call goes to the browser-side
    /// grid state object by method name. The string array of feature names limits which parts of
    /// the state are read or applied.
    /// </summary>
    public  class IgbGridState : IgbGridStateBaseDirective, IDisposable
    {
		public override string Type  => "WebGridState";

		/// <summary>
		/// Requests the browser module once per runtime. IsLoadRequested stops a second Register
		/// call on the same runtime.
		/// </summary>
		protected override void EnsureModulesLoaded()
		{
			if (!IgbGridStateModule.IsLoadRequested(IgBlazor))
				IgbGridStateModule.Register(IgBlazor);
		} 
		
        private string _stateParsedRef; 
        private string _stateParsedScript; 
        private EventCallback<IgbGridStateInfoEventArgs>? _stateParsed;

		[CascadingParameter(Name = "GridBaseDirectiveParent")] 
		protected BaseRendererControl GridBaseDirectiveParent { get; set; } 
		[CascadingParameter(Name = "HierarchicalGridParent")] 
		protected BaseRendererControl HierarchicalGridParent { get; set; } 
		 
		 
		public IgbGridState() : base()
		{
		}

		public void Dispose() 
		{ 
			if (GridBaseDirectiveParent != null) { ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentStateComponents.Remove(this); }
			if (HierarchicalGridParent != null && GridBaseDirectiveParent == null) { ((IgbHierarchicalGrid)HierarchicalGridParent).ContentStateComponents.Remove(this); }
		} 
		 
		/// <summary>
		/// Registers with the nearest cascading parent so that parent can reach its state
		/// components. A grid-base parent takes precedence; the hierarchical parent is used only
		/// when no grid-base parent cascades.
		/// </summary>
		protected override async Task OnInitializedAsync() 
		{ 
			if (GridBaseDirectiveParent != null) { ((IgbGridBaseDirective)GridBaseDirectiveParent).ContentStateComponents.Add(this); }
			if (HierarchicalGridParent != null && GridBaseDirectiveParent == null) { ((IgbHierarchicalGrid)HierarchicalGridParent).ContentStateComponents.Add(this); }
		} 

        public override object FindByName(string name)
        {
            object? baseCtrl = base.FindByName(name);
            if (baseCtrl != null) { return baseCtrl; }
            object? ctrl = null; 
            if (ctrl != null) { return ctrl; }
            return null;
        }

        /// <summary>
        /// The type tags tell the interop layer how to marshal each argument: the state object as
        /// JSON and the feature names as a string array.
        /// </summary>
        public async Task ApplyStateAsync(IgbGridStateInfo state, string[] features)
         { 
			await InvokeMethod("applyState", new object[]{ObjectToParam(state), features}, new string[]{"Json", "StringArray"});
		}

        public void ApplyState(IgbGridStateInfo state, string[] features)
         { 
			 InvokeMethodSync("applyState", new object[]{ObjectToParam(state), features}, new string[]{"Json", "StringArray"});
		}

        /// <summary>
        /// Expects the text form that GetStateAsString returns.
        /// </summary>
        public async Task ApplyStateFromStringAsync(string state, string[] features)
         { 
			await InvokeMethod("applyStateFromString", new object[]{StringToString(state), features}, new string[]{"String", "StringArray"});
		}

        public void ApplyStateFromString(string state, string[] features)
         { 
			 InvokeMethodSync("applyStateFromString", new object[]{StringToString(state), features}, new string[]{"String", "StringArray"});
		}

        public async Task<IgbGridStateInfo> GetStateAsync(string[] features)
         { 
// A null interop result gives a null state rather than a conversion error.
var ret = await InvokeMethod("getState", new object[]{features}, new string[]{"StringArray"});
			if (ret == null){ return null; }
		   IgbGridStateInfo r = (IgbGridStateInfo)ConvertReturnValue(ret, null, false);
			if (r == null) { return null; } 
			return r;
		}

        public IgbGridStateInfo GetState(string[] features)
         { 
var ret =  InvokeMethodSync("getState", new object[]{features}, new string[]{"StringArray"});
			if (ret == null){ return null; }
		   IgbGridStateInfo r = (IgbGridStateInfo)ConvertReturnValue(ret, null, false);
			if (r == null) { return null; } 
			return r;
		}

        public async Task<string> GetStateAsStringAsync(string[] features)
         { 
var ret = await InvokeMethod("getStateAsString", new object[]{features}, new string[]{"StringArray"});
		   return ReturnToString(ret);
		}

        public string GetStateAsString(string[] features)
         { 
var ret =  InvokeMethodSync("getStateAsString", new object[]{features}, new string[]{"StringArray"});
		   return ReturnToString(ret);
		}
        [Parameter]
        public string StateParsedScript
		{ 
			get { return _stateParsedScript; } 
			set { OnRefChanged(nameof(StateParsed), null, value, true, false, (refName, oldValue, newValue) => {_stateParsedRef = refName; MarkPropDirty("StateParsedRef");}); }
		}

        /// <summary>
        /// Assigning EventCallback.Empty clears the handler and the ref. A callback that compares
        /// equal to the current one is ignored, so the handler is not set again and the ref is not
        /// marked dirty.
        /// </summary>
        [Parameter]
        public EventCallback<IgbGridStateInfoEventArgs> StateParsed {
			get
			{
				if (_stateParsed == null) { return EventCallback<IgbGridStateInfoEventArgs>.Empty; }
				return _stateParsed.Value;
			}
			set
			{
				if (!EventCallback<IgbGridStateInfoEventArgs>.Empty.Equals(value))
				{
					if (!CompareEventCallbacks(value, _stateParsed, ref eventCallbacksCache))
					{
						_stateParsed = value;
						SetHandler(Name, nameof(StateParsed), value, (IgbGridStateInfoEventArgs args) => { });
						// The "event:::" prefix marks the ref as a .NET event handler.
						// StateParsedScript passes a bare script name instead.
						OnRefChanged(nameof(StateParsed), null, "event:::" + nameof(StateParsed), true, false , (refName, oldValue, newValue) => {_stateParsedRef = refName; MarkPropDirty("StateParsedRef");});
					}
				}
				else
				{
					_stateParsed = null;
					SetHandler(Name, nameof(StateParsed), null, null);
					OnRefChanged(nameof(StateParsed), null, null, true, false, (refName, oldValue, newValue) => {_stateParsedRef = null; MarkPropDirty("StateParsedRef");});
				}
			}
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
           base.SerializeCore(ser);
			// The ref is written only while its dirty flag is set, so an unchanged handler is not
			// sent on every serialization.
			if (IsPropDirty("StateParsedRef")) { ser.AddStringProp("stateParsedRef", _stateParsedRef); }
        }
    }
}
