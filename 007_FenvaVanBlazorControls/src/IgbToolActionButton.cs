using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Concurrent;

namespace FenvaVan.Blazor.Controls
{
    public class IgbToolActionButton : IgbToolAction
    {
        private ToolActionButtonDisplayType _displayType;
        private double _cornerRadius;
        public override string Type => "ToolActionButton";


        protected override void EnsureModulesLoaded() {
            // Registration is skipped once the runtime reports this module as load requested.
            if(!IgbToolActionButtonModule.IsLoadRequested(IgBlazor)){
                IgbToolActionButtonModule.Register(IgBlazor);
            }
        }


        [Parameter]
        public ToolActionButtonDisplayType DisplayType {
            get => _displayType;
            set {
                if (_displayType != value || !IsPropDirty("DisplayType")) {
                    MarkPropDirty("DisplayType");
                }
                _displayType = value;
            }
        }


        [Parameter]
        public double CornerRadius {
            get => _cornerRadius;
            set {
                // Because the comparison uses !=, a NaN radius never equals itself and is
                // re-marked dirty on every assignment.
                if (_cornerRadius != value || !IsPropDirty("CornerRadius")) {
                    MarkPropDirty("CornerRadius");
                }
                _cornerRadius = value;
            }
        }


        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }

            object listItem;
            switch (name)
            {
                default:
                    listItem = null;
                    break;
            }
            if (listItem != null)
            {
                return listItem;
            }

            return null;
        }


        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Only dirty properties are written. A property never assigned is not sent, but
            // assigning 0 the first time marks it dirty, so it is sent.
            if (IsPropDirty("DisplayType")) {
    ser.AddEnumProp("displayType", _displayType);
}
            if (IsPropDirty("CornerRadius")) {
    ser.AddNumberProp("cornerRadius", _cornerRadius);
}

        }
    }
}
