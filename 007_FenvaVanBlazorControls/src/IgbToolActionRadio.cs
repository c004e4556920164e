using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using System;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Static helpers that load the "ToolActionRadioModule" script module on a runtime and record
    /// that its load was requested.
    /// </summary>
    public class IgbToolActionRadioModule {
        /// <summary>Registers the 'toolactionradio' module on the specified runtime.</summary>
        /// <param name="runtime">The runtime to register the component on.</param>
        public static void Register(IFenvaVanBlazor runtime) {
            ModuleLoader.Load(runtime, "ToolActionRadioModule");
        }        
        /// <summary>Marks the module as in the process of loading.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static void MarkIsLoadRequested(IFenvaVanBlazor runtime) {
            ModuleLoader.MarkIsLoadRequested(runtime, "ToolActionRadioModule");
        }        
        /// <summary>Returns true if <see cref="IgbToolActionRadioModule.Register"/> or <see cref="IgbToolActionRadioModule.MarkIsLoadRequested"/> has been called.</summary>
        /// <param name="runtime">The runtime instance.</param>

        public static bool IsLoadRequested(IFenvaVanBlazor runtime) {
            return ModuleLoader.IsLoadRequested(runtime, "ToolActionRadioModule");
        }    
    }
}
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Radio tool action. Each of its eleven own properties is emitted by SerializeCore only while
    /// marked dirty.
    /// </summary>
    public class IgbToolActionRadio : IgbToolAction {
        private string _channel;
        private bool _isChecked;
        private bool _isManual;
        private string _uncheckedBackgroundColor;
        private string _actualUncheckedBackgroundColor;
        private string _checkedBackgroundColor;
        private string _actualCheckedBackgroundColor;
        private string _uncheckedBorderColor;
        private string _actualUncheckedBorderColor;
        private string _checkedBorderColor;
        private string _actualCheckedBorderColor;

        public override string Type { get { return "ToolActionRadio";} }

        /// <summary>Override for EnsureModulesLoaded </summary>

        protected override void EnsureModulesLoaded() {
            // Checked first so that only the first radio on a runtime registers the module.
            // IsLoadRequested is also true after MarkIsLoadRequested, and then Register is never
            // called from here.
            if (!IgbToolActionRadioModule.IsLoadRequested(IgBlazor)) {
                 IgbToolActionRadioModule.Register(IgBlazor);
            }
        }

        /// <summary>
        /// _channel is left at its default null; the other fields are set explicitly to false or
        /// null.
        /// </summary>
        public IgbToolActionRadio() {
            _isChecked = false;
            _isManual = false;
            _uncheckedBackgroundColor = null;
            _actualUncheckedBackgroundColor = null;
            _checkedBackgroundColor = null;
            _actualCheckedBackgroundColor = null;
            _uncheckedBorderColor = null;
            _actualUncheckedBorderColor = null;
            _checkedBorderColor = null;
            _actualCheckedBorderColor = null;
        }


        [Parameter]
        public string Channel {
            get { return _channel; }
            set {
                // Marks dirty on a change, and on the first assignment even if unchanged, so
                // setting null or the current value is still sent once. Repeating the same value
                // after that marks nothing new. Strings compare by value.
                if (_channel != value || !IsPropDirty("Channel")) {
                    MarkPropDirty("Channel");
                }
                _channel = value;
            }
        }
        [Parameter]
        public bool IsChecked {
            get { return _isChecked; }
            set {
                // Same rule: IsChecked = false assigned once is still serialized, although false
                // is already the default.
                if (_isChecked != value || !IsPropDirty("IsChecked")) {
                    MarkPropDirty("IsChecked");
                }
                _isChecked = value;
            }
        }
        [Parameter]
        public bool IsManual {
            get { return _isManual; }
            set {
                if (_isManual != value || !IsPropDirty("IsManual")) {
                    MarkPropDirty("IsManual");
                }
                _isManual = value;
            }
        }
        [Parameter]
        public string UncheckedBackgroundColor {
            get { return _uncheckedBackgroundColor; }
            set {
                if (_uncheckedBackgroundColor != value || !IsPropDirty("UncheckedBackgroundColor")) {
                    MarkPropDirty("UncheckedBackgroundColor");
                }
                _uncheckedBackgroundColor = value;
            }
        }
        /// <summary>
        /// Each Actual* color follows the same dirty rule as its plain counterpart and is
        /// serialized under its own key; nothing in this class copies one into the other.
        /// </summary>
        [Parameter]
        public string ActualUncheckedBackgroundColor {
            get { return _actualUncheckedBackgroundColor; }
            set {
                if (_actualUncheckedBackgroundColor != value || !IsPropDirty("ActualUncheckedBackgroundColor")) {
                    MarkPropDirty("ActualUncheckedBackgroundColor");
                }
                _actualUncheckedBackgroundColor = value;
            }
        }
        [Parameter]
        public string CheckedBackgroundColor {
            get { return _checkedBackgroundColor; }
            set {
                if (_checkedBackgroundColor != value || !IsPropDirty("CheckedBackgroundColor")) {
                    MarkPropDirty("CheckedBackgroundColor");
                }
                _checkedBackgroundColor = value;
            }
        }
        [Parameter]
        public string ActualCheckedBackgroundColor {
            get { return _actualCheckedBackgroundColor; }
            set {
                if (_actualCheckedBackgroundColor != value || !IsPropDirty("ActualCheckedBackgroundColor")) {
                    MarkPropDirty("ActualCheckedBackgroundColor");
                }
                _actualCheckedBackgroundColor = value;
            }
        }
        [Parameter]
        public string UncheckedBorderColor {
            get { return _uncheckedBorderColor; }
            set {
                if (_uncheckedBorderColor != value || !IsPropDirty("UncheckedBorderColor")) {
                    MarkPropDirty("UncheckedBorderColor");
                }
                _uncheckedBorderColor = value;
            }
        }
        [Parameter]
        public string ActualUncheckedBorderColor {
            get { return _actualUncheckedBorderColor; }
            set {
                if (_actualUncheckedBorderColor != value || !IsPropDirty("ActualUncheckedBorderColor")) {
                    MarkPropDirty("ActualUncheckedBorderColor");
                }
                _actualUncheckedBorderColor = value;
            }
        }
        [Parameter]
        public string CheckedBorderColor {
            get { return _checkedBorderColor; }
            set {
                if (_checkedBorderColor != value || !IsPropDirty("CheckedBorderColor")) {
                    MarkPropDirty("CheckedBorderColor");
                }
                _checkedBorderColor = value;
            }
        }
        [Parameter]
        public string ActualCheckedBorderColor {
            get { return _actualCheckedBorderColor; }
            set {
                if (_actualCheckedBorderColor != value || !IsPropDirty("ActualCheckedBorderColor")) {
                    MarkPropDirty("ActualCheckedBorderColor");
                }
                _actualCheckedBorderColor = value;
            }
        }

        /// <summary>
        /// Only the base lookup applies; this class holds no named collections.
        /// </summary>
        public override object FindByName(string name)
        {
            var bRes = base.FindByName(name);
            if (bRes != null) { return bRes; }
            var r = default(object);
            if (r != null) { return r; }
            return null;
        }

        internal override void SerializeCore(RendererSerializer ser) {
            // Base properties are written first. Each own property is written only when dirty, so
            // an untouched property is not sent at all.
            base.SerializeCore(ser);
            if (IsPropDirty("Channel")) {
                ser.AddStringProp("channel", _channel);
            }
            if (IsPropDirty("IsChecked")) {
                ser.AddBooleanProp("isChecked", _isChecked);
            }
            if (IsPropDirty("IsManual")) {
                ser.AddBooleanProp("isManual", _isManual);
            }
            if (IsPropDirty("UncheckedBackgroundColor")) {
                ser.AddStringProp("uncheckedBackgroundColor", _uncheckedBackgroundColor);
            }
            if (IsPropDirty("ActualUncheckedBackgroundColor")) {
                ser.AddStringProp("actualUncheckedBackgroundColor", _actualUncheckedBackgroundColor);
            }
            if (IsPropDirty("CheckedBackgroundColor")) {
                ser.AddStringProp("checkedBackgroundColor", _checkedBackgroundColor);
            }
            if (IsPropDirty("ActualCheckedBackgroundColor")) {
                ser.AddStringProp("actualCheckedBackgroundColor", _actualCheckedBackgroundColor);
            }
            if (IsPropDirty("UncheckedBorderColor")) {
                ser.AddStringProp("uncheckedBorderColor", _uncheckedBorderColor);
            }
            if (IsPropDirty("ActualUncheckedBorderColor")) {
                ser.AddStringProp("actualUncheckedBorderColor", _actualUncheckedBorderColor);
            }
            if (IsPropDirty("CheckedBorderColor")) {
                ser.AddStringProp("checkedBorderColor", _checkedBorderColor);
            }
            if (IsPropDirty("ActualCheckedBorderColor")) {
                ser.AddStringProp("actualCheckedBorderColor", _actualCheckedBorderColor);
            }
        }
    }
}
