using System;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Transactions;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Ring series that holds a single ring. Its script module is registered on demand.
    /// </summary>
    public class IgbRingSeries: IgbRingSeriesBase
    {
        IgbRing _ring;

        public override string Type
        {
            get { return "RingSeries"; }
        }

        protected override void EnsureModulesLoaded()
        {
            // The module is registered only when no load has been requested yet for this runtime,
            // so further instances do not request it again.
            if(!IgbRingSeriesModule.IsLoadRequested(IgBlazor))
                IgbRingSeriesModule.Register(IgBlazor);
        }

        public IgbRingSeries()
             {
             }

        [Parameter]
        public IgbRing Ring
        {
            get
            {
                return _ring;
            }
            set
            {
                // Ring is always marked dirty, even for the same instance. The previous ring is
                // detached before the new one is attached.
                MarkPropDirty("Ring");
                if(_ring != null)
                    DetachChild(_ring);
                if(value != null)
                    AttachChild(value);
                _ring = value;
            }
        }

        public override object FindByName(string name)
        {
            var res = base.FindByName(name);
            if(res != null)
                return res;

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
                if(IsPropDirty("Ring"))
                    ser.AddSerializableProp("ring", _ring);
        }
    }
}
