using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the "ToolActionSeparatorModule" script module on a runtime and
    /// record that its load was requested.
    /// </summary>
    public class IgbToolActionSeparatorModule {
        /// <summary>Registers the 'toolactionseparator' module on the specified runtime.</summary>
        /// <param name="runtime">The runtime to register the component on.</param>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "ToolActionSeparatorModule");
        }        
        /// <summary>Marks the module as in the process of loading.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionSeparatorModule");
        }        
        /// <summary>Returns true if <see cref="IgbToolActionSeparatorModule.Register"/> or <see cref="IgbToolActionSeparatorModule.MarkIsLoadRequested"/> has been called.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionSeparatorModule");
        }    
    }
}
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Separator tool action with a Size and an IsGroupHeaderSeparator flag.
    /// </summary>
    public class IgbToolActionSeparator : IgbToolAction {
        private double _size;
        private bool _isGroupHeaderSeparator;

        public override string Type { get { return "ToolActionSeparator";} }

        /// <summary>Override for EnsureModulesLoaded </summary>

        protected override void EnsureModulesLoaded() {
            // Registers only when neither Register nor MarkIsLoadRequested has run for this
            // runtime, so later separators do not load the module again.
            if (!IgbToolActionSeparatorModule.IsLoadRequested(IgBlazor)) {
                 IgbToolActionSeparatorModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// _size is not set here and starts at 0.0, the double default.
        /// </summary>
        public IgbToolActionSeparator() {
            _isGroupHeaderSeparator = false;
        }


        [Parameter]
        public double Size {
            get { return _size; }
            set {
                // Dirty on a change or on the first assignment. NaN never equals itself, so
                // assigning NaN marks dirty every time.
                if (_size != value || !IsPropDirty("Size")) {
                    MarkPropDirty("Size");
                }
                _size = value;
            }
        }
        [Parameter]
        public bool IsGroupHeaderSeparator {
            get { return _isGroupHeaderSeparator; }
            set {
                if (_isGroupHeaderSeparator != value || !IsPropDirty("IsGroupHeaderSeparator")) {
                    MarkPropDirty("IsGroupHeaderSeparator");
                }
                _isGroupHeaderSeparator = value;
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
            if (IsPropDirty("Size")) {
                // Written as a number, only while dirty.
                ser.AddNumberProp("size", _size);
            }
            if (IsPropDirty("IsGroupHeaderSeparator")) {
                ser.AddBooleanProp("isGroupHeaderSeparator", _isGroupHeaderSeparator);
            }
        }
    }
}
