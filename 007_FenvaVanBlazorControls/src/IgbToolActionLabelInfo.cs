using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Label variant of IgbToolActionInfo with no extra properties. Serialization and event data
    /// are handled entirely by the base class.
    /// </summary>
    public   class IgbToolActionLabelInfo : IgbToolActionInfo
    {
        public override string Type { get { return "ToolActionLabelInfo"; } }
        public IgbToolActionLabelInfo() {}
        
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
                    }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
                    }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Left paired with the reset below although nothing is read in between. An added
            // property belongs between the two lines.
            SuppressParentNotify = true;
                    SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;
    }
}
