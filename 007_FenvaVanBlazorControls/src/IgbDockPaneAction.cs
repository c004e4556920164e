using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Server-side wrapper for a pane drag action. Each property setter records a dirty flag, and
    /// only dirty properties are serialized or sent with events.
    /// </summary>
    public class IgbDockPaneAction : IgbPaneDragAction
    {
		#pragma warning disable 1591

        /// <summary>
        /// Registers the script module on first use for this runtime. The IsLoadRequested check
        /// keeps later instances from registering it again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbDockPaneActionModule.IsLoadRequested(this.IgBlazor))
                IgbDockPaneActionModule.Register(this.IgBlazor);
        }

		#pragma warning restore 1591
        
		
        /// <summary>
        /// Type name reported to the browser side for this element.
        /// </summary>
        public override string Type { get { return "WebDockPaneAction"; } }



        /// <summary>
        /// The attribute keeps the widget member name "Type", because the C# name Type is already
        /// taken by the Type property above.
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public PaneDragActionType ActionType
        {
            get { return _actionType; }
            set
            {
                // Any assignment leaves the property dirty. An equal value is still marked when it
                // was not dirty yet, so explicitly setting the default value is still sent.
                if (_actionType != value || !IsPropDirty(nameof(ActionType)))
                {
                    MarkPropDirty(nameof(ActionType));
                }
                _actionType = value;            
            }
        }
        private PaneDragActionType _actionType;

        [Parameter]
        public IgbDockingIndicator DockingIndicator 
        {
            get { return _dockingIndicator; }
            set 
            {
                // Always marked dirty, even when the same instance is assigned again. The previous
                // child is detached before the new one is attached, so reassigning the same
                // instance detaches it and then reattaches it.
                MarkPropDirty(nameof(DockingIndicator));
                if (_dockingIndicator != null)
                    DetachChild(_dockingIndicator);
                if (value != null)
                    AttachChild(value);
                _dockingIndicator = value;
            }
        }
        private IgbDockingIndicator _dockingIndicator;

        [Parameter]
        public IgbDockManagerPane TargetPane 
        {
            get { return _targetPane; }
            set 
            {
                MarkPropDirty(nameof(TargetPane));
                if (_targetPane != null)
                    DetachChild(_targetPane);
                if (value != null)
                    AttachChild(value);
                _targetPane = value;
            }
        }
        private IgbDockManagerPane _targetPane;
        
        public override object FindByName(string name)
        {
            var result = base.FindByName(name);
            if (result != null)
                return result;

            return null;
        }
        public async Task SetNativeElementAsync(object element)
        {
            // The element goes through ObjectToParam and is tagged "Json" as its argument kind.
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
            if (IsPropDirty(nameof(ActionType)))
                ser.AddEnumProp("actionType", this._actionType);
            if (IsPropDirty(nameof(DockingIndicator)))
                ser.AddSerializableProp("dockingIndicator", this._dockingIndicator);
            if (IsPropDirty(nameof(TargetPane)))
                ser.AddSerializableProp("targetPane", this._targetPane);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.ToEventJson(control, args);
            if (IsPropDirty(nameof(ActionType)))
                args["actionType"] = EnumToString<PaneDragActionType>(_actionType);
            if (IsPropDirty(nameof(DockingIndicator)))
                args["dockingIndicator"] = ObjectToParam(this._dockingIndicator);
            if (IsPropDirty(nameof(TargetPane)))
                args["targetPane"] = ObjectToParam(this._targetPane);
        }
        #pragma warning restore 1591

        #pragma warning disable 1591 // missing XML comment
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {            
            base.FromEventJson(control, args);
            // While this is set, the setters below apply browser values without notifying the
            // parent. Only keys present in args are applied; missing keys leave the current value.
            SuppressParentNotify = true;
            if (args.ContainsKey("actionType"))
                ActionType = StringToEnum<PaneDragActionType>(args["actionType"]);
            if (args.ContainsKey("dockingIndicator"))
                DockingIndicator = (IgbDockingIndicator)ConvertReturnValue(args["dockingIndicator"], "DockingIndicator", true);
            if (args.ContainsKey("targetPane"))
                TargetPane = (IgbDockManagerPane)ConvertReturnValue(args["targetPane"], "DockManagerPane", true);
            SuppressParentNotify = false;
        }
        #pragma warning restore 1591
    }
}
