using System;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Text.Json;
using System.Dynamic;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Toolbar action with a colour editor. Value is its only own property and is sent only when
    /// dirty.
    /// </summary>
    public class IgbToolActionColorEditor : IgbToolAction
    {

        public override string Type
        {
            get
            {
                return "ToolActionColorEditor";
            }
        }

        /// <summary>
        /// Registers the module only when this runtime has not requested it yet.
        /// </summary>
        protected override void EnsureModulesLoaded()
        {
            if (!IgbToolActionColorEditorModule.IsLoadRequested(IgBlazor))
            {
                IgbToolActionColorEditorModule.Register(IgBlazor);
            }
                
        }

        private string _value;
        [Parameter]
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // The first assignment marks the property dirty even if equal. After that, only a
                // different string marks it again.
                if (_value != value || !IsPropDirty("Value"))
                {
                    MarkPropDirty("Value");
                }
                _value = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
            if (IsPropDirty("Value"))
            {
                ser.AddStringProp("value", _value);
            }
        }
    }

}
