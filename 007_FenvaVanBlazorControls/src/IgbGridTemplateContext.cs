using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Context object passed to grid templates. It carries the grid directive as Implicit.
    /// </summary>
    public class IgbGridTemplateContext : BaseRendererElement
    {


        #region declarations
        private static bool _marshalByValue = true;
        private IgbGridBaseDirective _implicit;
        #endregion

        #region constructors
        public IgbGridTemplateContext() : base() {}
        #endregion

        #region props

        public override string Type { get { return "WebGridTemplateContext"; } }

        #endregion

        #region parameters

        [Parameter]
        public IgbGridBaseDirective Implicit { 
            get
            {
                return _implicit;
            }
            set
            {
                // The first assignment always marks the property dirty, and later ones do so only
                // when the reference changes.
                if (_implicit != value || !IsPropDirty(nameof(Implicit))){
                    MarkPropDirty(nameof(Implicit));
                }

                _implicit = value;
            }
        }

        #endregion

        #region sub-objects

        /// <summary>
        /// This type has no named sub-objects, so only the base lookup can return a result.
        /// </summary>
        public override Object FindByName(string name)
        {
            Object result;
            result = base.FindByName(name);
            if(result != null)
            {
                return result;
            }
        
            
            result = null;
            if (result != null)
            {
                return result;
            }

            return null;
        }

        #endregion

        #region methods
        /// <summary>
        /// Awaitable form of the renderer call.
        /// </summary>
        public async Task SetNativeElementAsync(
            Object element)
        {
            await InvokeMethod("setNativeElement",
                    new object[] {
                        ObjectToParam(element)
                    },
                    new string[] {
                        "Json"
                    },
                    null);
        }
        /// <summary>
        /// Synchronous counterpart of SetNativeElementAsync.
        /// </summary>
        public void SetNativeElement(
            Object element)
        {
            InvokeMethodSync("setNativeElement",
                    new object[] {
                        ObjectToParam(element)
                    },
                    new string[] {
                        "Json"
                    },
                    null);
        }
        #endregion
    
        #region serialization

        internal override void SerializeCore(RendererSerializer ser) { 
            base.SerializeCore(ser);
            // Implicit is written only when dirty, so an unassigned directive is left out of the
            // serialized output.
            if(IsPropDirty("Implicit")){ 
                var propVal = _implicit;
                ser.AddSerializableProp("implicit", propVal);
            }
        }

        #endregion


        protected override internal void ToEventJson(
            BaseRendererControl control,
            Dictionary<string, Object> args)
        {
            base.ToEventJson(control, args);
            if(IsPropDirty("Implicit")){ 
                // This runs only when Implicit has been assigned, either directly or by
                // FromEventJson.
                args["implicit"] = ObjectToParam(_implicit);
            }
        }

        protected override internal void FromEventJson(
            BaseRendererControl control,
            Dictionary<string, Object> args)
        {
            base.FromEventJson(control, args);
            // Parent notification stays off while Implicit is set from event data.
            SuppressParentNotify = true;
            
            if(args.ContainsKey("implicit"))
            {
                // Assigning through the property marks Implicit dirty, so the received directive
                // is included in later serialization.
                Implicit = (IgbGridBaseDirective)ConvertReturnValue(args["implicit"], "GridBaseDirective", true);
            }
            SuppressParentNotify = false;
        }

    }
}
