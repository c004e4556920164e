using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the "ToolActionTextInputModule" script module on a runtime and
    /// record that its load was requested.
    /// </summary>
    public class IgbToolActionTextInputModule {
        /// <summary>Registers the 'toolactiontextinput' module on the specified runtime.</summary>
        /// <param name="runtime">The runtime to register the component on.</param>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "ToolActionTextInputModule");
        }        
        /// <summary>Marks the module as in the process of loading.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionTextInputModule");
        }        
        /// <summary>Returns true if <see cref="IgbToolActionTextInputModule.Register"/> or <see cref="IgbToolActionTextInputModule.MarkIsLoadRequested"/> has been called.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionTextInputModule");
        }    
    }
}
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Text input tool action; its only own property is Value.
    /// </summary>
    public class IgbToolActionTextInput : IgbToolAction {
        private string _value;

        public override string Type { get { return "ToolActionTextInput";} }

        /// <summary>Override for EnsureModulesLoaded </summary>

        protected override void EnsureModulesLoaded() {
            // Registers the module only for the first text input on a runtime whose load was not
            // already requested.
            if (!IgbToolActionTextInputModule.IsLoadRequested(IgBlazor)) {
                 IgbToolActionTextInputModule.Register(IgBlazor);
            }
        }

        public IgbToolActionTextInput() {
            _value = null;
        }


        [Parameter]
        public string Value {
            get { return _value; }
            set {
                // Dirty on a change or on the first assignment, so the first assignment is sent
                // even if it repeats the current null. Later assignments of the same string mark
                // nothing new.
                if (_value != value || !IsPropDirty("Value")) {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            base.SerializeCore(ser);
            if (IsPropDirty("Value")) {
                // Written only when dirty; an untouched Value is not sent.
                ser.AddStringProp("value", _value);
            }
        }
    }
}
