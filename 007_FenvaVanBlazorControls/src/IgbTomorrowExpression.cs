using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// This expression has no properties of its own. It is identified only by its Type, and all
    /// serialization comes from the base expression.
    /// </summary>
    public class IgbTomorrowExpression : IgbWrapperExpression
    {
        public override string Type => "TomorrowExpression";
        

        public override object FindByName(string name) {
            var item = base.FindByName(name);
            if (item != null) {
                return item;
            }

            // Every name falls through to null, so lookups resolve only through the base.
            switch (name)
            {
                default:
                    return null;
            }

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

            SuppressParentNotify = true;
            SuppressParentNotify = false;
        }


        private static bool _marshalByValue = true;
    }
}
