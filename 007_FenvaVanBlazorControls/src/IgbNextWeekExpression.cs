using System;
using FenvaVan.Blazor.Controls;

namespace FenvaVan.Blazor.Controls
{
    /// <summary>
    /// Derives from IgbOffsettableWeekExpression rather than IgbWrapperExpression, so any settings
    /// it has come from that base. This class only supplies the type name.
    /// </summary>
    public class IgbNextWeekExpression : IgbOffsettableWeekExpression
    {
        public override string Type { get { return "NextWeekExpression"; } }


        public IgbNextWeekExpression() : base()
        {
        }

        public override object FindByName(string name)
        {
            object result = base.FindByName(name);
            if (result != null)
            {
                return result;
            }

            return null;
        }

        internal override void SerializeCore(RendererSerializer ser)
        {
            base.SerializeCore(ser);
        }

        protected internal override void ToEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.ToEventJson(control, args);
        }

        protected internal override void FromEventJson(BaseRendererControl control, System.Collections.Generic.Dictionary<string, object> args)
        {
            base.FromEventJson(control, args);
            // Nothing is read from args here beyond what base.FromEventJson has already read.
            SuppressParentNotify = true;
            
            SuppressParentNotify = false;
        }
        private static bool _marshalByValue = true;
    }
}
