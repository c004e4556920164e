using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Tool action holding a numeric Value; everything else comes from IgbToolAction.
    /// </summary>
    public   class IgbToolActionNumberInput : IgbToolAction
    {
    private double _value;
        public override string Type { get { return "ToolActionNumberInput"; } }

        /// <summary>
        /// Loads the number-input module once per runtime, checked through IsLoadRequested.
        /// </summary>
        protected override void EnsureModulesLoaded()
		{
			if (!IgbToolActionNumberInputModule.IsLoadRequested(IgBlazor))
			{
				IgbToolActionNumberInputModule.Register(IgBlazor);
			}
		}
        public IgbToolActionNumberInput() {}

        
        [Parameter]
        public double Value 
        {
            get {
                return this._value;
            }
            set
            {
                // The first assignment is flagged even at 0, so an explicit zero is serialized.
                // NaN never equals itself and is flagged every time.
                if (this._value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                this._value = value;
            }
        }

        public override object FindByName(string name)
        {
            Object ret = base.FindByName(name);
            if (ret != null) {
                return ret;
            }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                // Written after the base properties, under the key value.
                if (IsPropDirty("Value"))
                {
                    ser.AddNumberProp("value", _value);
                }
                    }

    }
    
    public   class IgbToolActionNumberInputModule
    {
        /// <summary>
        /// The same module name is used by all three methods; keep them identical.
        /// </summary>
        public static void Register(IFenvaVanBlazor runtime) {

            ModuleLoader.Load(runtime, "ToolActionNumberInputModule");
        }
        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionNumberInputModule");
        }

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionNumberInputModule");
        }
    }
}
