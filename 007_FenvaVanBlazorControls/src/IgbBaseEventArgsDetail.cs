using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
namespace FenvaVan.Blazor.Controls
{
    public class IgbBaseEventArgsDetail : BaseRendererElement
    {



        private static bool _marshalByValue = true;


        public override string Type { 
            get { 
                return "WebBaseEventArgsDetail"; 
            } 
        }

        public IgbBaseEventArgsDetail() : base()
        {
        }



        private object _owner;
        [Parameter]
        public object Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                // After any set, Owner is dirty. The check only skips re-marking an unchanged
                // value that is already dirty, so a first assignment of null still marks it.
                if (_owner != value || !IsPropDirty("Owner")) MarkPropDirty("Owner");
                _owner = value;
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
        /// <summary>
        /// The async and sync variants call the same "setNativeElement" method with one
        /// JSON-encoded argument.
        /// </summary>
        public async Task SetNativeElementAsync(object element){
          await InvokeMethod("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }
        public void SetNativeElement(object element){
          InvokeMethodSync("setNativeElement", new object[]{ObjectToParam(element)}, new string[]{"Json"}, null);
        }
        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            // Owner is sent as a primitive property, not as an attached child like Detail. It
            // comes back through ReturnToPrimitive.
            if (IsPropDirty("Owner"))ser.AddPrimitiveProp("owner", _owner);
        }



        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("Owner")) args["owner"] = ObjectToParam(_owner);
        }

        protected internal override void FromEventJson(BaseRendererControl control, Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            SuppressParentNotify = true;
            if (args.ContainsKey("owner"))Owner = ReturnToPrimitive(args["owner"]);
            SuppressParentNotify = false;

        }


    }
}
