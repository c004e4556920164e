using Microsoft.AspNetCore.Components;
using ModuleManager = FenvaVan.Blazor.Controls.IgbToolActionGroupHeaderModule;
using DotNetInterop = global::Microsoft.JSInterop.DotNetObjectReference<FenvaVan.Blazor.Controls.IgbToolActionGroupHeader>;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Group header tool action with a back icon whose color settings are sent to the renderer.
    /// </summary>
    public class IgbToolActionGroupHeader : IgbToolAction
    {
        private string _actualBackIconColor;
        private string _backIconColor;

        public override string Type { get { return "ToolActionGroupHeader"; } }
		
        protected override void EnsureModulesLoaded()
        {
            if(!ModuleManager.IsLoadRequested(IgBlazor))
                ModuleManager.Register(IgBlazor);
        }

        public IgbToolActionGroupHeader()
        {
        }

        [Parameter]
        public string ActualBackIconColor
        {
            get
            {
                return this._actualBackIconColor;
            }
            set
            {
                // ActualBackIconColor and BackIconColor have separate dirty keys. Setting one
                // never marks the other, and each is serialized on its own.
                if(this._actualBackIconColor != value || !IsPropDirty("ActualBackIconColor"))
                {
                    MarkPropDirty("ActualBackIconColor");
                }
                this._actualBackIconColor = value;
            }
        }

        [Parameter]
        public string BackIconColor
        {
            get
            {
                return this._backIconColor;
            }
            set
            {
                if(this._backIconColor != value || !IsPropDirty("BackIconColor"))
                {
                    MarkPropDirty("BackIconColor");
                }
                this._backIconColor = value;
            }
        }

        public override object FindByName(string name)
        {
            object baseFound = base.FindByName(name);
            if (baseFound != null)
            {
                return baseFound;
            }
            object found = null;
            if (found != null)
            {
                return found;
            }
            return null;
        }


        /// <summary>
        /// Base properties are written first, then each dirty color under its own key.
        /// </summary>
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if(IsPropDirty("ActualBackIconColor"))
            {
                ser.AddStringProp("actualBackIconColor", this._actualBackIconColor);
            }
            if(IsPropDirty("BackIconColor"))
            {
                ser.AddStringProp("backIconColor", this._backIconColor);
            }
        }
    }
}
