using System;

namespace FenvaVan.Blazor.Controls.Description {
    [System.Runtime.CompilerServices.DontHide, System.Runtime.CompilerServices.DontObfuscate]
    public class WebPositionStrategyDescription : Description {
        private WebPositionSettingsDescription _settings;

        public virtual string Type {
            get { return "WebPositionStrategy"; }
        }

        public WebPositionStrategyDescription() {
        }

        [System.Runtime.CompilerServices.ClientName("settings")]
        public WebPositionSettingsDescription Settings {
            get {
                return _settings;
            }

            set {
                _settings = value;
                MarkDirty("Settings");
            }
        }
    }
}
