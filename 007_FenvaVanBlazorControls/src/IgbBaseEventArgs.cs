using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Base class for events.
    /// </summary>
    public class IgbBaseEventArgs : BaseRendererElement
    {



        private static bool _marshalByValue = true;


        public override string Type { 
            get { 
                return "WebBaseEventArgs"; 
            } 
        }

        public IgbBaseEventArgs() : base()
        {
        }



        private IgbBaseEventArgsDetail _detail;
        [Parameter]
        public IgbBaseEventArgsDetail Detail
        {
            get
            {
                return _detail;
            }
            set
            {
                // Detail is marked dirty on every assignment, even of the same value or null.
                // Serialization and event output then always include it after a set.
                MarkPropDirty("Detail");
                // The old child is detached before the new one is attached. Assigning null only
                // detaches.
                if (_detail != null)
                {
                    DetachChild(_detail);
                }
                if (value != null)
                {
                    AttachChild(value);
                }
                _detail = value;
            }
        }

        public override object FindByName(string name)
        {
            var item = base.FindByName(name);
            if (item != null)
            {
                return item;
            }

            var result = default(object);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Detail is written only after its setter has run; a never-assigned detail is left
            // out.
            if (IsPropDirty("Detail")) ser.AddSerializableProp("detail", _detail);
        }



        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Detail")) args["detail"] = ObjectToParam(_detail);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification is suppressed only while values from incoming event data are
            // applied. It is turned back on right after.
            SuppressParentNotify = true;
            if (args.ContainsKey("detail")) Detail = (IgbBaseEventArgsDetail)ConvertReturnValue(args["detail"],"BaseEventArgsDetail",true);
            SuppressParentNotify = false;

        }


    }
}
