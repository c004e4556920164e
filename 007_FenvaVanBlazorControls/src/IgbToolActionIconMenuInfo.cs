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
    /// Info form of the icon menu. It adds only ShowArrowIcon to the button info's tooltip delay
    /// and start-open flag.
    /// </summary>
    public class IgbToolActionIconMenuInfo : IgbToolActionIconButtonInfo
    {
        private bool _showArrowIcon;

        public override string Type
        {
            get
            {
                return $"ToolActionIconMenuInfo";
            }
        }

        public IgbToolActionIconMenuInfo()
        {
        }

        [Parameter]
        public bool ShowArrowIcon
        {
            get
            {
                return _showArrowIcon;
            }
            set
            {
                // The first assignment marks the property dirty even when it is false, so an
                // explicit false is sent.
                if (this._showArrowIcon != value || !this.IsPropDirty("ShowArrowIcon")) {
                    this.MarkPropDirty("ShowArrowIcon");
                }
                _showArrowIcon = value;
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
            if (this.IsPropDirty("ShowArrowIcon")) {
                ser.AddBooleanProp("showArrowIcon", this._showArrowIcon);
            }
        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            // The base adds tooltipDelay and isMenuOpenOnStart first. showArrowIcon is added only
            // when dirty, as "true" or "false".
            base.ToEventJson(control, args);
            if (this.IsPropDirty("ShowArrowIcon")) {
                args["showArrowIcon"] = this._showArrowIcon.ToString().ToLower();
            }
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // The base has already applied its own keys and reset suppression. It is set again
            // here for showArrowIcon alone, and a missing key leaves the value as it is.
            this.SuppressParentNotify = true;
            if (args.ContainsKey("showArrowIcon")) {
                this.ShowArrowIcon = ReturnToBoolean(args["showArrowIcon"]);
            }
            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
