namespace FenvaVan.Blazor.Controls
{
    using Microsoft.AspNetCore.Components;
    using System;
    using System.Collections.Generic;
    using System.Text.Json;



    /// <summary>
    /// Data context for a funnel slice. It adds an outline brush, held as a string, to what
    /// IgbDataContext carries.
    /// </summary>
    public class IgbFunnelSliceDataContext : IgbDataContext
    {
        #region Properties
        
        public override string Type => "FunnelSliceDataContext";
        
        [Parameter]
        public string? ItemOutline
        {
            get
            {
                return _itemOutline;
            }

            set
            {
                if (this._itemOutline != value || IsPropDirty("ItemOutline") == false)
                {
                    MarkPropDirty("ItemOutline");
                }

                this._itemOutline = value;
            }
        }

        
        private string? _itemOutline;
        #endregion

        public override Object? FindByName(string name)
        {
            Object? baseRes = base.FindByName(name);
            if (baseRes != null) return baseRes;


            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);

            if (IsPropDirty("ItemOutline"))
            {            
                ser.AddStringProp("itemOutline", _itemOutline);
            }
            

        }

        protected internal override void ToEventJson(BaseRendererControl control, Dictionary<string, object?> args)
        {
            base.ToEventJson(control, args);

            if (IsPropDirty("ItemOutline"))
            {            
                // The outline is passed through BrushToString before it is sent.
                args["itemOutline"] = this.BrushToString(this._itemOutline);                
            }
        }

        protected internal override void FromEventJson(BaseRendererControl? control, Dictionary<string, object?> args)
        {
            base.FromEventJson(control, args);

            this.SuppressParentNotify = true;            

            if (args.ContainsKey("itemOutline"))
            {
                // Goes through the setter, so a received outline marks ItemOutline dirty. It is
                // sent back by ToEventJson only when dirty.
                this.ItemOutline = ReturnToString(args["itemOutline"]);
            }

            this.SuppressParentNotify = false;
        }

        private static bool _marshalByValue = true;

    }
}
