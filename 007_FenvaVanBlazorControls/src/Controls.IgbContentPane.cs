using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Pane whose settings are tracked per property. A setter marks its property dirty, and only
    /// dirty properties are serialized or copied into event arguments.
    /// </summary>
    public class IgbContentPane : IgbDockManagerPane
    {
        /// <summary>
        /// Registration is skipped when a load was already requested for this IgBlazor runtime, so
        /// each new pane does not ask for the module again.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbContentPaneModule.IsLoadRequested(this.IgBlazor))
            {
                IgbContentPaneModule.Register(this.IgBlazor);
            }
        }
        
        static bool _marshalByValue = true;

        public IgbContentPane()
        {
        }

        private string _id;
        
        [Parameter]
        public string Id 
        { 
            get 
            {
                return _id;
            }
            set 
            {
                // While the property is not dirty, any assignment marks it, even one equal to the
                // current value, so an explicit Id of null is still sent. Once dirty, it is marked
                // again only on a change. The field is written in either case.
                if (_id != value || !IsPropDirty("Id"))
                {
                    MarkPropDirty("Id");
                }
                _id = value;
            }
        }

        private DockManagerPaneType _paneType;
        
        /// <summary>
        /// The attribute carries the widget member name "Type", while SerializeCore and the event
        /// methods use the key "paneType".
        /// </summary>
        [Parameter]
        [WCWidgetMemberName("Type")]
        public DockManagerPaneType PaneType 
        { 
            get 
            {
                return _paneType;
            }
            set 
            {
                // The field starts at the enum's zero member, and assigning that same member first
                // still marks the property dirty, so it is sent.
                if (_paneType != value || !IsPropDirty("PaneType"))
                {
                    MarkPropDirty("PaneType");
                }
                _paneType = value;
            }
        }

        private string _contentId;
        
        [Parameter]
        public string ContentId 
        { 
            get 
            {
                return _contentId;
            }
            set 
            {
                if (_contentId != value || !IsPropDirty("ContentId"))
                {
                    MarkPropDirty("ContentId");
                }
                _contentId = value;
            }
        }

        private string _header;
        
        [Parameter]
        public string Header 
        { 
            get 
            {
                return _header;
            }
            set 
            {
                if (_header != value || !IsPropDirty("Header"))
                {
                    MarkPropDirty("Header");
                }
                _header = value;
            }
        }

        private string _headerId;
        
        [Parameter]
        public string HeaderId 
        { 
            get 
            {
                return _headerId;
            }
            set 
            {
                if (_headerId != value || !IsPropDirty("HeaderId"))
                {
                    MarkPropDirty("HeaderId");
                }
                _headerId = value;
            }
        }

        private string _tabHeaderId;
        
        [Parameter]
        public string TabHeaderId 
        { 
            get 
            {
                return _tabHeaderId;
            }
            set 
            {
                if (_tabHeaderId != value || !IsPropDirty("TabHeaderId"))
                {
                    MarkPropDirty("TabHeaderId");
                }
                _tabHeaderId = value;
            }
        }

        private string _unpinnedHeaderId;
        
        [Parameter]
        public string UnpinnedHeaderId 
        { 
            get 
            {
                return _unpinnedHeaderId;
            }
            set 
            {
                if (_unpinnedHeaderId != value || !IsPropDirty("UnpinnedHeaderId"))
                {
                    MarkPropDirty("UnpinnedHeaderId");
                }
                _unpinnedHeaderId = value;
            }
        }

        private string _floatingHeaderId;
        
        [Parameter]
        public string FloatingHeaderId 
        { 
            get 
            {
                return _floatingHeaderId;
            }
            set 
            {
                if (_floatingHeaderId != value || !IsPropDirty("FloatingHeaderId"))
                {
                    MarkPropDirty("FloatingHeaderId");
                }
                _floatingHeaderId = value;
            }
        }

        private double _size;
        
        [Parameter]
        public double Size 
        { 
            get 
            {
                return _size;
            }
            set 
            {
                // NaN never equals itself, so assigning double.NaN marks Size dirty on every
                // assignment.
                if (_size != value || !IsPropDirty("Size"))
                {
                    MarkPropDirty("Size");
                }
                _size = value;
            }
        }

        private bool _allowClose;
        
        [Parameter]
        public bool AllowClose 
        { 
            get 
            {
                return _allowClose;
            }
            set 
            {
                if (_allowClose != value || !IsPropDirty("AllowClose"))
                {
                    MarkPropDirty("AllowClose");
                }
                _allowClose = value;
            }
        }

        private bool _allowMaximize;
        
        [Parameter]
        public bool AllowMaximize 
        { 
            get 
            {
                return _allowMaximize;
            }
            set 
            {
                if (_allowMaximize != value || !IsPropDirty("AllowMaximize"))
                {
                    MarkPropDirty("AllowMaximize");
                }
                _allowMaximize = value;
            }
        }

        private bool _allowPinning;
        
        [Parameter]
        public bool AllowPinning 
        { 
            get 
            {
                return _allowPinning;
            }
            set 
            {
                if (_allowPinning != value || !IsPropDirty("AllowPinning"))
                {
                    MarkPropDirty("AllowPinning");
                }
                _allowPinning = value;
            }
        }

        private bool _allowDocking;
        
        [Parameter]
        public bool AllowDocking 
        { 
            get 
            {
                return _allowDocking;
            }
            set 
            {
                if (_allowDocking != value || !IsPropDirty("AllowDocking"))
                {
                    MarkPropDirty("AllowDocking");
                }
                _allowDocking = value;
            }
        }

        private bool _acceptsInnerDock;
        
        [Parameter]
        public bool AcceptsInnerDock 
        { 
            get 
            {
                return _acceptsInnerDock;
            }
            set 
            {
                if (_acceptsInnerDock != value || !IsPropDirty("AcceptsInnerDock"))
                {
                    MarkPropDirty("AcceptsInnerDock");
                }
                _acceptsInnerDock = value;
            }
        }

        private bool _allowFloating;
        
        [Parameter]
        public bool AllowFloating 
        { 
            get 
            {
                return _allowFloating;
            }
            set 
            {
                if (_allowFloating != value || !IsPropDirty("AllowFloating"))
                {
                    MarkPropDirty("AllowFloating");
                }
                _allowFloating = value;
            }
        }

        private double _unpinnedSize;
        
        [Parameter]
        public double UnpinnedSize 
        { 
            get 
            {
                return _unpinnedSize;
            }
            set 
            {
                // As with Size, a NaN assignment marks UnpinnedSize dirty every time.
                if (_unpinnedSize != value || !IsPropDirty("UnpinnedSize"))
                {
                    MarkPropDirty("UnpinnedSize");
                }
                _unpinnedSize = value;
            }
        }

        private bool _isPinned;
        
        [Parameter]
        public bool IsPinned 
        { 
            get 
            {
                return _isPinned;
            }
            set 
            {
                if (_isPinned != value || !IsPropDirty("IsPinned"))
                {
                    MarkPropDirty("IsPinned");
                }
                _isPinned = value;
            }
        }

        private bool _isMaximized;
        
        [Parameter]
        public bool IsMaximized 
        { 
            get 
            {
                return _isMaximized;
            }
            set 
            {
                if (_isMaximized != value || !IsPropDirty("IsMaximized"))
                {
                    MarkPropDirty("IsMaximized");
                }
                _isMaximized = value;
            }
        }

        private UnpinnedLocation _unpinnedLocation;
        
        [Parameter]
        public UnpinnedLocation UnpinnedLocation 
        { 
            get 
            {
                return _unpinnedLocation;
            }
            set 
            {
                if (_unpinnedLocation != value || !IsPropDirty("UnpinnedLocation"))
                {
                    MarkPropDirty("UnpinnedLocation");
                }
                _unpinnedLocation = value;
            }
        }

        private bool _hidden;
        
        [Parameter]
        public bool Hidden 
        { 
            get 
            {
                return _hidden;
            }
            set 
            {
                if (_hidden != value || !IsPropDirty("Hidden"))
                {
                    MarkPropDirty("Hidden");
                }
                _hidden = value;
            }
        }

        private bool _disabled;
        
        [Parameter]
        public bool Disabled 
        { 
            get 
            {
                return _disabled;
            }
            set 
            {
                if (_disabled != value || !IsPropDirty("Disabled"))
                {
                    MarkPropDirty("Disabled");
                }
                _disabled = value;
            }
        }

        private bool _documentOnly;
        
        [Parameter]
        public bool DocumentOnly 
        { 
            get 
            {
                return _documentOnly;
            }
            set 
            {
                if (_documentOnly != value || !IsPropDirty("DocumentOnly"))
                {
                    MarkPropDirty("DocumentOnly");
                }
                _documentOnly = value;
            }
        }

        /// <summary>
        /// Fixed type name for this element. It is not derived from the class name, so renaming the
        /// class leaves it unchanged.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebContentPane";
            }
        }
    
        /// <summary>
        /// Adds no names of its own: whatever the base finds is returned, otherwise null.
        /// </summary>
        public override object FindByName(string name)
        {
            object fromBase = base.FindByName(name);
            if (fromBase != null)
            {
                return fromBase;
            }

            return null;
        }
        /// <summary>
        /// The single argument goes through ObjectToParam and is tagged "Json". The two arrays are
        /// parallel, one tag per argument, so a new argument needs a matching tag.
        /// </summary>
        public async Task SetNativeElementAsync(object element)
        {
            await InvokeMethod("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        /// <summary>
        /// Synchronous counterpart of SetNativeElementAsync with the same method name and argument
        /// encoding, so change both together.
        /// </summary>
        public void SetNativeElement(object element)
        {
            InvokeMethodSync("setNativeElement", new object[] { ObjectToParam(element) }, new string[] { "Json" });
        }
        /// <summary>
        /// Base state is written first, then each dirty property through the adder for its type:
        /// string, number, boolean or enum. Properties that were never marked dirty are left out
        /// entirely.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Id")) { ser.AddStringProp("id", this._id); }
            if (IsPropDirty("PaneType")) { ser.AddEnumProp("paneType", this._paneType); }
            if (IsPropDirty("ContentId")) { ser.AddStringProp("contentId", this._contentId); }
            if (IsPropDirty("Header")) { ser.AddStringProp("header", this._header); }
            if (IsPropDirty("HeaderId")) { ser.AddStringProp("headerId", this._headerId); }
            if (IsPropDirty("TabHeaderId")) { ser.AddStringProp("tabHeaderId", this._tabHeaderId); }
            if (IsPropDirty("UnpinnedHeaderId")) { ser.AddStringProp("unpinnedHeaderId", this._unpinnedHeaderId); }
            if (IsPropDirty("FloatingHeaderId")) { ser.AddStringProp("floatingHeaderId", this._floatingHeaderId); }
            if (IsPropDirty("Size")) { ser.AddNumberProp("size", this._size); }
            if (IsPropDirty("AllowClose")) { ser.AddBooleanProp("allowClose", this._allowClose); }
            if (IsPropDirty("AllowMaximize")) { ser.AddBooleanProp("allowMaximize", this._allowMaximize); }
            if (IsPropDirty("AllowPinning")) { ser.AddBooleanProp("allowPinning", this._allowPinning); }
            if (IsPropDirty("AllowDocking")) { ser.AddBooleanProp("allowDocking", this._allowDocking); }
            if (IsPropDirty("AcceptsInnerDock")) { ser.AddBooleanProp("acceptsInnerDock", this._acceptsInnerDock); }
            if (IsPropDirty("AllowFloating")) { ser.AddBooleanProp("allowFloating", this._allowFloating); }
            if (IsPropDirty("UnpinnedSize")) { ser.AddNumberProp("unpinnedSize", this._unpinnedSize); }
            if (IsPropDirty("IsPinned")) { ser.AddBooleanProp("isPinned", this._isPinned); }
            if (IsPropDirty("IsMaximized")) { ser.AddBooleanProp("isMaximized", this._isMaximized); }
            if (IsPropDirty("UnpinnedLocation")) { ser.AddEnumProp("unpinnedLocation", this._unpinnedLocation); }
            if (IsPropDirty("Hidden")) { ser.AddBooleanProp("hidden", this._hidden); }
            if (IsPropDirty("Disabled")) { ser.AddBooleanProp("disabled", this._disabled); }
            if (IsPropDirty("DocumentOnly")) { ser.AddBooleanProp("documentOnly", this._documentOnly); }
            
        }
        /// <summary>
        /// Builds event arguments from dirty properties only. Values become strings here rather
        /// than staying typed: enums go through EnumToString, and numbers and flags through
        /// ToString.
        /// </summary>
        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (IsPropDirty("Id")) { args["id"] = this._id; }
            if (IsPropDirty("PaneType")) { args["paneType"] = EnumToString(this._paneType); }
            if (IsPropDirty("ContentId")) { args["contentId"] = this._contentId; }
            if (IsPropDirty("Header")) { args["header"] = this._header; }
            if (IsPropDirty("HeaderId")) { args["headerId"] = this._headerId; }
            if (IsPropDirty("TabHeaderId")) { args["tabHeaderId"] = this._tabHeaderId; }
            if (IsPropDirty("UnpinnedHeaderId")) { args["unpinnedHeaderId"] = this._unpinnedHeaderId; }
            if (IsPropDirty("FloatingHeaderId")) { args["floatingHeaderId"] = this._floatingHeaderId; }
            // Unlike SerializeCore, which adds numbers as numbers, Size and UnpinnedSize are
            // placed in the event arguments as strings.
            if (IsPropDirty("Size")) { args["size"] = _size.ToString() ; }
            // bool.ToString() yields "True" or "False", and ToLower turns that into "true" or
            // "false". For example, AllowClose = true becomes "true".
            if (IsPropDirty("AllowClose")) { args["allowClose"] = _allowClose.ToString().ToLower() ; }
            if (IsPropDirty("AllowMaximize")) { args["allowMaximize"] = _allowMaximize.ToString().ToLower() ; }
            if (IsPropDirty("AllowPinning")) { args["allowPinning"] = _allowPinning.ToString().ToLower() ; }
            if (IsPropDirty("AllowDocking")) { args["allowDocking"] = _allowDocking.ToString().ToLower() ; }
            if (IsPropDirty("AcceptsInnerDock")) { args["acceptsInnerDock"] = _acceptsInnerDock.ToString().ToLower() ; }
            if (IsPropDirty("AllowFloating")) { args["allowFloating"] = _allowFloating.ToString().ToLower() ; }
            if (IsPropDirty("UnpinnedSize")) { args["unpinnedSize"] = _unpinnedSize.ToString() ; }
            if (IsPropDirty("IsPinned")) { args["isPinned"] = _isPinned.ToString().ToLower() ; }
            if (IsPropDirty("IsMaximized")) { args["isMaximized"] = _isMaximized.ToString().ToLower() ; }
            if (IsPropDirty("UnpinnedLocation")) { args["unpinnedLocation"] = EnumToString(this._unpinnedLocation); }
            if (IsPropDirty("Hidden")) { args["hidden"] = _hidden.ToString().ToLower() ; }
            if (IsPropDirty("Disabled")) { args["disabled"] = _disabled.ToString().ToLower() ; }
            if (IsPropDirty("DocumentOnly")) { args["documentOnly"] = _documentOnly.ToString().ToLower() ; }
            
        }
        /// <summary>
        /// Applies values coming back from the script side. Only keys present in args are applied,
        /// and a missing key leaves that property unchanged.
        /// </summary>
        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while the setters below run and re-enabled at the
            // end. The base call runs before this, so whatever it applies is not covered.
            SuppressParentNotify = true;
            // Values go through the property setters, not the fields, so each applied value marks
            // its property dirty when it differs or is not yet dirty. It is then included in later
            // serialization and event arguments.
            if (args.ContainsKey("id")) { this.Id = ReturnToString(args["id"]); }
            if (args.ContainsKey("paneType")) { this.PaneType = StringToEnum<DockManagerPaneType>(args["paneType"]); }
            if (args.ContainsKey("contentId")) { this.ContentId = ReturnToString(args["contentId"]); }
            if (args.ContainsKey("header")) { this.Header = ReturnToString(args["header"]); }
            if (args.ContainsKey("headerId")) { this.HeaderId = ReturnToString(args["headerId"]); }
            if (args.ContainsKey("tabHeaderId")) { this.TabHeaderId = ReturnToString(args["tabHeaderId"]); }
            if (args.ContainsKey("unpinnedHeaderId")) { this.UnpinnedHeaderId = ReturnToString(args["unpinnedHeaderId"]); }
            if (args.ContainsKey("floatingHeaderId")) { this.FloatingHeaderId = ReturnToString(args["floatingHeaderId"]); }
            if (args.ContainsKey("size")) { this.Size = ReturnToDouble(args["size"]); }
            if (args.ContainsKey("allowClose")) { this.AllowClose = ReturnToBoolean(args["allowClose"]); }
            if (args.ContainsKey("allowMaximize")) { this.AllowMaximize = ReturnToBoolean(args["allowMaximize"]); }
            if (args.ContainsKey("allowPinning")) { this.AllowPinning = ReturnToBoolean(args["allowPinning"]); }
            if (args.ContainsKey("allowDocking")) { this.AllowDocking = ReturnToBoolean(args["allowDocking"]); }
            if (args.ContainsKey("acceptsInnerDock")) { this.AcceptsInnerDock = ReturnToBoolean(args["acceptsInnerDock"]); }
            if (args.ContainsKey("allowFloating")) { this.AllowFloating = ReturnToBoolean(args["allowFloating"]); }
            if (args.ContainsKey("unpinnedSize")) { this.UnpinnedSize = ReturnToDouble(args["unpinnedSize"]); }
            if (args.ContainsKey("isPinned")) { this.IsPinned = ReturnToBoolean(args["isPinned"]); }
            if (args.ContainsKey("isMaximized")) { this.IsMaximized = ReturnToBoolean(args["isMaximized"]); }
            if (args.ContainsKey("unpinnedLocation")) { this.UnpinnedLocation = StringToEnum<UnpinnedLocation>(args["unpinnedLocation"]); }
            if (args.ContainsKey("hidden")) { this.Hidden = ReturnToBoolean(args["hidden"]); }
            if (args.ContainsKey("disabled")) { this.Disabled = ReturnToBoolean(args["disabled"]); }
            if (args.ContainsKey("documentOnly")) { this.DocumentOnly = ReturnToBoolean(args["documentOnly"]); }
            
            SuppressParentNotify = false;
        }
    }
}
