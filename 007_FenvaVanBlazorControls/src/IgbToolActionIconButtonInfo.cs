using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Info form of the icon button. It carries the tooltip delay and the initial menu state, and
    /// converts them to and from event argument dictionaries.
    /// </summary>
    public class IgbToolActionIconButtonInfo : IgbToolActionInfo
    {
        private int _tooltipDelay;
        private bool _isMenuOpenOnStart;

        public override string Type
        {
            get
            {
                return $"ToolActionIconButtonInfo";
            }
        }

        public IgbToolActionIconButtonInfo()
        {
        }

        [Parameter]
        public int TooltipDelay
        {
            get
            {
                return _tooltipDelay;
            }
            set
            {
                // The first assignment always marks the property dirty, even for 0, so explicit
                // values reach serialization and event args.
                if (this._tooltipDelay != value || !this.IsPropDirty("TooltipDelay")) {
                    this.MarkPropDirty("TooltipDelay");
                }
                _tooltipDelay = value;
            }
        }
        [Parameter]
        public bool IsMenuOpenOnStart
        {
            get
            {
                return _isMenuOpenOnStart;
            }
            set
            {
                // Same dirty rule: an explicit false still counts as set.
                if (this._isMenuOpenOnStart != value || !this.IsPropDirty("IsMenuOpenOnStart")) {
                    this.MarkPropDirty("IsMenuOpenOnStart");
                }
                _isMenuOpenOnStart = value;
            }
        }
        public override object FindByName(string name)
        {
            object baseObj = base.FindByName(name);
            if (baseObj != null)
                return baseObj;

            object result = null;
            if (result != null)
                return result;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("TooltipDelay")) {
                ser.AddNumberProp("tooltipDelay", this._tooltipDelay);
            }
            if (this.IsPropDirty("IsMenuOpenOnStart")) {
                ser.AddBooleanProp("isMenuOpenOnStart", this._isMenuOpenOnStart);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
            if (this.IsPropDirty("TooltipDelay")) {
                // Event args hold strings. The delay is written as its decimal text.
                args["tooltipDelay"] = this._tooltipDelay.ToString();
            }
            if (this.IsPropDirty("IsMenuOpenOnStart")) {
                // Lowercased so true becomes "true", not "True" as bool.ToString gives.
                args["isMenuOpenOnStart"] = this._isMenuOpenOnStart.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed while incoming values are applied, then turned
            // back on. Keys missing from args leave the current value unchanged. Applied values go
            // through the setters, so they are marked dirty.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("tooltipDelay")) {
                this.TooltipDelay = ReturnToInt(args["tooltipDelay"]);
            }
            if (args.ContainsKey("isMenuOpenOnStart")) {
                this.IsMenuOpenOnStart = ReturnToBoolean(args["isMenuOpenOnStart"]);
            }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
