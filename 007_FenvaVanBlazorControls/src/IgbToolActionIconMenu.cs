using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Icon button with an optional arrow. It adds the arrow colour and visibility to the inherited
    /// button settings and loads its own browser module.
    /// </summary>
    public class IgbToolActionIconMenu : IgbToolActionIconButton
    {
        private string _arrowStroke;
        private string _actualArrowStroke;
        private bool _showArrowIcon;

        public override string Type
        {
            get
            {
                return $"ToolActionIconMenu";
            }
        }

        /// <summary>
        /// Replaces the button's check without calling base, so only the menu module is requested
        /// here.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionIconMenuModule.IsLoadRequested(this.IgBlazor))
            {
                IgbToolActionIconMenuModule.Register(this.IgBlazor);
            }
        }

        public IgbToolActionIconMenu()
        {
        }

        [Parameter]
        public string ArrowStroke
        {
            get
            {
                return _arrowStroke;
            }
            set
            {
                // Strings compare by value, and null and "" differ, so switching between them
                // marks the property dirty.
                if (this._arrowStroke != value || !this.IsPropDirty("ArrowStroke")) {
                    this.MarkPropDirty("ArrowStroke");
                }
                _arrowStroke = value;
            }
        }
        [Parameter]
        public string ActualArrowStroke
        {
            get
            {
                return _actualArrowStroke;
            }
            set
            {
                if (this._actualArrowStroke != value || !this.IsPropDirty("ActualArrowStroke")) {
                    this.MarkPropDirty("ActualArrowStroke");
                }
                _actualArrowStroke = value;
            }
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

        /// <summary>
        /// Same null handling as the button version, calling exportVisualData on this control.
        /// </summary>
        public override async Task<object> ExportVisualDataAsync() {
            System.Object __result = await this
                .InvokeMethod("exportVisualData", new object[0], new string[0], null);

            if (__result == null) {
                return null;
            }

            object result = ReturnToObject<object>(__result);
            if (result == null)
            {
                return null;
            }
            else
            {
                return result;
            }
        }

        public override object ExportVisualData() {
            System.Object __result = this
                .InvokeMethodSync("exportVisualData", new object[0], new string[0], null);

            if (__result == null) {
                return null;
            }

            object result = ReturnToObject<object>(__result);
            if (result == null)
            {
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Button settings are written first by the base call, then the arrow settings.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (this.IsPropDirty("ArrowStroke")) {
                ser.AddStringProp("arrowStroke", this._arrowStroke);
            }
            if (this.IsPropDirty("ActualArrowStroke")) {
                ser.AddStringProp("actualArrowStroke", this._actualArrowStroke);
            }
            if (this.IsPropDirty("ShowArrowIcon")) {
                ser.AddBooleanProp("showArrowIcon", this._showArrowIcon);
            }
        }
    }
}
