using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Server-side wrapper for a document host pane. Only properties marked dirty by their setters
    /// are serialized or sent with events.
    /// </summary>
    public class IgbDocumentHost : IgbDockManagerPane
    {
		#pragma warning disable 1591

        /// <summary>
        /// Registers the module once per runtime. Later instances see IsLoadRequested and skip
        /// registration.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDocumentHostModule.IsLoadRequested(this.IgBlazor))
                IgbDocumentHostModule.Register(this.IgBlazor);
        }

		#pragma warning restore 1591
        
		
        public override string Type { get { return "WebDocumentHost"; } }



        [Parameter]
        public string Id
        {
            get { return _id; }
            set
            {
                // Strings compare by value here, so assigning an equal string keeps an already
                // dirty flag unchanged. Any assignment still leaves Id dirty.
                if (_id != value || !IsPropDirty(nameof(Id)))
                {
                    MarkPropDirty(nameof(Id));
                }
                _id = value;            
            }
        }
        private string _id;

        [Parameter]
        [WCWidgetMemberName("Type")]
        public DockManagerPaneType PaneType
        {
            get { return _paneType; }
            set
            {
                if (_paneType != value || !IsPropDirty(nameof(PaneType)))
                {
                    MarkPropDirty(nameof(PaneType));
                }
                _paneType = value;            
            }
        }
        private DockManagerPaneType _paneType;

        [Parameter]
        public IgbSplitPane RootPane 
        {
            get { return _rootPane; }
            set 
            {
                // Always marked dirty. The old split pane is detached before the new one is
                // attached, so the host keeps at most one root pane as a child.
                MarkPropDirty(nameof(RootPane));
                if (_rootPane != null)
                    DetachChild(_rootPane);
                if (value != null)
                    AttachChild(value);
                _rootPane = value;
            }
        }
        private IgbSplitPane _rootPane;

        [Parameter]
        public double Size
        {
            get { return _size; }
            set
            {
                if (_size != value || !IsPropDirty(nameof(Size)))
                {
                    MarkPropDirty(nameof(Size));
                }
                _size = value;            
            }
        }
        private double _size;
        
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            await this.InvokeMethod("setNativeElement", new Object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }
        public void SetNativeElement(object element)
        {
            this.InvokeMethodSync("setNativeElement", new Object[] { this.ObjectToParam(element) }, new string[] { "Json" });
        }
    
        private static bool _marshalByValue = true;

        #pragma warning disable 1591 // missing XML comment
        internal override void SerializeCore(RendererSerializer ser)
        {            
            base.SerializeCore(ser);
            if (IsPropDirty(nameof(Id)))
                ser.AddStringProp("id", this._id);
            if (IsPropDirty(nameof(PaneType)))
                ser.AddEnumProp("paneType", this._paneType);
            if (IsPropDirty(nameof(RootPane)))
                ser.AddSerializableProp("rootPane", this._rootPane);
            if (IsPropDirty(nameof(Size)))
                ser.AddNumberProp("size", this._size);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(Id)))
                args["id"] = _id;
            if (IsPropDirty(nameof(PaneType)))
                args["paneType"] = EnumToString<DockManagerPaneType>(_paneType);
            if (IsPropDirty(nameof(RootPane)))
                args["rootPane"] = ObjectToParam(this._rootPane);
            if (IsPropDirty(nameof(Size)))
                args["size"] = _size.ToString();
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.FromEventJson(control, args);
            // Suppresses parent notification while browser values are applied through the setters.
            // Absent keys leave properties unchanged.
            SuppressParentNotify = true;
            if (args.ContainsKey("id"))
                Id = ReturnToString(args["id"]);
            if (args.ContainsKey("paneType"))
                PaneType = StringToEnum<DockManagerPaneType>(args["paneType"]);
            if (args.ContainsKey("rootPane"))
                RootPane = (IgbSplitPane)ConvertReturnValue(args["rootPane"], "SplitPane", true);
            if (args.ContainsKey("size"))
                Size = ReturnToDouble(args["size"]);
            SuppressParentNotify = false;
        }
        #pragma warning restore 1591
    }
}
